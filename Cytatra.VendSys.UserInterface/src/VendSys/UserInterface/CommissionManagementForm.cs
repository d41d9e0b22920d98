/*
 * Lets the user pick a region, warehouse, account, commission group, payable type and include
 * option, fetches the matching commission DataSet through ClientProxy and shows it in a three-band
 * UltraGrid that can be exported or drilled into. The choices cascade: regions load first, and a
 * region change reloads the warehouse, account and commission-group lists. Each account or include
 * change, and the Load button, runs the grid load again. The ds field holds the last fetched
 * DataSet and is bound straight to the grid, whose layout and row events rename, size and style
 * the bands. Double-clicking a row opens a commission or account form beside this one, and saving
 * that account runs the grid load again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.UserInterface.Properties;

namespace Cytatra.VendSys.UserInterface
{
	/// <summary>
	/// Filter screen over a three-band commission grid: band 0 is accounts, band 1 is their
	/// commission contracts, band 2 is the rates under each contract.
	/// </summary>
	public class CommissionManagementForm : BaseBlankForm
	{
        /// <summary>
        /// Replaced on each successful load and bound as the grid's DataSource; clearing the grid
        /// does not reset it.
        /// </summary>
        private DataSet ds;

        /// <summary>
        /// Null when the parameterless constructor is used; read only once, in the Load handler.
        /// </summary>
        private ReportCriteria criteria;
        private ToolStripButton btnExport;

        #region Initialisation

		private System.ComponentModel.IContainer components = null;

		public CommissionManagementForm()
		{
			// Must run first, because it creates toolStrip1, which the export button is added to
			// below.
			InitializeComponent();

            // The export button is added in code rather than in the designer and starts disabled
            // until a grid load succeeds.
            btnExport = new ToolStripButton(Strings.ExcelExport, Properties.Resources.excel16);
            // Right alignment puts the export button at the far end of the strip, away from the
            // Load button.
            btnExport.Alignment = ToolStripItemAlignment.Right;
            btnExport.Click += new EventHandler(BtnExport_Click);
            btnExport.Enabled = false;
            toolStrip1.Items.Add(btnExport);
		}

		private void BtnExport_Click(object sender, EventArgs e)
		{
            // Passes the grid control itself rather than the ds field.
            ExcelHelper.ExportGrid(gridCommission, "Commission Management");
		}

        /// <summary>
        /// Criteria passed in here preselect the region and account when the form loads.
        /// </summary>
        public CommissionManagementForm(ReportCriteria param)
            : this()
		{
            // May be null; the Load handler checks for that before reading the region and account
            // ids.
            criteria = param;
		}

        /// <summary>
        /// Regions must be loaded before the preset region is assigned, because that assignment
        /// raises ValueChanged, which loads accounts and so lets the preset account resolve.
        /// </summary>
        private void CommissionManagementForm_Load(object sender, EventArgs e)
		{
			LoadRegions();

            if (criteria != null)
            {
                if (criteria.RegionId.HasValue)
                {
                    cmbRegion.Value = criteria.RegionId.Value;
                }

                // Assigning the account raises cmbAccount_ValueChanged, which loads the grid. If
                // no region was preset, no account list has been loaded yet, so this value may
                // match no item.
                if (criteria.AccountId.HasValue)
                {
                    cmbAccount.Value = criteria.AccountId.Value;
                }
            }
		}

		private void LoadRegions()
		{
            // PerformOperation takes the cursor and an error message used for load failures.
            ClientProxy.Instance.PerformOperation(() =>
                {
                    cmbRegion.Load(false, true);
                }
                , this.Cursor, "Error loading regions");

            // Runs after the region list loads so that the Load button's state reflects the combos
            // before any region is picked.
            CheckCriteria();
		}

		private void LoadWarehouses()
		{
            ClientProxy.Instance.PerformOperation(() =>
                {
                    // The warehouse list is scoped to the selected region's id, so it must be
                    // reloaded whenever the region changes.
                    cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
                    cmbWarehouse.Enabled = true;
                    // The selection made here is what CheckCriteria later tests for a warehouse.
                    cmbWarehouse.SelectSingleRecordOrAll();
                }
                , this.Cursor, Strings.ErrorLoadingWarehouses);
		}

        private void LoadCommissionGroups()
		{
            ClientProxy.Instance.PerformOperation(() =>
                {
                    cmbCommissionGroup.Load(false, false, true);
                    cmbCommissionGroup.Enabled = true;
                    cmbCommissionGroup.SelectSingleRecordOrAll();
                }
                , this.Cursor, Strings.ErrorLoadingCommissionGroup);
		}

		/// <summary>
		/// Picking a region reloads the warehouse, account and commission-group lists scoped to it;
		/// CheckCriteria then enables the Load button only once both a warehouse and an account are
		/// selected.
		/// </summary>
		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			// When the region is cleared, the dependent lists keep their old contents and only the
			// Load button state is rechecked.
			if (cmbRegion.SelectedItem!=null)
			{
				LoadWarehouses();
                // If reloading accounts raises cmbAccount's ValueChanged, the grid load it
                // triggers reads the commission group before LoadCommissionGroups below has run.
                LoadAccounts(cmbRegion.RegionId);
                LoadCommissionGroups();
			}
			CheckCriteria();
		}

        private void LoadAccounts(int regionId)
        {
            ClientProxy.Instance.PerformOperation(() =>
                {
                    // regionId comes in as a parameter, so the lambda uses the id captured at the
                    // call.
                    cmbAccount.LoadFromRegion(regionId, false, true);
                    cmbAccount.Enabled = true;
                }, this.Cursor, "Error loading accounts");
        }

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            // Any account change runs the grid load at once, without waiting for the Load button.
            LoadCommissionManagement();
        }

		/// <summary>
		/// The grid loads only once both a region and an account are selected; otherwise it is
		/// cleared. The warehouse, commission group and both option sets are passed as they stand
		/// at call time.
		/// </summary>
		private void LoadCommissionManagement()
		{
			// Unlike CheckCriteria, this test needs no warehouse, so an account change can load
			// the grid while the warehouse combo is empty.
			if (cmbRegion.SelectedItem!=null && cmbAccount.SelectedItem!=null)
			{
                ClientProxy.Instance.PerformOperation(() =>
                    {
                        // With the designer defaults (CheckedIndex 0), payable type passes 1 and
                        // include passes 0. The other payable choice gives 2, and the other
                        // include choices give 1, 2 or 3.
                        ds = ClientProxy.Instance.GetCommissionManagement(cmbRegion.RegionId, cmbWarehouse.WarehouseId, cmbAccount.AccountId, cmbCommissionGroup.CommissionGroupId, (int)optPayableType.Value, (int)optInclude.Value);
                        // Rebinding the grid raises InitializeLayout and InitializeRow again for
                        // the new data.
                        gridCommission.DataSource = ds;
                        // Export stays enabled after this point, even if the grid is later
                        // cleared.
                        btnExport.Enabled = true;
                    }
                    , this.Cursor, "Error loading commission management data");
			}
			else
			{
				gridCommission.DataSource = null;
			}
		}

		private void optInclude_ValueChanged(object sender, EventArgs e)
		{
            // Only the include option set is wired to reload on change; optPayableType has no
            // ValueChanged handler, so a new payable type applies at the next load.
            LoadCommissionManagement();
		}

		#endregion

		#region UltraGrid

		/// <summary>
		/// Assumes the DataSet holds three related tables; indexing Bands[1] and Bands[2] would
		/// fail on a flatter result.
		/// </summary>
		private void gridCommission_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand bandParent = e.Layout.Bands[0];
			UltraGridBand bandChildLevel1 = e.Layout.Bands[1];
			UltraGridBand bandChildLevel2 = e.Layout.Bands[2];

			// Band 2 keeps one header line, since none of its renamed captions contains a line
			// break.
			bandParent.ColHeaderLines = 2;
			bandChildLevel1.ColHeaderLines = 2;

			bandParent.Override.AllowColSizing = AllowColSizing.Synchronized;
			bandParent.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
			// Each band autosizes from only the rows that are visible, so collapsed child bands
			// are sized again in AfterRowExpanded.
			bandParent.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

			bandChildLevel1.Override.AllowColSizing = AllowColSizing.Synchronized;
			bandChildLevel1.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
			bandChildLevel1.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

			bandChildLevel2.Override.AllowColSizing = AllowColSizing.Synchronized;
			bandChildLevel2.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
			bandChildLevel2.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

			GridHelper.HideIDColumns(e.Layout);
			GridHelper.FormatGridColumns(gridCommission);
			GridHelper.FormatGridAlignment(gridCommission);

			// A "\n" in a caption splits the header over two lines, matching ColHeaderLines = 2 on
			// bands 0 and 1.
			GridHelper.RenameColumn(bandParent, "3pdSales", "Last 3 Periods\nGross Sales");
			GridHelper.RenameColumn(bandParent, "CommSales", "Commissionable\nSales");

			GridHelper.RenameColumn(bandChildLevel1, "IsParentContract", "Is Parent");
			GridHelper.RenameColumn(bandChildLevel1, "WeeklyMachineHurdle", "Weekly\nMach Hurdle");
			GridHelper.RenameColumn(bandChildLevel1, "MonthlyHurdle", "Monthly\nHurdle");
			GridHelper.RenameColumn(bandChildLevel1, "MonthlyGuarantee", "Monthly\nGuarantee");
			GridHelper.RenameColumn(bandChildLevel1, "MachineGuarantee", "Machine\nGuarantee");
			GridHelper.RenameColumn(bandChildLevel1, "SurchargePercent", "Surcharge\nPercent");
			GridHelper.RenameColumn(bandChildLevel1, "SurchargeAmount", "Surcharge\nAmount");
			GridHelper.RenameColumn(bandChildLevel1, "SurchargeAccount", "Surcharge\nAccount");
			GridHelper.RenameColumn(bandChildLevel1, "ExemptModelCategory", "Exempt Models");
			GridHelper.RenameColumn(bandChildLevel1, "SingleRate", "Single\nRate?");
			GridHelper.RenameColumn(bandChildLevel1, "CommissionableOnly", "Commissionable\nOnly?");

            GridHelper.SetColumnFixedWidths(bandChildLevel1);

			GridHelper.RenameColumn(bandChildLevel2, "ProductGroup", "Product Group");
			GridHelper.RenameColumn(bandChildLevel2, "PercentRate", "% Rate");
			GridHelper.RenameColumn(bandChildLevel2, "PervendRate", "Per vend");

            // Runs after the renames and formatting above, so the final sizing works on the
            // captions as they will be shown.
            GridHelper.AutoSizeGrid(gridCommission, PerformAutoSizeType.VisibleRows);
		}

		private void gridCommission_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// CheckOnDisplay shows the expand indicator only when a row turns out to have children,
			// so leaf rows show no plus sign.
			e.Row.ExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;
			e.Row.Appearance.ForegroundAlpha = Alpha.Opaque;
			e.Row.Appearance.BackColorAlpha = Alpha.UseAlphaLevel;
			// With UseAlphaLevel, an AlphaLevel of 20 out of 255 makes row backgrounds almost
			// transparent, while the text stays opaque.
			e.Row.Appearance.AlphaLevel = 20;
			e.Row.HasChild();
		}

		/// <summary>
		/// Cancelling activation keeps every cell read-only and unfocusable, so a double-click
		/// always reaches DoubleClickRow rather than starting an edit.
		/// </summary>
		private void gridCommission_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// One double-click can open two forms in turn: commission rows (bands 1 and 2) need
		/// commission permission, account rows (band 0) need account permission. Because the bands
		/// are distinct, only one branch ever matches a given row.
		/// </summary>
		private void gridCommission_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// These defaults stay in place when no branch matches. The account values set in the
			// commission block are overwritten if the account block also matches.
			int commissionId = 0;
			int accountId = 0;
			string accountNumber = "";
			string accountName = "";

			if (e.Row.IsDataRow)
			{
				if (Security.HasPermission(Permission.CommissionView) || Security.HasPermission(Permission.CommissionModify))
				{
					// A band 1 row is a contract whose parent is the account row, so the account
					// id, number and name are read one level up.
					if (e.Row.Band.Index == 1 && e.Row.Band.Columns.Exists("Id"))
					{
						// Band 0 supplies the "Id", "Acc #" and "Account" columns read from the
						// parent row.
						commissionId = (int)e.Row.Cells["Id"].Value;
						accountId = (int)e.Row.ParentRow.Cells["Id"].Value;
						accountNumber = (string)e.Row.ParentRow.Cells["Acc #"].Value;
						accountName = (string)e.Row.ParentRow.Cells["Account"].Value;
					}
					else if (e.Row.Band.Index == 2 && e.Row.Band.Columns.Exists("CommissionId"))
					{
						commissionId = (int)e.Row.Cells["CommissionId"].Value;
						// A band 2 rate row sits under its contract row, which sits under the
						// account row, so the account is read two levels up.
						accountId = (int)e.Row.ParentRow.ParentRow.Cells["Id"].Value;
						accountNumber = (string)e.Row.ParentRow.ParentRow.Cells["Acc #"].Value;
						accountName = (string)e.Row.ParentRow.ParentRow.Cells["Account"].Value;
					}

					// A commissionId of 0 means no branch above matched, so no commission form
					// opens.
					if (commissionId > 0)
					{
						CommissionForm frm = new CommissionForm(accountId, commissionId);
						frm.SetFormTitle(accountNumber, accountName);
						// Taking this form's MdiParent opens the new form as a sibling inside the
						// same MDI container.
						frm.MdiParent = this.MdiParent;
						frm.Show();
					}
				}
			}

			if (e.Row.IsDataRow)
			{
				if (Security.HasPermission(Permission.AccountView) || Security.HasPermission(Permission.AccountModify))
				{
					// A band 0 row is the account itself, so its own cells give the id, number and
					// name.
					if (e.Row.Band.Index == 0 && e.Row.Band.Columns.Exists("Id"))
					{
						accountId = (int)e.Row.Cells["Id"].Value;
						accountNumber = (string)e.Row.Cells["Acc #"].Value;
						accountName = (string)e.Row.Cells["Account"].Value;

						// Passing OnAccountSaved lets the account form trigger a reload of this
						// grid after a save.
						AccountForm frm = new AccountForm(accountId, new DataSavedEventHandler(OnAccountSaved));
						frm.MdiParent = this.MdiParent;
						frm.Show();
					}
				}
			}
		}

		/// <summary>
		/// Reloads with the filters as they stand now, which may differ from when the account form
		/// opened. If the account has since been cleared, the grid is cleared instead.
		/// </summary>
		public void OnAccountSaved(object sender, DataSavedEventArgs e)
		{
			// refresh the grid
			LoadCommissionManagement();
		}

		/// <summary>
		/// Once a row is expanded, the child band's columns are sized to the rows that have just
		/// become visible.
		/// </summary>
		private void gridCommission_AfterRowExpanded(object sender, RowEventArgs e)
		{
            // HasChild ensures a first child exists. Its band is used only to reach the grid
            // layout handed to AutoSizeGridLayout.
            if (e.Row.HasChild())
                GridHelper.AutoSizeGridLayout(e.Row.GetChild(ChildRow.First).Band.Layout, PerformAutoSizeType.VisibleRows);
		}

		#endregion

		private void btnLoadReport_Click(object sender, EventArgs e)
		{
			// Enabled only when CheckCriteria has found both a warehouse and an account selected.
			LoadCommissionManagement();
		}

		private void CheckCriteria()
		{
			// Region is not tested here. This check is not rerun on account changes, only from
			// LoadRegions and the region handler.
			if (cmbWarehouse.SelectedItem != null && cmbAccount.SelectedItem != null)
			{
				btnLoadReport.Enabled = true;
			}
			else
			{
				btnLoadReport.Enabled = false;
			}
		}

        #region Designer Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions, captions and option-item texts come from the form's resource file through
        /// ApplyResources, so only data values and appearance are set in code here.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissionManagementForm));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.fillPanel = new System.Windows.Forms.Panel();
            this.gridCommission = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.topPanel = new System.Windows.Forms.Panel();
            this.cmbCommissionGroup = new Cytatra.VendSys.UserControls.CommissionGroupComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.optPayableType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblPayableType = new System.Windows.Forms.Label();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnLoadReport = new System.Windows.Forms.ToolStripButton();
            this.optInclude = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommission)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommissionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPayableType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optInclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            this.SuspendLayout();
            // 
            // fillPanel
            // 
            this.fillPanel.Controls.Add(this.gridCommission);
            resources.ApplyResources(this.fillPanel, "fillPanel");
            this.fillPanel.Name = "fillPanel";
            // 
            // gridCommission
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridCommission.DisplayLayout.Appearance = appearance1;
            this.gridCommission.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridCommission.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCommission.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCommission.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridCommission.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCommission.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridCommission.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCommission.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridCommission.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridCommission.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridCommission.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridCommission.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridCommission.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridCommission.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridCommission.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridCommission.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridCommission.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridCommission.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridCommission.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridCommission.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCommission.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridCommission.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridCommission.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCommission.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridCommission.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridCommission.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance12.ForeColor = System.Drawing.Color.Black;
            appearance12.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridCommission.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.gridCommission.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridCommission.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridCommission.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gridCommission.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCommission.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridCommission, "gridCommission");
            this.gridCommission.Name = "gridCommission";
            this.gridCommission.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridCommission_InitializeRow);
            this.gridCommission.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCommission_InitializeLayout);
            this.gridCommission.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridCommission_DoubleClickRow);
            this.gridCommission.AfterRowExpanded += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridCommission_AfterRowExpanded);
            this.gridCommission.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridCommission_BeforeCellActivate);
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.cmbCommissionGroup);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.optPayableType);
            this.topPanel.Controls.Add(this.lblPayableType);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.toolStrip1);
            this.topPanel.Controls.Add(this.optInclude);
            this.topPanel.Controls.Add(this.lblAccount);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.cmbRegion);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            // 
            // cmbCommissionGroup
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbCommissionGroup.Appearance = appearance14;
            this.cmbCommissionGroup.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbCommissionGroup, "cmbCommissionGroup");
            this.cmbCommissionGroup.IntValue = 0;
            this.cmbCommissionGroup.Item = null;
            this.cmbCommissionGroup.LoadOnDemand = false;
            this.cmbCommissionGroup.Name = "cmbCommissionGroup";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // optPayableType
            // 
            this.optPayableType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optPayableType.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 2;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.optPayableType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optPayableType.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optPayableType, "optPayableType");
            this.optPayableType.Name = "optPayableType";
            // 
            // lblPayableType
            // 
            resources.ApplyResources(this.lblPayableType, "lblPayableType");
            this.lblPayableType.Name = "lblPayableType";
            // 
            // cmbWarehouse
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance15;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblWarehouse.Appearance = appearance16;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLoadReport});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnLoadReport
            // 
            resources.ApplyResources(this.btnLoadReport, "btnLoadReport");
            this.btnLoadReport.Name = "btnLoadReport";
            this.btnLoadReport.Click += new System.EventHandler(this.btnLoadReport_Click);
            // 
            // optInclude
            // 
            this.optInclude.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optInclude.CheckedIndex = 0;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.DataValue = 0;
            valueListItem5.ForceApplyResources = "";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.DataValue = 1;
            valueListItem6.ForceApplyResources = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.DataValue = 2;
            valueListItem3.ForceApplyResources = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.DataValue = 3;
            valueListItem4.ForceApplyResources = "";
            this.optInclude.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem3,
            valueListItem4});
            this.optInclude.ItemSpacingVertical = 3;
            resources.ApplyResources(this.optInclude, "optInclude");
            this.optInclude.Name = "optInclude";
            this.optInclude.ValueChanged += new System.EventHandler(this.optInclude_ValueChanged);
            // 
            // lblAccount
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblAccount.Appearance = appearance17;
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.ultraLabel1.Appearance = appearance18;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.lblRegion.Appearance = appearance19;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // cmbAccount
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance20;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance21;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // CommissionManagementForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "CommissionManagementForm";
            this.Load += new System.EventHandler(this.CommissionManagementForm_Load);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCommission)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommissionGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPayableType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optInclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private System.Windows.Forms.Panel fillPanel;
        private System.Windows.Forms.Panel topPanel;

        private Infragistics.Win.Misc.UltraLabel lblAccount;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;

        /// <summary>
        /// Carries DataValues 0 to 3 in display order and starts with the first item checked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optInclude;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridCommission;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Starts in the state set by its resources; CheckCriteria toggles it afterwards.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnLoadReport;
        /// <summary>
        /// The warehouse's "Id" value member is what WarehouseId returns for the grid query.
        /// </summary>
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.CommissionGroupComboBox cmbCommissionGroup;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Carries DataValues 1 and 2 and starts with the first item checked, so the grid query
        /// gets 1 by default.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optPayableType;
        private System.Windows.Forms.Label lblPayableType;
	}
}
