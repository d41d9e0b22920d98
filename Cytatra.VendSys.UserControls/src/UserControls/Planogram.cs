/*
 * Draws a vending machine layout as a grid, with trays as rows and lanes as columns, from a bound
 * DataView of lane rows and a DataTable of selection-matrix positions. Users select lanes by click
 * or drag and edit them through a context menu or an edit dialog, and edits are stored as pending
 * New* column values beside the current ones. The Selections setter fixes the grid bounds, and the
 * Lanes setter counts lanes per tray and subscribes to row events so every row change recounts and
 * repaints. Painting records each lane's rectangle, and hit testing relies on those rectangles.
 * Edits funnel through SetLanesNewValue, and GetMachineLaneChangesXml and ValidatePlanogram read
 * the result; the Selections setter's Reset deletes selection-matrix rows from a bound lane table,
 * so Selections is expected to be set before Lanes.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Cytatra.VendSys.Core;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;

#endregion

namespace Cytatra.VendSys.UserControls
{
	[DefaultEvent("OnLaneChanged")]
	[DefaultProperty("Lanes")]
	public partial class Planogram : UserControl
	{
		#region Public Events

		/// <summary>
		/// Raised from the bound table's RowChanged and RowDeleted handlers with the affected row,
		/// so it fires for every field this control writes as well as for outside edits.
		/// </summary>
		[Browsable(true)] public event LaneChangedEventHandler OnLaneChanged;
		/// <summary>
		/// Raised per lane by SetLanesNewValue when a lane's product id moves from one non-null id
		/// to a different one; a handler that sets Cancel stops UpdatePlanogram from applying
		/// further incoming lanes.
		/// </summary>
		[Browsable(true)] public event ProductChangedEventHandler OnProductChanged;
		/// <summary>
		/// Raised once after each SetLanesNewValue batch, after UpdatePlanogram, after the edit
		/// dialog is accepted and after each SetSpaceToSales call, so a single product change
		/// raises it several times.
		/// </summary>
		[Browsable(true)] public event Action OnPlanogramUpdated;
		/// <summary>
		/// Forwarded from the lane edit dialog; the row a handler returns goes back to the dialog,
		/// and with no subscriber the dialog receives null.
		/// </summary>
		[Browsable(true)] public event MachineLaneEditForm.ProductSearchEventHandler OnProductSearch;
		/// <summary>
		/// Raised when refreshing the product group list leaves only the refresh item in the
		/// submenu.
		/// </summary>
		[Browsable(true)] public event Action OnNoProductGroupsAvailable;

		#endregion

		#region Declarations

		/// <summary>
		/// Height in pixels of the strip along the bottom of each lane cell that holds the code,
		/// par/capacity and price boxes; icons are placed just above it.
		/// </summary>
		private const int LANE_CODE_HEIGHT = 13;
		private const int PAR_WIDTH = 25;
		private const int PAR_HEIGHT = 15;
		/// <summary>
		/// Upper bound for the side of a square lane icon; the lower bound is half this value.
		/// </summary>
		private const int ICON_WIDTH = 32;
		private const int ICON_HEIGHT = 32;
		/// <summary>
		/// Inset of the product description from the cell's top-left corner.
		/// </summary>
		private const int PRODUCT_TEXT_PADDING = 2;
		/// <summary>
		/// Space kept free below the description so the text does not run into the bottom strip.
		/// </summary>
		private const int PRODUCT_TEXT_BOTTOM_PADDING = 15;

		private Color backgroundColor = Color.White;
		private Color lineColor = Color.DarkGray;

		/// <summary>
		/// Selection-matrix lane rows per tray, including lanes flagged IsDeletedLane; this is the
		/// column count used for a tray when every lane is drawn.
		/// </summary>
		private Dictionary<int, int> lanesPerTray = new Dictionary<int, int>();
		/// <summary>
		/// Lanes per tray not flagged IsDeletedLane; drives the numLanes value and GetLastTray.
		/// </summary>
		private Dictionary<int, int> notDeletedLanesPerTray = new Dictionary<int, int>();
		/// <summary>
		/// Enabled lanes per tray, with NewEnabled taking precedence over Enabled; this is the
		/// column count when disabled lanes are hidden.
		/// </summary>
		private Dictionary<int, int> enabledLanesPerTray = new Dictionary<int, int>();
		/// <summary>
		/// LaneIndex values of the selected lanes; each menu command and dialog edit is applied to
		/// every one of them.
		/// </summary>
		private List<int> selectedLanes = new List<int>();
		/// <summary>
		/// Tray shared by the selected lanes, or -1 when nothing is selected; set by
		/// UpdateNumLanesValue and read when lanes are added or removed.
		/// </summary>
		private int selectedTray = -1;
		/// <summary>
		/// False once the selection spans two trays; SetNumLanes then adds and removes nothing.
		/// </summary>
		private bool singleTraySelected = true;

		/// <summary>
		/// Only its Table is read, with rows filtered by LaneType; the view's own filter matters
		/// only in ValidatePlanogram's column check.
		/// </summary>
		private DataView lanes;
		/// <summary>
		/// Selection-matrix positions with Tray, Lane, LaneIndex and Code columns; they bound the
		/// grid and are the template for lanes added through the numeric controls.
		/// </summary>
		private DataTable selections;
		/// <summary>
		/// Maps LaneIndex to PhysicalColumn with an Active flag.
		/// </summary>
		private DataTable laneColumns;
		/// <summary>
		/// Cell rectangle of each painted lane, keyed by LaneIndex and rebuilt by every paint;
		/// lanes that were not painted cannot be clicked or drag-selected.
		/// </summary>
		private Dictionary<int, RectangleF> laneCoordinates = new Dictionary<int, RectangleF>();

		/// <summary>
		/// Point.Empty means no drag is in progress; set on mouse down and cleared on mouse up or
		/// when the panel loses focus.
		/// </summary>
		private Point mouseDownPoint = Point.Empty;
		/// <summary>
		/// Opposite corner of the drag rectangle built by GetMouseRect.
		/// </summary>
		private Point mouseCurrentPoint = Point.Empty;
		/// <summary>
		/// Last mouse position, used to find the lane a tooltip describes.
		/// </summary>
		private Point tooltipMousePoint = Point.Empty;
		/// <summary>
		/// Where a tooltip was last shown; moving more than 15 pixels away on either axis
		/// deactivates both tooltips.
		/// </summary>
		private Point tooltipShownAtPoint = Point.Empty;

		/// <summary>
		/// One more than the highest zero-based Tray in Selections, and so the upper bound of the
		/// trays control; maxLanes is derived the same way from Lane.
		/// </summary>
		private int maxTrays;
		private int maxLanes;

		private Pen linePen;
		/// <summary>
		/// Draws the red cross and inset border over lanes flagged IsDeletedLane.
		/// </summary>
		private Pen deletedLanePen = new Pen(Color.Red, 1.5f);
		private Brush boxBorderBrush = Brushes.DarkGray;
		private Brush backgroundBrush = Brushes.White;
		/// <summary>
		/// Reassigned for each enabled lane while painting: blue when the lane has any pending
		/// change, black otherwise.
		/// </summary>
		private Brush textBrush = Brushes.Black;
		private Brush laneBrush = Brushes.DarkGreen;
		private Font textFont = new Font(SystemFonts.DefaultFont.Name, 7f);
		private Font laneCodeFont = new Font("Courier", 8f, FontStyle.Bold);
		private Font orderQtyFont = new Font(SystemFonts.DefaultFont.Name, 16f);
		/// <summary>
		/// Translucent green; the alpha of 60 out of 255 leaves product text and icons readable
		/// under the highlight.
		/// </summary>
		private Color selectedColor;
		private Brush selectedBrush;
		private bool allowEditing = true;

		/// <summary>
		/// Off-screen surface the panel is painted into before Render copies it to the screen;
		/// reallocated whenever the panel is resized.
		/// </summary>
		private BufferedGraphics backBuffer;
		private Graphics panelGraphics;
		/// <summary>
		/// True while the control changes bound data or the numeric controls itself; their
		/// ValueChanged handlers then skip SetNumLanes and SetNumTrays, so a programmatic update
		/// never adds or flags lanes.
		/// </summary>
		private bool bindingLanes = false;
		/// <summary>
		/// While set, PaintPlanogram draws nothing, so a grid with half its lanes added or flagged
		/// is not shown.
		/// </summary>
		private bool addingLanesOrTrays = false;

		/// <summary>
		/// Set when a new Lanes view is bound, so the next Set Product click rebuilds the product
		/// group submenu.
		/// </summary>
		private bool productGroupListInvalidated = false;
		/// <summary>
		/// While UpdatePlanogram applies incoming lanes one by one, RefreshSelectedLaneInfo returns
		/// at once instead of refreshing for every setter call.
		/// </summary>
		private bool updatingPlanogram = false;
		/// <summary>
		/// Suppresses RefreshSelectedLaneInfo while a click replaces the selection, so the text
		/// boxes update once at the end.
		/// </summary>
		private bool updatingLaneSelection = false;
		/// <summary>
		/// Set when an OnProductChanged handler cancels; UpdatePlanogram checks it before each
		/// incoming lane.
		/// </summary>
		private bool cancelPlanogramUpdate = false;

		/// <summary>
		/// Products fetched for every opened product group, merged together so a product menu item
		/// can be looked up by id later.
		/// </summary>
		private DataSet dsProducts;
		/// <summary>
		/// These ids are passed to the copy dialog and the save and selection service calls; zero
		/// modelId or modelCategoryId blocks copying.
		/// </summary>
		private int assetId;
		private int selectionMatrixId;
		private int warehouseId;
		private int accountCategoryId;
		private int modelId;
		private int modelCategoryId;

		/// <summary>
		/// Number of physical columns; null means unknown, which hides the Space to Sales menu.
		/// </summary>
		private int? physicalColumns = null;
		/// <summary>
		/// When false, lane cells show no column list and ValidatePlanogram skips the column
		/// mapping checks.
		/// </summary>
		private bool enableSpaceToSales = false;
		private HighPerfTimer perfTimer = new HighPerfTimer();

		#endregion

		#region Construction

		public Planogram()
		{
			// Runs first because every later step reads controls the designer creates.
			this.InitializeComponent();
			// Goes through the property so the trays and lanes controls start enabled.
			this.AllowEditing = true;

			// The control paints without erasing a background; the grid itself is drawn on
			// fillPanel through its Paint handler.
			SetStyle(ControlStyles.Opaque, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);

			this.linePen = new Pen(this.lineColor);
			// A 60 alpha lets lane content show through the selection fill.
			this.selectedColor = Color.FromArgb(60, Color.Green);
			this.selectedBrush = new SolidBrush(selectedColor);
			// Sizes the first back buffer to fillPanel and queues a paint.
			AllocateBackBuffer(this.panelGraphics, true, this.fillPanel);

			// Buttons start visible only for users holding the matching permission; the
			// CopyVisible, DefaultVisible and SaveAsVisible properties can override this
			// afterwards.
			this.btnCopy.Visible = Security.HasPermission(Permission.CopyMachineSelectionMatrix);
			this.btnDefault.Visible = Security.HasPermission(Permission.CopyMachineDefault);
			this.btnSaveAs.Visible = Security.HasPermission(Permission.CopyMachineSave);
			// Product descriptions are drawn by default; btnImages switches to images.
			this.DisplayStyle = PlanogramDisplayStyle.Text;
		}

		#endregion

		#region Public Properties

		[Browsable(true)]
		public Color BackgroundColor
		{
			get { return this.backgroundColor; }
			set { this.backgroundColor = value; }
		}

		/// <summary>
		/// Images draws each lane's product picture and falls back to the description when the
		/// picture is missing or cannot be decoded; Text draws the description; any other value
		/// draws neither.
		/// </summary>
		public PlanogramDisplayStyle DisplayStyle { get; set; }

		/// <summary>
		/// Raising the count does not reactivate anything, but lowering it sets Active to 0 on
		/// every LaneColumns row above the new count; going from 8 to 6 deactivates columns 7 and
		/// 8, and null counts as 0, deactivating every mapping.
		/// </summary>
		public int? PhysicalColumns
		{
			get { return this.physicalColumns; }
			set
			{
				this.physicalColumns = value;

				if (this.LaneColumns != null)
				{
					DataRow[] drs = this.LaneColumns.Select(string.Format("PhysicalColumn > {0}", (this.physicalColumns.HasValue ? this.physicalColumns.Value : 0)));

					foreach (DataRow dr in drs)
					{
						dr["Active"] = 0;
					}
				}
			}
		}

		public bool EnableSpaceToSales
		{
			get { return this.enableSpaceToSales; }
			set
			{
				// Redraws because the bracketed column list in each lane code depends on this
				// flag.
				this.enableSpaceToSales = value;
				this.Redraw();
			}
		}

		[Bindable(true)]
		[Browsable(false)]
		public DataTable Selections
		{
			get
			{
				return this.selections;
			}
			set
			{
				// Acts only on a different table reference; Reset clears the selection and deletes
				// selection-matrix lane rows from the bound lane table before the new bounds are
				// computed.
				if (this.selections != value)
				{
					Reset();
					this.selections = value;
					SetMaxTraysAndLanes();

					// In design mode nothing is redrawn here; painting builds a sample grid
					// whenever Selections is null.
					if (!this.DesignMode)
						RedrawAndRefresh();
				}
			}
		}

		[Bindable(true)]
		[Browsable(false)]
		public DataView Lanes
		{
			get
			{
				return this.lanes;
			}
			set
			{
				// Acts only on a different view; bindingLanes stays true until the end so the
				// numTrays value set inside SetLanesPerTray does not reach SetNumTrays.
				if (this.lanes != value)
				{
					this.bindingLanes = true;

					this.productGroupListInvalidated = true;
					this.lanes = value;
					// Counts lanes per tray over the new rows, using the bounds fixed by
					// Selections.
					SetLanesPerTray(true);

					if (!this.DesignMode)
						RedrawAndRefresh();

					if (this.lanes != null)
					{
						// From here on every field change in the table recounts lanes, repaints
						// and raises OnLaneChanged.
						this.lanes.Table.RowChanged += new DataRowChangeEventHandler(lanes_RowChanged);
						this.lanes.Table.RowDeleted += new DataRowChangeEventHandler(lanes_RowDeleted);
					}

					this.bindingLanes = false;
				}
			}
		}

		public DataTable LaneColumns
		{
			get { return this.laneColumns; }
			set
			{
				// Only repaints; the mappings are read on demand while painting, validating and
				// building the column submenu.
				if (this.laneColumns != value)
				{
					this.bindingLanes = true;
					this.laneColumns = value;

					if (!this.DesignMode)
						RedrawAndRefresh();

					this.bindingLanes = false;
				}
			}
		}

		/// <summary>
		/// keepSelections is true when UpdatePlanogram has cleared the machine lanes and still
		/// needs the current selection matrix to place incoming lanes.
		/// </summary>
		public void Reset(bool keepSelections = false)
		{
			this.bindingLanes = true;
			ClearSelectedLanes();

			if (this.lanes != null)
			{
				// remove all selection matrix lanes from the machine lanes table
				DataTable dtLanes = this.lanes.Table;

				// Walks backwards so rows that Delete removes from the collection do not shift
				// indexes still to be visited.
				for (int i = dtLanes.Rows.Count - 1; i >= 0; i--)
				{
					// Convert.ToInt32 accepts a LaneType column stored as byte, which a direct int
					// cast from object would reject.
					if (Convert.ToInt32(dtLanes.Rows[i]["LaneType"]) == (int)LaneType.SelectionMatrix)
						dtLanes.Rows[i].Delete();
				}

				// Commits the whole table, so deleted rows disappear and every remaining row, of
				// any lane type, stops counting as a change for GetChanges.
				dtLanes.AcceptChanges();
			}

			if (!keepSelections)
				this.selections = null;

			// Old rectangles are dropped so no hit test finds lanes from the previous data before
			// the next paint.
			this.laneCoordinates.Clear();
			this.bindingLanes = false;
		}

		/// <summary>
		/// Only notifies; the per-tray counts are not recomputed for a deletion.
		/// </summary>
		private void lanes_RowDeleted(object sender, DataRowChangeEventArgs e)
		{
			if (this.OnLaneChanged != null)
				this.OnLaneChanged(this, e.Row);
		}

		/// <summary>
		/// Every single field assignment raises this, so an edit of three fields on four lanes
		/// recounts twelve times; Redraw only invalidates, so the panel still paints once.
		/// </summary>
		private void lanes_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			if (this.OnLaneChanged != null)
				this.OnLaneChanged(this, e.Row);

			SetLanesPerTray(false);
			RedrawAndRefresh();
		}

		public int MaxTrays
		{
			get { return this.maxTrays; }
		}

		public int MaxLanes
		{
			get { return this.maxLanes; }
		}

		public int AssetId
		{
			get { return this.assetId; }
			set { this.assetId = value; }
		}

		public int SelectionMatrixId
		{
			get { return this.selectionMatrixId; }
			set { this.selectionMatrixId = value; }
		}

		public int WarehouseId
		{
			get { return this.warehouseId; }
			set { this.warehouseId = value; }
		}

		public int AccountCategoryId
		{
			get { return this.accountCategoryId; }
			set { this.accountCategoryId = value; }
		}

		public int ModelId
		{
			get { return this.modelId; }
			set { this.modelId = value; }
		}

		public int ModelCategoryId
		{
			get { return this.modelCategoryId; }
			set { this.modelCategoryId = value; }
		}

		[Browsable(true)]
		[Bindable(true)]
		public bool CopyVisible
		{
			get { return this.btnCopy.Visible; }
			set { this.btnCopy.Visible = value; }
		}

		[Browsable(true)]
		[Bindable(true)]
		public bool DefaultVisible
		{
			get { return this.btnDefault.Visible; }
			set { this.btnDefault.Visible = value; }
		}

		[Browsable(true)]
		[Bindable(true)]
		public bool SaveAsVisible
		{
			get { return this.btnSaveAs.Visible; }
			set { this.btnSaveAs.Visible = value; }
		}

		[DefaultValue(true)]
		[Browsable(true)]
		[Bindable(true)]
		public bool QtyVisible
		{
			get { return this.txtQty.Visible; }
			set { this.txtQty.Visible = value; }
		}

		[DefaultValue(true)]
		[Browsable(true)]
		[Bindable(true)]
		public bool QtyLabelVisible
		{
			get { return this.lblQty.Visible; }
			set { this.lblQty.Visible = value; }
		}

		/// <summary>
		/// Also gates the context menu on right-click and editing on double-click, which both check
		/// this property.
		/// </summary>
		public bool AllowEditing
		{
			get { return this.allowEditing; }
			set
			{
				this.allowEditing = value;
				this.numTrays.Enabled = value;
				this.numLanes.Enabled = value;
			}
		}

		#endregion

		#region Methods
		private void Planogram_ResizeEnd(object sender, EventArgs e)
		{
			AllocateBackBuffer(this.panelGraphics, true, this.fillPanel);
		}

		/// <summary>
		/// With refreshUI false, as during a drag, the read-only text boxes are left until a later
		/// refresh; duplicates are not checked.
		/// </summary>
		private void AddSelectedLane(int laneIndex, bool refreshUI)
		{
			this.selectedLanes.Add(laneIndex);
			if (refreshUI)
				RefreshSelectedLaneInfo();
		}

		private void ClearSelectedLanes()
		{
			this.selectedLanes.Clear();
			RefreshSelectedLaneInfo();
		}

		/// <summary>
		/// Looks up by primary key, so the bound table's key must be LaneType followed by
		/// LaneIndex; returns null when no row matches.
		/// </summary>
		private DataRow GetLaneByIndex(int laneIndex)
		{
			return this.lanes.Table.Rows.Find(new object[] {(int)LaneType.SelectionMatrix, laneIndex});
		}

		/// <summary>
		/// Returns the first row matching tray, lane and numeric lane type, or null.
		/// </summary>
		private DataRow GetLaneByTrayLane(int tray, int lane, int laneType)
		{
			DataRow[] drs = this.lanes.Table.Select(string.Format("Tray = {0} and Lane = {1} and LaneType = {2}", tray, lane, laneType));
			if (drs.Length > 0)
				return drs[0];
			else
				return null;
		}

		public void RedrawAndRefresh()
		{
			Redraw();
			RefreshSelectedLaneInfo();
		}

		/// <summary>
		/// Fills the read-only boxes only when exactly one lane is selected and still exists; each
		/// New* box and its label are shown only when that pending value is set, and any other
		/// selection blanks the boxes.
		/// </summary>
		private void RefreshSelectedLaneInfo()
		{
			if (this.updatingLaneSelection || this.updatingPlanogram)
				return;

			if (this.selectedLanes.Count == 1 && GetLaneByIndex(this.selectedLanes[0]) != null)
			{
				DataRow dr = GetLaneByIndex(this.selectedLanes[0]);

				this.txtQty.Text = dr["CurrentQty"].ToString();
				this.txtMin.Text = dr["Minimum"].ToString();
				this.txtPar.Text = dr["Par"].ToString();
				this.txtMax.Text = dr["Maximum"].ToString();
				// Prices use the current culture's currency format.
				this.txtPrice.Text = string.Format("{0:C}", dr["Price"]);

				if (dr.IsNull("NewMinimum") == false)
				{
					this.txtNewMin.Text = dr["NewMinimum"].ToString();
					this.txtNewMin.Visible = true;
					this.lblNewMin.Visible = true;
				}
				else
				{
					this.txtNewMin.Visible = false;
					this.lblNewMin.Visible = false;
				}

				if (dr.IsNull("NewPar") == false)
				{
					this.txtNewPar.Text = dr["NewPar"].ToString();
					this.txtNewPar.Visible = true;
					this.lblNewPar.Visible = true;
				}
				else
				{
					this.txtNewPar.Visible = false;
					this.lblNewPar.Visible = false;
				}

				if (dr.IsNull("NewMaximum") == false)
				{
					this.txtNewMax.Text = dr["NewMaximum"].ToString();
					this.txtNewMax.Visible = true;
					this.lblNewCapacity.Visible = true;
				}
				else
				{
					this.txtNewMax.Visible = false;
					this.lblNewCapacity.Visible = false;
				}

				if (dr.IsNull("NewPrice") == false)
				{
					this.txtNewPrice.Text = string.Format("{0:C}", dr["NewPrice"]);
					this.txtNewPrice.Visible = true;
					this.lblNewPrice.Visible = true;
				}
				else
				{
					this.txtNewPrice.Visible = false;
					this.lblNewPrice.Visible = false;
				}
			}
			else
			{
				this.txtQty.Text = "";
				this.txtMin.Text = "";
				this.txtPar.Text = "";
				this.txtMax.Text = "";
				this.txtPrice.Text = "";

				this.txtNewMin.Visible = false;
				this.txtNewPar.Visible = false;
				this.txtNewMax.Visible = false;
				this.txtNewPrice.Visible = false;

				this.lblNewMin.Visible = false;
				this.lblNewPar.Visible = false;
				this.lblNewCapacity.Visible = false;
				this.lblNewPrice.Visible = false;
			}

			// Runs for both branches so the lanes control always follows the selection.
			UpdateNumLanesValue();
		}

		/// <summary>
		/// Finds the tray of the selection; lanes all in tray 2 give selectedTray 2 and a single
		/// tray, while lanes in trays 1 and 3 give selectedTray 1 and singleTraySelected false,
		/// leaving the lanes control as it was.
		/// </summary>
		private void UpdateNumLanesValue()
		{
			this.selectedTray = -1;

			this.singleTraySelected = true;

			foreach (int laneIndex in this.selectedLanes)
			{
				DataRow dr = GetLaneByIndex(laneIndex);

				if (dr != null)
				{
					int tray = (int)dr["Tray"];

					// The first lane found sets the tray; the first lane in a different tray ends
					// the scan.
					if (tray != this.selectedTray || this.selectedTray == -1)
					{
						if (this.selectedTray == -1)
							this.selectedTray = tray;
						else
						{
							this.singleTraySelected = false;
							break;
						}
					}
				}
			}

			if (this.selectedLanes.Count > 0)
			{
				if (this.singleTraySelected && this.selectedTray >= 0)
				{
					// Shows how many lanes of that tray are not flagged deleted.
					int lanes = this.notDeletedLanesPerTray[this.selectedTray];
					// Guarded so showing the count does not add or flag lanes through
					// numLanes_ValueChanged.
					this.bindingLanes = true;
					this.numLanes.Value = lanes;
					this.numLanes.Maximum = this.maxLanes;
					this.numLanes.Enabled = true;
					this.bindingLanes = false;
				}
			}
			else
			{
				// With nothing selected the lanes control shows 0 and is disabled.
				this.bindingLanes = true;
				this.numLanes.Value = 0;
				this.numLanes.Enabled = false;
				this.bindingLanes = false;
			}
		}

		/// <summary>
		/// Takes the size from the panel when given, otherwise from the graphics' visible clip, and
		/// allocates a buffer two pixels smaller in each direction; a zero or negative size, as for
		/// a collapsed panel, keeps the old buffer.
		/// </summary>
		private void AllocateBackBuffer(Graphics g, bool invalidatePanel, GraphicsPanel panel)
		{
			if (g == null)
				g = this.fillPanel.CreateGraphics();

			int width;
			int height;
			if (panel != null)
			{
				width = panel.Width;
				height = panel.Height;
			}
			else
			{
				width = (int)g.VisibleClipBounds.Width;
				height = (int)g.VisibleClipBounds.Height;
			}

			if (width != g.ClipBounds.Width || height != g.ClipBounds.Height)
			{
				Rectangle rectBack = new Rectangle(0, 0, width - 2, height - 2);

				if (rectBack.Height > 0 && rectBack.Width > 0)
				{
					// BufferedGraphicsContext.Invalidate disposes the buffer allocated before, so
					// the old one is released ahead of the new allocation.
					if (BufferedGraphicsManager.Current != null) BufferedGraphicsManager.Current.Invalidate();
					this.backBuffer = BufferedGraphicsManager.Current.Allocate(g, rectBack);
				}
			}

			if (invalidatePanel)
				this.fillPanel.Invalidate();
		}

		/// <summary>
		/// Builds sample data shown only in the designer: six trays of ten lanes with LaneIndex
		/// tray*10+lane and codes of a letter plus a one-based lane number, so tray 1 lane 4 is
		/// coded B5.
		/// </summary>
		private void CreateTestPlanogram()
		{
			DataTable dtSelections = new DataTable();
			dtSelections.Columns.Add("LaneIndex", typeof(int));
			dtSelections.Columns.Add("Tray", typeof(int));
			dtSelections.Columns.Add("Lane", typeof(int));
			dtSelections.Columns.Add("Code", typeof(string));

			for (int tray = 0; tray < 6; tray++)
			{
				for (int lane = 0; lane < 10; lane++)
				{
					DataRow dr = dtSelections.NewRow();
					dr["LaneIndex"] = tray * 10 + lane;
					dr["Tray"] = tray;
					dr["Lane"] = lane;
					// 65 is the character A, so tray 0 is A, tray 1 is B and so on.
					dr["Code"] = string.Format("{0}{1}", (char)(65 + tray), lane + 1);
					dtSelections.Rows.Add(dr);
				}
			}

			dtSelections.PrimaryKey = new DataColumn[] {dtSelections.Columns["LaneIndex"]};
			dtSelections.AcceptChanges();
			this.Selections = dtSelections;

			DataTable dtLanes = new DataTable();
			dtLanes.Columns.Add("Id", typeof(int));
			dtLanes.Columns.Add("LaneType", typeof(byte));
			dtLanes.Columns.Add("LaneIndex", typeof(int));
			dtLanes.Columns.Add("Tray", typeof(int));
			dtLanes.Columns.Add("Lane", typeof(int));
			dtLanes.Columns.Add("ProductId", typeof(int));
			dtLanes.Columns.Add("Product", typeof(string));
			dtLanes.Columns.Add("Price", typeof(decimal));
			dtLanes.Columns.Add("Minimum", typeof(Int16));
			dtLanes.Columns.Add("Par", typeof(Int16));
			dtLanes.Columns.Add("Maximum", typeof(Int16));
			dtLanes.Columns.Add("CoilWidth", typeof(byte));
			dtLanes.Columns.Add("Enabled", typeof(bool));
			dtLanes.Columns.Add("RestockQty", typeof(Int16));
			dtLanes.Columns.Add("CurrentQty", typeof(Int16));
			dtLanes.Columns.Add("NewProductId", typeof(int));
			dtLanes.Columns.Add("NewProduct", typeof(string));
			dtLanes.Columns.Add("NewPrice", typeof(decimal));
			dtLanes.Columns.Add("NewMinimum", typeof(Int16));
			dtLanes.Columns.Add("NewPar", typeof(Int16));
			dtLanes.Columns.Add("NewMaximum", typeof(Int16));
			dtLanes.Columns.Add("NewCoilWidth", typeof(byte));
			dtLanes.Columns.Add("NewEnabled", typeof(bool));
			dtLanes.Columns.Add("IsNewLane", typeof(bool));
			dtLanes.Columns.Add("IsDeletedLane", typeof(bool));
			dtLanes.Columns.Add("LaneCode", typeof(string));

			Random rnd = new Random();
			for (int tray = 0; tray < 6; tray++)
			{
				for (int lane = 0; lane < 10; lane++)
				{
					DataRow dr = dtLanes.NewRow();
					dr["Id"] = tray * 10 + lane;
					dr["LaneType"] = (byte)LaneType.SelectionMatrix;
					dr["LaneIndex"] = tray * 10 + lane;
					dr["ProductId"] = 1;
					dr["Product"] = "Coca Cola 12oz can";
					// rnd.Next(25) gives 0 to 24, so sample prices run from 0.50 to 1.70 in 0.05
					// steps.
					dr["Price"] = (decimal)(rnd.Next(PAR_WIDTH) * 0.05 + 0.5);
					dr["Minimum"] = 1;
					dr["Par"] = 10;
					dr["Maximum"] = 15;
					dr["CoilWidth"] = tray % 2 + 1;
					dr["Enabled"] = true;
					dr["RestockQty"] = dr["Par"];
					dr["CurrentQty"] = rnd.Next(10);
					dr["Tray"] = tray;
					dr["Lane"] = lane;
					dr["IsNewLane"] = false;
					dr["IsDeletedLane"] = false;
					dr["LaneCode"] = dr["LaneIndex"].ToString();
					dtLanes.Rows.Add(dr);
				}
			}

			// One sample row gets pending values so the blue changed style shows, another is
			// disabled and three are flagged deleted, covering each drawing style.
			DataRow drTest = dtLanes.Rows[3];
			drTest["NewProductId"] = 2;
			drTest["NewProduct"] = "Spite Zero 12oz can";
			drTest["NewPrice"] = 1.4;
			drTest["NewMinimum"] = 2;
			drTest["NewPar"] = 15;
			drTest["NewMaximum"] = 20;
			drTest["NewCoilWidth"] = 2;
			drTest["NewEnabled"] = true;
			drTest["IsNewLane"] = false;
			drTest["IsDeletedLane"] = false;

			dtLanes.Rows[10]["Enabled"] = false;

			dtLanes.Rows[15]["IsDeletedLane"] = true;
			dtLanes.Rows[16]["IsDeletedLane"] = true;
			dtLanes.Rows[17]["IsDeletedLane"] = true;

			dtLanes.PrimaryKey = new DataColumn[] {dtLanes.Columns["LaneIndex"]};
			dtLanes.AcceptChanges();
			this.Lanes = dtLanes.DefaultView;
		}

		/// <summary>
		/// Bounds are one past the highest zero-based tray and lane; selections with trays 0 to 5
		/// and lanes 0 to 9 give 6 and 10, and null selections give 0 and 0.
		/// </summary>
		private void SetMaxTraysAndLanes()
		{
			this.maxTrays = 0;
			this.maxLanes = 0;

			if (this.selections != null)
			{
				foreach (DataRow dr in this.selections.Rows)
				{
					if ((int)dr["Tray"] + 1 > this.maxTrays)
						this.maxTrays = (int)dr["Tray"] + 1;

					if ((int)dr["Lane"] + 1 > this.maxLanes)
						this.maxLanes = (int)dr["Lane"] + 1;
				}
			}

			// Numeric limits follow the matrix so the controls cannot exceed it.
			this.numTrays.Maximum = this.maxTrays;
			this.numTrays.Minimum = 0;

			this.numLanes.Maximum = this.maxLanes;
			this.numLanes.Minimum = 0;
		}

		/// <summary>
		/// Filters to selection-matrix rows; DataTable.Select returns only current rows, so rows
		/// removed with Delete are left out.
		/// </summary>
		private DataRow[] GetLanes()
		{
			return this.lanes.Table.Select(string.Format("LaneType = {0}", (int)LaneType.SelectionMatrix));
		}

		/// <summary>
		/// Rebuilds the three per-tray counts with a zero entry for every tray from 0 to
		/// maxTrays-1, counts the current selection-matrix rows, then sets numTrays to one past the
		/// last tray with a lane not flagged deleted.
		/// </summary>
		private void SetLanesPerTray(bool refreshUI)
		{
			this.lanesPerTray.Clear();
			this.notDeletedLanesPerTray.Clear();
			this.enabledLanesPerTray.Clear();

			for (int tray = 0; tray < this.maxTrays; tray++)
			{
				this.lanesPerTray.Add(tray, 0);
				this.notDeletedLanesPerTray.Add(tray, 0);
				this.enabledLanesPerTray.Add(tray, 0);
			}

			if (this.lanes != null && this.selections != null && this.selections.Rows.Count > 0)
			{
				foreach (DataRow dr in GetLanes())
				{
					// Rows deleted through DataRow.Delete are skipped.
					if (dr.RowState != DataRowState.Deleted)
					{
						int laneIndex = (int)dr["LaneIndex"];

						if (dr.IsNull("Tray"))
							return;

						int tray = (int)dr["Tray"];
						if (!(bool)dr["IsDeletedLane"])
							this.notDeletedLanesPerTray[tray]++;

						// NewEnabled decides when set; otherwise Enabled, with null meaning
						// disabled.
						if (dr["NewEnabled"] != DBNull.Value && (bool)dr["NewEnabled"] ||
								dr["NewEnabled"] == DBNull.Value && dr["Enabled"] != DBNull.Value && (bool)dr["Enabled"])
						{
							this.enabledLanesPerTray[tray]++;
						}

						// Counts every row including those flagged deleted, since deleted lanes
						// are still drawn.
						this.lanesPerTray[tray]++;
					}
				}
			}

			// Lanes left only in trays 0 to 3 give a value of 4, and no lanes gives 0; when called
			// outside the Lanes setter, a changed value reaches SetNumTrays through the
			// ValueChanged handler.
			numTrays.Value = GetLastTray() <= numTrays.Maximum ? GetLastTray() + 1 : 0;
		}

		private void Redraw()
		{
			// Queues a paint; fillPanel_Paint does the drawing.
			this.fillPanel.Invalidate();
		}

		/// <summary>
		/// Scans from the highest tray down and returns the first tray holding a lane not flagged
		/// deleted, or -1 when every tray is empty.
		/// </summary>
		private int GetLastTray(bool excludeDisabledLanes = false)
		{
			int lastTray = -1;

			for (int tray = this.notDeletedLanesPerTray.Count - 1; tray >= 0; tray--)
			{
				if (excludeDisabledLanes && this.enabledLanesPerTray[tray] != 0)
				{
					lastTray = tray;
					break;
				}

				if (this.notDeletedLanesPerTray[tray] != 0)
				{
					lastTray = tray;
					break;
				}
			}

			return lastTray;
		}

		/// <summary>
		/// Paints straight into the given graphics, bypassing the back buffer, for output outside
		/// the panel; it also rebuilds laneCoordinates for that rectangle, so hit testing uses
		/// those cells until the panel paints again.
		/// </summary>
		public void DrawToGraphics(Graphics graphics, bool hideDisabledLanes, bool hideSalesShading, RectangleF clippingRect)
		{
			PaintPlanogram(graphics, hideDisabledLanes, hideSalesShading, clippingRect, false);
		}

		/// <summary>
		/// Lists the active physical columns mapped to a lane in ascending order, such as [1,3] for
		/// a lane mapped to columns 3 and 1; returns an empty string when the feature is off or
		/// nothing is mapped.
		/// </summary>
		private string GetPhysicalColumns(int laneIndex)
		{
			if (!this.enableSpaceToSales)
				return string.Empty;

			StringBuilder sb = new StringBuilder();
			DataRow[] lcs = this.laneColumns.Select(string.Format("LaneIndex = {0} and Active = 1", laneIndex), "PhysicalColumn");
			for (int i = 0; i < lcs.Length; i++)
			{
				sb.AppendFormat("{0}{1}", i > 0 ? "," : "", lcs[i]["PhysicalColumn"]);
			}
			if (sb.Length > 0)
				return string.Format("[{0}]", sb);
			else
				return string.Empty;
		}

		/// <summary>
		/// Each tray is a row of equal-height cells and each cell is a lane; a cell shows its
		/// background, then the product image or description, the lane code with its columns,
		/// icons, price and par/capacity, or a grey Disabled box, with a red cross over lanes
		/// flagged deleted.
		/// </summary>
		private void PaintPlanogram(Graphics destGraphics, bool hideDisabledLanes, bool hideSalesShading, RectangleF clippingRect, bool useBackBuffer)
		{
			if (this.addingLanesOrTrays)
				return;

			if (!this.Visible)
				return;

			Graphics drawGraphics = destGraphics;
			// Drawing goes to the back buffer and reaches the screen in the finally block.
			if (useBackBuffer)
				drawGraphics = this.backBuffer.Graphics;

			try
			{
				drawGraphics.FillRectangle(this.backgroundBrush, clippingRect);
				// Rebuilt from scratch so hidden or removed lanes cannot be hit.
				this.laneCoordinates.Clear();

				// Only the designer gets sample data; at run time a null matrix shows the message
				// below.
				if (this.selections == null && this.DesignMode)
					CreateTestPlanogram();

				if (this.selections == null || this.selections.Rows.Count == 0)
					drawGraphics.DrawString(Strings.NoSelectionsForModel, this.textFont, this.textBrush, clippingRect.Left + 20, clippingRect.Top + 20);

				// With no lanes only the background and message are drawn.
				if (this.lanes == null || GetLastTray(hideDisabledLanes) < 0)
					return;

				// One pixel is taken off so the right and bottom borders fall inside the area.
				float width = clippingRect.Width - 1;
				float height = clippingRect.Height - 1;
				// This is the highest tray index, not a count, so the grid has numTrays + 1 rows.
				int numTrays = GetLastTray(hideDisabledLanes);

				DataRow[] lanes = GetLanes();
				// The shading scale is the average sales per enabled lane: 300 total sales over 10
				// enabled lanes gives 30, and a lane at 30 or more is fully shaded; null sales are
				// skipped by Sum, and a zero result becomes 1 to avoid dividing by zero.
				int enabledLaneCount = lanes.Where(l => (l.Field<bool?>("NewEnabled") ?? l.Field<bool?>("Enabled") ?? false)).Count();
				int? sales = lanes.Sum(l => l.Field<int?>("Sales"));
				int maxSales = (sales ?? 0) / (enabledLaneCount == 0 ? 1 : enabledLaneCount);

				if (maxSales == 0)
					maxSales = 1;

				// When disabled lanes are hidden, trays with no enabled lane give up their rows
				// and the remaining trays move up.
				List<int> emptyTrays = new List<int>();
				if (hideDisabledLanes)
				{
					emptyTrays = GetEmptyTrays(lanes);
					numTrays -= emptyTrays.Count();
				}

				foreach (DataRow dr in lanes)
				{
					if (dr.IsNull("Tray"))
						return;

					int tray = (int)dr["Tray"];
					int lane = (int)dr["Lane"];
					int laneIndex = (int)dr["LaneIndex"];
					// The cell width divides the panel among the lanes of this tray, so trays with
					// fewer lanes get wider cells.
					int numLanes = this.lanesPerTray[tray];

					if (hideDisabledLanes)
					{
						// Disabled lanes before this one are counted and removed from its column;
						// in a tray with lanes 0 to 4 where lane 1 is disabled, lane 3 is drawn in
						// column 2.
						numLanes = this.enabledLanesPerTray[tray];

						//render with an offset depending on how many disabled lanes there are before this lane
						int removedLaneCount = 0;
						foreach (DataRow laneDataRow in lanes.Where(l => l.Field<int?>("Tray") == tray).OrderBy(l => l.Field<int?>("Lane")))
						{
							if (laneDataRow.Field<int>("Lane") < lane)
							{
								bool laneEnabled = laneDataRow.Field<bool?>("NewEnabled") ?? laneDataRow.Field<bool?>("Enabled") ?? false;
								if (!laneEnabled)
								{
									removedLaneCount += 1;
								}
							}
						}

						// Each empty tray above this one moves it up a row.
						lane -= removedLaneCount;

						//adjust the tray offset from emptyTrays
						foreach (int emptyTray in emptyTrays)
							if (emptyTray < (int)dr["Tray"])
								tray--;
					}

					string code = dr["LaneCode"].ToString();
					string columns = GetPhysicalColumns(laneIndex);
					// Any pending value or a new or deleted flag draws the lane's text in blue.
					bool laneChanged = (dr["NewProductId"] != DBNull.Value || dr["NewPrice"] != DBNull.Value || dr["NewMinimum"] != DBNull.Value ||
															dr["NewPar"] != DBNull.Value || dr["NewMaximum"] != DBNull.Value || dr["NewCoilWidth"] != DBNull.Value ||
															 dr["NewEnabled"] != DBNull.Value || (bool)dr["IsNewLane"] || (bool)dr["IsDeletedLane"]);
					// Effective state: NewEnabled overrides Enabled, and null means disabled.
					bool enabled = false;

					if (dr["Enabled"] != DBNull.Value)
						enabled = (bool)dr["Enabled"];

					if (dr["NewEnabled"] != DBNull.Value)
						enabled = (bool)dr["NewEnabled"];

					// Hidden lanes are neither drawn nor given coordinates, so they cannot be
					// selected.
					if (!hideDisabledLanes || enabled)
					{

						// With an 800 by 600 area, a tray of 8 lanes and a last tray index of 5,
						// each cell is 100 by 100 and lane 3 of tray 2 starts at 300, 200 from the
						// corner.
						float rectWidth = width / numLanes;
						float rectHeight = height / (numTrays + 1);
						float x1 = clippingRect.Left + (lane * rectWidth);
						float y1 = clippingRect.Top + (tray * rectHeight);
						// A selected lane's highlight replaces the sales shading.
						RectangleF rect = new RectangleF(x1, y1, rectWidth, rectHeight);

						// First paint the lanes background
						// Lane is selected
						if (this.selectedLanes.Contains(laneIndex))
							drawGraphics.FillRectangle(this.selectedBrush, rect);
						else if (hideSalesShading)
							drawGraphics.FillRectangle(Brushes.White, rect);
						else
						{
							int? laneSales = dr.Field<int?>("Sales");
							// Shading needs this lane's sales, a positive total and a lane that is
							// not new.
							if (laneSales != null && sales > 0 && !dr.Field<bool>("IsNewLane"))
							{
								// Lane is not selected, but we have sales info
								// Sales Gradient Goes From "Less Green" To "More Green"

								int red = 128 - (int)Math.Max(0, Math.Min(127, 127 * ((float)laneSales.Value / maxSales)));
								// With ratio r = lane sales / average, red = 128 - min(127, 127r)
								// and green = min(255, 255r), both clamped at 0; a lane at half
								// the average gets red 65 and green 127, drawn at alpha 50.
								int green = (int)(Math.Max(0, Math.Min(255, 255 * ((float)laneSales.Value / maxSales))));
								using (SolidBrush br = new SolidBrush(Color.FromArgb(50, red, green, 0)))
									drawGraphics.FillRectangle(br, rect);
							}
						}

						bool usedLaneEditImage = false;

						// Enabled lanes show their content; disabled ones get the grey box in the
						// else branch.
						if (enabled)
						{
							switch (DisplayStyle)
							{
								// The image is decoded from the row's bytes and scaled into the
								// cell; a missing or undecodable image makes the description be
								// drawn instead.
								case PlanogramDisplayStyle.Images:
									byte[] image = dr.Field<byte[]>("ProductImage");
									int? productId = dr.Field<int?>("NewProductId") ?? dr.Field<int?>("ProductId");
									if (productId != null)
									{
										if (image != null)
										{
											try
											{
												using (MemoryStream stream = new MemoryStream(image))
												using (Image img = Image.FromStream(stream))
													ImageHelper.DrawImage(drawGraphics, img, rect, ImageHelper.PlaceImages.ScaleOrCenter);
											}
											catch
											{
												usedLaneEditImage = true;
											}
										}
										else
											usedLaneEditImage = true;
									}
									break;
							}

							// The white code box sits on the bottom strip, sized to the code plus
							// its column list but never wider than the cell; Math.Max keeps it
							// inside cells shorter than the strip.
							SizeF codeSize = drawGraphics.MeasureString((code + columns).Trim(), this.laneCodeFont);
							SizeF codeWithoutColumnsSize = drawGraphics.MeasureString(code, this.laneCodeFont);
							RectangleF codeRect = new RectangleF(x1, Math.Max(y1, y1 + rectHeight - LANE_CODE_HEIGHT), Math.Min(rectWidth, codeSize.Width + 2), LANE_CODE_HEIGHT);
							drawGraphics.FillRectangle(Brushes.White, codeRect.Left, codeRect.Top, codeRect.Width, codeRect.Height);
							drawGraphics.DrawRectangle(this.linePen, codeRect.Left, codeRect.Top, codeRect.Width, codeRect.Height);
							drawGraphics.DrawString(code, this.laneCodeFont, this.laneBrush, codeRect);

							// The column list is drawn in red starting right after the code's
							// measured width.
							RectangleF colsRect = new RectangleF(codeRect.Left + codeWithoutColumnsSize.Width, codeRect.Top, codeRect.Width, codeRect.Height);
							drawGraphics.DrawString(columns, this.textFont, Brushes.Red, colsRect);

							if (laneChanged)
								this.textBrush = Brushes.Blue;
							else
								this.textBrush = Brushes.Black;

							if ((DisplayStyle == PlanogramDisplayStyle.Text) | (usedLaneEditImage))
							{
								// The pending product name wins when a pending product id is set;
								// a lane with neither id shows the no-product text.
								string productDescription = Strings.NoProduct;
								if (!dr.IsNull("ProductId") || !dr.IsNull("NewProductId"))
								{
									if (!dr.IsNull("NewProductId"))
										productDescription = (string)dr["NewProduct"];
									else
										productDescription = (string)dr["Product"];
								}

								if (!string.IsNullOrEmpty(productDescription))
									drawGraphics.DrawString(productDescription, this.textFont, this.textBrush, new RectangleF(x1 + PRODUCT_TEXT_PADDING, y1 + PRODUCT_TEXT_PADDING, Math.Max(rectWidth - PRODUCT_TEXT_PADDING, 0), Math.Max(rectHeight - PRODUCT_TEXT_BOTTOM_PADDING, 0)));
							}

							// Icons need the checkbox checked and the fit-pick column in the lane
							// table.
							if (this.chkShowIcons.Checked)
							{
								if (dr.Table.Columns.Contains("IsFitPickSelect"))
								{
									bool isFitPickSelect = dr.Field<bool?>("NewIsFitPickSelect") ?? dr.Field<bool?>("IsFitPickSelect") ?? false;
									bool isUsdaCompliant = dr.Field<bool?>("NewIsUsdaCompliant") ?? dr.Field<bool?>("IsUsdaCompliant") ?? false;
									int? nutritionGroupColor = dr.Field<int?>("NewNutritionalGroupColor") ?? dr.Field<int?>("NutritionalGroupColor");
									bool hasDexPriceMismatch = false;

									if (dr.Table.Columns.Contains("HasDexPriceMismatch"))
										hasDexPriceMismatch = dr.Field<bool?>("HasDexPriceMisMatch") ?? false;

									int iconRightMargin = 0;
									// The icon side is half the cell height held between 16 and
									// 32: a 50-pixel cell gets 25, a 100-pixel cell 32 and a
									// 20-pixel cell 16.
									int iconHeightWidth = Math.Max(ICON_WIDTH / 2, Math.Min(ICON_WIDTH, (int)(rectHeight / 2)));
									int iconYMargin = iconHeightWidth;

									// Icons line up right to left above the bottom strip;
									// iconRightMargin grows by one icon side for each drawn, so
									// the USDA icon and then the color square sit left of those
									// before them.
									if (isFitPickSelect)
									{
										RectangleF icon = new RectangleF(x1 + rectWidth - iconYMargin, y1 + rectHeight - LANE_CODE_HEIGHT - iconHeightWidth, iconHeightWidth, iconHeightWidth);
										using (Image iconImage = this.icons32.Images[0])
											drawGraphics.DrawImage(iconImage, icon);
										drawGraphics.DrawRectangle(this.linePen, icon.X, icon.Y, icon.Width, icon.Height);
										iconRightMargin += iconHeightWidth;
									}

									if (isUsdaCompliant)
									{
										RectangleF icon = new RectangleF(x1 + rectWidth - iconYMargin - iconRightMargin, y1 + rectHeight - LANE_CODE_HEIGHT - iconHeightWidth, iconHeightWidth, iconHeightWidth);
										using (Image iconImage = this.icons32.Images[1])
											drawGraphics.DrawImage(iconImage, icon);
										drawGraphics.DrawRectangle(this.linePen, icon.X, icon.Y, icon.Width, icon.Height);
										iconRightMargin += iconHeightWidth;
									}

									if (nutritionGroupColor != null)
									{
										RectangleF icon = new RectangleF(x1 + rectWidth - iconYMargin - iconRightMargin, y1 + rectHeight - LANE_CODE_HEIGHT - iconHeightWidth, iconHeightWidth, iconHeightWidth);
										using (SolidBrush color = new SolidBrush(ColorHelper.GetColorFromInt((int)nutritionGroupColor)))
											drawGraphics.FillRectangle(color, icon);
										drawGraphics.DrawRectangle(this.linePen, icon.X, icon.Y, icon.Width, icon.Height);
										iconRightMargin += iconHeightWidth;
									}

									// The warning icon is a fixed 16 by 16 in the cell's top-right
									// corner, the same area ShowDexMisMatchToolTip tests for a
									// click.
									if (hasDexPriceMismatch)
									{
										int iconHeight = 16;
										RectangleF icon = new RectangleF(x1 + rectWidth - iconHeight, y1, iconHeight, iconHeight);
										using (Image iconImage = this.icons16.Images[2])
											drawGraphics.DrawImage(iconImage, icon);
										drawGraphics.DrawRectangle(this.linePen, icon.X, icon.Y, icon.Width, icon.Height);
									}
								}
							}

							// The pending price wins over the current one; both use the current
							// culture's currency format.
							string priceString;
							if (!dr.IsNull("NewPrice"))
								priceString = string.Format("{0:C}", (decimal)dr["NewPrice"]);
							else
								priceString = string.Format("{0:C}", (decimal)dr["Price"]);

							if (!string.IsNullOrEmpty(priceString))
							{
								SizeF priceSize = drawGraphics.MeasureString(priceString, this.textFont);
								// The price box is right-aligned on the bottom strip.
								RectangleF rectPrice = new RectangleF(x1 + rectWidth - priceSize.Width, y1 + rectHeight - LANE_CODE_HEIGHT, priceSize.Width, LANE_CODE_HEIGHT);
								drawGraphics.FillRectangle(Brushes.White, rectPrice);
								drawGraphics.DrawRectangle(this.linePen, rectPrice.X, rectPrice.Y, rectPrice.Width, rectPrice.Height);
								drawGraphics.DrawString(priceString, this.textFont, this.textBrush, rectPrice);
							}

							// Builds par and capacity as par/capacity, such as 10/15, taking
							// pending values first, and places it just right of the code box.
							StringBuilder parCapString = new StringBuilder("");

							if (dr["NewPar"] != DBNull.Value)
								parCapString.Append(dr["NewPar"].ToString());
							else
								parCapString.Append(dr["Par"].ToString());

							parCapString.Append("/");

							if (dr["NewMaximum"] != DBNull.Value)
								parCapString.Append(dr["NewMaximum"].ToString());
							else
								parCapString.Append(dr["Maximum"].ToString());

							parCapString.Append("");

							string parCap = parCapString.ToString();
							SizeF parCapSize = drawGraphics.MeasureString(parCap, this.textFont);

							if (!string.IsNullOrEmpty(parCap))
							{
								RectangleF rectParCap = new RectangleF(x1 + codeRect.Width + 1f, y1 + rectHeight - LANE_CODE_HEIGHT, parCapSize.Width, LANE_CODE_HEIGHT);
								drawGraphics.FillRectangle(Brushes.White, rectParCap);
								drawGraphics.DrawRectangle(this.linePen, rectParCap.X, rectParCap.Y, rectParCap.Width, rectParCap.Height);
								drawGraphics.DrawString(parCap, this.textFont, this.textBrush, rectParCap);
							}
						}
						else
						{
							// Disabled lanes are grey, or highlighted when selected, with the
							// Disabled text centered.
							Brush br;
							if (this.selectedLanes.Contains(laneIndex))
								br = this.selectedBrush;
							else
								br = Brushes.LightGray;

							drawGraphics.FillRectangle(br, x1, y1, rectWidth, rectHeight);

							string disabledStr = Strings.Disabled;
							SizeF disabledStrSize = drawGraphics.MeasureString(disabledStr, this.textFont);

							if (!string.IsNullOrEmpty(disabledStr))
								drawGraphics.DrawString(disabledStr, this.textFont, Brushes.Black, x1 + rectWidth / 2 - disabledStrSize.Width / 2, y1 + rectHeight / 2 - disabledStrSize.Height / 2);
						}

						// The red cross is drawn last so it lies over everything else in the cell.
						if ((bool)dr["IsDeletedLane"])
						{
							drawGraphics.DrawLine(this.deletedLanePen, x1, y1, x1 + rectWidth, y1 + rectHeight);
							drawGraphics.DrawLine(this.deletedLanePen, x1 + rectWidth, y1, x1, y1 + rectHeight);
							drawGraphics.DrawRectangle(this.deletedLanePen, x1 + 1, y1 + 1, rectWidth - 2, rectHeight - 2);
						}

						// LaneIndex must be unique among painted lanes, since a duplicate makes
						// Dictionary.Add throw and the catch below prints the exception instead.
						drawGraphics.DrawRectangle(this.linePen, x1, y1, rectWidth, rectHeight);
						this.laneCoordinates.Add(laneIndex, rect);
					}
				}

				// The rubber-band rectangle is drawn only during a drag.
				RectangleF mouseRect = GetMouseRect();

				// Mouse Cursor Rectangle
				if (mouseRect != RectangleF.Empty && this.mouseDownPoint != Point.Empty)
					drawGraphics.DrawRectangle(this.linePen, mouseRect.Left, mouseRect.Top, mouseRect.Width, mouseRect.Height);
			}
			catch (Exception ex)
			{
				// Any exception while drawing is printed in the panel rather than leaving the
				// paint handler.
				drawGraphics.DrawString(ex.ToString(), SystemFonts.DefaultFont, Brushes.Black, new RectangleF(10, 10, this.fillPanel.Width - 10, this.fillPanel.Height - 10));
			}
			finally
			{
				// Runs even after an exception so the error text reaches the screen.
				if (useBackBuffer)
					this.backBuffer.Render(destGraphics);
			}
		}

		/// <summary>
		/// Starts with every tray below the last one and removes each tray holding an enabled lane;
		/// with last tray 4 and enabled lanes only in trays 0 and 2, it returns 1 and 3, and the
		/// last tray itself is never listed.
		/// </summary>
		private List<int> GetEmptyTrays(DataRow[] lanes)
		{
			List<int> emptyTrays = new List<int>();
			List<DataRow> enabledLanes = lanes.OrderBy(l => l.Field<int?>("Tray")).ToList();

			//add each tray up to the last tray
			for (int tray = 0; tray < GetLastTray(); tray++)
			{
				emptyTrays.Add(tray);
			}

			//remove any tray with enabled lane(s) on it
			foreach (DataRow laneDataRow in enabledLanes)
			{
				var tray = laneDataRow.Field<int?>("Tray");
				if (tray != null)
				{
					bool enabled = laneDataRow.Field<bool?>("NewEnabled") ?? laneDataRow.Field<bool?>("Enabled") ?? false;
					if (enabled)
					{
						if (emptyTrays.Contains(tray.Value))
						{
							emptyTrays.Remove(tray.Value);
						}
					}
				}
			}

			return emptyTrays;
		}

		/// <summary>
		/// Normalizes the two corners so dragging in any direction works: a press at (50,80) and a
		/// current point of (20,30) give a rectangle at (20,30) of 30 by 50; Empty when no drag is
		/// active.
		/// </summary>
		private RectangleF GetMouseRect()
		{
			if (this.mouseDownPoint == Point.Empty || this.mouseCurrentPoint == Point.Empty)
				return RectangleF.Empty;

			int left = Math.Min(this.mouseDownPoint.X, this.mouseCurrentPoint.X);
			int top = Math.Min(this.mouseDownPoint.Y, this.mouseCurrentPoint.Y);
			int width = Math.Abs(this.mouseDownPoint.X - this.mouseCurrentPoint.X);
			int height = Math.Abs(this.mouseDownPoint.Y - this.mouseCurrentPoint.Y);

			return new RectangleF(left, top, width, height);
		}
		#endregion

		#region UI Events
		private void fillPanel_Paint(object sender, PaintEventArgs e)
		{
			// The panel always shows every lane with sales shading, drawn through the back buffer.
			PaintPlanogram(e.Graphics, false, false, e.Graphics.VisibleClipBounds, true);
		}

		private void fillPanel_MouseClick(object sender, MouseEventArgs e)
		{
			// Keeps ClearSelectedLanes and AddSelectedLane from refreshing the text boxes; the
			// single refresh comes after the new selection is set.
			this.updatingLaneSelection = true;

			// A right click with several lanes selected keeps the selection so the menu acts on
			// all of them; other clicks replace it.
			if (e.Button == MouseButtons.Left || (e.Button == MouseButtons.Right && this.selectedLanes.Count <= 1))
			{
				// WinForms raises MouseClick before MouseUp, so the press position is still
				// stored; movement of 4 pixels or more counts as a drag that MouseMove has already
				// handled.
				if (ArePointsCloseEnough(this.mouseDownPoint, e.Location))
				{
					ClearSelectedLanes();

					// Only painted lanes are found, and the first rectangle containing the point
					// wins.
					foreach (int key in this.laneCoordinates.Keys)
					{
						RectangleF rect = this.laneCoordinates[key];

						if (rect.Contains(e.Location))
						{
							AddSelectedLane(key, true);
							break;
						}
					}

					Redraw();
					this.updatingLaneSelection = false;
					RefreshSelectedLaneInfo();
				}
			}

			// The menu opens only with something selected and editing allowed.
			if (e.Button == MouseButtons.Right && this.selectedLanes.Count > 0 && this.AllowEditing)
				this.popupMenu.Show(this.fillPanel, e.Location);

			this.updatingLaneSelection = false;
			// Only left clicks show tooltips, for the lane under the last mouse position.
			if (e.Button == MouseButtons.Left)
			{
				ShowLaneInfoTooltip();
				ShowDexMisMatchToolTip();
			}
		}

		/// <summary>
		/// Shows the price-mismatch tooltip when the click falls in the 16 by 16 top-right corner
		/// of a lane flagged as mismatched, listing the recorded price and last connect date;
		/// otherwise the tooltip is deactivated.
		/// </summary>
		private void ShowDexMisMatchToolTip()
		{

			if (this.dexMismatchTooltip != null && this.dexMismatchTooltip.Active)
				this.dexMismatchTooltip.Hide(this);

			if (this.lanes == null)
			{
				this.dexMismatchTooltip.Active = false;
				return;
			}

			DataRow[] lanes = GetLanes();
			foreach (DataRow dr in lanes)
			{
				// Without the mismatch column the method leaves at the first lane, with any
				// earlier tooltip already hidden.
				if (!dr.Table.Columns.Contains("HasDexPriceMismatch"))
					return;
				int laneIndex = dr.Field<int>("LaneIndex");
				if (this.laneCoordinates.ContainsKey(laneIndex))
				{
					int imgHeight = 16;
					int imgWidth = 16;

					// The point must be inside the lane, within 16 pixels of its right edge and 16
					// of its top, matching where the warning icon is drawn.
					if (LaneHitTest(laneIndex, this.tooltipMousePoint) &&
						this.tooltipMousePoint.X > this.laneCoordinates[laneIndex].Right - imgWidth &&
						this.tooltipMousePoint.Y < this.laneCoordinates[laneIndex].Top + imgHeight)
					{
						if (dr.Field<bool>("HasDexPriceMismatch"))
						{
							StringBuilder strbuilder = new StringBuilder();
							decimal price = dr.Field<decimal>("DexPrice");
							DateTime lastConnectDate = dr.Field<DateTime>("DexDate");
							strbuilder.AppendLine("Dex Price: " + price.ToString("C") + " " + "");
							strbuilder.AppendLine("Last Connect Date: " + lastConnectDate.ToString("g") + " " + "");

							this.dexMismatchTooltip.ToolTipTitle = "Dex Price Mismatch";

							this.tooltipShownAtPoint = this.tooltipMousePoint;
							Point tooltipPoint = this.tooltipMousePoint;

							tooltipPoint.Offset(10, 10);
							this.dexMismatchTooltip.SetToolTip(this.fillPanel, strbuilder.ToString());
							this.dexMismatchTooltip.Active = true;
							return;
						}
					}
				}
			}

			this.dexMismatchTooltip.Active = false;

		}

		/// <summary>
		/// Builds the lane details tooltip for the lane under the mouse: product, price, par and
		/// capacity each with any pending value in parentheses, sell-through, average daily sales
		/// when that column exists, menu item state, quantities and the lane's share of sales.
		/// </summary>
		private void ShowLaneInfoTooltip()
		{
			if (this.laneInfoTooltip != null && this.laneInfoTooltip.Active)
				this.laneInfoTooltip.Hide(this);

			if (this.lanes == null)
			{
				this.laneInfoTooltip.Active = false;
				return;
			}

			DataRow[] lanes = GetLanes();
			int? activeLanesCountForSales = lanes.Where(l => (l.Field<bool?>("NewEnabled") ?? l.Field<bool?>("Enabled")) ?? false).Count();
			int? sales = lanes.Sum(l => l.Field<int?>("Sales"));
			// The average is total sales over enabled lanes: 600 sales over 12 enabled lanes gives
			// 50; zero enabled lanes divides by 1.
			float avg = (float)sales.Value / (float)(activeLanesCountForSales == 0 ? 1 : activeLanesCountForSales);

			foreach (DataRow dr in lanes)
			{
				int laneIndex = (int)dr["LaneIndex"];
				if (LaneHitTest(laneIndex, this.tooltipMousePoint))
				{
					StringBuilder tooltipText = new StringBuilder();
					tooltipText.AppendLine(string.Format("{0} {1} {2}", Strings.Product, dr["Product"], !dr.IsNull("NewProductId") ? string.Format("({0} {1})", Strings.ChangedTo, dr["NewProduct"]) : string.Empty));
					tooltipText.AppendLine(string.Format("{0} {1:C} {2}", Strings.Price, dr["Price"], !dr.IsNull("NewPrice") ? string.Format("({0} {1:C})", Strings.ChangedTo, dr["NewPrice"]) : string.Empty));
					tooltipText.AppendLine(string.Format("{0} {1} {2}", Strings.Par, dr["Par"], !dr.IsNull("NewPar") ? string.Format("({0} {1})", Strings.ChangedTo, dr["NewPar"]) : string.Empty));
					tooltipText.AppendLine(string.Format("{0} {1} {2}", Strings.Capacity, dr["Maximum"], !dr.IsNull("NewMaximum") ? string.Format("({0} {1})", Strings.ChangedTo, dr["NewMaximum"]) : string.Empty));

					if (dr.Field<bool?>("AllowSellThrough") == true)
						tooltipText.AppendLine(Strings.SellThroughEnabled);
					else
						tooltipText.AppendLine(Strings.SellThroughDisabled);

					if (dr.Table.Columns.Contains("AverageDailySales"))
					{
						decimal? averageDailySales = dr.Field<decimal?>("AverageDailySales");
						if (averageDailySales != null)
							tooltipText.AppendLine(string.Format("{0} {1:0.0} {2}", Strings.ADS, averageDailySales, Strings.Units));
						else
							tooltipText.AppendLine(Strings.ADS + " " + Strings.NoSalesHistory);
					}

					if (dr.Field<bool?>("MenuItem") == true)
						tooltipText.AppendLine(Strings.MenuItemEnabled);
					else
						tooltipText.AppendLine(Strings.MenuItemDisabled);

					tooltipText.AppendLine();

					tooltipText.AppendLine(string.Format(Strings.QuantityNextRestockLevel, dr["CurrentQty"], dr["RestockQty"]));
					tooltipText.AppendLine(string.Format(Strings.ThreeMonthLaneSales, dr["Sales"], sales, avg));
					tooltipText.AppendLine();

					this.laneInfoTooltip.ToolTipTitle = string.Format(Strings.LaneDetail, dr["LaneCode"]);

					this.tooltipShownAtPoint = this.tooltipMousePoint;
					Point tooltipPoint = this.tooltipMousePoint;

					tooltipPoint.Offset(10, 10);

					this.laneInfoTooltip.SetToolTip(this.fillPanel, tooltipText.ToString());
					this.laneInfoTooltip.Active = true;
					return;
				}
			}

			this.laneInfoTooltip.Active = false;
		}

		/// <summary>
		/// Both axes must differ by less than 4 pixels: (10,10) and (13,12) are close, (10,10) and
		/// (14,10) are not.
		/// </summary>
		private bool ArePointsCloseEnough(Point p1, Point p2)
		{
			int padding = 4;

			if (Math.Abs(p1.X - p2.X) < padding && Math.Abs(p1.Y - p2.Y) < padding)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Snaps a fractional value to its integer part and clamps it to 0 through maxTrays;
		/// setting Cancel keeps focus in the control so the corrected value is seen.
		/// </summary>
		private void numTrays_Validating(object sender, CancelEventArgs e)
		{
			if ((int)this.numTrays.Value != this.numTrays.Value)
			{
				this.numTrays.Value = (int)this.numTrays.Value;
				e.Cancel = true;
			}

			if (this.numTrays.Value < 0)
			{
				this.numTrays.Value = 0;
				e.Cancel = true;
			}

			if (this.numTrays.Value > this.maxTrays)
			{
				this.numTrays.Value = this.maxTrays;
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Same snapping and clamping as for trays, plus at least one lane in any selected tray
		/// other than the last, since only the last tray may be emptied.
		/// </summary>
		private void numLanes_Validating(object sender, CancelEventArgs e)
		{
			if ((int)this.numLanes.Value != this.numLanes.Value)
			{
				this.numLanes.Value = (int)this.numLanes.Value;
				e.Cancel = true;
			}

			if (this.numLanes.Value < 0)
			{
				this.numLanes.Value = 0;
				e.Cancel = true;
			}

			if (this.numLanes.Value > this.maxLanes)
			{
				this.numLanes.Value = this.maxLanes;
				e.Cancel = true;
			}

			// selectedTray is -1 with no selection, which skips this rule.
			if (this.selectedTray >= 0 && this.selectedTray != GetLastTray() && this.numLanes.Value < 1)
			{
				this.numLanes.Value = 1;
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Clamps first; only user changes reach SetNumLanes, since programmatic updates set
		/// bindingLanes.
		/// </summary>
		private void numLanes_ValueChanged(object sender, EventArgs e)
		{
			if (this.numLanes.Value > this.maxLanes)
				this.numLanes.Value = this.maxLanes;

			if (this.numLanes.Value < 0)
				this.numLanes.Value = 0;

			if (!this.bindingLanes)
				SetNumLanes((int)this.numLanes.Value);
		}

		private void numTrays_ValueChanged(object sender, EventArgs e)
		{
			if (this.numTrays.Value > this.maxTrays)
				this.numTrays.Value = this.maxTrays;

			if (this.numTrays.Value < 0)
				this.numTrays.Value = 0;

			if (!this.bindingLanes)
				SetNumTrays((int)this.numTrays.Value);
		}

		/// <summary>
		/// Changes the number of lanes in the selected tray, relying on its lanes not flagged
		/// deleted occupying positions 0 to count-1. Growing adds the missing positions from the
		/// selection matrix; shrinking flags the highest lanes deleted, so 6 lanes cut to 4 flags
		/// lanes 5 and 4.
		/// </summary>
		private void SetNumLanes(int numLanes)
		{
			addingLanesOrTrays = true;

			int tray = selectedTray;

			int lastTray = GetLastTray();
			int lanes = this.notDeletedLanesPerTray[tray];

			if (this.singleTraySelected)
			{
				// Growing takes each position from the current count up to the requested one from
				// the selection matrix.
				if (numLanes <= this.maxLanes && numLanes > lanes)
				{
					for (int lane = lanes; lane < numLanes; lane++)
					{
						DataRow dr = this.selections.Select(string.Format("Tray = {0} and Lane = {1}", tray, lane))[0];
						AddNewLaneFromSelection(dr);
					}
				}
				else if (numLanes >= 0 && numLanes <= lanes)
				{
					// Zero lanes is accepted only for the last tray.
					if (numLanes > 0 || tray == lastTray)
					{
						for (int lane = lanes - 1; lane >= numLanes; lane--)
						{
							DataRow dr = this.lanes.Table.Select(string.Format("LaneType = {0} and Tray = {1} and Lane = {2}", (int)LaneType.SelectionMatrix, tray, lane))[0];

							DataRow[] prevlanes = this.lanes.Table.Select(string.Format("LaneType = {0} and Tray = {1} and Lane = {2}", (int)LaneType.SelectionMatrix, tray, lane - 1));
							// Flagged lanes leave the selection, and when it empties the preceding
							// lane becomes selected so the tray stays selected.
							if (this.selectedLanes.Contains((int)dr["LaneIndex"]))
								this.selectedLanes.Remove((int)dr["LaneIndex"]);

							//Select the preceding lane
							if (prevlanes.Length > 0 && this.selectedLanes.Count == 0)
								this.selectedLanes.Add((int)prevlanes[0]["LaneIndex"]);


							dr["IsDeletedLane"] = true;
						}

						// Emptying the last tray also drops it from the tray count, as long as
						// another tray remains.
						if ((numLanes == 0) && (tray == lastTray) && lastTray > 0)
							SetNumTrays(lastTray);
					}
				}
			}

			// Recounts before addingLanesOrTrays is cleared so the next paint sees final counts.
			SetLanesPerTray(false);
			addingLanesOrTrays = false;
			RedrawAndRefresh();
		}

		/// <summary>
		/// Changes how many trays hold lanes: growing adds whole trays from the selection matrix,
		/// so last tray 2 grown to 5 adds trays 3 and 4; shrinking flags every lane from the last
		/// tray down to the new count as deleted. The selection is cleared first.
		/// </summary>
		private void SetNumTrays(int numTrays)
		{
			addingLanesOrTrays = true;

			int lastTray = GetLastTray();

			ClearSelectedLanes();

			// Growing only starts past the last tray that still has lanes.
			if (numTrays <= this.maxTrays && numTrays > lastTray + 1)
			{
				for (int tray = lastTray + 1; tray < numTrays; tray++)
				{
					if (this.selections != null)
					{
						foreach (DataRow dr in this.selections.Select(string.Format("Tray = {0}", tray)))
						{
							AddNewLaneFromSelection(dr);
						}
					}
				}
			}
			else if (numTrays == this.maxTrays)
			{
				// A value equal to maxTrays that does not grow un-flags every lane of the final
				// matrix tray.
				foreach (DataRow dr in this.lanes.Table.Select(string.Format("LaneType = {0} and Tray = {1}", (int)LaneType.SelectionMatrix, numTrays - 1)))
				{
					dr["IsDeletedLane"] = false;
				}
			}
			else if (numTrays >= 0 && numTrays <= lastTray)
			{
				// With last tray 4 and a new count of 3, trays 4 and 3 are flagged.
				for (int tray = lastTray; tray >= numTrays; tray--)
				{
					foreach (DataRow dr in this.lanes.Table.Select(string.Format("LaneType = {0} and Tray = {1}", (int)LaneType.SelectionMatrix, tray)))
					{
						dr["IsDeletedLane"] = true;

						if (this.selectedLanes.Contains((int)dr["LaneIndex"]))
							this.selectedLanes.Remove((int)dr["LaneIndex"]);
					}
				}
			}

			SetLanesPerTray(false);
			addingLanesOrTrays = false;
			RedrawAndRefresh();
		}

		/// <summary>
		/// Puts a lane at a selection-matrix position: an existing row for that LaneIndex, such as
		/// one flagged deleted earlier, is reused and un-flagged with its pending values kept;
		/// otherwise a new row gets placeholder pending values and IsNewLane.
		/// </summary>
		private void AddNewLaneFromSelection(DataRow drSel)
		{
			bool isNewRow = false;
			DataRow drLane = GetLaneByIndex((int)drSel["LaneIndex"]);

			if (drLane == null)
			{
				drLane = lanes.Table.NewRow();
				isNewRow = true;
			}

			// Id 0 marks the lane as unsaved; GetMachineLaneChangesXml leaves out rows with Id 0
			// that are flagged deleted.
			drLane["Id"] = 0;
			drLane["LaneIndex"] = drSel["LaneIndex"];
			drLane["LaneCode"] = drSel["Code"];
			drLane["LaneType"] = (byte)LaneType.SelectionMatrix;
			if (isNewRow)
			{
				drLane["NewProductId"] = DBNull.Value;
				// New lanes start enabled with no pending product id, so ValidatePlanogram reports
				// them until a product is chosen.
				drLane["NewProduct"] = "(None)";
				drLane["NewPrice"] = 0;
				drLane["NewMinimum"] = 0;
				drLane["NewPar"] = 0;
				drLane["NewMaximum"] = 0;
				drLane["NewCoilWidth"] = 1;
				drLane["NewEnabled"] = true;
				drLane["RestockQty"] = 0;
				drLane["CurrentQty"] = 0;

				drLane["IsNewLane"] = true;
			}

			drLane["Tray"] = drSel["Tray"];
			drLane["Lane"] = drSel["Lane"];
			drLane["IsDeletedLane"] = false;
			// Sales 0 together with IsNewLane keeps the new lane unshaded.
			drLane["AllowSellThrough"] = true;
			drLane["MenuItem"] = false;
			drLane["Sales"] = 0;

			// Fields are filled while the row is detached, so adding it raises one RowChanged
			// instead of one per field.
			if (isNewRow)
				lanes.Table.Rows.Add(drLane);
		}

		private void fillPanel_MouseDown(object sender, MouseEventArgs e)
		{
			this.mouseDownPoint = e.Location;
		}

		/// <summary>
		/// Losing focus abandons any drag.
		/// </summary>
		private void fillPanel_Leave(object sender, EventArgs e)
		{
			this.mouseDownPoint = Point.Empty;
		}

		/// <summary>
		/// Moving away from where a tooltip was shown hides it; while a button is held, the
		/// selection is replaced by every painted lane the drag rectangle touches.
		/// </summary>
		private void fillPanel_MouseMove(object sender, MouseEventArgs e)
		{
			if (Math.Abs(e.Location.X - this.tooltipShownAtPoint.X) > 15 ||
					 Math.Abs(e.Location.Y - this.tooltipShownAtPoint.Y) > 15)
			{
				this.laneInfoTooltip.Active = false;
				this.dexMismatchTooltip.Active = false;
			}

			this.tooltipMousePoint = e.Location;

			// Skipped when the point has not changed, which avoids reselecting and repainting for
			// repeated move events.
			if (this.mouseDownPoint != Point.Empty && this.mouseCurrentPoint != e.Location)
			{
				this.mouseCurrentPoint = e.Location;
				ClearSelectedLanes();

				if (this.lanes != null)
				{
					DataRow[] lanes = GetLanes();

					foreach (DataRow dr in lanes)
					{
						int laneIndex = (int)dr["LaneIndex"];

						if (LaneHitTest(laneIndex))
						{
							// The text boxes are not refreshed during a drag; mouse up refreshes
							// them once.
							AddSelectedLane(laneIndex, false);
						}
					}
				}

				Redraw();
			}
		}

		/// <summary>
		/// True when the drag rectangle overlaps the lane's painted cell; lanes with no cell never
		/// match.
		/// </summary>
		private bool LaneHitTest(int laneIndex)
		{
			RectangleF mouseRect = GetMouseRect();
			if (this.laneCoordinates.ContainsKey(laneIndex))
			{
				RectangleF laneRect = this.laneCoordinates[laneIndex];
				return mouseRect.IntersectsWith(laneRect);
			}
			else
				return false;
		}

		/// <summary>
		/// True when the point lies inside the lane's painted cell.
		/// </summary>
		private bool LaneHitTest(int laneIndex, Point mousePoint)
		{
			if (this.laneCoordinates.ContainsKey(laneIndex))
			{
				return this.laneCoordinates[laneIndex].Contains(mousePoint);
			}
			else
				return false;
		}

		/// <summary>
		/// Ends any drag; when the button is released away from the press point, the repaint
		/// removes the rubber band and the boxes show the dragged selection, while a release in
		/// place was already handled by the click.
		/// </summary>
		private void fillPanel_MouseUp(object sender, MouseEventArgs e)
		{
			bool pointsEqual = false;
			if (e.Location == this.mouseDownPoint)
				pointsEqual = true;

			this.mouseCurrentPoint = Point.Empty;
			this.mouseDownPoint = Point.Empty;

			if (!pointsEqual)
				RedrawAndRefresh();
		}

		/// <summary>
		/// A new size needs a matching back buffer before the next paint.
		/// </summary>
		private void fillPanel_Resize(object sender, EventArgs e)
		{
			AllocateBackBuffer(this.panelGraphics, true, this.fillPanel);
		}

		/// <summary>
		/// Used for every mode except EqualToSecondValue, which needs the two source columns.
		/// </summary>
		private void SetLanesNewValue(string currentColumn, string newValueColumn, object newValue, SetValueType setValueType)
		{
			SetLanesNewValue(currentColumn, newValueColumn, newValue, setValueType, "", "");
		}

		/// <summary>
		/// Writes a value into newValueColumn of every selected lane and raises the events.
		/// Absolute sets it, Relative adds newValue to the pending value, else to the current one,
		/// else stores newValue, and EqualToSecondValue copies the pending second column or, when
		/// null, the current one.
		/// </summary>
		private void SetLanesNewValue(string currentColumn, string newValueColumn, object newValue, SetValueType setValueType, string secondValue, string newSecondValue)
		{
			// Passing null clears the target column to DBNull.
			if (newValue == null)
				newValue = DBNull.Value;

			foreach (int laneIndex in this.selectedLanes)
			{
				DataRow dr = GetLaneByIndex(laneIndex);

				// Disabled lanes, judged before this change, get special handling: setting
				// capacity or Enabled resets Par and NewPar to 0, and setting Par is skipped;
				// enabling a disabled lane therefore zeroes its par.
				if (!(dr.Field<bool?>("NewEnabled") ?? dr.Field<bool?>("Enabled") ?? false))
				{
					if (newValueColumn == "NewMaximum" || newValueColumn == "NewEnabled")
					{
						dr["NewPar"] = 0;
						dr["Par"] = 0;
					}

					if (newValueColumn == "NewPar")
					{
						continue;
					}
				}

				// The previous product id, pending over current, is kept only for product changes
				// so the event can report it.
				object oldValue = DBNull.Value;
				if (currentColumn == "ProductId")
				{
					//check current value
					oldValue = dr[currentColumn];

					//use new value if it exists
					if (dr.IsNull(newValueColumn) == false)
						oldValue = dr[newValueColumn];
				}

				if (setValueType == SetValueType.Absolute)
				{
					// The branch follows the boxed runtime type: Par, minimum and capacity arrive
					// as Int16, coil width as int and price as decimal, and each is clamped at
					// zero; bool, string and byte[] values are stored as given.
					if (newValue is decimal)
						dr[newValueColumn] = Math.Max((decimal)newValue, 0.0M);
					else if (newValue is Int16)
						dr[newValueColumn] = Math.Max((Int16)newValue, (Int16)0);
					else if (newValue is int)
					{
						if (newValueColumn.Contains("NutritionalGroupColor"))
						{
							// Nutritional group color values are not clamped at zero.
							dr[newValueColumn] = newValue != null ? newValue : DBNull.Value;
						}
						else
						{
							dr[newValueColumn] = Math.Max((int)newValue, 0);
						}
					}
					else
						dr[newValueColumn] = newValue;
				}
				else if (setValueType == SetValueType.Relative)
				{
					// A price of 1.25 with no pending price and +0.05 gives NewPrice 1.30; -0.05
					// applied to 0.00 is clamped to 0.
					object currentVal = dr[currentColumn];
					object currentNewVal = dr[newValueColumn];

					if (currentNewVal != DBNull.Value)
					{
						if (newValue is decimal)
							dr[newValueColumn] = Math.Max(((decimal)currentNewVal) + ((decimal)newValue), 0.0M);
						else if (newValue is Int16)
							dr[newValueColumn] = Math.Max(((Int16)currentNewVal) + ((Int16)newValue), (Int16)0);
						else if (newValue is Int32)
							dr[newValueColumn] = Math.Max(((Int32)currentNewVal) + ((Int32)newValue), 0);
					}
					else if (currentVal != DBNull.Value)
					{
						if (newValue is decimal)
							dr[newValueColumn] = Math.Max(((decimal)currentVal) + ((decimal)newValue), 0.0M);
						else if (newValue is Int16)
							dr[newValueColumn] = Math.Max(((Int16)currentVal) + ((Int16)newValue), (Int16)0);
						else if (newValue is Int32)
							dr[newValueColumn] = Math.Max(((Int32)currentVal) + ((Int32)newValue), 0);
					}
					else
						dr[newValueColumn] = newValue;
				}
				else if (setValueType == SetValueType.EqualToSecondValue)
				{
					// newValue is ignored in this mode.
					if (dr[newSecondValue] != DBNull.Value)
						dr[newValueColumn] = dr[newSecondValue];
					else
						dr[newValueColumn] = dr[secondValue];
				}

				// Raised only when both ids are known and differ; a cancel is recorded in
				// cancelPlanogramUpdate rather than undoing this lane.
				if (currentColumn == "ProductId" && newValue != DBNull.Value && oldValue != DBNull.Value && (int)oldValue != (int)newValue && this.OnProductChanged != null)
				{
					ProductChangedEventArgs e = new ProductChangedEventArgs { Lane = dr, OldProductId = (int)oldValue, NewProductId = (int)newValue, Cancel = false };
					this.OnProductChanged.Invoke(e);
					if (e.Cancel)
						this.cancelPlanogramUpdate = true;
				}
			}

			// Raised once per call, after every selected lane is written.
			if (this.OnPlanogramUpdated != null)
				this.OnPlanogramUpdated();

			RedrawAndRefresh();
		}

		private void mniUndoChanges_Click(object sender, EventArgs e)
		{
			DeleteChanges();
		}

		/// <summary>
		/// Rows added since the last AcceptChanges, such as lanes from the trays and lanes controls
		/// or from UpdatePlanogram, are flagged deleted; other rows lose every pending value and
		/// their new-lane flag. Every processed lane leaves the selection.
		/// </summary>
		private void DeleteChanges()
		{
			List<int> lanesToRemove = new List<int>();

			// A copy: flagging a tray's last lane deleted changes the tray count, clearing the selection.
			foreach (int laneIndex in this.selectedLanes.ToList())
			{
				DataRow dr = GetLaneByIndex(laneIndex);
				lanesToRemove.Add(laneIndex);

				int lane = (int)dr["Lane"];
				int tray = (int)dr["Tray"];

				int lanesInMachineTray = this.lanesPerTray[tray];
				if (dr.RowState == DataRowState.Added)
					dr["IsDeletedLane"] = true;
				else
				{
					dr["NewProductId"] = DBNull.Value;
					dr["NewProduct"] = DBNull.Value;
					dr["NewPrice"] = DBNull.Value;
					dr["NewMinimum"] = DBNull.Value;
					dr["NewPar"] = DBNull.Value;
					dr["NewMaximum"] = DBNull.Value;
					dr["NewCoilWidth"] = DBNull.Value;
					dr["NewEnabled"] = DBNull.Value;
					dr["IsNewLane"] = false;
				}
			}

			foreach (int laneIndex in lanesToRemove)
			{
				this.selectedLanes.Remove(laneIndex);
			}

			SetLanesPerTray(false);
			RedrawAndRefresh();
		}

		private bool ValidateDecimalFromTextBox(ToolStripTextBox textBox, decimal minValue, decimal maxValue, string field, out decimal value)
		{
			// Parses with the current culture; failure shows a message and selects the text so the
			// next keystrokes replace it.
			if (!decimal.TryParse(textBox.Text, out value))
			{
				MessageBox.Show(string.Format(Strings.ValidateEnterValidValue, field));
				textBox.SelectAll();
				return false;
			}

			// Bounds are inclusive: with 0 and 1000, 1000 passes and 1000.01 fails.
			if (value < minValue || value > maxValue)
			{
				MessageBox.Show(string.Format(Strings.ValidateValueBetweenRange, field, minValue, maxValue));
				textBox.SelectAll();
				return false;
			}

			return true;
		}

		private bool ValidateShortFromTextBox(ToolStripTextBox textBox, int minValue, int maxValue, string field, out Int16 value)
		{
			// Text above 32767 fails here with the invalid-value message before the range check is
			// reached.
			if (!Int16.TryParse(textBox.Text, out value))
			{
				MessageBox.Show(string.Format(Strings.ValidateEnterValidValue, field));
				textBox.SelectAll();
				return false;
			}

			if (value < minValue || value > maxValue)
			{
				MessageBox.Show(string.Format(Strings.ValidateValueBetweenRange, field, minValue, maxValue));
				textBox.SelectAll();
				return false;
			}

			return true;
		}

		private void mniPriceText_KeyDown(object sender, KeyEventArgs e)
		{
			decimal newPrice = 0.0M;
			// The value is applied only on Return with valid text; the menu then closes.
			if (e.KeyCode == Keys.Return && ValidateDecimalFromTextBox(this.mniPriceText, 0, 1000, Strings.PriceLowercase, out newPrice))
			{
				SetNewPrice(newPrice);
				e.Handled = true;
				this.popupMenu.Hide();
			}
		}

		private void SetNewPrice(decimal newPrice)
		{
			SetLanesNewValue("Price", "NewPrice", newPrice, SetValueType.Absolute);
		}

		private void mniParText_KeyDown(object sender, KeyEventArgs e)
		{
			Int16 newPar = 0;
			if (e.KeyCode == Keys.Return && ValidateShortFromTextBox(this.mniParText, 0, 999, Strings.ParLowercase, out newPar))
			{
				SetNewPar(newPar);
				e.Handled = true;
				this.popupMenu.Hide();
			}
		}

		private void SetNewPar(Int16 newPar)
		{
			SetLanesNewValue("Par", "NewPar", newPar, SetValueType.Absolute);
		}

		private void mniCapacityText_KeyDown(object sender, KeyEventArgs e)
		{
			Int16 newCapacity = 0;
			// Keys.Return and Keys.Enter share one value, so this matches the same key as the
			// other text handlers.
			if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter) && ValidateShortFromTextBox(this.mniCapacityText, 0, 999, Strings.CapacityLowercase, out newCapacity))
			{
				SetNewCapacity(newCapacity);
				e.Handled = true;
				this.popupMenu.Hide();
			}
		}

		private void SetNewCapacity(Int16 newCapacity)
		{
			SetLanesNewValue("Maximum", "NewMaximum", newCapacity, SetValueType.Absolute);
		}

		private void mniMinimumText_KeyDown(object sender, KeyEventArgs e)
		{
			Int16 newMinimum = 0;
			if (e.KeyCode == Keys.Return && ValidateShortFromTextBox(this.mniMinimumText, 0, 999, Strings.MinimumLowercase, out newMinimum))
			{
				SetNewMinimum(newMinimum);
				e.Handled = true;
				this.popupMenu.Hide();
			}
		}

		private void SetNewMinimum(Int16 newMinimum)
		{
			SetLanesNewValue("Minimum", "NewMinimum", newMinimum, SetValueType.Absolute);
		}

		private void mniCoilWidth1_Click(object sender, EventArgs e)
		{
			SetNewCoilWidth(1);
		}

		private void mniCoilWidth2_Click(object sender, EventArgs e)
		{
			SetNewCoilWidth(2);
		}

		private void SetNewCoilWidth(int newCoilWidth)
		{
			// Coil width arrives as a boxed int, so SetLanesNewValue takes its int branch.
			SetLanesNewValue("CoilWidth", "NewCoilWidth", newCoilWidth, SetValueType.Absolute);
		}

		private void mniEnabled_Click(object sender, EventArgs e)
		{
			SetNewEnabled(true);
		}

		private void mniDisabled_Click(object sender, EventArgs e)
		{
			SetNewEnabled(false);
		}

		private void mniEnableSellThrough_Click(object sender, EventArgs e)
		{
			SetAllowSellThrough(true);
		}

		private void mniDisableSellThrough_Click(object sender, EventArgs e)
		{
			SetAllowSellThrough(false);
		}

		private void mniEnableMenuItem_Click(object sender, EventArgs e)
		{
			SetMenuItem(true);
		}

		private void mniDisableMenuItem_Click(object sender, EventArgs e)
		{
			SetMenuItem(false);
		}


		private void SetNewEnabled(bool enabled)
		{
			SetLanesNewValue("Enabled", "NewEnabled", enabled, SetValueType.Absolute);
		}

		private void SetAllowSellThrough(bool allow)
		{
			// Current and new column are the same, so the value is written directly rather than
			// kept pending.
			SetLanesNewValue("AllowSellThrough", "AllowSellThrough", allow, SetValueType.Absolute);
		}

		private void SetMenuItem(bool allow)
		{
			SetLanesNewValue("MenuItem", "MenuItem", allow, SetValueType.Absolute);
		}

		private void mniSetProduct_Click(object sender, EventArgs e)
		{
			// Built lazily on first use and again after a new Lanes view is bound.
			if (this.mniSetProduct.DropDownItems.Count == 0 || this.productGroupListInvalidated)
				BuildProductGroupsMenu();
		}

		/// <summary>
		/// Fetches the product groups for modelId, adds one item per group tagged with its Id,
		/// appends a refresh item and reopens the menu and submenu; failures are shown to the user
		/// and the cursor is restored.
		/// </summary>
		private void BuildProductGroupsMenu()
		{
			try
			{
				this.mniSetProduct.DropDownItems.Clear();
				this.Cursor = Cursors.WaitCursor;
				// Lets the wait cursor appear before the service call blocks.
				Application.DoEvents();

				foreach (DataRow dr in ClientProxy.Instance.GetProductGroupsByModel(this.modelId).Tables[0].Rows)
				{
					ToolStripItem tsi = new ToolStripMenuItem((string)dr["Description"]);
					tsi.Tag = (int)dr["Id"];
					tsi.Click += new EventHandler(OnProductGroupMenuItem_Click);
					this.mniSetProduct.DropDownItems.Add(tsi);
				}

				// Cleared only after a successful fetch, so a failure retries on the next click.
				this.productGroupListInvalidated = false;
				var refreshItem = new ToolStripMenuItem(Strings.RefreshList);
				refreshItem.Click += this.OnRefreshProductGroupsList_Click;
				this.mniSetProduct.DropDownItems.Add(refreshItem);
				this.popupMenu.Show();
				this.mniSetProduct.PerformClick();
				this.mniSetProduct.ShowDropDown();
			}
			catch (Exception ex)
			{
				ErrorHandler.Display(new ApplicationException(string.Format(Strings.ErrorBuildingProductList, ex.Message), ex));
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void OnRefreshProductGroupsList_Click(object sender, EventArgs e)
		{
			QueryCache.Invalidate("ProductGroupByModel");
			BuildProductGroupsMenu();
			// A count of 1 means only the refresh item was added, so no groups are available.
			if (this.mniSetProduct.DropDownItems.Count == 1)
			{
				this.popupMenu.Hide();
				this.OnNoProductGroupsAvailable?.Invoke();
			}
			else
			{
				this.popupMenu.Show();
				this.mniSetProduct.ShowDropDown();
			}

		}

		/// <summary>
		/// The refresh item's OwnerItem is its group item, whose product list is rebuilt after the
		/// cached query is dropped.
		/// </summary>
		private void OnRefreshProductsList_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem mniRefreshProducts = (ToolStripMenuItem)sender;
			ToolStripMenuItem mniProductGroup = (ToolStripMenuItem)mniRefreshProducts.OwnerItem;
			BuildProductsMenu(mniProductGroup, true);
			this.popupMenu.Show();
			this.mniSetProduct.ShowDropDown();
			mniRefreshProducts.ShowDropDown();
		}


		private void OnProductGroupMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
			// A group's products are fetched only on its first click.
			if (tsi.DropDownItems.Count == 0)
				BuildProductsMenu(tsi, false);
		}

		/// <summary>
		/// Fetches the products of the group stored in the item's Tag and merges them into
		/// dsProducts, then lists that group's products from the merged set with a refresh item at
		/// the end; isRefresh first drops the cached query.
		/// </summary>
		private void BuildProductsMenu(ToolStripMenuItem menuItem, bool isRefresh)
		{
			int productGroupId;
			productGroupId = (int)menuItem.Tag;
			try
			{
				this.Cursor = Cursors.WaitCursor;
				Application.DoEvents();
				menuItem.DropDownItems.Clear();

				if (isRefresh)
					QueryCache.Invalidate("ProductByGroup", new object[] { productGroupId, false });

				DataSet dsProducts = ClientProxy.Instance.GetProductsByProductGroup(productGroupId);

				// Merging keeps products of every opened group, so OnProductMenuItem_Click can
				// find any product shown.
				if (this.dsProducts == null)
					this.dsProducts = dsProducts;
				else
					this.dsProducts.Merge(dsProducts);

				foreach (DataRow dr in this.dsProducts.Tables[0].Select(string.Format("ProductGroupId = {0}", productGroupId)))
				{

					ToolStripItem tsi = new ToolStripMenuItem((string)dr["Description"]);
					tsi.Tag = (int)dr["Id"];

					tsi.Click += new EventHandler(OnProductMenuItem_Click);
					menuItem.DropDownItems.Add(tsi);
				}

				var refreshProducts = new ToolStripMenuItem(Strings.RefreshList);
				refreshProducts.Click += this.OnRefreshProductsList_Click;
				menuItem.DropDownItems.Add(refreshProducts);
				this.popupMenu.Show();
				this.mniSetProduct.ShowDropDown();
				menuItem.ShowDropDown();
			}
			catch (Exception ex)
			{
				ErrorHandler.Display(new ApplicationException(string.Format(Strings.ErrorBuildingProductList, ex.Message), ex));
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void OnProductMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
			int productId = (int)tsi.Tag;

			// A product missing from the merged set keeps the defaults below, so price 0 and no
			// price prompt.
			DataRow dr = this.dsProducts.Tables[0].Rows.Find(productId);

			decimal vendPrice = 0;
			byte[] productImage = null;
			bool isFitPickSelect = false;
			bool isUsdaCompliant = false;
			int? nutritionGroupColor = null;
			string nutritionGroup = null;
			string productClassId = null;
			int? commissaryUnitId = null;

			if (dr != null)
			{
				vendPrice = dr.Field<decimal?>("DefaultVendPrice").GetValueOrDefault();
				productImage = dr.Field<byte[]>("ProductImage");
				isFitPickSelect = dr.Field<bool?>("IsFitPickSelect").GetValueOrDefault();
				isUsdaCompliant = dr.Field<bool?>("IsUsdaCompliant").GetValueOrDefault();
				nutritionGroupColor = dr.Field<int?>("NutritionalGroupColor");
				nutritionGroup = dr.Field<string>("NutritionalGroup");
				productClassId = dr.Field<string>("ProductClassId");
				commissaryUnitId = dr.Field<int?>("CommissaryUnitId");
			}

			SetNewProduct(productId, tsi.Text, vendPrice, productImage, isFitPickSelect, isUsdaCompliant, nutritionGroupColor, nutritionGroup, productClassId, commissaryUnitId, false);
		}

		/// <summary>
		/// Writes description, id, flags, nutrition data, class and unit as pending values on every
		/// selected lane, then the image, and may offer the default price. Each write raises
		/// OnPlanogramUpdated and repaints, so one product change raises it nine times.
		/// </summary>
		private void SetNewProduct(int? productId, string productDescription, decimal defaultVendPrice, byte[] productImage, bool? isFitPickSelect, bool? isUsdaCompliant, int? nutritionalGroupColor, string nutritionalGroup, string productClassId, int? commissaryUnitId, bool forcePriceChange)
		{
			// The description is written before the id, so an OnProductChanged handler already
			// sees the new name.
			SetLanesNewValue("Product", "NewProduct", productDescription, SetValueType.Absolute);
			SetLanesNewValue("ProductId", "NewProductId", productId, SetValueType.Absolute);
			SetLanesNewValue("IsFitPickSelect", "NewIsFitPickSelect", isFitPickSelect, SetValueType.Absolute);
			SetLanesNewValue("IsUsdaCompliant", "NewIsUsdaCompliant", isUsdaCompliant, SetValueType.Absolute);
			SetLanesNewValue("NutritionalGroup", "NewNutritionalGroup", nutritionalGroup, SetValueType.Absolute);
			SetLanesNewValue("NutritionalGroupColor", "NewNutritionalGroupColor", nutritionalGroupColor, SetValueType.Absolute);
			SetLanesNewValue("ProductClassId", "NewProductClassId", productClassId, SetValueType.Absolute);
			SetLanesNewValue("CommissaryUnitId", "NewCommissaryUnitId", commissaryUnitId, SetValueType.Absolute);

			SetProductImage(productImage);

			// Prompts only when a default price exists and the caller is not setting the price
			// itself.
			if (defaultVendPrice != 0 && !forcePriceChange && MessageBox.Show(string.Format(Strings.ChangePriceToDefaultVendPrice, defaultVendPrice, productDescription), Strings.ConfirmPriceChange, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				SetNewPrice(defaultVendPrice);
			}
		}

		private void SetProductImage(byte[] productImage)
		{
			// The image has no pending column and is overwritten directly.
			SetLanesNewValue("ProductImage", "ProductImage", productImage, SetValueType.Absolute);
		}

		private void mniPriceIncreaseNickel_Click(object sender, EventArgs e)
		{
			SetNewRelativePrice(.05M);
		}

		private void mniPriceDecreaseNickel_Click(object sender, EventArgs e)
		{
			SetNewRelativePrice(-.05M);
		}

		private void SetNewRelativePrice(decimal priceChange)
		{
			SetLanesNewValue("Price", "NewPrice", priceChange, SetValueType.Relative);
		}

		private void MniPrice50_Click(object sender, EventArgs e)
		{
			SetNewPrice(.50M);
		}

		private void mniPrice75_Click(object sender, EventArgs e)
		{
			SetNewPrice(.75M);
		}

		private void mniPrice100_Click(object sender, EventArgs e)
		{
			SetNewPrice(1.00M);
		}

		private void mniPrice125_Click(object sender, EventArgs e)
		{
			SetNewPrice(1.25M);
		}

		private void mniPrice150_Click(object sender, EventArgs e)
		{
			SetNewPrice(1.50M);
		}

		private void mniPrice175_Click(object sender, EventArgs e)
		{
			SetNewPrice(1.75M);
		}

		private void mniPrice200_Click(object sender, EventArgs e)
		{
			SetNewPrice(2.00M);
		}

		private void mniPrice225_Click(object sender, EventArgs e)
		{
			SetNewPrice(2.25M);
		}

		private void mniPrice250_Click(object sender, EventArgs e)
		{
			SetNewPrice(2.50M);
		}

		private void mniMinimum0_Click(object sender, EventArgs e)
		{
			SetNewMinimum(0);
		}

		private void mniMinimumToPar_Click(object sender, EventArgs e)
		{
			// With NewPar 8 the pending minimum becomes 8; with no pending par and Par 10 it
			// becomes 10.
			SetLanesNewValue("Minimum", "NewMinimum", 0, SetValueType.EqualToSecondValue, "Par", "NewPar");
		}

		private void mniMinimum1_Click(object sender, EventArgs e)
		{
			SetNewMinimum(1);
		}

		private void mniMinimum2_Click(object sender, EventArgs e)
		{
			SetNewMinimum(2);
		}

		private void mniMinimum3_Click(object sender, EventArgs e)
		{
			SetNewMinimum(3);
		}

		private void mniMinimum4_Click(object sender, EventArgs e)
		{
			SetNewMinimum(4);
		}

		private void mniMinimum5_Click(object sender, EventArgs e)
		{
			SetNewMinimum(5);
		}

		private void mniParToCapacity_Click(object sender, EventArgs e)
		{
			// Copies pending capacity, else current capacity, into the pending par.
			SetLanesNewValue("Par", "NewPar", 0, SetValueType.EqualToSecondValue, "Maximum", "NewMaximum");
		}

		private void mniParIncrease2_Click(object sender, EventArgs e)
		{
			// The Int16 cast selects the Int16 arithmetic in SetLanesNewValue; a par of 1
			// decreased by 2 clamps to 0.
			SetLanesNewValue("Par", "NewPar", (Int16)2, SetValueType.Relative);
		}

		private void mniParDecrease2_Click(object sender, EventArgs e)
		{
			SetLanesNewValue("Par", "NewPar", (Int16)(-2), SetValueType.Relative);
		}

		private void mniPar0_Click(object sender, EventArgs e)
		{
			SetNewPar(0);
		}

		private void mniPar2_Click(object sender, EventArgs e)
		{
			SetNewPar(2);
		}

		private void mniPar4_Click(object sender, EventArgs e)
		{
			SetNewPar(4);
		}

		private void mniPar6_Click(object sender, EventArgs e)
		{
			SetNewPar(6);
		}

		private void mniPar8_Click(object sender, EventArgs e)
		{
			SetNewPar(8);
		}

		private void mniPar10_Click(object sender, EventArgs e)
		{
			SetNewPar(10);
		}

		private void mniPar15_Click(object sender, EventArgs e)
		{
			SetNewPar(15);
		}

		private void mniPar20_Click(object sender, EventArgs e)
		{
			SetNewPar(20);
		}

		/// <summary>
		/// Serializes lanes as lane elements in a root element; with onlyChangedLanes only rows
		/// added or modified since the last AcceptChanges are included, and any lane type may
		/// appear. Empty columns are left out, prices use International.FormatUSDecimal and sort
		/// fields are escaped.
		/// </summary>
		public string GetMachineLaneChangesXml(bool onlyChangedLanes)
		{
			if (this.lanes == null)
				return "<root></root>";

			StringBuilder xml = new StringBuilder("<root>");

			DataTable dt = null;
			// GetChanges returns null when nothing changed, which yields an empty root.
			if (onlyChangedLanes)
				dt = this.lanes.Table.GetChanges();
			else
				dt = this.lanes.Table;

			if (dt != null && dt.Rows.Count > 0)
			{
				foreach (DataRow dr in dt.Rows)
				{
					// Lanes flagged deleted are sent only when they have a stored Id, so a lane
					// added and then removed before saving produces nothing.
					if (((int)dr["Id"] != 0 && (bool)dr["IsDeletedLane"]) || !((bool)dr["IsDeletedLane"]))
					{
						xml.AppendFormat("<lane><id>{0}</id><index>{1}</index><type>{2}</type>",
										dr["Id"], dr["LaneIndex"], dr["LaneType"]);

						if (!dr.IsNull("ProductId"))
							xml.AppendFormat("<productId>{0}</productId>", dr["ProductId"]);

						if (!dr.IsNull("Price"))
							xml.AppendFormat("<price>{0}</price>", International.FormatUSDecimal(dr.Field<decimal>("Price")));

						if (!dr.IsNull("Minimum"))
							xml.AppendFormat("<min>{0}</min>", dr["Minimum"]);

						if (!dr.IsNull("Par"))
							xml.AppendFormat("<par>{0}</par>", dr["Par"]);

						if (!dr.IsNull("Maximum"))
							xml.AppendFormat("<max>{0}</max>", dr["Maximum"]);

						if (!dr.IsNull("CoilWidth"))
							xml.AppendFormat("<cw>{0}</cw>", dr["CoilWidth"]);

						if (!dr.IsNull("Enabled"))
							xml.AppendFormat("<enabled>{0}</enabled>", dr["Enabled"]);

						xml.AppendFormat("<cqty>{0}</cqty><rqty>{1}</rqty>", dr["CurrentQty"], dr["RestockQty"]);

						if (!dr.IsNull("NewProductId"))
							xml.AppendFormat("<newProductId>{0}</newProductId>", dr["NewProductId"]);

						if (!dr.IsNull("NewPrice"))
							xml.AppendFormat("<newPrice>{0}</newPrice>", dr.IsNull("NewPrice") ? "" : International.FormatUSDecimal(dr.Field<decimal>("NewPrice")));

						if (!dr.IsNull("NewMinimum"))
							xml.AppendFormat("<newMin>{0}</newMin>", dr["NewMinimum"]);

						if (!dr.IsNull("NewPar"))
							xml.AppendFormat("<newPar>{0}</newPar>", dr["NewPar"]);

						if (!dr.IsNull("NewMaximum"))
							xml.AppendFormat("<newMax>{0}</newMax>", dr["NewMaximum"]);

						if (!dr.IsNull("NewCoilWidth"))
							xml.AppendFormat("<newCw>{0}</newCw>", dr["NewCoilWidth"]);

						if (!dr.IsNull("NewEnabled"))
							xml.AppendFormat("<newEnabled>{0}</newEnabled>", dr["NewEnabled"]);

						// Booleans are written through ToString, as True or False.
						xml.AppendFormat("<isNew>{0}</isNew><isDeleted>{1}</isDeleted>", dr["IsNewLane"], dr["IsDeletedLane"]);

						xml.AppendFormat("<allowSellThrough>{0}</allowSellThrough>", dr["AllowSellThrough"]);
						xml.AppendFormat("<menuItem>{0}</menuItem>", dr["MenuItem"]);

						if (!dr.IsNull("SortA"))
							xml.AppendFormat("<sortA>{0}</sortA>", (XmlHelper.Escape(dr["SortA"].ToString())));

						if (!dr.IsNull("SortB"))
							xml.AppendFormat("<sortB>{0}</sortB>", (XmlHelper.Escape(dr["SortB"].ToString())));

						xml.Append("</lane>");
					}
				}
			}

			xml.Append("</root>");
			return xml.ToString();
		}

		/// <summary>
		/// Checks changed selection-matrix lanes for an enabled lane without a product and for par
		/// above capacity, then, with space to sales on and a column count set, checks that every
		/// enabled lane has an active column and that the distinct mapped columns equal the count;
		/// errors are shown together.
		/// </summary>
		public bool ValidatePlanogram()
		{
			DataTable dtChanges = this.lanes.Table.GetChanges();

			StringBuilder errors = new StringBuilder();
			int errorCount = 0;
			bool validationSuccessful = true;

			if (dtChanges != null)
			{
				foreach (DataRow dr in dtChanges.Rows)
				{
					bool isDeletedLane = dr.Field<bool>("IsDeletedLane");
					bool isNewLane = dr.Field<bool>("IsNewLane");

					bool? newEnabled = dr.Field<bool?>("NewEnabled");
					bool? currentEnabled = dr.Field<bool?>("Enabled");

					LaneType laneType = (LaneType)Convert.ToInt32(dr["LaneType"]);

					//Deleted lanes are always disabled
					if (isDeletedLane)
					{
						dr["NewEnabled"] = false;
					}

					//skip validation for planogram lanes
					else if (laneType != LaneType.Planogram)
					{

						//New enabled lane has no product selected
						if ((((newEnabled != null && newEnabled.Value) && dr.IsNull("NewProductId") && dr.IsNull("ProductId")) ||
							 ((currentEnabled != null && currentEnabled.Value) && dr.IsNull("NewProductId") && dr.IsNull("ProductId"))))
						{
							// At most 21 errors are listed; the 22nd appends an ellipsis and stops
							// checking the remaining changed rows.
							if (errorCount > 20)
							{
								errors.AppendFormat("... ");
								break;
							}

							// The lane is enabled by its pending or current state but has neither
							// a pending nor a current product.
							errors.AppendFormat(Strings.LaneEnabledRequiresProduct, dr.Field<string>("LaneCode"));
							errorCount++;
							validationSuccessful = false;
						}

						//Par higher than capacity 
						Int16 par = dr.IsNull("NewPar") ? (dr.IsNull("Par") ? (Int16)0 : (Int16)dr["Par"]) : (Int16)dr["NewPar"];
						// Pending values win and nulls count as 0, so par 12 with capacity 10 is
						// reported.
						Int16 cap = dr.IsNull("NewMaximum") ? (dr.IsNull("Maximum") ? (Int16)0 : (Int16)dr["Maximum"]) : (Int16)dr["NewMaximum"];

						if (par > cap)
						{
							if (errorCount > 20)
							{
								errors.AppendFormat("... ");
								break;
							}

							errors.AppendFormat(Strings.LaneParExceedsCapacity, dr.Field<string>("LaneCode"), par, cap);
							errorCount++;
							validationSuccessful = false;
						}
					}
				}
			}

			if (this.enableSpaceToSales && this.physicalColumns.HasValue)
			{
				List<int> uniqueLanes = new List<int>();

				// This check covers every lane in the view, changed or not.
				foreach (DataRowView lane in this.lanes)
				{
					string laneCode = lane.Row.Field<string>("LaneCode");
					bool? enabled = lane.Row.Field<bool?>("Enabled");
					bool? newEnabled = lane.Row.Field<bool?>("NewEnabled");
					int laneIndex = lane.Row.Field<int>("LaneIndex");

					if (newEnabled != null)
						enabled = newEnabled;

					if (enabled != null && enabled.Value)
					{
						// Only active mappings count.
						DataRow[] mappedCols = this.laneColumns.Select(string.Format("LaneIndex = {0} and Active = 1", laneIndex));

						if (mappedCols.Length > 0)
						{
							foreach (DataRow mappedCol in mappedCols)
							{
								int col = (int)mappedCol["PhysicalColumn"];
								if (!uniqueLanes.Contains(col))
									uniqueLanes.Add(col);
							}
						}
						else
						{
							errors.AppendFormat(Strings.NoPhysicalColumnSetForLane, laneCode);
							errorCount++;
							validationSuccessful = false;
						}
					}
				}

				// With 10 physical columns and enabled lanes mapped to only 9 distinct columns,
				// validation fails.
				if (this.physicalColumns != uniqueLanes.Count)
				{
					errors.AppendFormat(Strings.PhysicalColumnsNotMappedToSelections, this.physicalColumns);
					errorCount++;
					validationSuccessful = false;
				}
			}

			if (!validationSuccessful)
				MessageBox.Show(errors.ToString(), Strings.PlanogramValidationErrors);

			return validationSuccessful;
		}

		#endregion

		#region Copy Planogram
		private void btnCopy_Click(object sender, EventArgs e)
		{
			// Copying needs a selection matrix with a position at tray 0, lane 0.
			DataRow[] selectionMatrix = this.selections.Select(string.Format("Tray = {0} and Lane = {1}", 0, 0));
			if (selectionMatrix == null || selectionMatrix.Length < 1)
			{
				MessageBox.Show(Strings.PlanogramNoSelectionMatrixCopy, Strings.Error, MessageBoxButtons.OK);
				return;
			}

			LoadCopiedPlanogram();
		}

		private void btnDefault_Click(object sender, EventArgs e)
		{
			DataRow[] selectionMatrix = this.selections.Select(string.Format("Tray = {0} and Lane = {1}", 0, 0));
			if (selectionMatrix == null || selectionMatrix.Length < 1)
			{
				MessageBox.Show(Strings.PlanogramNoSelectionMatrixDefault, Strings.Error, MessageBoxButtons.OK);
				return;
			}

			LoadDefaultPlanogram();
		}

		private void LoadCopiedPlanogram()
		{
			DoCopyDefault("Copy");
		}

		private void LoadDefaultPlanogram()
		{
			DoCopyDefault("Default");
		}

		private void DoCopyDefault(string copyOrDefault)
		{
			// Both a model and a model category are required before the dialog opens.
			if (this.modelId != 0)
			{
				if (this.modelCategoryId != 0)
				{
					CopyPlanogramForm f = new CopyPlanogramForm(copyOrDefault, this.assetId, this.modelCategoryId, this.warehouseId, this.accountCategoryId, this.modelId, 1);
					// On OK the lanes chosen in the dialog are applied to this machine.
					if (f.ShowDialog(this) == DialogResult.OK)
						UpdatePlanogram(f.dtLanes, f.CopiedModelId, false);
				}
				else
					MessageBox.Show(this.ParentForm, Strings.ModelMissingSelectionMatrix, Strings.NoSelectionMatrixDefined, MessageBoxButtons.OK);
			}
			else
				MessageBox.Show(this.ParentForm, Strings.SelectModelBeforeCopyingPlanogram, Strings.NoModelSelected, MessageBoxButtons.OK);
		}

		/// <summary>
		/// Applies another model's lanes to this one, asking first when the sizes differ. Yes on a
		/// smaller matrix deletes the machine lanes through the service and resets the local lanes;
		/// incoming lanes at existing positions update their lane as a one-lane selection, and
		/// others become new rows. Returns false when the user declines.
		/// </summary>
		public bool UpdatePlanogram(DataTable dtLanes, int copiedModelId, bool modelComboBoxChanged)
		{
			ClearSelectedLanes();

			int selectionMatrixMaxTray = 0;
			int selectionMatrixMaxLane = 0;
			int planogramMaxTray = -1;
			int planogramMaxLane = -1;

			// Maxima stay -1 when the incoming model's matrix has no position at tray 0, lane 0.
			DataTable newSelections = ClientProxy.Instance.GetSelectionsForModel(copiedModelId);
			DataRow[] drSelection = newSelections.Select(string.Format("Tray = {0} and Lane = {1}", 0, 0));
			if (drSelection != null && drSelection.Length >= 1)
			{
				planogramMaxTray = newSelections.Select().Max(l => l.Field<int>("Tray"));
				planogramMaxLane = newSelections.Select().Max(l => l.Field<int>("Lane"));
			}

			drSelection = this.selections.Select(string.Format("Tray = {0} and Lane = {1}", 0, 0));
			if (drSelection != null && drSelection.Length >= 1)
			{
				selectionMatrixMaxTray = this.selections.Select().Max(l => l.Field<int>("Tray"));
				selectionMatrixMaxLane = this.selections.Select().Max(l => l.Field<int>("Lane"));
			}

			bool planogramDeleted = false;
			bool outsideSelectionMatrixLanesUpdated = false;
			bool returnSuccessful = false;

			//New Planogram is larger than Current Selection Matrix
			if (planogramMaxTray > selectionMatrixMaxTray || planogramMaxLane > selectionMatrixMaxLane)
			{
				// The overflow prompt appears only when the incoming matrix is at least as large
				// on both axes; larger on one axis and smaller on the other goes to the smaller
				// prompt instead.
				if (planogramMaxTray >= selectionMatrixMaxTray && planogramMaxLane >= selectionMatrixMaxLane)
				{
					// New Planogram is larger in both directions, yes to delete, no to keep lanes
					if (!modelComboBoxChanged)
					{
						var dialogResult = MessageBox.Show(Strings.PlanogramOutsideSelectionMatrix, Strings.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (dialogResult != DialogResult.Yes)
							return false;

						outsideSelectionMatrixLanesUpdated = true;
					}
				}
			}

			//New Planogram is smaller than Current Selection Matrix
			if (planogramMaxTray < selectionMatrixMaxTray || planogramMaxLane < selectionMatrixMaxLane)
			{
				// Raised when the incoming matrix is smaller on either axis.
				var dialogResult = !modelComboBoxChanged
									   ? MessageBox.Show(Strings.PlanogramSmallerSelectionMatrix, Strings.Confirm, MessageBoxButtons.YesNoCancel)
									   : MessageBox.Show(string.Format(Strings.PlanogramSmallerSelectionMatrixModelChange, (planogramMaxTray + 2).ToString(), (planogramMaxLane + 2).ToString()), Strings.Confirm, MessageBoxButtons.YesNoCancel);
				// Any answer other than Yes, including No, stops the update.
				if (dialogResult == DialogResult.Yes)
				{
					// planogramDeleted becomes true only when the delegate ran.
					ClientProxy.Instance.PerformOperation(delegate
					{
						//delete all existing planogram on machine, and apply planogram on top of selection matrix
						if (this.assetId > 0)
							ClientProxy.Instance.DeleteMachineLanes(this.assetId);
						Reset(true);
						planogramDeleted = true;
					}, this.Cursor, Strings.PlanogramClearingError);
					
				}
				else
					return false;
			}


			// A model change adopts the new model's matrix, and the Selections setter resets the
			// lane table again.
			if (modelComboBoxChanged)
			{
				//set the selections in the lane editor
				this.Selections = newSelections;
				this.ModelId = copiedModelId;
			}

			// Text box refreshes are suppressed for the per-lane setters below.
			this.updatingPlanogram = true;
			this.cancelPlanogramUpdate = false;

			// Only selection-matrix rows are copied.
			foreach (DataRow dr in dtLanes.Select(string.Format("LaneType = {0}", (int)LaneType.SelectionMatrix)))
			{
				if (this.cancelPlanogramUpdate)
					break;

				// Each incoming lane becomes the only selection, so the setters below touch just
				// the matching lane.
				this.selectedLanes.Clear();
				int lane = (int)dr["Lane"];
				int tray = (int)dr["Tray"];

				//exists in old selection
				DataRow drLane = GetLaneByTrayLane(tray, lane, 1);
				// An existing lane is updated in place only when the machine lanes were not
				// cleared.
				if (drLane != null && !planogramDeleted)
				{
					//exists on old machine
					drSelection = this.selections.Select(string.Format("Tray = {0} and Lane = {1}", tray, lane));
					if (drSelection != null && drSelection.Length >= 1)
					{
						//update row from planogram
						AddSelectedLane((int)drLane["LaneIndex"], false);
						// Par is set after Enabled so a lane enabled here takes the incoming par;
						// on a lane that stays disabled the Par write is skipped.
						SetNewCapacity(Convert.ToInt16(dr["Maximum"]));
						SetNewCoilWidth(Convert.ToInt32(dr["CoilWidth"]));
						SetNewEnabled(Convert.ToBoolean(dr["Enabled"]));
						SetNewMinimum(Convert.ToInt16(dr["Minimum"]));
						SetNewPar(Convert.ToInt16(dr["Par"]));
						SetNewPrice(Convert.ToDecimal(dr["Price"]));
						// A default price of 0 means no price prompt, since the price was already
						// set.
						SetNewProduct(dr.Field<int?>("ProductId"), dr.Field<string>("Product"), 0, dr.Field<byte[]>("ProductImage"), dr.Field<bool?>("IsFitPickSelect").GetValueOrDefault(), dr.Field<bool?>("IsUsdaCompliant").GetValueOrDefault(), dr.Field<int?>("NutritionalGroupColor"), dr.Field<string>("NutritionalGroup"), dr.Field<string>("ProductClassId"), dr.Field<int?>("CommissaryUnitId"), false);
					}
				}
				else
				{
					//does not exist on old machine - new lane but not in old selection
					drSelection = this.selections.Select(string.Format("Tray = {0} and Lane = {1}", tray, lane));
					// A lane is created only for positions that exist in the current selection
					// matrix.
					if (drSelection != null && drSelection.Length >= 1)
					{
						//copy row from planogram
						DataRow drNew = this.lanes.Table.NewRow();

						int newLane;
						int newTray;
						string laneCode;

						// After clearing or accepting overflow, LaneIndex is recomputed as tray
						// times the lanes per tray of the chosen matrix plus lane: with lane
						// indexes up to 9, tray 2 lane 3 becomes 23.
						if (planogramDeleted || outsideSelectionMatrixLanesUpdated)
						{
							if (modelComboBoxChanged)
							{
								newLane = tray * (planogramMaxLane + 1) + lane;
							}
							else
								newLane = tray * (selectionMatrixMaxLane + 1) + lane;

							newTray = tray;
							// The code comes from the fourth column of the matching selection row.
							laneCode = drSelection[0][3].ToString();
						}
						else
						{
							// Otherwise the incoming index and code are kept as they are.
							newLane = (int)dr["LaneIndex"];
							newTray = tray;
							laneCode = dr["LaneCode"].ToString();
						}


						drNew["Id"] = 0;
						drNew["LaneIndex"] = newLane;
						drNew["LaneCode"] = laneCode;
						drNew["LaneType"] = (byte)LaneType.SelectionMatrix;
						// Incoming values go into the pending columns so the lane shows as changed
						// and is saved with them.
						drNew["NewProductId"] = dr["ProductId"];
						drNew["NewProduct"] = dr["Product"];
						drNew["NewPrice"] = dr["Price"];
						drNew["NewMinimum"] = dr["Minimum"];
						drNew["NewPar"] = dr["Par"];
						drNew["NewMaximum"] = dr["Maximum"];
						drNew["NewCoilWidth"] = dr["CoilWidth"];
						drNew["NewEnabled"] = dr["Enabled"];
						drNew["RestockQty"] = dr["RestockQty"];
						drNew["CurrentQty"] = dr["CurrentQty"];
						drNew["ProductImage"] = dr["ProductImage"];
						drNew["Tray"] = dr["Tray"];
						drNew["Lane"] = dr["Lane"];
						drNew["NewIsFitPickSelect"] = dr["IsFitPickSelect"];
						drNew["NewIsUsdaCompliant"] = dr["IsUsdaCompliant"];
						drNew["NewNutritionalGroup"] = dr["NutritionalGroup"];
						drNew["NewNutritionalGroupColor"] = dr["NutritionalGroupColor"];


						drNew["IsNewLane"] = true;
						drNew["IsDeletedLane"] = false;
						drNew["AllowSellThrough"] = true;
						drNew["MenuItem"] = false;
						drNew["Sales"] = 0;

						this.lanes.Table.Rows.Add(drNew);
					}
				}
			}

			returnSuccessful = true;

			this.updatingPlanogram = false;
			// The selection is cleared only after the update flag drops, so the boxes blank out.
			ClearSelectedLanes();

			if (this.OnPlanogramUpdated != null)
				this.OnPlanogramUpdated();

			// Recount after all rows are added so tray and lane counts match the new data.
			SetLanesPerTray(false);
			RedrawAndRefresh();

			return returnSuccessful;
		}
		#endregion

		#region Save As

		private void btnSaveAs_Click(object sender, EventArgs e)
		{
			// Invalid lanes stop the save after the errors are shown.
			if (!ValidatePlanogram())
				return;

			// The default planogram is built from every lane, not only changed ones.
			string machineLanesXml = GetMachineLaneChangesXml(false);

			PlanogramSaveAsForm planogramSaveAsForm = new PlanogramSaveAsForm();
			if (planogramSaveAsForm.ShowDialog(this) == DialogResult.Cancel)
				return;

			ClientProxy.Instance.PerformOperation(delegate
			{
				// The dialog choices decide whether the warehouse and account category ids are
				// sent or 0.
				ClientProxy.Instance.SaveDefaultPlanogram(this.modelId, (planogramSaveAsForm.Warehouse ? this.warehouseId : 0), (planogramSaveAsForm.Category ? this.accountCategoryId : 0), machineLanesXml);
				MessageBox.Show(Strings.DefaultPlanogramSaved, Strings.SaveSuccessful, MessageBoxButtons.OK);
			}, this.Cursor, Strings.ErrorSavingDefaultPlanogram);
		}
		#endregion
		#region Edit Lane

		private void fillPanel_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Tooltips are dismissed so they do not cover the edit dialog.
			this.laneInfoTooltip.Active = false;
			this.dexMismatchTooltip.Active = false;

			if (!this.AllowEditing)
				return;

			// With nothing selected, the lane under the pointer is selected first; an existing
			// selection is edited as it is.
			if (selectedLanes.Count == 0)
			{
				ClearSelectedLanes();

				foreach (int key in this.laneCoordinates.Keys)
				{
					RectangleF rect = this.laneCoordinates[key];

					if (rect.Contains(e.Location))
					{
						AddSelectedLane(key, true);
						break;
					}
				}

				Redraw();
			}

			if (this.selectedLanes.Count > 0)
				EditSelectedLanes();
		}

		/// <summary>
		/// Opens the lane edit dialog on the selection and applies what it returns. One lane passes
		/// its effective values with pending ones first; several lanes pass each field's common
		/// value or null where lanes differ, so prices 1.00, 1.00 and 1.25 pass a null price.
		/// </summary>
		private void EditSelectedLanes()
		{
			int? productId = null;

			string multipleProductsString = Strings.MultipleProductsSelected;
			string laneCode = null;
			int? laneIndex = null;
			decimal? price = null;
			int? minimum = null;
			int? par = null;
			int? maximum = null;
			int? coilWidth = null;
			bool? enabled = null;
			bool? allowSellThrough = null;
			bool? menuItem = null;
			bool? productChangedFitPickSelect = false;
			bool? productChangedUsdaCompliant = false;
			int? nutritionalGroupColor = null;
			string nutritionalGroup = null;
			string productClassId = null;
			int? commissaryUnitId = null;
			if (this.selectedLanes.Count == 1)
			{
				DataRow dr = GetLaneByIndex(selectedLanes[0]);
				productId = dr.IsNull("NewProductId") ? (dr.IsNull("ProductId") ? null : (int?)dr["ProductId"]) : (int)dr["NewProductId"];
				multipleProductsString = !dr.IsNull("NewProduct") ? dr["NewProduct"].ToString() : dr["Product"].ToString();
				price = dr.IsNull("NewPrice") ? (dr.IsNull("Price") ? null : (decimal?)dr["Price"]) : (decimal?)dr["NewPrice"];
				minimum = dr.IsNull("NewMinimum") ? (dr.IsNull("Minimum") ? null : (int?)Convert.ToInt32(dr["Minimum"])) : (int?)Convert.ToInt32(dr["NewMinimum"]);
				par = dr.IsNull("NewPar") ? (dr.IsNull("Par") ? null : (int?)Convert.ToInt32(dr["Par"])) : (int?)Convert.ToInt32(dr["NewPar"]);
				maximum = dr.IsNull("NewMaximum") ? (dr.IsNull("Maximum") ? null : (int?)Convert.ToInt32(dr["Maximum"])) : (int?)Convert.ToInt32(dr["NewMaximum"]);
				coilWidth = dr.IsNull("NewCoilWidth") ? (dr.IsNull("CoilWidth") ? null : (int?)Convert.ToInt32(dr["CoilWidth"])) : (int?)Convert.ToInt32(dr["NewCoilWidth"]);
				enabled = dr.IsNull("NewEnabled") ? (dr.IsNull("Enabled") ? null : (bool?)dr["Enabled"]) : (bool?)dr["NewEnabled"];
				laneCode = dr["LaneCode"].ToString();
				laneIndex = dr.Field<int>("LaneIndex");
				allowSellThrough = dr.Field<bool>("AllowSellThrough");
				menuItem = dr.Field<bool>("MenuItem");

				productChangedFitPickSelect = !dr.IsNull("NewProductId") ? dr.Field<bool?>("NewIsFitPickSelect") : dr.Field<bool?>("IsFitPickSelect");
				productChangedUsdaCompliant = !dr.IsNull("NewProductId") ? dr.Field<bool?>("NewIsUsdaCompliant") : dr.Field<bool?>("IsUsdaCompliant");
				nutritionalGroupColor = !dr.IsNull("NewProductId") ? dr.Field<int?>("NewNutritionalGroupColor") : dr.Field<int?>("NutritionalGroupColor");
				nutritionalGroup = !dr.IsNull("NewProductId") ? dr.Field<string>("NewNutritionalGroup") : dr.Field<string>("NutritionalGroup");
				productClassId = !dr.IsNull("NewProductId") ? dr.Field<string>("NewProductClassId") : dr.Field<string>("ProductClassId");
				commissaryUnitId = !dr.IsNull("NewProductId") ? dr.Field<int?>("NewCommissaryUnitId") : dr.Field<int?>("CommissaryUnitId");



			}
			else
			{
				// Each diff flag is null before the first lane, false while values agree and true
				// once any lane differs.
				bool? diffProducts = null;
				bool? diffPrices = null;
				bool? diffMins = null;
				bool? diffPars = null;
				bool? diffMaxs = null;
				bool? diffCoilWidths = null;
				bool? diffEnables = null;
				bool? diffAllowSellThrough = null;
				bool? diffMenuItem = null;

				foreach (int selectedLaneIndex in this.selectedLanes)
				{
					DataRow dr = GetLaneByIndex(selectedLaneIndex);

					int? newProductId = dr.IsNull("NewProductId") ? (dr.IsNull("ProductId") ? null : (int?)dr["ProductId"]) : (int)dr["NewProductId"];
					string newMultipleProdString = !dr.IsNull("NewProduct") ? dr["NewProduct"].ToString() : dr["Product"].ToString();
					decimal? newPrice = dr.IsNull("NewPrice") ? (dr.IsNull("Price") ? null : (decimal?)dr["Price"]) : (decimal?)dr["NewPrice"];
					int? newMinimum = dr.IsNull("NewMinimum") ? (dr.IsNull("Minimum") ? null : (int?)Convert.ToInt32(dr["Minimum"])) : (int?)Convert.ToInt32(dr["NewMinimum"]);
					int? newPar = dr.IsNull("NewPar") ? (dr.IsNull("Par") ? null : (int?)Convert.ToInt32(dr["Par"])) : (int?)Convert.ToInt32(dr["NewPar"]);
					int? newMaximum = dr.IsNull("NewMaximum") ? (dr.IsNull("Maximum") ? null : (int?)Convert.ToInt32(dr["Maximum"])) : (int?)Convert.ToInt32(dr["NewMaximum"]);
					int? newCoilWidth = dr.IsNull("NewCoilWidth") ? (dr.IsNull("CoilWidth") ? null : (int?)Convert.ToInt32(dr["CoilWidth"])) : (int?)Convert.ToInt32(dr["NewCoilWidth"]);
					bool? newEnabled = dr.IsNull("NewEnabled") ? (dr.IsNull("Enabled") ? null : (bool?)dr["Enabled"]) : (bool?)dr["NewEnabled"];

					bool newAllowSellThrough = dr.Field<bool>("AllowSellThrough");
					bool newMenuItem = dr.Field<bool>("MenuItem");

					// Several lanes are shown under the fixed code Multi.
					laneCode = "Multi";
					// The flags, nutrition data, class and unit are not compared; the last lane's
					// values are passed.
					productChangedFitPickSelect = !dr.IsNull("NewProductId") ? dr.Field<bool?>("NewIsFitPickSelect") : dr.Field<bool?>("IsFitPickSelect");
					productChangedUsdaCompliant = !dr.IsNull("NewProductId") ? dr.Field<bool?>("NewIsUsdaCompliant") : dr.Field<bool?>("IsUsdaCompliant");
					nutritionalGroupColor = !dr.IsNull("NewProductId") ? dr.Field<int?>("NewNutritionalGroupColor") : dr.Field<int?>("NutritionalGroupColor");
					nutritionalGroup = !dr.IsNull("NewProductId") ? dr.Field<string>("NewNutritionalGroup") : dr.Field<string>("NutritionalGroup");
					productClassId = !dr.IsNull("NewProductId") ? dr.Field<string>("NewProductClassId") : dr.Field<string>("ProductClassId");
					commissaryUnitId = !dr.IsNull("NewProductId") ? dr.Field<int?>("NewCommissaryUnitId") : dr.Field<int?>("CommissaryUnitId");

					if (diffProducts == null)
					{
						diffProducts = false;
						productId = newProductId;
						multipleProductsString = newMultipleProdString;
					}
					else
					{
						if (newProductId != productId)
						{
							diffProducts = true;
							productId = null;
							multipleProductsString = Strings.MultipleProductsSelected;
						}
					}

					if (diffPrices == null)
					{
						diffPrices = false;
						price = newPrice;
					}
					else
					{
						if (newPrice != price)
						{
							diffPrices = true;
							price = null;
						}
					}

					if (diffMins == null)
					{
						diffMins = false;
						minimum = newMinimum;
					}
					else
					{
						if (newMinimum != minimum)
						{
							diffMins = true;
							minimum = null;
						}
					}

					if (diffPars == null)
					{
						diffPars = false;
						par = newPar;
					}
					else
					{
						if (newPar != par)
						{
							diffPars = true;
							par = null;
						}
					}

					if (diffMaxs == null)
					{
						diffMaxs = false;
						maximum = newMaximum;
					}
					else
					{
						if (newMaximum != maximum)
						{
							diffMaxs = true;
							maximum = null;
						}
					}

					if (diffCoilWidths == null)
					{
						diffCoilWidths = false;
						coilWidth = newCoilWidth;
					}
					else
					{
						if (newCoilWidth != coilWidth)
						{
							diffCoilWidths = true;
							coilWidth = null;
						}
					}

					if (diffEnables == null)
					{
						diffEnables = false;
						enabled = newEnabled;
					}
					else
					{
						if (newEnabled != enabled)
						{
							diffEnables = true;
							enabled = null;
						}
					}

					if (diffAllowSellThrough == null)
					{
						diffAllowSellThrough = false;
						allowSellThrough = newAllowSellThrough;
					}
					else
					{
						if (newAllowSellThrough != allowSellThrough)
						{
							diffAllowSellThrough = true;
							allowSellThrough = null;
						}
					}

					if (diffMenuItem == null)
					{
						diffMenuItem = false;
						menuItem = newMenuItem;
					}
					else
					{
						if (newMenuItem != menuItem)
						{
							diffMenuItem = true;
							menuItem = null;
						}
					}
				}
			}

			// Passes PhysicalColumns and the lane-column table so the dialog can edit column
			// mappings.
			MachineLaneEditForm laneEditForm = new MachineLaneEditForm(this.PhysicalColumns, laneIndex, laneCode, productId, multipleProductsString, price,
			   minimum, par, maximum, coilWidth, enabled, this.laneColumns, allowSellThrough, productChangedFitPickSelect, productChangedUsdaCompliant, nutritionalGroupColor, nutritionalGroup, menuItem, productClassId, commissaryUnitId);
			laneEditForm.OnProductSearch += new MachineLaneEditForm.ProductSearchEventHandler(laneEditForm_OnProductSearch);

			if (laneEditForm.ShowDialog(this) == DialogResult.OK)
			{
				MachineLaneEditor laneChanges = laneEditForm.Lane;

				// A price entered in the dialog is passed with forcePriceChange true, which
				// suppresses the default price prompt.
				if (laneChanges.ProductChanged)
				{
					SetNewProduct(laneChanges.ProductId, laneChanges.Product, (laneChanges.PriceChanged ? laneChanges.Price : laneChanges.DefaultVendPrice), laneChanges.ProductImage, laneChanges.IsFitPickSelect, laneChanges.IsUsdaCompliant, laneChanges.NutritionalGroupColor, laneChanges.NutritionGroup, laneChanges.ProductClassId, laneChanges.CommissaryUnitId, laneChanges.PriceChanged);
				}

				// Price is applied after product so it overrides anything the product step set.
				if (laneChanges.PriceChanged)
				{
					SetNewPrice(laneChanges.Price);
				}

				if (laneChanges.MinimumChanged)
					SetNewMinimum(Convert.ToInt16(laneChanges.Minimum));

				if (laneChanges.ParChanged)
					SetNewPar(Convert.ToInt16(laneChanges.Par));

				if (laneChanges.MaximumChanged)
					SetNewCapacity(Convert.ToInt16(laneChanges.Maximum));

				if (laneChanges.CoilWidthChanged)
					SetNewCoilWidth(laneChanges.CoilWidth);

				if (laneChanges.IsEnabledChanged)
					SetNewEnabled(laneChanges.IsEnabled);

				if (laneChanges.AllowSellThroughChanged)
					SetAllowSellThrough(laneChanges.AllowSellThrough);

				if (laneChanges.MenuItemChanged)
					SetMenuItem(laneChanges.MenuItem);

				if (this.OnPlanogramUpdated != null)
					this.OnPlanogramUpdated();


			}

			// A new delegate with the same target and method compares equal, so this removes the
			// handler added above.
			laneEditForm.OnProductSearch -= new MachineLaneEditForm.ProductSearchEventHandler(laneEditForm_OnProductSearch);
			laneEditForm.Dispose();

			Redraw();
		}

		/// <summary>
		/// Returns the subscriber's row, or null with none.
		/// </summary>
		private DataRow laneEditForm_OnProductSearch(MachineLaneEditForm sender, string searchCriteria)
		{
			if (this.OnProductSearch != null)
			{
				return this.OnProductSearch(sender, searchCriteria);
			}

			return null;
		}

		private void mniEditLanes_Click(object sender, EventArgs e)
		{
			if (this.selectedLanes.Count > 0)
				EditSelectedLanes();
		}

		private void btnImages_Click(object sender, EventArgs e)
		{
			// The style persists for later paints until the other button is used.
			this.DisplayStyle = PlanogramDisplayStyle.Images;
			Redraw();
		}

		private void btnText_Click(object sender, EventArgs e)
		{
			this.DisplayStyle = PlanogramDisplayStyle.Text;
			Redraw();
		}
		#endregion

		#region Space To Sales

		/// <summary>
		/// Serializes every lane-column mapping, active or not, as lc elements holding LaneIndex,
		/// PhysicalColumn and Active.
		/// </summary>
		public string GetLaneColumnsXml()
		{
			if (this.laneColumns == null)
				return "<root></root>";

			StringBuilder xml = new StringBuilder("<root>");
			if (this.laneColumns.Rows.Count > 0)
			{
				foreach (DataRow dr in this.laneColumns.Rows)
					xml.AppendFormat("<lc><laneIndex>{0}</laneIndex><col>{1}</col><active>{2}</active></lc>", dr["LaneIndex"], dr["PhysicalColumn"], dr["Active"]);
			}

			xml.Append("</root>");
			return xml.ToString();
		}

		private void mniSpaceToSales_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Toggles one physical column for every selected lane, using the item's check state for
		/// the direction, then flips the check.
		/// </summary>
		private void OnSpaceToSalesColumn_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem mni = (ToolStripMenuItem)sender;
			int physicalColumn = (int)mni.Tag;
			bool active = !mni.Checked;

			if (this.selectedLanes.Count > 0)
			{
				foreach (int laneIndex in this.selectedLanes)
				{
					SetSpaceToSales(laneIndex, physicalColumn, active);
				}

				mni.Checked = !mni.Checked;
				this.RedrawAndRefresh();
			}
		}

		/// <summary>
		/// The Space to Sales item appears only with a positive column count, a lane-column table
		/// and a selection.
		/// </summary>
		private void popupMenu_Opening(object sender, CancelEventArgs e)
		{
			if (this.PhysicalColumns != null && this.PhysicalColumns > 0 && this.LaneColumns != null && this.selectedLanes.Count > 0)
			{
				mniSpaceToSales.Visible = true;
			}
			else
			{
				mniSpaceToSales.Visible = false;
			}
		}

		/// <summary>
		/// Builds one item per physical column from 1 to PhysicalColumns, named by its number so
		/// ContainsKey prevents duplicates; items are created while the first selected lane is
		/// visited, so check marks reflect that lane only.
		/// </summary>
		private void mniSpaceToSales_DropDownOpening(object sender, EventArgs e)
		{
			mniSpaceToSales.DropDownItems.Clear();

			if (this.PhysicalColumns != null)
			{
				if (this.selectedLanes.Count > 0)
				{
					foreach (int laneIndex in this.selectedLanes)
					{
						for (int i = 1; i <= this.PhysicalColumns; i++)
						{
							if (!mniSpaceToSales.DropDownItems.ContainsKey(i.ToString()))
							{
								ToolStripMenuItem mni = new ToolStripMenuItem(i.ToString(), null, OnSpaceToSalesColumn_Click);
								mni.Tag = i;
								mni.Name = i.ToString();

								if (this.LaneColumns != null && this.LaneColumns.Select(string.Format("LaneIndex = {0} and PhysicalColumn = {1} and Active = 1", laneIndex, i)).Length >= 1)
									mni.Checked = true;

								mniSpaceToSales.DropDownItems.Add(mni);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Updates an existing mapping's Active flag; a missing mapping is added only when
		/// activating, so deactivating one that does not exist does nothing.
		/// </summary>
		private void SetSpaceToSales(int laneIndex, int physicalColumn, bool active)
		{
			DataRow[] lcDataRow = this.LaneColumns.Select(string.Format("LaneIndex = {0} and PhysicalColumn = {1}", laneIndex, physicalColumn));
			if (lcDataRow.Length >= 1)
			{
				lcDataRow[0]["Active"] = active;
			}
			else if (active)
			{
				DataRow dr = this.LaneColumns.NewRow();
				dr["LaneIndex"] = laneIndex;
				dr["PhysicalColumn"] = physicalColumn;
				dr["Active"] = active;
				this.LaneColumns.Rows.Add(dr);
			}

			if (this.OnPlanogramUpdated != null)
				OnPlanogramUpdated();
		}
		#endregion

		/// <summary>
		/// False when any lane that is not a planogram lane, not flagged deleted and enabled,
		/// pending over current, lacks USDA compliance, pending flag first; an empty table gives
		/// true.
		/// </summary>
		public bool IsUsdaCompliant()
		{
			foreach (DataRow dr in this.lanes.Table.Rows)
			{
				bool isDeletedLane = dr.Field<bool>("IsDeletedLane");

				bool? newEnabled = dr.Field<bool?>("NewEnabled");
				bool? currentEnabled = dr.Field<bool?>("Enabled");

				if (Convert.ToInt32(dr["LaneType"]) != (int)LaneType.Planogram && !isDeletedLane)
				{
					if (newEnabled ?? currentEnabled ?? false)
					{
						if (!(dr.Field<bool?>("NewIsUsdaCompliant") ?? dr.Field<bool?>("IsUsdaCompliant") ?? false))
						{
							return false;
						}
					}
				}
			}

			return true;
		}

		//check that all products in all enabled lanes are fitpick selected
		public bool IsFitPickSelectProductsOnly()
		{
			foreach (DataRow dr in this.lanes.Table.Rows)
			{
				bool isDeletedLane = dr.Field<bool>("IsDeletedLane");

				bool? newEnabled = dr.Field<bool?>("NewEnabled");
				bool? currentEnabled = dr.Field<bool?>("Enabled");

				// Same rule as IsUsdaCompliant, applied to the fit-pick flag.
				if (Convert.ToInt32(dr["LaneType"]) != (int)LaneType.Planogram && !isDeletedLane)
				{
					if (newEnabled ?? currentEnabled ?? false)
					{
						if (!(dr.Field<bool?>("NewIsFitPickSelect") ?? dr.Field<bool?>("IsFitPickSelect") ?? false))
						{
							return false;
						}
					}
				}
			}

			return true;
		}

		private void chkShowIcons_CheckedChanged(object sender, EventArgs e)
		{
			Redraw();
		}

		#region Nested Types

		/// <summary>
		/// Passed to OnProductChanged handlers; Cancel is acted on only while UpdatePlanogram is
		/// applying lanes.
		/// </summary>
		public class ProductChangedEventArgs : EventArgs
		{
			public DataRow Lane { get; set; }
			public int OldProductId { get; set; }
			public int NewProductId { get; set; }
			public bool Cancel { get; set; }
		}

		public delegate void LaneChangedEventHandler(object sender, DataRow laneRow);

		/// <summary>
		/// Painting treats Images and Text differently; other values draw neither image nor
		/// description.
		/// </summary>
		public enum PlanogramDisplayStyle
		{
			Images = 0,
			Text = 1,
			Vending = 2,
			Compact = 3,
		}

		public delegate void ProductChangedEventHandler(ProductChangedEventArgs e);

		/// <summary>
		/// Selects how SetLanesNewValue combines the given value with the lane's values.
		/// </summary>
		private enum SetValueType
		{
			Absolute = 0,
			Relative = 1,
			EqualToSecondValue = 2,
		}

		#endregion
	}
}
