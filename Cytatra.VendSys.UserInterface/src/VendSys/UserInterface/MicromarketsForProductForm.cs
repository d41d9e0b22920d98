/*
 * Lets the user tick markets in a grid and add one product to them, or remove it from them,
 * through the web service proxy. The constructor stores the product id, sets the default price and
 * loads the regions. Choosing a region or toggling the category checkbox runs TryLoadMicromarkets,
 * which fetches the market rows into the shared model list and binds that list to the grid.
 * Checkbox edits in the grid are committed into the model rows. The Add and Remove buttons turn
 * the flagged rows into XML with GetAssetsXml, send it with the price and par, and then reload.
 * Every service call goes through ClientProxy.TryCatch with its own error message string, and the
 * model list stays unset until the first market load.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model.TheMarket;
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Dialog that adds one product to, or removes it from, the markets ticked in the grid. It
    /// shows the markets of a chosen region and can be limited to those with products of the same
    /// category.
    /// </summary>
    public class MicromarketsForProductForm : BaseBlankForm
    {
        #region Class Variables

        /// <summary>
        /// Only the parameterized constructor sets this, so the parameterless one leaves it at 0
        /// for every later load and save.
        /// </summary>
        private int productId;
        /// <summary>
        /// Holds the rows from the last market load, bound to the grid. Each reload replaces the
        /// whole list, so Add and Remove flags set earlier are lost.
        /// </summary>
        private System.Collections.Generic.List<MicromarketsForProductModel> model;

        private System.ComponentModel.IContainer components = null;
        private CustomListGrid gridAssets;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraButton btnRemove;
        private System.Windows.Forms.LinkLabel lnkClearAdd;
        private System.Windows.Forms.LinkLabel lnkClearRemove;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private RegionComboBox cmbRegion;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnlyAssetsWithThisProductCategory;
        /// <summary>
        /// Sent with both add and remove calls. The designer limits it to 0 through 999.99 with two
        /// decimals and gives it a starting value that the constructor overwrites.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPrice;
        /// <summary>
        /// Limited to 0 through 9999 by the designer and cast to int when saving.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPar;
        private Infragistics.Win.Misc.UltraLabel lblPar;
        private Infragistics.Win.Misc.UltraLabel lblPrice;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds only the controls. No regions or markets are loaded and productId stays 0, so
        /// only the other constructor leaves the form ready to use.
        /// </summary>
        public MicromarketsForProductForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// productId is kept for every load and save. description only sets the window caption.
        /// </summary>
        public MicromarketsForProductForm(int productId, string description, decimal defaultMarketPrice)
            : this()
        {
            this.productId = productId;

            // For example, a description of "Cola" gives the caption "Micromarkets - Cola".
            this.Text = "Micromarkets - " + description;
            // Replaces the designer's default price with the product's own default market price.
            this.numPrice.Value = defaultMarketPrice;

            // Region loading happens after productId is set because a region selection can trigger
            // a market load that uses productId.
            ClientProxy.TryCatch(TryLoadRegions, this.Cursor, Strings.ErrorLoadingRegions);
        }

        #endregion

        #region Form events

        /// <summary>
        /// Loads the data from the database using the web service to populate the region combobox
        /// </summary>
        private void TryLoadRegions()
        {
            //Load all the regions available to the user
            this.cmbRegion.Load(false, true);
            // The combo is enabled only after Load returns. If Load throws, the rest of this
            // method does not run.
            this.cmbRegion.Enabled = true;
            // If this changes the combo value, ValueChanged loads the markets for the selected
            // region.
            this.cmbRegion.SelectSingleRecordOrAll();
        }
        #endregion

        #region Events

        #region Combos, checks and links

        /// <summary>
        /// Lloads the list of micromarkets based on region
        /// </summary>
        private void TryLoadMicromarkets()
        {
            // The checkbox state is passed on, so toggling it asks the service for a different set
            // of markets.
            model = ClientProxy.Instance.GetMicromarketsForProduct(productId, this.cmbRegion.RegionId, this.chkOnlyAssetsWithThisProductCategory.Checked);

            // Binding the new list makes the grid lay out its columns again through
            // gridAssets_InitializeLayout.
            this.gridAssets.DataSource = model;
        }

        /// <summary>
        /// Clears the selection for the Add column for all the grid rows
        /// </summary>
        private void lnkClearAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears only the Add flags. Remove selections are kept.
            foreach (MicromarketsForProductModel mm in model)
            { 
                mm.Add = false;
            }
        }

        /// <summary>
        /// Clears the selection for the Remove column for all the grid rows
        /// </summary>
        private void lnkClearRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears only the Remove flags. Add selections are kept.
            foreach (MicromarketsForProductModel mm in model)
            {
                mm.Remove = false;
            }
        }

        /// <summary>
        /// Try to load Micromarkets when region is selected
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // SelectSingleRecordOrAll can raise this during construction, so this is also the path
            // of the first market load.
            ClientProxy.TryCatch(TryLoadMicromarkets, this.Cursor, Strings.ErrorLoadingMarkets);
        }

        /// <summary>
        /// Try to load Micromarkets based on checkbox selection
        /// </summary>
        private void chkOnlyAssetsWithThisProductCategory_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts the box checked, so the first load asks for same-category
            // markets only. Unchecking it reloads with false.
            ClientProxy.TryCatch(TryLoadMicromarkets, this.Cursor, Strings.ErrorLoadingMarkets);
        }
        #endregion

        #region Grid

        /// <summary>
        /// Initializes the form's grid
        /// </summary>
        private void gridAssets_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only band 0 is set up here.
            UltraGridBand band = e.Layout.Bands[0];
            // Two header lines leave room for the captions below that use "\n" to split over two
            // rows.
            band.ColHeaderLines = 2;

            GridHelper.HideIDColumns(e.Layout);

            // The keys must match property names of MicromarketsForProductModel, because the grid
            // creates its columns from the bound list.
            GridHelper.RenameColumn(band, "MarketNumber", "Market #");
            GridHelper.RenameColumn(band, "KioskId", "Kiosk ID");
            GridHelper.RenameColumn(band, "AssetNumber", "Asset #");
            GridHelper.RenameColumn(band, "ModelCategory", "Model\nCategory");
            GridHelper.RenameColumn(band, "AccountNumber", "Account #");
            GridHelper.RenameColumn(band, "AccountName", "Account\nName");
            GridHelper.RenameColumn(band, "InPlanogram", "Is in\nPlanogram?");
            GridHelper.RenameColumn(band, "CategoryProducts", "Category\nProducts");

            // This runs before the two resets below. Otherwise the shared fixed widths would cap
            // those columns again.
            GridHelper.SetColumnFixedWidths(band);

            // These two columns have their fixed maximum width lifted so longer names and
            // locations are not cut to the shared width.
            band.Columns["AccountName"].ResetMaxWidth();
            band.Columns["Location"].ResetMaxWidth();

            // Sizing uses only the visible rows, so rows scrolled out of view do not widen any
            // column.
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Refreshes the grid
        /// </summary>
        private void gridAssets_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Committing here pushes a ticked Add or Remove checkbox into its bound model row
            // right away, because GetAssetsXml and the clear links read the model list, not the
            // grid cells.
            this.gridAssets.PerformAction(UltraGridAction.CommitRow);
        }

        /// <summary>
        /// Allows the user to edit only Add and Remove columns
        /// </summary>
        private void gridAssets_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only the Add and Remove cells can become active. Every other column stays read-only
            // even though CellClickAction allows editing.
            if (e.Cell.Column.Key != "Add" && e.Cell.Column.Key != "Remove")
                e.Cancel = true;
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Associates selected Product with the coinched Micromarkets
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // TryCatch wraps the whole add: save, message and reload. If the save throws, no
            // success message is shown, no reload happens and the Add ticks stay in place.
            ClientProxy.TryCatch(this.TryAddProducts, this.Cursor, Strings.ErrorAddingProductToMicromarkets);
        }

        /// <summary>
        /// Removes association between selected Product and the coinched Micromarkets
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Works the same way as the add. A failing save keeps the Remove ticks and skips the
            // message and the reload.
            ClientProxy.TryCatch(this.TryRemoveProducts, this.Cursor, Strings.ErrorRemovingProductFromMicromarkets);
        }

        /// <summary>
        /// Try to add products
        /// </summary>
        private void TryAddProducts()
        {
            // The true/false pair marks this call as an add. The price and par from the bottom
            // editors apply to every market in the XML.
            ClientProxy.Instance.SaveProductForMicromarkets(this.productId, true, false, GetAssetsXml("Add"), (decimal) this.numPrice.Value, (int) this.numPar.Value);
            
            // The message is modal to this form and appears before the reload starts.
            MessageBox.Show(this, Strings.ProductAddedToMicromarkets, Strings.SaveSuccessful);

            // Reloading replaces the model, so all Add flags start cleared again and the rows show
            // the state after the save.
            TryLoadMicromarkets();
        }

        /// <summary>
        /// Try to remove products
        /// </summary>
        private void TryRemoveProducts()
        {
            // The false/true pair marks this call as a removal. The price and par are passed the
            // same way as for an add.
            ClientProxy.Instance.SaveProductForMicromarkets(this.productId, false, true, GetAssetsXml("Remove"), (decimal) this.numPrice.Value, (int) this.numPar.Value);
            
            MessageBox.Show(this, Strings.ProductRemovedFromMicromarkets, Strings.SaveSuccessful);

            // As with an add, the reload replaces the model, so all Remove flags start cleared and
            // the rows show the state after the save.
            TryLoadMicromarkets();
        }

        /// <summary>
        /// Get XML with selected micromarkets
        /// </summary>
        /// <param name="columnName">Selection column where asset id's are </param>
        /// <returns>XML document with the assets to add \ remove</returns>
        private String GetAssetsXml(string columnName)
        {
            //Update grid source to include last grid cell update
            this.gridAssets.PerformAction(UltraGridAction.CommitRow);

            // Builds one <m> element per flagged row. For example, asset ids 12 and 40 give
            // "<root>", "    <m><assetId>12</assetId></m>", "    <m><assetId>40</assetId></m>",
            // "</root>" on separate lines. With no flagged rows the document is just "<root>" and
            // "</root>", and it is still sent.
            StringBuilder xml = new StringBuilder();
            xml.AppendLine("<root>");

            // Any column name other than "Add" selects the rows flagged for removal.
            if (columnName == "Add")
            {
                // Rows are written in model order. Sorting by header clicks in the grid does not
                // change that order.
                foreach (MicromarketsForProductModel mk in model.Where(mk => mk.Add))
                {
                    xml.AppendLine(
                        string.Format("    <m><assetId>{0}</assetId></m>", mk.AssetId)
                    );
                }
            }
            else
            {
                // Uses the same element format as the Add branch, so the service receives the same
                // shape for both actions.
                foreach (MicromarketsForProductModel mk in model.Where(mk => mk.Remove))
                {
                    xml.AppendLine(
                        string.Format("    <m><assetId>{0}</assetId></m>", mk.AssetId)
                    );
                }
            }

            xml.AppendLine("</root>");
            // AppendLine ends every line with Environment.NewLine, including the one after
            // "</root>".
            return xml.ToString();
        }
        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer, and
            // only if the designer created one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the grid, button, link, combo and checkbox events to the
        /// handlers above. The grid's EditAndSelectText click action is what lets the Add and
        /// Remove checkboxes be edited, and gridAssets_BeforeCellActivate then stops every other
        /// column from activating.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MicromarketsForProductForm));
            this.gridAssets = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            this.lnkClearAdd = new System.Windows.Forms.LinkLabel();
            this.lnkClearRemove = new System.Windows.Forms.LinkLabel();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.chkOnlyAssetsWithThisProductCategory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numPrice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numPar = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblPar = new Infragistics.Win.Misc.UltraLabel();
            this.lblPrice = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyAssetsWithThisProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPar)).BeginInit();
            this.SuspendLayout();
            // 
            // gridAssets
            // 
            this.gridAssets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridAssets.DisplayLayout.Appearance = appearance1;
            this.gridAssets.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridAssets.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAssets.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAssets.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridAssets.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAssets.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridAssets.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAssets.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridAssets.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridAssets.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridAssets.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridAssets.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridAssets.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridAssets.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridAssets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAssets.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAssets.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gridAssets.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridAssets.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAssets.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridAssets.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridAssets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridAssets.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridAssets.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAssets.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAssets.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridAssets.Location = new System.Drawing.Point(2, 39);
            this.gridAssets.Name = "gridAssets";
            this.gridAssets.Size = new System.Drawing.Size(1020, 621);
            this.gridAssets.TabIndex = 0;
            this.gridAssets.Text = "customListGrid1";
            this.gridAssets.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAssets_AfterCellUpdate);
            this.gridAssets.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAssets_InitializeLayout);
            this.gridAssets.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridAssets_BeforeCellActivate);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(885, 666);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(127, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add to selected";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Location = new System.Drawing.Point(126, 666);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(127, 23);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Text = "Remove from selected";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // lnkClearAdd
            // 
            this.lnkClearAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkClearAdd.AutoSize = true;
            this.lnkClearAdd.Location = new System.Drawing.Point(887, 14);
            this.lnkClearAdd.Name = "lnkClearAdd";
            this.lnkClearAdd.Size = new System.Drawing.Size(51, 13);
            this.lnkClearAdd.TabIndex = 2;
            this.lnkClearAdd.TabStop = true;
            this.lnkClearAdd.Text = "clear add";
            this.lnkClearAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearAdd_LinkClicked);
            // 
            // lnkClearRemove
            // 
            this.lnkClearRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkClearRemove.AutoSize = true;
            this.lnkClearRemove.Location = new System.Drawing.Point(944, 14);
            this.lnkClearRemove.Name = "lnkClearRemove";
            this.lnkClearRemove.Size = new System.Drawing.Size(68, 13);
            this.lnkClearRemove.TabIndex = 2;
            this.lnkClearRemove.TabStop = true;
            this.lnkClearRemove.Text = "clear remove";
            this.lnkClearRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearRemove_LinkClicked);
            // 
            // lblRegion
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.lblRegion.Appearance = appearance13;
            this.lblRegion.Location = new System.Drawing.Point(12, 14);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(63, 21);
            this.lblRegion.TabIndex = 3;
            this.lblRegion.Text = "Region:";
            // 
            // cmbRegion
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance14;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            this.cmbRegion.Location = new System.Drawing.Point(81, 14);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(175, 21);
            this.cmbRegion.TabIndex = 4;
            this.cmbRegion.Text = "0";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // chkOnlyAssetsWithThisProductCategory
            // 
            this.chkOnlyAssetsWithThisProductCategory.Checked = true;
            this.chkOnlyAssetsWithThisProductCategory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOnlyAssetsWithThisProductCategory.Location = new System.Drawing.Point(278, 15);
            this.chkOnlyAssetsWithThisProductCategory.Name = "chkOnlyAssetsWithThisProductCategory";
            this.chkOnlyAssetsWithThisProductCategory.Size = new System.Drawing.Size(263, 20);
            this.chkOnlyAssetsWithThisProductCategory.TabIndex = 5;
            this.chkOnlyAssetsWithThisProductCategory.Text = "Only assets with products of the same category";
            this.chkOnlyAssetsWithThisProductCategory.CheckedChanged += new System.EventHandler(this.chkOnlyAssetsWithThisProductCategory_CheckedChanged);
            // 
            // numPrice
            // 
            this.numPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.numPrice.Location = new System.Drawing.Point(781, 668);
            this.numPrice.MaskInput = "$nnn.nn";
            this.numPrice.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.numPrice.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPrice.Size = new System.Drawing.Size(73, 21);
            this.numPrice.TabIndex = 6;
            this.numPrice.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // numPar
            // 
            this.numPar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.numPar.Location = new System.Drawing.Point(648, 668);
            this.numPar.MaskInput = "nnnn";
            this.numPar.MaxValue = 9999;
            this.numPar.MinValue = 0;
            this.numPar.Name = "numPar";
            this.numPar.Size = new System.Drawing.Size(73, 21);
            this.numPar.TabIndex = 7;
            // 
            // lblPar
            // 
            this.lblPar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.lblPar.Appearance = appearance15;
            this.lblPar.Location = new System.Drawing.Point(589, 668);
            this.lblPar.Name = "lblPar";
            this.lblPar.Size = new System.Drawing.Size(53, 21);
            this.lblPar.TabIndex = 3;
            this.lblPar.Text = "Par:";
            // 
            // lblPrice
            // 
            this.lblPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.lblPrice.Appearance = appearance16;
            this.lblPrice.Location = new System.Drawing.Point(712, 668);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(63, 21);
            this.lblPrice.TabIndex = 3;
            this.lblPrice.Text = "Price:";
            // 
            // MicromarketsForProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1024, 701);
            this.Controls.Add(this.numPar);
            this.Controls.Add(this.numPrice);
            this.Controls.Add(this.chkOnlyAssetsWithThisProductCategory);
            this.Controls.Add(this.cmbRegion);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblPar);
            this.Controls.Add(this.lblRegion);
            this.Controls.Add(this.lnkClearRemove);
            this.Controls.Add(this.lnkClearAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gridAssets);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MicromarketsForProductForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Micromarkets";
            ((System.ComponentModel.ISupportInitialize)(this.gridAssets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyAssetsWithThisProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
