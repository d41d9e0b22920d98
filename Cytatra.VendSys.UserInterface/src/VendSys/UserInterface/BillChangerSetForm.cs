/*
 * Lists bill changer sets from the client proxy, shows the active set's description, active flag
 * and coin amounts, and saves that set back in one service call. Loading fills one shared list
 * that both the set grid and the detail editors are bound to. Activating a row rebinds the coin
 * grid to that set's coin amounts and returns to view mode. Editor and cell changes go through
 * EnterEditMode, which the shared IsBinding flag blocks while rebinding is in progress. Save runs
 * through ValidateRecord and SaveRecord, Cancel reloads everything, and LoadRecord appends a new
 * unsaved set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Cytatra.VendSys.Model;
using System.Linq;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.UserInterface
{
	/// <summary>
	/// Panel1 of mainSplitter holds the set list and Panel2 holds the detail editors; the mode
	/// overrides enable or disable these panels.
	/// </summary>
	public class BillChangerSetForm : BaseDataForm
	{
		#region Data

		/// <summary>
		/// Replaced on every LoadData and grown by LoadRecord. Both the set grid and the
		/// description and active editors read this list, so it must not be swapped without
		/// rebinding them.
		/// </summary>
		BindingList<BillChangerSetModel> model;

		#endregion

		#region Form

		private System.ComponentModel.IContainer components;

		public BillChangerSetForm()
		{
			InitializeComponent();

			// This runs after InitializeComponent, which sets these buttons visible, so these
			// values are the ones that take effect.
			DeleteButtonVisible = false;
			SearchButtonVisible = false;
		}

		private void BillChangerSetForm_Load(object sender, EventArgs e)
		{
			TryLoadData();
		}

		#endregion

		#region Database

		/// <summary>
		/// Wraps LoadData in ClientProxy.TryCatch with the form's Cursor and an error message. The
		/// form calls it on Load, when the include-inactive box changes and after Cancel.
		/// </summary>
		private void TryLoadData()
		{
			ClientProxy.TryCatch(LoadData, Cursor, "Error loading bill changer sets");
		}

		private void LoadData()
		{
			// IsBinding stays true while the grids and editors are rebound, so the ValueChanged
			// and CheckedChanged events this raises do not put the form into edit mode.
			IsBinding = true;
			// Both grids are detached before the list is replaced, so neither grid is left showing
			// rows from the old list.
			billChangerSetsGrid.DataSource = null;
			coinsGrid.DataSource = null;

			// The include-inactive check box decides whether inactive sets are requested, so a
			// reload is needed whenever it changes.
			model = ClientProxy.Instance.GetBillChangerSets(chkIncludeInactive.Checked);
			billChangerSetsGrid.DataSource = model;

			// The editors bind to the same list the grid shows, so they show the grid's current
			// set.
			Binder.BindTextEditor(txtDescription, model, "Description");
			Binder.BindCheckEditor(chkActive, model, "Active");

			IsBinding = false;

			// With no sets there is no active row to show, so the detail panel stays disabled.
			if (model.Count == 0)
				EnterSearchMode();
		}

		#region Controls

		/// <summary>
		/// A reload replaces the whole list, so any unsaved edits or unsaved new set are dropped.
		/// </summary>
		private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
		{
			TryLoadData();
		}

		#endregion

		#endregion

		#region Entering modes

		/// <summary>
		/// View mode re-enables both panels so the user can pick another set or start editing.
		/// </summary>
		protected override void EnterViewMode()
		{
			base.EnterViewMode();
			mainSplitter.Panel1.Enabled = true;
			mainSplitter.Panel2.Enabled = true;
		}

		protected override void EnterEditMode()
		{
			// No edit mode is entered while binding or without the manage permission, so changes
			// stay in view mode.
			if (IsBinding || !Security.HasPermission(Permission.MANAGE_BILL_CHANGER_SETS))
				return;

			// The list panel is disabled so the user cannot switch to another set while edits are
			// pending.
			mainSplitter.Panel1.Enabled = false;
			mainSplitter.Panel2.Enabled = true;
			base.EnterEditMode();
		}

		/// <summary>
		/// With no set to show, only the list panel stays usable.
		/// </summary>
		protected override void EnterSearchMode()
		{
			base.EnterSearchMode();
			mainSplitter.Panel1.Enabled = true;
			mainSplitter.Panel2.Enabled = false;
		}

		#endregion

		#region Saving

		/// <summary>
		/// Needs an active row in the set grid; the saved values are read from that row's model
		/// object.
		/// </summary>
		protected override void SaveRecord()
		{
			// Pending editor values are pushed into the bound model before it is read.
			BindingContext[model].EndCurrentEdit();

			BillChangerSetModel billChangerSetModel = (BillChangerSetModel)billChangerSetsGrid.ActiveRow.ListObject;

			// Coin amounts go to the service as one XML string, e.g. code X with amount 5 becomes
			// <root><coin><code>X</code><amount>5</amount></coin></root>.
			StringBuilder stringBuilder = new StringBuilder("<root>");
			foreach (BillChangerSetCoinModel coinModel in billChangerSetModel.CoinAmounts)
				stringBuilder.AppendFormat("<coin><code>{0}</code><amount>{1}</amount></coin>", coinModel.Code, coinModel.Amount);
			stringBuilder.Append("</root>");

			// A new set has Id 0, and the returned Id replaces it so later saves and audits use
			// the stored record.
			billChangerSetModel.Id = ClientProxy.Instance.SaveBillChangerSet(
				billChangerSetModel.Id,
				billChangerSetModel.Description,
				billChangerSetModel.Active,
				stringBuilder.ToString());
		}

		/// <summary>
		/// Checks the description first, then each coin amount of the active set, and returns false
		/// at the first failure.
		/// </summary>
		protected override bool ValidateRecord()
		{
			BindingContext[model].EndCurrentEdit();

			if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
				return false;

			foreach (BillChangerSetCoinModel coinModel in ((BillChangerSetModel)billChangerSetsGrid.ActiveRow.ListObject).CoinAmounts)
			{
				// Zero is allowed; only negative amounts are rejected, and the first one found
				// stops validation.
				if (coinModel.Amount < 0)
				{
					Validator.ShowValidationMessage(string.Format("Amount for coin {0} must be greater than or equal to 0", coinModel.Description));
					return false;
				}
			}

			return true;
		}

		protected override void CancelRecord()
		{
			base.CancelRecord();

			// Reloading from the service discards in-memory edits, including a new set that was
			// never saved.
			TryLoadData();
		}

		/// <summary>
		/// Only the null check uses key; its value is never read. IsBinding is held during the add
		/// so the editor events from the new row do not start edit mode, and the finally block
		/// clears it even if GetCoins throws.
		/// </summary>
		public override bool LoadRecord(object key)
		{
			try
			{
				IsBinding = true;

				// A null key adds nothing but still returns true.
				if (key != null)
				{
					// Id 0 marks the set as not yet stored; SaveRecord replaces it with the
					// returned Id.
					BillChangerSetModel defaultModel = new BillChangerSetModel
					{
						Id = 0,
						Description = "",
						Active = true,
						CoinAmounts = new List<BillChangerSetCoinModel>()
					};

					// A new set starts with one zero-amount row for each coin returned by
					// GetCoins.
					foreach (CoinModel coinModel in ClientProxy.Instance.GetCoins(false))
					{
						defaultModel.CoinAmounts.Add(new BillChangerSetCoinModel
						{
							CoinValue = coinModel.CoinValue,
							Code = coinModel.Code,
							Description = coinModel.Description,
							Amount = 0
						});
					}

					// DataBind is called after the add so the grid has a row for the new set
					// before it is looked up.
					model.Add(defaultModel);
					billChangerSetsGrid.DataBind();

					// The new set was appended to the list; its row is found by that list index, so a
					// sort in the grid cannot make another set the one activated.
					billChangerSetsGrid.ActiveRow = billChangerSetsGrid.Rows.GetRowWithListIndex(model.Count - 1);

					txtDescription.Focus();
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.Display(ex);
				return false;
			}
			finally
			{
				IsBinding = false;
			}

			return true;
		}

		#endregion

		#region Auditing

		/// <summary>
		/// The audit history is for the set in the active grid row.
		/// </summary>
		protected override void OnAudit()
		{
			ShowAuditHistory("BillChangerSet", BillChangerSetId);
		}

		#endregion

		#region Bill changer set grid

		/// <summary>
		/// Hides the ID columns, fixes the column widths except Description, which may grow, then
		/// sizes the grid to its visible rows.
		/// </summary>
		private void billChangerSetsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			GridHelper.HideIDColumns(e.Layout);
			GridHelper.SetColumnFixedWidths(e.Layout.Bands[0]);

			band.Columns["Description"].ResetMaxWidth();

			GridHelper.AutoSizeGrid(billChangerSetsGrid, PerformAutoSizeType.VisibleRows);
		}

		private void billChangerSetsGrid_AfterRowActivate(object sender, System.EventArgs e)
		{
			// This handler clears the IsBinding flag set in BeforeRowActivate, once the coin grid
			// has been rebound to the newly active set.
			coinsGrid.DataSource = ((BillChangerSetModel)billChangerSetsGrid.ActiveRow.ListObject).CoinAmounts;

			IsBinding = false;
			// Every row change ends in view mode, so edits never carry over from one set to
			// another.
			EnterViewMode();
		}

		/// <summary>
		/// Throws if the set grid has no active row, for example when the list is empty.
		/// </summary>
		private int BillChangerSetId
		{
			get
			{
				return ((BillChangerSetModel)billChangerSetsGrid.ActiveRow.ListObject).Id;
			}
		}

		private void billChangerSetsGrid_BeforeRowActivate(object sender, RowEventArgs e)
		{
			// This blocks edit mode while the editors are rebound to the row being activated.
			IsBinding = true;
		}

		#endregion

		#region Bill changer set entity

		private void txtDescription_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void chkActive_CheckedChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		#endregion

		#region Coins grid

		/// <summary>
		/// Any cell change asks for edit mode, which stays subject to the binding and permission
		/// checks. The columns are then resized so the new value fits.
		/// </summary>
		private void coinsGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			EnterEditMode();

			GridHelper.SetColumnFixedWidths(coinsGrid.DisplayLayout.Bands[0]);
			coinsGrid.DisplayLayout.Bands[0].Columns["Description"].ResetMaxWidth();
			GridHelper.AutoSizeGrid(coinsGrid, PerformAutoSizeType.VisibleRows);
		}

		private void coinsGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			// Only the Amount column can be activated, so the other coin columns cannot be edited.
			if (e.Cell.Column.Key != "Amount")
				e.Cancel = true;
		}

		/// <summary>
		/// Shows the column headed Value, adds band totals and then removes the CoinValue and
		/// Amount summaries from them.
		/// </summary>
		private void coinsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			GridHelper.RenameColumn(band, "CoinValue", "Value");
			GridHelper.SetColumnFixedWidths(band);

			band.Columns["Description"].ResetMaxWidth();

			GridHelper.FormatGridColumns(coinsGrid);
			GridHelper.FormatGridAlignment(coinsGrid);
			GridHelper.ShowBandTotals(band);

			GridHelper.RemoveBandSummary(band, "CoinValue");
			GridHelper.RemoveBandSummary(band, "Amount");
			GridHelper.AutoSizeGrid(coinsGrid, PerformAutoSizeType.VisibleRows);
		}

		/// <summary>
		/// Key handling for the coin grid is handed to GridHelper.KeyDown.
		/// </summary>
		private void coinsGrid_KeyDown(object sender, KeyEventArgs e)
		{
			GridHelper.KeyDown(coinsGrid, sender, e);
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the controls and wires every event handler named above. The set grid is
		/// read-only with updates off, while the coin grid allows updates. The Delete and Search
		/// buttons set visible here are hidden again by the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillChangerSetForm));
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
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			this.fillPanel = new System.Windows.Forms.Panel();
			this.mainSplitter = new System.Windows.Forms.SplitContainer();
			this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.billChangerSetsGrid = new Cytatra.VendSys.UserControls.CustomListGrid();
			this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCoins = new Infragistics.Win.Misc.UltraLabel();
			this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
			this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.coinsGrid = new Cytatra.VendSys.UserControls.CustomListGrid();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).BeginInit();
			this.mainSplitter.Panel1.SuspendLayout();
			this.mainSplitter.Panel2.SuspendLayout();
			this.mainSplitter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.billChangerSetsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.coinsGrid)).BeginInit();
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
			// fillPanel
			// 
			resources.ApplyResources(this.fillPanel, "fillPanel");
			this.fillPanel.Controls.Add(this.mainSplitter);
			this.fillPanel.Name = "fillPanel";
			// 
			// mainSplitter
			// 
			resources.ApplyResources(this.mainSplitter, "mainSplitter");
			this.mainSplitter.Name = "mainSplitter";
			// 
			// mainSplitter.Panel1
			// 
			this.mainSplitter.Panel1.Controls.Add(this.chkIncludeInactive);
			this.mainSplitter.Panel1.Controls.Add(this.billChangerSetsGrid);
			// 
			// mainSplitter.Panel2
			// 
			this.mainSplitter.Panel2.Controls.Add(this.txtDescription);
			this.mainSplitter.Panel2.Controls.Add(this.lblCoins);
			this.mainSplitter.Panel2.Controls.Add(this.lblDescription);
			this.mainSplitter.Panel2.Controls.Add(this.chkActive);
			this.mainSplitter.Panel2.Controls.Add(this.coinsGrid);
			// 
			// chkIncludeInactive
			// 
			resources.ApplyResources(this.chkIncludeInactive, "chkIncludeInactive");
			this.chkIncludeInactive.Name = "chkIncludeInactive";
			this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
			// 
			// billChangerSetsGrid
			// 
			resources.ApplyResources(this.billChangerSetsGrid, "billChangerSetsGrid");
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.billChangerSetsGrid.DisplayLayout.Appearance = appearance1;
			this.billChangerSetsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.billChangerSetsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.billChangerSetsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.billChangerSetsGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.billChangerSetsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.billChangerSetsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.billChangerSetsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.billChangerSetsGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.billChangerSetsGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.billChangerSetsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.billChangerSetsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.billChangerSetsGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.billChangerSetsGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.billChangerSetsGrid.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
			this.billChangerSetsGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.billChangerSetsGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			this.billChangerSetsGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.billChangerSetsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.billChangerSetsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.billChangerSetsGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.billChangerSetsGrid.DisplayLayout.Override.CellAppearance = appearance8;
			this.billChangerSetsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.billChangerSetsGrid.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.billChangerSetsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			resources.ApplyResources(appearance10, "appearance10");
			this.billChangerSetsGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.billChangerSetsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.billChangerSetsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.billChangerSetsGrid.DisplayLayout.Override.RowAppearance = appearance11;
			this.billChangerSetsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.billChangerSetsGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.billChangerSetsGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.billChangerSetsGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.billChangerSetsGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.billChangerSetsGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Default;
			this.billChangerSetsGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.DisableCellsWithError;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.billChangerSetsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.billChangerSetsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.billChangerSetsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.billChangerSetsGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.billChangerSetsGrid.Name = "billChangerSetsGrid";
			this.billChangerSetsGrid.ReadOnly = true;
			this.billChangerSetsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.billChangerSetsGrid_InitializeLayout);
			this.billChangerSetsGrid.AfterRowActivate += new System.EventHandler(this.billChangerSetsGrid_AfterRowActivate);
			this.billChangerSetsGrid.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.billChangerSetsGrid_BeforeRowActivate);
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.MaxLength = 50;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ValueChanged += new System.EventHandler(this.txtDescription_ValueChanged);
			// 
			// lblCoins
			// 
			resources.ApplyResources(this.lblCoins, "lblCoins");
			this.lblCoins.Name = "lblCoins";
			// 
			// lblDescription
			// 
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			// 
			// chkActive
			// 
			resources.ApplyResources(this.chkActive, "chkActive");
			this.chkActive.Name = "chkActive";
			this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
			// 
			// coinsGrid
			// 
			resources.ApplyResources(this.coinsGrid, "coinsGrid");
			appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.coinsGrid.DisplayLayout.Appearance = appearance13;
			this.coinsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.coinsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.coinsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance14.BorderColor = System.Drawing.SystemColors.Window;
			this.coinsGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.coinsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.coinsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance16.BackColor2 = System.Drawing.SystemColors.Control;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.coinsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
			this.coinsGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.coinsGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.coinsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
			appearance18.BackColor = System.Drawing.SystemColors.Highlight;
			appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.coinsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
			this.coinsGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.coinsGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.coinsGrid.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
			this.coinsGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.coinsGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			this.coinsGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.coinsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.coinsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			this.coinsGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.coinsGrid.DisplayLayout.Override.CellAppearance = appearance20;
			this.coinsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.coinsGrid.DisplayLayout.Override.CellPadding = 0;
			appearance21.BackColor = System.Drawing.SystemColors.Control;
			appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance21.BorderColor = System.Drawing.SystemColors.Window;
			this.coinsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
			resources.ApplyResources(appearance22, "appearance22");
			this.coinsGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.coinsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.coinsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			this.coinsGrid.DisplayLayout.Override.RowAppearance = appearance23;
			this.coinsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.coinsGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.coinsGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.coinsGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.coinsGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.coinsGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
			this.coinsGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.DisableCellsWithError;
			appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.coinsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			this.coinsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.coinsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.coinsGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.coinsGrid.Name = "coinsGrid";
			this.coinsGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.coinsGrid_AfterCellUpdate);
			this.coinsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.coinsGrid_InitializeLayout);
			this.coinsGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.coinsGrid_BeforeCellActivate);
			this.coinsGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.coinsGrid_KeyDown);
			// 
			// AuditButtonEnabled
			// 
			this.AuditButtonEnabled = false;
			// 
			// AuditButtonVisible
			// 
			this.AuditButtonVisible = true;
			// 
			// BillChangerSetForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.fillPanel);
			this.DeleteButtonVisible = true;
			this.Name = "BillChangerSetForm";
			this.NewButtonVisible = true;
			this.SearchButtonVisible = true;
			this.Load += new System.EventHandler(this.BillChangerSetForm_Load);
			this.Controls.SetChildIndex(this.fillPanel, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.lblUserUpdate, 0);
			this.fillPanel.ResumeLayout(false);
			this.mainSplitter.Panel1.ResumeLayout(false);
			this.mainSplitter.Panel2.ResumeLayout(false);
			this.mainSplitter.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).EndInit();
			this.mainSplitter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.billChangerSetsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.coinsGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Lives in Panel1 with chkIncludeInactive; its active row decides which set the editors,
		/// coin grid, save and audit use.
		/// </summary>
		private Cytatra.VendSys.UserControls.CustomListGrid billChangerSetsGrid;
		private Infragistics.Win.Misc.UltraLabel lblDescription;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
		private System.Windows.Forms.Panel fillPanel;
		private System.Windows.Forms.SplitContainer mainSplitter;
		/// <summary>
		/// Its data source is the active set's CoinAmounts list, so amount edits change that set's
		/// model directly.
		/// </summary>
		private Cytatra.VendSys.UserControls.CustomListGrid coinsGrid;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
		private Infragistics.Win.Misc.UltraLabel lblCoins;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
	}
}
