/*
 * Edits product groups in a master-detail form: a read-only grid lists the groups from a DataSet
 * fetched through ClientProxy, and editors below it are bound to the same table, so activating a
 * grid row shows that group's fields. currentRow holds the DataRowView being worked on; it is set
 * when a grid row activates or when LoadRecord(0) appends a blank row, and SaveRecord and OnAudit
 * read it. Any change in an editor calls EnterEditMode, which locks the grid, while EnterViewMode
 * and EnterSearchMode unlock it. Saving ends the pending binding edit, sends the row's fields to
 * SaveProductGroup and writes the returned id back into the row. Users without the AddEditP
 * permission can browse but never enter edit mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Cytatra.VendSys.UserInterface
{
	public class ProductGroupForm : BaseDataForm
	{

		#region	Constructors

		public ProductGroupForm()
		{
			InitializeComponent();
				
			// These assignments run after InitializeComponent, which sets both buttons visible, so
			// the form ends with Delete and Search hidden; moving them above that call would let
			// the designer values win.
			DeleteButtonVisible = false;
			SearchButtonVisible = false;
		}

		#endregion
		#region	Methods

		/// <summary>
		/// Only key 0 does any work, and only a failure in that path returns false; null and every
		/// nonzero int return true without touching currentRow or the table.
		/// </summary>
		public override bool LoadRecord(object key)
		{
			// A key of 0 means "add a new product group". A null key, which LoadSelectedRecord
			// passes, only refreshes the current row and skips the whole block. Any key that is
			// not an int throws on the cast before the try starts.
			if ((key != null) && ((int) key == 0))
				try
				{
					DataTable tblProductGroups = Data.Tables[0];
					DataRow newRow = tblProductGroups.NewRow();
					// Id 0 marks the row as unsaved until SaveRecord writes back the id the
					// service returns. PackageSize starts at 1 because its editor's MinValue is 1.
					newRow["Id"] = 0;
					newRow["Description"] = string.Empty;
					newRow["Number"] = string.Empty;
					newRow["Active"] = true;
					newRow["Cost"] = 0;
					newRow["DefaultVendPrice"] = 0;
					newRow["IsPercentFullExcluded"] = false;
					newRow["ShelfLifeDays"] = 0;
					newRow["PackageSize"] = 1;
					newRow["InvoiceItemOrder"] = DBNull.Value;
					newRow["ExcludeFromSellouts"] = false;
					tblProductGroups.Rows.Add(newRow);

					// The grid row is found by the new row's index in the bound list, so a sort
					// in the grid cannot make currentRow point at some other group.
					grdProductGroups.ActiveRow = grdProductGroups.Rows.GetRowOf(newRow);
					currentRow = (DataRowView) grdProductGroups.ActiveRow.ListObject;

					// Putting the cursor in Description with its text selected means the first
					// keystroke raises TextChanged and moves the form into edit mode.
					txtDescription.Focus();
					txtDescription.SelectAll();
				}
				catch (Exception err)
				{
					ErrorHandler.Display(err);
					return false;
				}

			return true;
		}

		/// <summary>
		/// Every bound editor is listed here, so a new editor must be added too or it will not
		/// follow the mode changes below.
		/// </summary>
		private void EnableControls(bool enable)
		{
			txtDescription.Enabled = enable;
			txtNumber.Enabled = enable;
			chkActive.Enabled = enable;
			cmbProductCategory.Enabled = enable;
			cmbProductClass.Enabled = enable;
			numCost.Enabled = enable;
			numVendPrice.Enabled = enable;
			chkExcludeFromPercentFull.Enabled = enable;
			numPickOrder.Enabled = enable;
			numShelfLifeDays.Enabled = enable;
			numPackageSize.Enabled = enable;
			numSalesTaxCost.Enabled = enable;
			numInvoiceItemOrder.Enabled = enable;
			chkExcludeFromSellouts.Enabled = enable;
		}

		protected override void EnterEditMode()
		{
			// Users without AddEditP never leave view mode. Every change handler calls this
			// method, so without this check an edit by them would still switch the grid off.
			if (!Security.HasPermission(Model.Enums.Permission.AddEditP))
				return;

			// The grid is locked during an edit so the active row, and with it currentRow, cannot
			// change before save or cancel.
			grdProductGroups.Enabled = false;
			EnableControls(true);
			base.EnterEditMode();
		}

		protected override void EnterViewMode()
		{
			grdProductGroups.Enabled = true;

			// The grid is turned back on before the permission check, so users without AddEditP
			// can still browse. Their editors keep whatever state they had before, and the base
			// view mode never runs for them.
			if (!Security.HasPermission(Model.Enums.Permission.AddEditP))
				return;

			// The editors stay enabled in view mode, so typing in one raises a change event and
			// moves the form into edit mode.
			EnableControls(true);
			base.EnterViewMode();
		}

		/// <summary>
		/// Unlike the other two mode methods there is no permission check, so editors are disabled
		/// for every user and typing cannot trigger edit mode; the grid stays usable so a row can
		/// be picked, which leads to view mode.
		/// </summary>
		protected override void EnterSearchMode()
		{
			grdProductGroups.Enabled = true;
			EnableControls(false);
			base.EnterSearchMode();
		}

		/// <summary>
		/// Only Description, category and class are checked here; Number may be empty, and numeric
		/// ranges rely on the editors' MinValue and MaxValue.
		/// </summary>
		protected override bool ValidateRecord()
		{
			// The checks run in the order the fields appear, and each shows its own message and
			// stops at the first one that fails.
			if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
				return false;

			if (Validator.IsComboEditorItemNull(cmbProductCategory))
			{
				MessageBox.Show("Product category is required");
				return false;
			}

			if (Validator.IsComboEditorItemNull(cmbProductClass))
			{
				MessageBox.Show("Product class is required");
				return false;
			}

			return true;
		}

		/// <summary>
		/// EndCurrentEdit must come first so the value still being typed in an editor reaches the
		/// row before the fields are read. Number goes through Field&lt;string&gt;, which yields
		/// null for DBNull, while Field&lt;bool&gt; for ExcludeFromSellouts needs a value, which
		/// new rows get as false. No exception is caught here, so if SaveProductGroup throws, the
		/// row keeps its old id and the grid is not resized.
		/// </summary>
		protected override void SaveRecord()
		{
			//Commit the changes in the cache and save the product group

			BindingContext[Data.Tables[0]].EndCurrentEdit();

			// Each column is cast straight from the row, so the cast throws if it holds DBNull.
			// Category and class are checked by ValidateRecord first, and Cost, DefaultVendPrice,
			// ShelfLifeDays and PackageSize get values when a new row is made. PickOrder,
			// SalesTaxCost and InvoiceItemOrder go through Field<T?> so an empty editor is sent as
			// null.
			int id = ClientProxy.Instance.SaveProductGroup((int) currentRow["Id"],
				(string) currentRow["Description"],
				(bool) currentRow["Active"],
				(int) currentRow["ProductCategoryId"],
				(string) currentRow["ProductClassId"],
				(decimal) currentRow["Cost"],
				(decimal) currentRow["DefaultVendPrice"],
				(bool) currentRow["IsPercentFullExcluded"],
				currentRow.Row.Field<int?>("PickOrder"),
				(int) currentRow["ShelfLifeDays"],
				(int) currentRow["PackageSize"],
				currentRow.Row.Field<decimal?>("SalesTaxCost"),
				currentRow.Row.Field<int?>("InvoiceItemOrder"),
				currentRow.Row.Field<bool>("ExcludeFromSellouts"),
				currentRow.Row.Field<string>("Number")
			);

			// The service returns the stored id, and for a new row this replaces the 0
			// placeholder, so a later save of the same row goes out with that id and audit history
			// finds it.
			currentRow["Id"] = id;

			// refresh column widths as values might be different
			GridHelper.AutoSizeGrid(grdProductGroups, PerformAutoSizeType.VisibleRows);
		}

		/// <summary>
		/// Requires a selected row, since currentRow is dereferenced directly; for a new row not
		/// yet saved the id passed is the 0 placeholder.
		/// </summary>
		protected override void OnAudit()
		{
			ShowAuditHistory("ProductGroup", (int)currentRow["Id"]);
		}

		#region Private Methods

		/// <summary>
		/// Replaces Data with a fresh DataSet from the service, then binds the grid and every
		/// editor to its first table. SaveRecord reaches the same bindings through BindingContext
		/// keyed by this table object. Errors are shown and not rethrown, so form loading goes on
		/// to choose a mode.
		/// </summary>
		private void LoadProductGroups()
		{
			try
			{
				Data = ClientProxy.Instance.GetProductGroups(true);
				DataTable tblProductGroups = Data.Tables[0];
				DataTable tblProductClasses = Data.Tables[1];

				// data sources
				grdProductGroups.DataSource = tblProductGroups;

				// data bindings
				Binder.BindTextEditor(txtDescription, tblProductGroups, "Description");
				Binder.BindTextEditor(txtNumber, tblProductGroups, "Number");
				Binder.BindCheckEditor(chkActive, tblProductGroups, "Active");
				// The class combo is filled from the second table of the same DataSet, so
				// GetProductGroups must return classes at index 1.
				Binder.LoadAndBindComboEditor(cmbProductClass, tblProductClasses, "Id", "Description", tblProductGroups, "ProductClassId", true);
				Binder.BindComboEditor(cmbProductCategory, tblProductGroups, "ProductCategoryId");
				Binder.BindNumericEditor(numCost, tblProductGroups, "Cost");
				Binder.BindNumericEditor(numVendPrice, tblProductGroups, "DefaultVendPrice");
				Binder.BindCheckEditor(chkExcludeFromPercentFull, tblProductGroups, "IsPercentFullExcluded");
				Binder.BindNumericEditor(numPickOrder, tblProductGroups, "PickOrder");
				Binder.BindNumericEditor(numShelfLifeDays, tblProductGroups, "ShelfLifeDays");
				Binder.BindNumericEditor(numPackageSize, tblProductGroups, "PackageSize");
				Binder.BindNumericEditor(numSalesTaxCost, tblProductGroups, "SalesTaxCost");
				Binder.BindNumericEditor(numInvoiceItemOrder, tblProductGroups, "InvoiceItemOrder");
				Binder.BindCheckEditor(chkExcludeFromSellouts, tblProductGroups, "ExcludeFromSellouts");

			}
			catch (Exception err)
			{
				ErrorHandler.Display(err);
			}
		}

		private void LoadProductCategories()
		{
			try
			{
				cmbProductCategory.Load( false, false );
			}
			catch (Exception err)
			{
				// The error is wrapped so the message names the step that failed, with the
				// original exception kept as the inner one.
				ErrorHandler.Display(new ApplicationException("Error loading product categories", err));
			}
		}

		/// <summary>
		/// Runs on every row activation and keeps the previous currentRow when no data row is
		/// active.
		/// </summary>
		private void LoadSelectedRecord()
		{
			if (grdProductGroups.ActiveRow != null
				&& grdProductGroups.ActiveRow.IsDataRow)
			{
				// The form takes the row the grid has just activated, with LoadRecord(null) only
				// reporting success, and then shows it in view mode. Group-by rows and other
				// non-data rows are ignored.
				currentRow = (DataRowView) grdProductGroups.ActiveRow.ListObject;
				LoadRecord(null);
				EnterViewMode();
			}
		}

		#endregion
		#endregion

		#region	Event Methods

		private void ProductGroupForm_Load(object sender, EventArgs e)
		{
			// Categories are loaded before the groups are bound, so the category combo already has
			// its items when binding sets its value.
			LoadProductCategories();
			LoadProductGroups();

			// currentRow is still null here unless activating a row during loading has already set
			// it, and then the form opens straight into view mode.
			if (currentRow == null)
				EnterSearchMode();
			else
				EnterViewMode();
		}

		#region	Control Event Methods
		#region	Section
		#region	Menu

		#endregion
		#region	Toolbar

		#endregion
		#endregion
		#region	TextBoxes

		/// <summary>
		/// Each change handler below only calls EnterEditMode, where the permission check and the
		/// grid lock live; a new editor needs a handler of this shape wired in InitializeComponent.
		/// </summary>
		private void txtDescription_TextChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void txtNumber_TextChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		#endregion
		#region	CheckBoxes

		private void chkActive_CheckedChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		#endregion
		#region	ComboBoxes

		private void cmbProductClass_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void cmbProductCategory_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		#endregion
		#region	NumericUpDowns

		private void numCost_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void numVendPrice_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void chkExcludeFromPercentFull_CheckedChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void numPickOrder_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void numShelfLifeDays_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void numPackageSize_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void numSalesTaxCost_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void numInvoiceItemOrder_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void chkExcludeFromSellouts_CheckedChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		#endregion
		#region	Grids

		private void grdProductGroups_InitializeLayout(object sender,
													   InitializeLayoutEventArgs e)
		{
			// Only the Description and Active columns stay visible in the list.
			GridHelper.KeepNamedColumns(grdProductGroups, new [] {"Description", "Active"});
			GridHelper.AutoSizeGrid(grdProductGroups, PerformAutoSizeType.VisibleRows);
		}

		/// <summary>
		/// The designer sets CellClickAction to EditAndSelectText, so without this cancel a clicked
		/// cell would open for editing.
		/// </summary>
		private void grdProductGroups_BeforeCellActivate(object sender,
														 CancelableCellEventArgs e)
		{
			// Cells can never be activated, which keeps the grid read-only. Edits happen only
			// through the bound editors below it.
			e.Cancel = true;
		}

		/// <summary>
		/// Activation by mouse or keyboard both end here and load the row into the editors.
		/// </summary>
		private void grdProductGroups_AfterRowActivate(object sender, EventArgs e)
		{
			LoadSelectedRecord();
		}

		#endregion
		#region	Images

		#endregion
		#endregion
		#endregion

		#region aux methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components in this form, so the check keeps the
			// call from running on null.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region	Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductGroupForm));
			var appearance27 = new Infragistics.Win.Appearance();
			var appearance28 = new Infragistics.Win.Appearance();
			var appearance29 = new Infragistics.Win.Appearance();
			var appearance30 = new Infragistics.Win.Appearance();
			var appearance31 = new Infragistics.Win.Appearance();
			var appearance32 = new Infragistics.Win.Appearance();
			var appearance33 = new Infragistics.Win.Appearance();
			var appearance34 = new Infragistics.Win.Appearance();
			var appearance1 = new Infragistics.Win.Appearance();
			var appearance2 = new Infragistics.Win.Appearance();
			var appearance3 = new Infragistics.Win.Appearance();
			var appearance4 = new Infragistics.Win.Appearance();
			var appearance5 = new Infragistics.Win.Appearance();
			var appearance6 = new Infragistics.Win.Appearance();
			var appearance7 = new Infragistics.Win.Appearance();
			var appearance8 = new Infragistics.Win.Appearance();
			var appearance9 = new Infragistics.Win.Appearance();
			var appearance18 = new Infragistics.Win.Appearance();
			var appearance11 = new Infragistics.Win.Appearance();
			var appearance12 = new Infragistics.Win.Appearance();
			var appearance13 = new Infragistics.Win.Appearance();
			var appearance14 = new Infragistics.Win.Appearance();
			var appearance35 = new Infragistics.Win.Appearance();
			var appearance36 = new Infragistics.Win.Appearance();
			var appearance37 = new Infragistics.Win.Appearance();
			var appearance38 = new Infragistics.Win.Appearance();
			this.lblCategory = new Infragistics.Win.Misc.UltraLabel();
			this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
			this.lblClass = new Infragistics.Win.Misc.UltraLabel();
			this.lblCost = new Infragistics.Win.Misc.UltraLabel();
			this.numCost = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.numVendPrice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblVendPrice = new Infragistics.Win.Misc.UltraLabel();
			this.chkExcludeFromPercentFull = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.numPickOrder = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblPickOrder = new Infragistics.Win.Misc.UltraLabel();
			this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblShelfLife = new Infragistics.Win.Misc.UltraLabel();
			this.numShelfLifeDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.grdProductGroups = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.cmbProductCategory = new Cytatra.VendSys.UserControls.ProductCategoryComboEditor();
			this.cmbProductClass = new Cytatra.VendSys.UserControls.ProductClassComboBox();
			this.lblPackageSize = new Infragistics.Win.Misc.UltraLabel();
			this.numPackageSize = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.numSalesTaxCost = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblSalesTaxCost = new Infragistics.Win.Misc.UltraLabel();
			this.lblInvoiceItemOrder = new Infragistics.Win.Misc.UltraLabel();
			this.numInvoiceItemOrder = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.chkExcludeFromSellouts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.numCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numVendPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkExcludeFromPercentFull)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPickOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numShelfLifeDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdProductGroups)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProductClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPackageSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSalesTaxCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numInvoiceItemOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkExcludeFromSellouts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumber)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			// 
			// lblUserUpdate
			// 
			resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
			// 
			// images
			// 
			this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
			this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
			// 
			// lblCategory
			// 
			resources.ApplyResources(appearance27, "appearance27");
			this.lblCategory.Appearance = appearance27;
			resources.ApplyResources(this.lblCategory, "lblCategory");
			this.lblCategory.Name = "lblCategory";
			// 
			// lblDescription
			// 
			resources.ApplyResources(appearance28, "appearance28");
			this.lblDescription.Appearance = appearance28;
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			// 
			// lblClass
			// 
			resources.ApplyResources(appearance29, "appearance29");
			this.lblClass.Appearance = appearance29;
			resources.ApplyResources(this.lblClass, "lblClass");
			this.lblClass.Name = "lblClass";
			// 
			// lblCost
			// 
			resources.ApplyResources(appearance30, "appearance30");
			this.lblCost.Appearance = appearance30;
			resources.ApplyResources(this.lblCost, "lblCost");
			this.lblCost.Name = "lblCost";
			// 
			// numCost
			// 
			resources.ApplyResources(this.numCost, "numCost");
			this.numCost.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numCost.MaskInput = "nnnnn.nn";
			this.numCost.MaxValue = ((object)(10000));
			this.numCost.MinValue = ((object)(new decimal(new int[] {0, 0, 0, 0})));
			this.numCost.Name = "numCost";
			this.numCost.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numCost.ValueChanged += new System.EventHandler(this.numCost_ValueChanged);
			// 
			// numVendPrice
			// 
			resources.ApplyResources(this.numVendPrice, "numVendPrice");
			this.numVendPrice.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numVendPrice.MaskInput = "nnnnn.nn";
			this.numVendPrice.MaxValue = ((object)(10000));
			this.numVendPrice.MinValue = ((object)(new decimal(new int[] {0, 0, 0, 0})));
			this.numVendPrice.Name = "numVendPrice";
			this.numVendPrice.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numVendPrice.ValueChanged += new System.EventHandler(this.numVendPrice_ValueChanged);
			// 
			// lblVendPrice
			// 
			resources.ApplyResources(appearance31, "appearance31");
			this.lblVendPrice.Appearance = appearance31;
			resources.ApplyResources(this.lblVendPrice, "lblVendPrice");
			this.lblVendPrice.Name = "lblVendPrice";
			// 
			// chkExcludeFromPercentFull
			// 
			resources.ApplyResources(this.chkExcludeFromPercentFull, "chkExcludeFromPercentFull");
			this.chkExcludeFromPercentFull.Name = "chkExcludeFromPercentFull";
			this.chkExcludeFromPercentFull.CheckedChanged += new System.EventHandler(this.chkExcludeFromPercentFull_CheckedChanged);
			// 
			// numPickOrder
			// 
			resources.ApplyResources(this.numPickOrder, "numPickOrder");
			this.numPickOrder.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numPickOrder.MaskInput = "nnnn";
			this.numPickOrder.MaxValue = 99999;
			this.numPickOrder.MinValue = 0;
			this.numPickOrder.Name = "numPickOrder";
			this.numPickOrder.Nullable = true;
			this.numPickOrder.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numPickOrder.SpinIncrement = 1;
			this.numPickOrder.ValueChanged += new System.EventHandler(this.numPickOrder_ValueChanged);
			// 
			// lblPickOrder
			// 
			resources.ApplyResources(appearance32, "appearance32");
			this.lblPickOrder.Appearance = appearance32;
			resources.ApplyResources(this.lblPickOrder, "lblPickOrder");
			this.lblPickOrder.Name = "lblPickOrder";
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.MaxLength = 50;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
			// 
			// chkActive
			// 
			resources.ApplyResources(this.chkActive, "chkActive");
			resources.ApplyResources(appearance33, "appearance33");
			this.chkActive.Appearance = appearance33;
			this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkActive.Name = "chkActive";
			this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
			// 
			// lblShelfLife
			// 
			resources.ApplyResources(appearance34, "appearance34");
			this.lblShelfLife.Appearance = appearance34;
			resources.ApplyResources(this.lblShelfLife, "lblShelfLife");
			this.lblShelfLife.Name = "lblShelfLife";
			// 
			// numShelfLifeDays
			// 
			resources.ApplyResources(this.numShelfLifeDays, "numShelfLifeDays");
			this.numShelfLifeDays.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numShelfLifeDays.MaskInput = "nnnn";
			this.numShelfLifeDays.MaxValue = 99999;
			this.numShelfLifeDays.MinValue = 0;
			this.numShelfLifeDays.Name = "numShelfLifeDays";
			this.numShelfLifeDays.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numShelfLifeDays.SpinIncrement = 1;
			this.numShelfLifeDays.ValueChanged += new System.EventHandler(this.numShelfLifeDays_ValueChanged);
			// 
			// grdProductGroups
			// 
			resources.ApplyResources(this.grdProductGroups, "grdProductGroups");
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.grdProductGroups.DisplayLayout.Appearance = appearance1;
			this.grdProductGroups.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.grdProductGroups.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grdProductGroups.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.grdProductGroups.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdProductGroups.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.grdProductGroups.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdProductGroups.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.grdProductGroups.DisplayLayout.MaxColScrollRegions = 1;
			this.grdProductGroups.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grdProductGroups.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.grdProductGroups.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.grdProductGroups.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
			this.grdProductGroups.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.grdProductGroups.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
			this.grdProductGroups.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.grdProductGroups.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.grdProductGroups.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.grdProductGroups.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.grdProductGroups.DisplayLayout.Override.CellAppearance = appearance8;
			this.grdProductGroups.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.grdProductGroups.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.grdProductGroups.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			resources.ApplyResources(appearance18, "appearance18");
			this.grdProductGroups.DisplayLayout.Override.HeaderAppearance = appearance18;
			this.grdProductGroups.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdProductGroups.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.grdProductGroups.DisplayLayout.Override.MaxSelectedRows = 1;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.grdProductGroups.DisplayLayout.Override.RowAppearance = appearance11;
			this.grdProductGroups.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.grdProductGroups.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.grdProductGroups.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.grdProductGroups.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.grdProductGroups.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grdProductGroups.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.grdProductGroups.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.grdProductGroups.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grdProductGroups.Name = "grdProductGroups";
			this.grdProductGroups.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdProductGroups_InitializeLayout);
			this.grdProductGroups.AfterRowActivate += new System.EventHandler(this.grdProductGroups_AfterRowActivate);
			this.grdProductGroups.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdProductGroups_BeforeCellActivate);
			// 
			// cmbProductCategory
			// 
			resources.ApplyResources(this.cmbProductCategory, "cmbProductCategory");
			appearance13.BackColor = System.Drawing.Color.White;
			this.cmbProductCategory.Appearance = appearance13;
			this.cmbProductCategory.BackColor = System.Drawing.Color.White;
			this.cmbProductCategory.IntValue = 0;
			this.cmbProductCategory.Item = null;
			this.cmbProductCategory.LoadOnDemand = false;
			this.cmbProductCategory.Name = "cmbProductCategory";
			this.cmbProductCategory.ValueChanged += new System.EventHandler(this.cmbProductCategory_ValueChanged);
			// 
			// cmbProductClass
			// 
			resources.ApplyResources(this.cmbProductClass, "cmbProductClass");
			appearance14.BackColor = System.Drawing.Color.White;
			this.cmbProductClass.Appearance = appearance14;
			this.cmbProductClass.BackColor = System.Drawing.Color.White;
			this.cmbProductClass.IntValue = 0;
			this.cmbProductClass.Item = null;
			this.cmbProductClass.LoadOnDemand = false;
			this.cmbProductClass.Name = "cmbProductClass";
			this.cmbProductClass.ValueChanged += new System.EventHandler(this.cmbProductClass_ValueChanged);
			// 
			// lblPackageSize
			// 
			resources.ApplyResources(appearance35, "appearance35");
			this.lblPackageSize.Appearance = appearance35;
			resources.ApplyResources(this.lblPackageSize, "lblPackageSize");
			this.lblPackageSize.Name = "lblPackageSize";
			// 
			// numPackageSize
			// 
			resources.ApplyResources(this.numPackageSize, "numPackageSize");
			this.numPackageSize.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numPackageSize.MaskInput = "nnnn";
			this.numPackageSize.MaxValue = 99999;
			this.numPackageSize.MinValue = 1;
			this.numPackageSize.Name = "numPackageSize";
			this.numPackageSize.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numPackageSize.SpinIncrement = 1;
			this.numPackageSize.ValueChanged += new System.EventHandler(this.numPackageSize_ValueChanged);
			// 
			// numSalesTaxCost
			// 
			resources.ApplyResources(this.numSalesTaxCost, "numSalesTaxCost");
			this.numSalesTaxCost.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numSalesTaxCost.MaskInput = "nnnnn.nn";
			this.numSalesTaxCost.MaxValue = ((object)(10000));
			this.numSalesTaxCost.MinValue = ((object)(new decimal(new int[] {0, 0, 0, 0})));
			this.numSalesTaxCost.Name = "numSalesTaxCost";
			this.numSalesTaxCost.Nullable = true;
			this.numSalesTaxCost.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numSalesTaxCost.ValueChanged += new System.EventHandler(this.numSalesTaxCost_ValueChanged);
			// 
			// lblSalesTaxCost
			// 
			resources.ApplyResources(appearance36, "appearance36");
			this.lblSalesTaxCost.Appearance = appearance36;
			resources.ApplyResources(this.lblSalesTaxCost, "lblSalesTaxCost");
			this.lblSalesTaxCost.Name = "lblSalesTaxCost";
			// 
			// lblInvoiceItemOrder
			// 
			resources.ApplyResources(appearance37, "appearance37");
			this.lblInvoiceItemOrder.Appearance = appearance37;
			resources.ApplyResources(this.lblInvoiceItemOrder, "lblInvoiceItemOrder");
			this.lblInvoiceItemOrder.Name = "lblInvoiceItemOrder";
			// 
			// numInvoiceItemOrder
			// 
			resources.ApplyResources(this.numInvoiceItemOrder, "numInvoiceItemOrder");
			this.numInvoiceItemOrder.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numInvoiceItemOrder.MaskInput = "nnnn";
			this.numInvoiceItemOrder.MaxValue = 99999;
			this.numInvoiceItemOrder.MinValue = 0;
			this.numInvoiceItemOrder.Name = "numInvoiceItemOrder";
			this.numInvoiceItemOrder.Nullable = true;
			this.numInvoiceItemOrder.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numInvoiceItemOrder.SpinIncrement = 1;
			this.numInvoiceItemOrder.ValueChanged += new System.EventHandler(this.numInvoiceItemOrder_ValueChanged);
			// 
			// chkExcludeFromSellouts
			// 
			resources.ApplyResources(this.chkExcludeFromSellouts, "chkExcludeFromSellouts");
			this.chkExcludeFromSellouts.Name = "chkExcludeFromSellouts";
			this.chkExcludeFromSellouts.CheckedChanged += new System.EventHandler(this.chkExcludeFromSellouts_CheckedChanged);
			// 
			// ultraLabel1
			// 
			resources.ApplyResources(appearance38, "appearance38");
			this.ultraLabel1.Appearance = appearance38;
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// txtNumber
			// 
			resources.ApplyResources(this.txtNumber, "txtNumber");
			this.txtNumber.MaxLength = 10;
			this.txtNumber.Name = "txtNumber";
			this.txtNumber.TextChanged += new System.EventHandler(this.txtNumber_TextChanged);
			// 
			// ProductGroupForm
			// 
			this.AuditButtonVisible = true;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.chkExcludeFromSellouts);
			this.Controls.Add(this.numSalesTaxCost);
			this.Controls.Add(this.lblSalesTaxCost);
			this.Controls.Add(this.cmbProductClass);
			this.Controls.Add(this.grdProductGroups);
			this.Controls.Add(this.cmbProductCategory);
			this.Controls.Add(this.chkActive);
			this.Controls.Add(this.txtNumber);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.numShelfLifeDays);
			this.Controls.Add(this.numPackageSize);
			this.Controls.Add(this.numInvoiceItemOrder);
			this.Controls.Add(this.numPickOrder);
			this.Controls.Add(this.chkExcludeFromPercentFull);
			this.Controls.Add(this.lblPackageSize);
			this.Controls.Add(this.lblInvoiceItemOrder);
			this.Controls.Add(this.numVendPrice);
			this.Controls.Add(this.lblPickOrder);
			this.Controls.Add(this.lblVendPrice);
			this.Controls.Add(this.numCost);
			this.Controls.Add(this.lblCost);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.lblClass);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.lblCategory);
			this.Controls.Add(this.lblShelfLife);
			this.DeleteButtonVisible = true;
			this.Name = "ProductGroupForm";
			this.NewButtonVisible = true;
			this.SearchButtonVisible = true;
			this.Load += new System.EventHandler(this.ProductGroupForm_Load);
			this.Controls.SetChildIndex(this.lblShelfLife, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.lblUserUpdate, 0);
			this.Controls.SetChildIndex(this.lblCategory, 0);
			this.Controls.SetChildIndex(this.lblDescription, 0);
			this.Controls.SetChildIndex(this.lblClass, 0);
			this.Controls.SetChildIndex(this.ultraLabel1, 0);
			this.Controls.SetChildIndex(this.lblCost, 0);
			this.Controls.SetChildIndex(this.numCost, 0);
			this.Controls.SetChildIndex(this.lblVendPrice, 0);
			this.Controls.SetChildIndex(this.lblPickOrder, 0);
			this.Controls.SetChildIndex(this.numVendPrice, 0);
			this.Controls.SetChildIndex(this.lblInvoiceItemOrder, 0);
			this.Controls.SetChildIndex(this.lblPackageSize, 0);
			this.Controls.SetChildIndex(this.chkExcludeFromPercentFull, 0);
			this.Controls.SetChildIndex(this.numPickOrder, 0);
			this.Controls.SetChildIndex(this.numInvoiceItemOrder, 0);
			this.Controls.SetChildIndex(this.numPackageSize, 0);
			this.Controls.SetChildIndex(this.numShelfLifeDays, 0);
			this.Controls.SetChildIndex(this.txtDescription, 0);
			this.Controls.SetChildIndex(this.txtNumber, 0);
			this.Controls.SetChildIndex(this.chkActive, 0);
			this.Controls.SetChildIndex(this.cmbProductCategory, 0);
			this.Controls.SetChildIndex(this.grdProductGroups, 0);
			this.Controls.SetChildIndex(this.cmbProductClass, 0);
			this.Controls.SetChildIndex(this.lblSalesTaxCost, 0);
			this.Controls.SetChildIndex(this.numSalesTaxCost, 0);
			this.Controls.SetChildIndex(this.chkExcludeFromSellouts, 0);
			((System.ComponentModel.ISupportInitialize)(this.numCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numVendPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkExcludeFromPercentFull)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPickOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numShelfLifeDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdProductGroups)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProductClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPackageSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSalesTaxCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numInvoiceItemOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkExcludeFromSellouts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumber)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Null until a grid row activates or LoadRecord(0) adds a row; ProductGroupForm_Load uses
		/// that null to choose search mode.
		/// </summary>
		private DataRowView currentRow = null;
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraLabel lblCategory;
		private Infragistics.Win.Misc.UltraLabel lblDescription;
		private Infragistics.Win.Misc.UltraLabel lblClass;
		private Infragistics.Win.Misc.UltraLabel lblCost;
		/// <summary>
		/// Decimal editor limited to 0 through 10000 with two decimals, feeding the Cost column
		/// that SaveRecord casts straight to decimal.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numCost;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numVendPrice;
		private Infragistics.Win.Misc.UltraLabel lblVendPrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExcludeFromPercentFull;
		/// <summary>
		/// This editor, numSalesTaxCost and numInvoiceItemOrder are the only Nullable ones,
		/// matching the Field&lt;T?&gt; reads in SaveRecord so a cleared value is sent as null.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPickOrder;
		private Infragistics.Win.Misc.UltraLabel lblPickOrder;
		/// <summary>
		/// The designer caps input at 50 characters, and ValidateRecord checks only that the text
		/// is not empty.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
		/// <summary>
		/// Its items are loaded by LoadProductCategories before LoadProductGroups binds it to
		/// ProductCategoryId.
		/// </summary>
		private ProductCategoryComboEditor cmbProductCategory;
		private Infragistics.Win.Misc.UltraLabel lblShelfLife;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numShelfLifeDays;
		/// <summary>
		/// Read-only list of groups, disabled while editing so the active row cannot change under
		/// currentRow.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid grdProductGroups;
		/// <summary>
		/// Its items come from the second table of Data, loaded and bound in one call in
		/// LoadProductGroups.
		/// </summary>
		private ProductClassComboBox cmbProductClass;
		private Infragistics.Win.Misc.UltraLabel lblPackageSize;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPackageSize;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numSalesTaxCost;
		private Infragistics.Win.Misc.UltraLabel lblSalesTaxCost;
		private Infragistics.Win.Misc.UltraLabel lblInvoiceItemOrder;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numInvoiceItemOrder;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExcludeFromSellouts;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Limited to 10 characters by the designer; an empty Number is accepted and saved.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumber;
		#endregion
	}
}
