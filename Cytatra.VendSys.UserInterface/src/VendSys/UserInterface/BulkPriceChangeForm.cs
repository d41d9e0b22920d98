/*
 * This form lets a user choose a warehouse, supplier, account and one product filter level, then
 * loads matching price rows from the service into priceChanges, which the grid displays. Each
 * combo change calls CheckCriteria, and a change of warehouse first reloads the suppliers and
 * accounts that depend on it. After a load, ReportLoaded enables the change controls. Preview
 * writes NewPrice and NewMargin onto every model and turns Save on. Save pushes pending grid edits
 * into the models and sends the whole list with the effective date. Preview, the check links and
 * save all work on the list from the last load, so a load has to come first.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
	public class BulkPriceChangeForm : BaseReportForm
	{
		/// <summary>
		/// Null until GetReportData runs, and replaced on every load, so previews and edits made on
		/// an earlier list are dropped. The grid rows are bound to these same objects, which is why
		/// preview and the check links can change the models and then just refresh the grid.
		/// </summary>
		List<BulkPriceChangeModel> priceChanges;

		public BulkPriceChangeForm()
		{
			InitializeComponent();

			ReportType = ReportDisplayType.Grid;
		}

		void BulkPriceChangeForm_Load(object sender, EventArgs e)
		{
			// Loading the combos calls the service, so it goes through ClientProxy.TryCatch with
			// the form's cursor and an error caption, as saving does.
			ClientProxy.TryCatch(LoadComboEditors, Cursor, "Error loading report criteria");

			SetupInterface();

			//hide group by box
			reportGrid.DisplayLayout.GroupByBox.Hidden = true;
			// ReportGridInitializeLayout sets these same two values again whenever the grid layout
			// is initialized.
			reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
		}

		void LoadComboEditors()
		{
			// The warehouse handler is attached by InitializeComponent before this runs, so if a
			// warehouse is selected here, suppliers and accounts are reloaded for it.
			cmbWarehouse.Load(false);
			cmbWarehouse.SelectSingleRecord();

			cmbProductGroup.Load(false, true, 0);
			cmbProductCategory.Load(false, true);
			cmbProduct.LoadProductsByProductGroup(0, true);
			cmbSupplier.Enabled = true;
			// This first supplier list does not depend on a warehouse; cmbWarehouse_ValueChanged
			// replaces it with the suppliers for the chosen warehouse.
			cmbSupplier.Load();
			cmbSupplier.SelectSingleRecordOrAll();

			DataSet ds = ClientProxy.Instance.GetAccountPricingGroups();
			// The designer binds this combo with Id as its value and Description as its text; its
			// IntValue goes to GetBulkPriceChange unchanged.
			cmbAccountPricingGroup.DataSource = ds.Tables[0];
			cmbAccountPricingGroup.SelectSingleRecordOrAll();

		}

		/// <summary>
		/// The three product radio buttons each enable only their own combo, so one product filter
		/// level is active at a time.
		/// </summary>
		void rdProductGroup_CheckedChanged(object sender, EventArgs e)
		{
			cmbProductGroup.Enabled = rdProductGroup.Checked;
			cmbProductCategory.Enabled = !rdProductGroup.Checked;
			cmbProduct.Enabled = !rdProductGroup.Checked;
		}

		void rdProduct_CheckedChanged(object sender, EventArgs e)
		{
			// None of the radio handlers calls CheckCriteria. CheckCriteria accepts a selection in
			// any of the three combos, while GetReportData sends only the combo whose radio is
			// checked.
			cmbProductGroup.Enabled = !rdProduct.Checked;
			cmbProductCategory.Enabled = !rdProduct.Checked;
			cmbProduct.Enabled = rdProduct.Checked;
		}
		void rdProductCategory_CheckedChanged(object sender, EventArgs e)
		{
			cmbProductGroup.Enabled = !rdProductCategory.Checked;
			cmbProductCategory.Enabled = rdProductCategory.Checked;
			cmbProduct.Enabled = !rdProductCategory.Checked;
		}

		void btnSave_Click(object sender, EventArgs e)
		{
			// Cancel is the default button, so pressing Enter does not save.
			if (MessageBox.Show(this, $"Apply new prices to all checked items effective {dtpEffectiveDate.Date.ToShortDateString()}?", "Confirm Change",
				MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
			{
				// Pressing No or Cancel, or closing the box, skips saving.
				ClientProxy.TryCatch(SavePriceChange, Cursor, "Error saving bulk price change");
			}
		}

		void SavePriceChange()
		{
			// Pushing pending grid edits into the bound models first makes a half-typed price or a
			// just-toggled Apply box part of what is saved.
			reportGrid.UpdateData();
			// The whole list is sent, with each row's Apply flag deciding what changes.
			ClientProxy.Instance.SaveBulkPriceChange('O', dtpEffectiveDate.Date, priceChanges);
			// This runs only if SaveBulkPriceChange returns without throwing, so a failed save
			// shows the TryCatch error instead.
			MessageBox.Show(this, "The price changes have been saved successfully, they will be applied on the effective date.", "Save Successful");
		}
		void cmbSupplier_ValueChanged(object sender, EventArgs e)
		{
			// The supplier, group, product, category and account combos all re-check the criteria
			// on every change, so the criteria state follows the current selections.
			CheckCriteria();
		}

		void cmbProductGroup_ValueChanged(object sender, EventArgs e)
		{
			CheckCriteria();
		}

		void cmbProduct_ValueChanged(object sender, EventArgs e)
		{
			CheckCriteria();
		}

		void cmbProductCategory_ValueChanged(object sender, EventArgs e)
		{
			CheckCriteria();
		}

		void cmbAccount_ValueChanged(object sender, EventArgs e)
		{
			CheckCriteria();
		}

		void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			// Suppliers and accounts depend on the warehouse, so they are reloaded when it changes
			// and cleared and disabled when it is empty.
			if (cmbWarehouse.SelectedItem != null)
			{
				cmbSupplier.Enabled = true;
				cmbSupplier.Load(cmbWarehouse.WarehouseId);
				cmbSupplier.SelectSingleRecordOrAll();

				cmbAccount.Enabled = true;
				// LoadAccounts manages its own wait cursor and catches its own errors, so a
				// failure there leaves the supplier reload in place.
				LoadAccounts();
			}
			else
			{
				cmbSupplier.DataSource = null;
				cmbSupplier.Enabled = false;

				cmbAccount.DataSource = null;
				cmbAccount.Enabled = false;
			}
			CheckCriteria();
		}

		void CheckCriteria()
		{
			// Loading needs a warehouse, supplier and account, plus at least one of group,
			// category or product.
			SetCriteriaValid(
				cmbWarehouse.SelectedItem != null &&
				cmbSupplier.SelectedItem != null &&
				cmbAccount.SelectedItem != null &&
				(cmbProductGroup.SelectedItem != null || cmbProductCategory.SelectedItem != null || cmbProduct.SelectedItem != null)
			);
		}

		/// <summary>
		/// For example, with the product radio checked and a product chosen, group and category go
		/// as null and only the product id is sent. The warehouse, supplier, account and pricing
		/// group values and the four include boxes are always passed. The same list is stored and
		/// returned, so the grid is bound to the objects that preview and save use.
		/// </summary>
		protected override object GetReportData()
		{
			// Each product filter is sent only when its radio button is chosen and it has a
			// selection; otherwise null means no filter on that level.
			priceChanges = ClientProxy.Instance.GetBulkPriceChange(cmbWarehouse.WarehouseId, cmbSupplier.SupplierId,
			rdProductGroup.Checked && cmbProductGroup.SelectedItem != null ? cmbProductGroup.ProductGroupId : (int?)null,
			rdProduct.Checked && cmbProduct.SelectedItem != null ? cmbProduct.ProductId : (int?)null, cmbAccount.AccountId, chkIncludeExcludedAccounts.Checked,
				chkIncludeVending.Checked, chkIncludeMarkets.Checked, chkIncludeOCS.Checked, rdProductCategory.Checked && cmbProductCategory.SelectedItem != null ? cmbProductCategory.ProductCategoryId : (int?)null, cmbAccountPricingGroup.IntValue, chkIncludeWarehouse.Checked
			);
			return priceChanges;
		}

		protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			// Two header lines give room for the captions below, which contain a line break.
			band.ColHeaderLines = 2;
			band.Override.AllowRowFiltering = DefaultableBoolean.False;
			band.Override.AllowGroupBy = DefaultableBoolean.False;
			// This allows updates at band level, against the designer's grid-wide False;
			// ReportGridBeforeCellActivate then limits editing to NewPrice and Apply.
			band.Override.AllowUpdate = DefaultableBoolean.True;

			//hide group by box
			e.Layout.GroupByBox.Hidden = true;
			e.Layout.ViewStyleBand = ViewStyleBand.Horizontal;

			//set column order
			GridHelper.KeepNamedColumnsInBand(band, "Type", "PriceType", "Description", "Product", "ProductPackage", "MinimumUnits", "CurrentPrice", "Cost",
				"CurrentMargin", "NewPrice", "NewMargin", "Apply", "Location", "QtyPurchased", "DefaultPrice");


			//rename columns
			GridHelper.RenameColumn(band, "PriceType", "Price\nType");
			GridHelper.RenameColumn(band, "ProductPackage", "Product\nPackage");
			GridHelper.RenameColumn(band, "MinimumUnits", "Min\nUnits");
			GridHelper.RenameColumn(band, "CurrentPrice", "Current\nPrice");
			GridHelper.RenameColumn(band, "CurrentMargin", "Current\nMargin");
			GridHelper.RenameColumn(band, "NewPrice", "New\nPrice");
			GridHelper.RenameColumn(band, "NewMargin", "New\nMargin");
			GridHelper.RenameColumn(band, "QtyPurchased", "Prv Qtr\nQty");
			GridHelper.RenameColumn(band, "DefaultPrice", "Default\nPrice");

			// Formatting runs after the renames and column order, so it works on the final set of
			// columns.
			GridHelper.FormatGridColumns(reportGrid);
			GridHelper.FormatGridAlignment(reportGrid);

			// The green fill marks NewPrice, the column users type into.
			band.Columns["NewPrice"].CellAppearance.BackColor = Color.LightGreen;
			band.Columns["NewPrice"].CellAppearance.BackColorAlpha = Alpha.Opaque;
			band.Columns["NewPrice"].CellAppearance.ForegroundAlpha = Alpha.Transparent;
			band.Columns["NewPrice"].CellAppearance.AlphaLevel = 100;

			// ResizeGrid is also run after each preview, so widths follow the new values.
			ResizeGrid();

			// Totals are cleared because sums of prices and margins mean nothing here.
			band.Summaries.Clear();
		}

		void ResizeGrid()
		{
			var band = reportGrid.DisplayLayout.Bands[0];

			GridHelper.SetColumnFixedWidths(band);
			// Product and description are allowed to grow beyond the fixed widths so long names
			// stay readable.
			band.Columns["Product"].ResetMaxWidth();
			band.Columns["Description"].ResetMaxWidth();

			// Only visible rows are measured when sizing, not the whole list.
			GridHelper.AutoSizeGridLayout(reportGrid.DisplayLayout, PerformAutoSizeType.VisibleRows);
		}

		protected override void ReportLoaded()
		{
			base.ReportLoaded();

			// All three editors are enabled here, and RefreshPriceChangeFields at the end disables
			// the two whose mode is not chosen.
			curNewPrice.Enabled = true;
			numPercentChange.Enabled = true;
			curDollarChange.Enabled = true;
			pnlPriceChanges.Enabled = true;
			dtpEffectiveDate.Enabled = true;
			lnkCheckAll.Enabled = true;
			lnkCheckNone.Enabled = true;
			// A fresh load starts with Save off so rows from earlier criteria cannot be saved
			// without a new preview.
			btnSave.Enabled = false;

			// The preview state is worked out from the editor values that are already set, because
			// loading does not raise their ValueChanged events.
			RefreshPreviewButton();
			RefreshPriceChangeFields();
		}

		/// <summary>
		/// Cancelling activation blocks both editing and focus for every other column.
		/// </summary>
		protected override void ReportGridBeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			//prevent editing of cells that aren't "new price" column
			if (e.Cell.Column.Key != "NewPrice" && e.Cell.Column.Key != "Apply")
				e.Cancel = true;
		}

		protected override void ReportGridAfterCellUpdate(object sender, CellEventArgs e)
		{
			//recalc the gross margin as the price changes
			BulkPriceChangeModel pc = (BulkPriceChangeModel)e.Cell.Row.ListObject;
			// The row's model is read rather than the cell because the edited value has been
			// written back to the bound object by this point.
			e.Cell.Row.Cells["NewMargin"].Value = CalcGrossMargin(pc.NewPrice, pc.Cost);
		}

		/// <summary>
		/// Margin = (price - cost) / price * 100. A price below cost gives a negative margin: price
		/// 1.00 and cost 1.50 give -0.50 / 1.00 * 100 = -50. A cost of 0 gives 100. A null price
		/// does not equal 0, so it falls through to the null check.
		/// </summary>
		decimal? CalcGrossMargin(decimal? price, decimal? cost)
		{
			//g.m. = w.p. / r.p. * 100
			//where w.p. = price - cost; r.p. = price
			decimal? wp, rp;
			// A zero price returns a zero margin before any division, so a row cut to zero by the
			// clamps above shows 0 rather than throwing.
			if (price == 0)
				return 0;

			wp = price - cost;
			rp = price;

			// A null price or cost makes the difference null, and the margin stays null instead of
			// becoming a number.
			if (wp == null || rp == null)
				return null;

			// Example: price 2.00 and cost 1.50 give 0.50 / 2.00 * 100 = 25.
			return wp.Value / rp.Value * 100.0m;
		}

		void btnPreview_Click(object sender, EventArgs e)
		{
			// Preview does not reload. It recalculates from each row's current price, so
			// previewing twice gives the same result.
			PreviewPriceChange();
		}

		void PreviewPriceChange()
		{
			// This assumes a report has been loaded; the preview button is only enabled in
			// ReportLoaded, which runs after the list is filled.
			foreach (BulkPriceChangeModel pc in priceChanges)
			{
				//calculate the new price - based on user supplied criteria (value or %) or keep the current value for manual entry)
				if (rdNewPrice.Checked)
				{
					// A fixed price replaces every row's price alike, whatever the current price
					// or cost.
					pc.NewPrice = curNewPrice.Value;
				}
				else if (rdPercentChange.Checked)
				{
					// Percent change scales the current price and clamps at zero: a current price
					// of 2.00 with -10 gives 1.80, and -100 gives 0. The editor limits the value
					// to -100..100, so a full cut is reachable but never below zero.
					pc.NewPrice = Math.Max(0, pc.CurrentPrice * (100.0m + (numPercentChange.Value == null || numPercentChange.Value == DBNull.Value ? 0m : (decimal)numPercentChange.Value)) / 100.0m);
				}
				else if (rdDollarChange.Checked)
				{
					// Amount change adds to the current price and clamps at zero: 1.50 plus -2.00
					// gives 0, not -0.50.
					pc.NewPrice = Math.Max(0, pc.CurrentPrice + curDollarChange.Value);
				}

				//now that we have new price, calculate gross margin
				pc.NewMargin = CalcGrossMargin(pc.NewPrice, pc.Cost);
			}

			// Refresh is needed because the models are changed directly, not through the grid.
			reportGrid.Refresh();
			// Rows set to a fixed price or cut to zero can change width, so the columns are sized
			// again.
			ResizeGrid();
			// Save stays disabled until a preview has filled in new prices.
			btnSave.Enabled = true;
		}

		/// <summary>
		/// Any one of the three editors being nonzero enables Preview, whichever mode is chosen.
		/// &amp;&amp; binds tighter than ||, so the DBNull test guards only the percent cast. With
		/// a new price of 0, a dollar change of 0 and an empty percent, Preview stays disabled.
		/// </summary>
		void RefreshPreviewButton()
		{
			// The percent editor is nullable, so DBNull is checked before the cast; the other
			// editors are compared directly.
			btnPreview.Enabled = (curNewPrice.Value != 0 || curDollarChange.Value != 0 || numPercentChange.Value != DBNull.Value && (decimal)numPercentChange.Value != 0);
		}
		void RefreshPriceChangeFields()
		{
			// Only the editor of the chosen mode can be typed into. rdNewPrice is checked by
			// default in the designer, so at first only curNewPrice is enabled.
			curNewPrice.Enabled = rdNewPrice.Checked;
			numPercentChange.Enabled = rdPercentChange.Checked;
			curDollarChange.Enabled = rdDollarChange.Checked;
		}

		#region Event Handlers

		void curNewPrice_ValueChanged(object sender, EventArgs e)
		{
			// Each change editor re-evaluates the Preview button on every value change.
			RefreshPreviewButton();
		}

		void numPercentChange_ValueChanged(object sender, EventArgs e)
		{
			RefreshPreviewButton();
		}

		void curDollarChange_ValueChanged(object sender, EventArgs e)
		{
			RefreshPreviewButton();
		}

		void rdNewPrice_CheckedChanged(object sender, EventArgs e)
		{
			// The three mode radios sit together in pnlPriceChanges, so checking one unchecks the
			// others, and each handler refreshes all three editors.
			RefreshPriceChangeFields();
		}

		void rdPercentChange_CheckedChanged(object sender, EventArgs e)
		{
			RefreshPriceChangeFields();
		}

		void rdDollarChange_CheckedChanged(object sender, EventArgs e)
		{
			RefreshPriceChangeFields();
		}

		void lnkCheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Apply is set on the models and then the grid is refreshed, as with preview.
			foreach (BulkPriceChangeModel pc in priceChanges)
				pc.Apply = true;

			// Checking all rows does not enable Save; a preview is still needed.
			reportGrid.Refresh();
		}

		void lnkCheckNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			foreach (BulkPriceChangeModel pc in priceChanges)
				pc.Apply = false;

			// Rows left unticked are still sent on save, and their Apply flag decides what
			// changes.
			reportGrid.Refresh();
		}

		#endregion Event Handlers

		#region Private Methods

		/// <summary>
		/// This runs after the combos are loaded. The checkbox values set here are passed to
		/// GetBulkPriceChange on every load even though the boxes are hidden.
		/// </summary>
		void SetupInterface()
		{
			// In the Markets interface the type filters are hidden and fixed so that only the OCS
			// box is on.
			if (Core.Security.GetInterfaceType() == InterfaceStructureType.Markets)
			{
				chkIncludeOCS.Visible = false;
				chkIncludeOCS.Checked = true;
				chkIncludeVending.Visible = false;
				chkIncludeVending.Checked = false;
				chkIncludeMarkets.Visible = false;
				chkIncludeMarkets.Checked = false;
			}
		}

		void LoadAccounts()
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// Accounts are loaded by the warehouse's region.
				cmbAccount.LoadFromRegion(cmbWarehouse.RegionId,false, true);
				cmbAccount.Enabled = true;
			}
			catch (Exception ex)
			{
				// On failure the account list is left disabled, which keeps the criteria invalid
				// until a warehouse is chosen again.
				ErrorHandler.Display(new ApplicationException("Error loading accounts in this region", ex));
				cmbAccount.Enabled = false;
			}
			finally
			{
				// The cursor is restored whether or not loading succeeded.
				Cursor = Cursors.Default;
			}
		}

		#endregion Private Methods

		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the controls are disposed through the
			// base form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BulkPriceChangeForm));
			this.cmbProductGroup = new Cytatra.VendSys.UserControls.ProductGroupComboEditor();
			this.rdProductGroup = new System.Windows.Forms.RadioButton();
			this.rdProduct = new System.Windows.Forms.RadioButton();
			this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
			this.btnSave = new Infragistics.Win.Misc.UltraButton();
			this.dtpEffectiveDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.lblEffectiveDate = new Infragistics.Win.Misc.UltraLabel();
			this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
			this.curNewPrice = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.numPercentChange = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.curDollarChange = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.btnPreview = new Infragistics.Win.Misc.UltraButton();
			this.cmbProduct = new Cytatra.VendSys.UserControls.ProductComboBox();
			this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
			this.cmbSupplier = new Cytatra.VendSys.UserControls.SupplierComboBox();
			this.lnkCheckAll = new System.Windows.Forms.LinkLabel();
			this.lnkCheckNone = new System.Windows.Forms.LinkLabel();
			this.rdNewPrice = new System.Windows.Forms.RadioButton();
			this.rdPercentChange = new System.Windows.Forms.RadioButton();
			this.rdDollarChange = new System.Windows.Forms.RadioButton();
			this.pnlPriceChanges = new System.Windows.Forms.Panel();
			this.chkIncludeExcludedAccounts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
			this.chkIncludeOCS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkIncludeMarkets = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkIncludeVending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.rdProductCategory = new System.Windows.Forms.RadioButton();
			this.cmbProductCategory = new Cytatra.VendSys.UserControls.ProductCategoryComboEditor();
			this.cmbAccountPricingGroup = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.chkIncludeWarehouse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.topPanel.SuspendLayout();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpEffectiveDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.curNewPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPercentChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.curDollarChange)).BeginInit();
			this.pnlPriceChanges.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeExcludedAccounts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeOCS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccountPricingGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeWarehouse)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.chkIncludeWarehouse);
			this.topPanel.Controls.Add(this.cmbAccountPricingGroup);
			this.topPanel.Controls.Add(this.cmbProductCategory);
			this.topPanel.Controls.Add(this.rdProductCategory);
			this.topPanel.Controls.Add(this.chkIncludeOCS);
			this.topPanel.Controls.Add(this.chkIncludeMarkets);
			this.topPanel.Controls.Add(this.chkIncludeVending);
			this.topPanel.Controls.Add(this.cmbAccount);
			this.topPanel.Controls.Add(this.chkIncludeExcludedAccounts);
			this.topPanel.Controls.Add(this.pnlPriceChanges);
			this.topPanel.Controls.Add(this.lnkCheckAll);
			this.topPanel.Controls.Add(this.lnkCheckNone);
			this.topPanel.Controls.Add(this.btnPreview);
			this.topPanel.Controls.Add(this.curDollarChange);
			this.topPanel.Controls.Add(this.numPercentChange);
			this.topPanel.Controls.Add(this.curNewPrice);
			this.topPanel.Controls.Add(this.cmbWarehouse);
			this.topPanel.Controls.Add(this.dtpEffectiveDate);
			this.topPanel.Controls.Add(this.btnSave);
			this.topPanel.Controls.Add(this.rdProduct);
			this.topPanel.Controls.Add(this.rdProductGroup);
			this.topPanel.Controls.Add(this.cmbSupplier);
			this.topPanel.Controls.Add(this.cmbProductGroup);
			this.topPanel.Controls.Add(this.lblEffectiveDate);
			this.topPanel.Controls.Add(this.lblWarehouse);
			this.topPanel.Controls.Add(this.ultraLabel2);
			this.topPanel.Controls.Add(this.ultraLabel1);
			this.topPanel.Controls.Add(this.lblSupplier);
			this.topPanel.Controls.Add(this.cmbProduct);
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Controls.SetChildIndex(this.cmbProduct, 0);
			this.topPanel.Controls.SetChildIndex(this.lblSupplier, 0);
			this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
			this.topPanel.Controls.SetChildIndex(this.ultraLabel2, 0);
			this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.lblEffectiveDate, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbProductGroup, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbSupplier, 0);
			this.topPanel.Controls.SetChildIndex(this.rdProductGroup, 0);
			this.topPanel.Controls.SetChildIndex(this.rdProduct, 0);
			this.topPanel.Controls.SetChildIndex(this.btnSave, 0);
			this.topPanel.Controls.SetChildIndex(this.dtpEffectiveDate, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.curNewPrice, 0);
			this.topPanel.Controls.SetChildIndex(this.numPercentChange, 0);
			this.topPanel.Controls.SetChildIndex(this.curDollarChange, 0);
			this.topPanel.Controls.SetChildIndex(this.btnPreview, 0);
			this.topPanel.Controls.SetChildIndex(this.lnkCheckNone, 0);
			this.topPanel.Controls.SetChildIndex(this.lnkCheckAll, 0);
			this.topPanel.Controls.SetChildIndex(this.pnlPriceChanges, 0);
			this.topPanel.Controls.SetChildIndex(this.chkIncludeExcludedAccounts, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
			this.topPanel.Controls.SetChildIndex(this.chkIncludeVending, 0);
			this.topPanel.Controls.SetChildIndex(this.chkIncludeMarkets, 0);
			this.topPanel.Controls.SetChildIndex(this.chkIncludeOCS, 0);
			this.topPanel.Controls.SetChildIndex(this.rdProductCategory, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbProductCategory, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbAccountPricingGroup, 0);
			this.topPanel.Controls.SetChildIndex(this.chkIncludeWarehouse, 0);
			// 
			// fillPanel
			// 
			resources.ApplyResources(this.fillPanel, "fillPanel");
			// 
			// reportGrid
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.reportGrid.DisplayLayout.Appearance = appearance1;
			this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.reportGrid.DisplayLayout.Override.CellAppearance = appearance8;
			this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.reportGrid.DisplayLayout.Override.CellPadding = 0;
			appearance14.BackColor = System.Drawing.SystemColors.Control;
			appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance14.BorderColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance14;
			resources.ApplyResources(appearance22, "appearance22");
			this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance15.BackColor = System.Drawing.SystemColors.Window;
			appearance15.BorderColor = System.Drawing.Color.Silver;
			this.reportGrid.DisplayLayout.Override.RowAppearance = appearance15;
			this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
			this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
			this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.reportGrid, "reportGrid");
			// 
			// reportViewer
			// 
			this.reportViewer.ServerReport.BearerToken = null;
			resources.ApplyResources(this.reportViewer, "reportViewer");
			// 
			// cmbProductGroup
			// 
			appearance2.BackColor = System.Drawing.Color.White;
			this.cmbProductGroup.Appearance = appearance2;
			this.cmbProductGroup.BackColor = System.Drawing.Color.White;
			this.cmbProductGroup.IntValue = 0;
			this.cmbProductGroup.Item = null;
			this.cmbProductGroup.LoadOnDemand = false;
			resources.ApplyResources(this.cmbProductGroup, "cmbProductGroup");
			this.cmbProductGroup.Name = "cmbProductGroup";
			this.cmbProductGroup.ValueChanged += new System.EventHandler(this.cmbProductGroup_ValueChanged);
			// 
			// rdProductGroup
			// 
			this.rdProductGroup.Checked = true;
			resources.ApplyResources(this.rdProductGroup, "rdProductGroup");
			this.rdProductGroup.Name = "rdProductGroup";
			this.rdProductGroup.TabStop = true;
			this.rdProductGroup.UseVisualStyleBackColor = true;
			this.rdProductGroup.CheckedChanged += new System.EventHandler(this.rdProductGroup_CheckedChanged);
			// 
			// rdProduct
			// 
			resources.ApplyResources(this.rdProduct, "rdProduct");
			this.rdProduct.Name = "rdProduct";
			this.rdProduct.UseVisualStyleBackColor = true;
			this.rdProduct.CheckedChanged += new System.EventHandler(this.rdProduct_CheckedChanged);
			// 
			// lblSupplier
			// 
			resources.ApplyResources(appearance13, "appearance13");
			this.lblSupplier.Appearance = appearance13;
			resources.ApplyResources(this.lblSupplier, "lblSupplier");
			this.lblSupplier.Name = "lblSupplier";
			// 
			// btnSave
			// 
			appearance24.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.save16;
			this.btnSave.Appearance = appearance24;
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.Name = "btnSave";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// dtpEffectiveDate
			// 
			resources.ApplyResources(this.dtpEffectiveDate, "dtpEffectiveDate");
			this.dtpEffectiveDate.Name = "dtpEffectiveDate";
			// 
			// lblEffectiveDate
			// 
			resources.ApplyResources(appearance9, "appearance9");
			this.lblEffectiveDate.Appearance = appearance9;
			resources.ApplyResources(this.lblEffectiveDate, "lblEffectiveDate");
			this.lblEffectiveDate.Name = "lblEffectiveDate";
			// 
			// lblWarehouse
			// 
			resources.ApplyResources(appearance10, "appearance10");
			this.lblWarehouse.Appearance = appearance10;
			resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
			this.lblWarehouse.Name = "lblWarehouse";
			// 
			// curNewPrice
			// 
			resources.ApplyResources(this.curNewPrice, "curNewPrice");
			this.curNewPrice.MaskInput = "{currency:4.2}";
			this.curNewPrice.MaxValue = 10000M;
			this.curNewPrice.MinValue = 0M;
			this.curNewPrice.Name = "curNewPrice";
			this.curNewPrice.ValueChanged += new System.EventHandler(this.curNewPrice_ValueChanged);
			// 
			// numPercentChange
			// 
			resources.ApplyResources(this.numPercentChange, "numPercentChange");
			this.numPercentChange.MaskInput = "-nn.nn";
			this.numPercentChange.MaxValue = 100;
			this.numPercentChange.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.numPercentChange.Name = "numPercentChange";
			this.numPercentChange.Nullable = true;
			this.numPercentChange.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numPercentChange.ValueChanged += new System.EventHandler(this.numPercentChange_ValueChanged);
			// 
			// curDollarChange
			// 
			resources.ApplyResources(this.curDollarChange, "curDollarChange");
			this.curDollarChange.MaskInput = "{currency:-4.2}";
			this.curDollarChange.MaxValue = 1000M;
			this.curDollarChange.MinValue = -1000M;
			this.curDollarChange.Name = "curDollarChange";
			this.curDollarChange.ValueChanged += new System.EventHandler(this.curDollarChange_ValueChanged);
			// 
			// btnPreview
			// 
			appearance27.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.tick_16;
			this.btnPreview.Appearance = appearance27;
			resources.ApplyResources(this.btnPreview, "btnPreview");
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// cmbProduct
			// 
			appearance3.BackColor = System.Drawing.Color.White;
			this.cmbProduct.Appearance = appearance3;
			this.cmbProduct.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.cmbProduct, "cmbProduct");
			this.cmbProduct.IntValue = 0;
			this.cmbProduct.Item = null;
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
			this.cmbProduct.ItemAppearance = appearance5;
			this.cmbProduct.LoadOnDemand = false;
			this.cmbProduct.Name = "cmbProduct";
			this.cmbProduct.ValueChanged += new System.EventHandler(this.cmbProduct_ValueChanged);
			// 
			// cmbWarehouse
			// 
			appearance18.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.Appearance = appearance18;
			this.cmbWarehouse.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.IntValue = 0;
			this.cmbWarehouse.Item = null;
			this.cmbWarehouse.LoadOnDemand = false;
			resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.SelectSingleWarehouse = false;
			this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
			// 
			// cmbSupplier
			// 
			appearance28.BackColor = System.Drawing.Color.White;
			this.cmbSupplier.Appearance = appearance28;
			this.cmbSupplier.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.cmbSupplier, "cmbSupplier");
			this.cmbSupplier.IntValue = 0;
			this.cmbSupplier.Item = null;
			this.cmbSupplier.LoadOnDemand = false;
			this.cmbSupplier.Name = "cmbSupplier";
			this.cmbSupplier.ValueChanged += new System.EventHandler(this.cmbSupplier_ValueChanged);
			// 
			// lnkCheckAll
			// 
			resources.ApplyResources(this.lnkCheckAll, "lnkCheckAll");
			this.lnkCheckAll.Name = "lnkCheckAll";
			this.lnkCheckAll.TabStop = true;
			this.lnkCheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCheckAll_LinkClicked);
			// 
			// lnkCheckNone
			// 
			resources.ApplyResources(this.lnkCheckNone, "lnkCheckNone");
			this.lnkCheckNone.Name = "lnkCheckNone";
			this.lnkCheckNone.TabStop = true;
			this.lnkCheckNone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCheckNone_LinkClicked);
			// 
			// rdNewPrice
			// 
			this.rdNewPrice.Checked = true;
			resources.ApplyResources(this.rdNewPrice, "rdNewPrice");
			this.rdNewPrice.Name = "rdNewPrice";
			this.rdNewPrice.TabStop = true;
			this.rdNewPrice.UseVisualStyleBackColor = true;
			this.rdNewPrice.CheckedChanged += new System.EventHandler(this.rdNewPrice_CheckedChanged);
			// 
			// rdPercentChange
			// 
			resources.ApplyResources(this.rdPercentChange, "rdPercentChange");
			this.rdPercentChange.Name = "rdPercentChange";
			this.rdPercentChange.UseVisualStyleBackColor = true;
			this.rdPercentChange.CheckedChanged += new System.EventHandler(this.rdPercentChange_CheckedChanged);
			// 
			// rdDollarChange
			// 
			resources.ApplyResources(this.rdDollarChange, "rdDollarChange");
			this.rdDollarChange.Name = "rdDollarChange";
			this.rdDollarChange.UseVisualStyleBackColor = true;
			this.rdDollarChange.CheckedChanged += new System.EventHandler(this.rdDollarChange_CheckedChanged);
			// 
			// pnlPriceChanges
			// 
			this.pnlPriceChanges.Controls.Add(this.rdNewPrice);
			this.pnlPriceChanges.Controls.Add(this.rdPercentChange);
			this.pnlPriceChanges.Controls.Add(this.rdDollarChange);
			resources.ApplyResources(this.pnlPriceChanges, "pnlPriceChanges");
			this.pnlPriceChanges.Name = "pnlPriceChanges";
			// 
			// chkIncludeExcludedAccounts
			// 
			resources.ApplyResources(this.chkIncludeExcludedAccounts, "chkIncludeExcludedAccounts");
			this.chkIncludeExcludedAccounts.Name = "chkIncludeExcludedAccounts";
			// 
			// cmbAccount
			// 
			appearance17.BackColor = System.Drawing.Color.White;
			this.cmbAccount.Appearance = appearance17;
			this.cmbAccount.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.cmbAccount, "cmbAccount");
			this.cmbAccount.IntValue = 0;
			this.cmbAccount.Item = null;
			this.cmbAccount.LoadOnDemand = false;
			this.cmbAccount.Name = "cmbAccount";
			this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
			// 
			// chkIncludeOCS
			// 
			this.chkIncludeOCS.Checked = true;
			this.chkIncludeOCS.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.chkIncludeOCS, "chkIncludeOCS");
			this.chkIncludeOCS.Name = "chkIncludeOCS";
			// 
			// chkIncludeMarkets
			// 
			this.chkIncludeMarkets.Checked = true;
			this.chkIncludeMarkets.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.chkIncludeMarkets, "chkIncludeMarkets");
			this.chkIncludeMarkets.Name = "chkIncludeMarkets";
			// 
			// chkIncludeVending
			// 
			this.chkIncludeVending.Checked = true;
			this.chkIncludeVending.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.chkIncludeVending, "chkIncludeVending");
			this.chkIncludeVending.Name = "chkIncludeVending";
			// 
			// rdProductCategory
			// 
			resources.ApplyResources(this.rdProductCategory, "rdProductCategory");
			this.rdProductCategory.Name = "rdProductCategory";
			this.rdProductCategory.UseVisualStyleBackColor = true;
			this.rdProductCategory.CheckedChanged += new System.EventHandler(this.rdProductCategory_CheckedChanged);
			// 
			// cmbProductCategory
			// 
			appearance19.BackColor = System.Drawing.Color.White;
			this.cmbProductCategory.Appearance = appearance19;
			this.cmbProductCategory.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.cmbProductCategory, "cmbProductCategory");
			this.cmbProductCategory.IntValue = 0;
			this.cmbProductCategory.Item = null;
			this.cmbProductCategory.LoadOnDemand = false;
			this.cmbProductCategory.Name = "cmbProductCategory";
			this.cmbProductCategory.ValueChanged += new System.EventHandler(this.cmbProductCategory_ValueChanged);
			// 
			// cmbAccountPricingGroup
			// 
			appearance20.BackColor = System.Drawing.Color.White;
			this.cmbAccountPricingGroup.Appearance = appearance20;
			this.cmbAccountPricingGroup.BackColor = System.Drawing.Color.White;
			this.cmbAccountPricingGroup.DisplayMember = "Description";
			this.cmbAccountPricingGroup.IntValue = 0;
			this.cmbAccountPricingGroup.Item = null;
			this.cmbAccountPricingGroup.LoadOnDemand = false;
			resources.ApplyResources(this.cmbAccountPricingGroup, "cmbAccountPricingGroup");
			this.cmbAccountPricingGroup.Name = "cmbAccountPricingGroup";
			this.cmbAccountPricingGroup.ValueMember = "Id";
			// 
			// ultraLabel1
			// 
			resources.ApplyResources(appearance12, "appearance12");
			this.ultraLabel1.Appearance = appearance12;
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// ultraLabel2
			// 
			resources.ApplyResources(appearance11, "appearance11");
			this.ultraLabel2.Appearance = appearance11;
			resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
			this.ultraLabel2.Name = "ultraLabel2";
			// 
			// chkIncludeWarehouse
			// 
			this.chkIncludeWarehouse.Checked = true;
			this.chkIncludeWarehouse.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.chkIncludeWarehouse, "chkIncludeWarehouse");
			this.chkIncludeWarehouse.Name = "chkIncludeWarehouse";
			// 
			// BulkPriceChangeForm
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "BulkPriceChangeForm";
			this.Load += new System.EventHandler(this.BulkPriceChangeForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpEffectiveDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.curNewPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPercentChange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.curDollarChange)).EndInit();
			this.pnlPriceChanges.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeExcludedAccounts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeOCS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccountPricingGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeWarehouse)).EndInit();
			this.ResumeLayout(false);

		}

		private ProductGroupComboEditor cmbProductGroup;
		private ProductComboBox cmbProduct;
		private SupplierComboBox cmbSupplier;
		private Infragistics.Win.Misc.UltraLabel lblSupplier;
		private System.Windows.Forms.RadioButton rdProduct;
		private System.Windows.Forms.RadioButton rdProductGroup;
		private CustomDateTimeEditor dtpEffectiveDate;
		private Infragistics.Win.Misc.UltraButton btnSave;
		private Infragistics.Win.Misc.UltraLabel lblEffectiveDate;
		private WarehouseCombo cmbWarehouse;
		private Infragistics.Win.Misc.UltraLabel lblWarehouse;
		/// <summary>
		/// The designer limits the dollar change to -1000..1000 with two decimals, so the clamp in
		/// preview only matters when the amount is larger than the current price.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curDollarChange;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPercentChange;
		/// <summary>
		/// The designer limits the fixed new price to 0..10000, so a fixed price can never be
		/// negative.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curNewPrice;
		private Infragistics.Win.Misc.UltraButton btnPreview;
		private System.Windows.Forms.LinkLabel lnkCheckAll;
		private System.Windows.Forms.LinkLabel lnkCheckNone;
		private System.Windows.Forms.RadioButton rdDollarChange;
		private System.Windows.Forms.RadioButton rdPercentChange;
		private System.Windows.Forms.RadioButton rdNewPrice;
		private System.Windows.Forms.Panel pnlPriceChanges;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeExcludedAccounts;
		private AccountComboBox cmbAccount;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeOCS;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeMarkets;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeVending;
		private ProductCategoryComboEditor cmbProductCategory;
		private System.Windows.Forms.RadioButton rdProductCategory;
		private BaseAutoSuggestComboBox cmbAccountPricingGroup;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// This box is checked by default and is sent as the last argument to GetBulkPriceChange.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeWarehouse;

		#endregion Windows Form Designer generated code
	}
}
