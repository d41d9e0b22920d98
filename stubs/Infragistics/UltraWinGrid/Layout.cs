// Stand-in for the Infragistics grid library (Infragistics.Win.UltraWinGrid): the grid's layout (bands, override,
// look-and-feel settings kept as plain properties).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Settings a band or the whole layout overrides (look, what the user may do).</summary>
    public partial class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance CardCaptionAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance CellButtonAppearance { get; set; } = new Appearance();
        public Appearance DataErrorCellAppearance { get; set; } = new Appearance();
        public Appearance DataErrorRowAppearance { get; set; } = new Appearance();
        public Appearance FilterCellAppearance { get; set; } = new Appearance();
        public Appearance FilterClearButtonAppearance { get; set; } = new Appearance();
        public Appearance FilterRowPromptAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance HotTrackRowAppearance { get; set; } = new Appearance();
        public Appearance RowAlternateAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance RowSelectorAppearance { get; set; } = new Appearance();
        public Appearance SelectedCellAppearance { get; set; } = new Appearance();
        public Appearance SelectedRowAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowGroupMoving AllowGroupMoving { get; set; }
        public AllowGroupSwapping AllowGroupSwapping { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public int CellPadding { get; set; }
        public int CellSpacing { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public int DefaultRowHeight { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        public FixedRowIndicator FixedRowIndicator { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public int MaxSelectedRows { get; set; }
        public int MinRowHeight { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public RowSizing RowSizing { get; set; }
        public int RowSizingAutoMaxLines { get; set; }
        public int RowSpacingAfter { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeGroupByRow { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public TipStyle TipStyleCell { get; set; }
    }

    public enum BandExpansionIndicators { Default, Path, None }

    /// <summary>The box above the grid that rows are grouped by dragging headers into.</summary>
    public partial class GroupByBox
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle ButtonBorderStyle { get; set; }
        public bool Hidden { get; set; } = true;
        public string Prompt { get; set; }
    }

    public partial class AddNewBox
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ButtonAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Color ButtonConnectorColor { get; set; }
        public bool Hidden { get; set; } = true;
        public string Prompt { get; set; }
    }

    public partial class EmptyRowSettings
    {
        public bool ShowEmptyRows { get; set; }
        public EmptyRowStyle Style { get; set; }
        public Appearance RowAppearance { get; set; } = new Appearance();
    }

    /// <summary>The whole layout of a grid: its bands, defaults and look.</summary>
    public partial class UltraGridLayout : IDisposable
    {
        readonly BandsCollection bands;
        ValueListsCollection valueLists;

        public UltraGridLayout() { bands = new BandsCollection(this); }
        internal UltraGridLayout(UltraGridBase grid) : this() { Grid = grid; }

        public UltraGridBase Grid { get; internal set; }
        public BandsCollection Bands => bands;
        /// <summary>The bands made in the designer; the grid takes them over when it binds.</summary>
        public BandsCollection BandsSerializer => bands;
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ValueListsCollection ValueLists => valueLists ?? (valueLists = new ValueListsCollection());
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public AddNewBox AddNewBox { get; } = new AddNewBox();
        public EmptyRowSettings EmptyRowSettings { get; } = new EmptyRowSettings();
        public RowsCollection Rows => Grid?.Rows;
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CaptionAppearance { get; set; } = new Appearance();
        public AppearancesCollection Appearances { get; } = new AppearancesCollection();
        public AutoFitStyle AutoFitStyle { get; set; }
        public bool AutoFitColumns { get => AutoFitStyle != AutoFitStyle.None; set => AutoFitStyle = value ? AutoFitStyle.ResizeAllColumns : AutoFitStyle.None; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public DefaultableBoolean ColumnChooserEnabled { get; set; }
        public BandExpansionIndicators BandExpansionIndicators { get; set; }
        public Color DefaultSelectedBackColor { get; set; }
        public Color DefaultSelectedForeColor { get; set; }
        public Image FixedHeaderOffImage { get; set; }
        public Image FixedHeaderOnImage { get; set; }
        public Image FixedRowOffImage { get; set; }
        public Image FixedRowOnImage { get; set; }
        public LoadStyle LoadStyle { get; set; }
        public int MaxBandDepth { get; set; } = 100;
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; } = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyle ViewStyle { get; set; } = ViewStyle.MultiBand;
        public ViewStyleBand ViewStyleBand { get; set; }
        public string Key { get; set; }
        public object Tag { get; set; }

        /// <summary>The grid's drawn element (the area its rows are shown in).</summary>
        public UIElement UIElement => Grid?.GetMainElement();

        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType)
        {
            foreach (UltraGridBand b in bands) b.PerformAutoResizeColumns(sizeHiddenColumns, autoSizeType);
        }
        /// <summary>
        /// includeHeader is ignored in this stub, which just calls the two-argument form; in
        /// Infragistics true also fits the header captions.
        /// </summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType, bool includeHeader)
            => PerformAutoResizeColumns(sizeHiddenColumns, autoSizeType);



        /// <summary>
        /// The body is empty here, so disposing this stub layout frees nothing, unlike the
        /// Infragistics layout, which disposes the objects it owns.
        /// </summary>
        public void Dispose() { }
    }

    /// <summary>The bands of a layout, the root band first.</summary>
    public partial class BandsCollection : IEnumerable<UltraGridBand>, IEnumerable
    {
        readonly List<UltraGridBand> items = new List<UltraGridBand>();
        internal BandsCollection(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
        public int Count => items.Count;
        /// <summary>A band by position; an unbound layout answers index 0 with an empty band the binding later takes over.</summary>
        public UltraGridBand this[int index]
        {
            get
            {
                if (index == 0 && items.Count == 0) Add(new UltraGridBand("Band 0", -1));
                return items[index];
            }
        }
        public UltraGridBand this[string key]
        {
            get { return FindByKey(key) ?? throw new ArgumentException("Key not found: " + key, nameof(key)); }
        }
        internal UltraGridBand FindByKey(string key) => items.FirstOrDefault(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
        public bool Exists(string key) => FindByKey(key) != null;
        public int IndexOf(UltraGridBand band) => items.IndexOf(band);
        public void Add(UltraGridBand band) { band.Layout = Layout; items.Add(band); }
        internal void SetAll(IEnumerable<UltraGridBand> newBands) { items.Clear(); items.AddRange(newBands); }
        public void Clear() => items.Clear();
        public UltraGridBand[] All => items.ToArray();
        public IEnumerator<UltraGridBand> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
