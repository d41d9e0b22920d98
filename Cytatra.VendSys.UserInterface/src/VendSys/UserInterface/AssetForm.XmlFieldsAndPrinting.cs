/*
 * Code for the asset maintenance form. It turns pending edits in the form's DataSet tables into
 * small XML strings for service parameters, connect times, bill changer schedules, food menus and
 * product formulas. It loads lookup combos and proposed routes, and reacts to control changes,
 * mostly by calling EnterEditMode to mark the record dirty. A model change rebuilds the planogram,
 * and planogram lanes are bound to both the planogram control and the grid. Printing either hands
 * data to separate report forms or draws a single landscape page through a PrintDocument whose
 * BeginPrint and PrintPage handlers are wired up in PrintPlanogram.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AssetForm : BaseDataForm
    {
        /// <summary>
        /// After the base cancel, restores the form to a consistent state: with no stored asset it
        /// falls back to search mode, otherwise it reloads the saved asset and returns focus to the
        /// find box. The auto-number checkbox is hidden in both paths.
        /// </summary>
        protected override void CancelRecord()
        {
            base.CancelRecord();

            // An assetId of zero means no stored asset is open, so there is nothing to reload and
            // the form goes back to searching.
            if(assetId == 0)
            {
                EnterSearchMode();
            }
            else
            {
                LoadRecord(assetId);
                // Focusing a disabled control would fail to move the caret, so the find box is
                // only focused and selected when it can take input.
                if(txtFindAsset.Enabled)
                {
                    txtFindAsset.Focus();
                    txtFindAsset.SelectAll();
                }                
            }

            chkAutoNumber.Visible = false;
        }

        protected override void OnAudit()
        {
            // Audit history is requested for the asset and its related lane, menu and install
            // tables, all keyed by the same assetId.
            ShowAuditHistory(new string[] { "Asset", "MachineLane", "AssetMenu", "Install" }, assetId);
        }

        /// <summary>
        /// Serialises only pending changes in ServiceParams: GetChanges returns null when nothing
        /// changed, which yields an empty root. Optional values are omitted when null, while the
        /// subsidy value is always written with an extra flag. For example, a changed row with Id
        /// 12, null subsidy and EmptyLevel 3 gives
        /// &lt;sp&gt;&lt;productId&gt;12&lt;/productId&gt;&lt;subsidyVendValue&gt;&lt;/subsidyVendValue&gt;&lt;setSubsidyNull&gt;True&lt;/setSubsidyNull&gt;&lt;emptyLevel&gt;3&lt;/emptyLevel&gt;&lt;/sp&gt;.
        /// </summary>
        private string GetServiceParamsXml()
        {
            DataTable dt = this.Data.Tables["ServiceParams"].GetChanges();
            if (dt != null)
            {
                StringBuilder xml = new StringBuilder("<root>");
                foreach (DataRow dr in dt.Rows)
                {
                    // Deleted rows are skipped because reading the current values of a row in the
                    // Deleted state throws.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        xml.AppendFormat("<sp><productId>{0}</productId>", dr["Id"]);
                        if (!dr.IsNull(PICK_MULTIPLE_COLUMN))
                        {
                            xml.AppendFormat("<packageSize>{0}</packageSize>", dr[PICK_MULTIPLE_COLUMN]);
                        }
                        if (!dr.IsNull(RESTOCK_POINT_COLUMN))
                        {
                            xml.AppendFormat("<minServiceQty>{0}</minServiceQty>", dr[RESTOCK_POINT_COLUMN]);
                        }

                        // An empty subsidy element alone cannot tell a cleared value from a
                        // missing one, so setSubsidyNull carries the distinction as the text True
                        // or False.
                        xml.AppendFormat("<subsidyVendValue>{0}</subsidyVendValue>", dr.IsNull("SubsidyVendValue") ? "" : International.FormatUSDecimal(dr.Field<decimal>("SubsidyVendValue")));
                        xml.AppendFormat("<setSubsidyNull>{0}</setSubsidyNull>", dr["SubsidyVendValue"] == DBNull.Value);

                        if (!dr.IsNull("MinimumServicePercentOfPar"))
                        {
                            xml.AppendFormat("<minSvcPercentPar>{0}</minSvcPercentPar>", dr["MinimumServicePercentOfPar"]);
                        }
                        if (!dr.IsNull("PackageSizePercentThreshold"))
                        {
                            xml.AppendFormat("<packageSizePercent>{0}</packageSizePercent>", dr["PackageSizePercentThreshold"]);
                        }
                        if (!dr.IsNull("MinimumServiceSafetyDays"))
                        {
                            xml.AppendFormat("<minSvcSafetyDays>{0}</minSvcSafetyDays>", dr["MinimumServiceSafetyDays"]);
                        }
                        if (!dr.IsNull("EmptyLevel"))
                        {
                            xml.AppendFormat("<emptyLevel>{0}</emptyLevel>", dr["EmptyLevel"]);
                        }
                        xml.Append("</sp>");
                    }
                }
                xml.Append("</root>");
                return xml.ToString();
            }
            else
            {
                return "<root></root>";
            }
        }

        /// <summary>
        /// Serialises pending ConnectTime changes, converting each "HH:mm" text into minutes after
        /// midnight. For example, "07:45" becomes 7 * 60 + 45 = 465. Rows removed through RowState
        /// are left out, while the IsDeleted column value is sent as it stands.
        /// </summary>
        private string GetConnectTimesXml()
        {
            DataTable dt = this.Data.Tables["ConnectTime"].GetChanges();
            if (dt != null)
            {
                StringBuilder xml = new StringBuilder("<root>");
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        string time = dr["ConnectTime"].ToString();
                        // Relies on a fixed layout: two-digit hours at positions 0–1 and minutes
                        // at 3–4. A shorter or non-numeric string makes Substring or int.Parse
                        // throw.
                        int connectTime = int.Parse(time.Substring(0, 2)) * 60 + int.Parse(time.Substring(3, 2));
                        xml.AppendFormat("<ct><connectTime>{0}</connectTime><isDeleted>{1}</isDeleted></ct>", connectTime, dr["IsDeleted"]);
                    }
                }
                xml.Append("</root>");
                return xml.ToString();
            }
            else
            {
                return "<root></root>";
            }
        }

        /// <summary>
        /// Builds a single &lt;bc&gt; element holding the seven weekday set ids from the given row.
        /// A DBNull value formats as an empty element.
        /// </summary>
        private string GetBillChangerScheduleXml(DataRow dr)
        {
            StringBuilder xml = new StringBuilder("<root><bc>");
            xml.AppendFormat("<mondaySetId>{0}</mondaySetId>", dr["MondaySetId"]);
            xml.AppendFormat("<tuesdaySetId>{0}</tuesdaySetId>", dr["TuesdaySetId"]);
            xml.AppendFormat("<wednesdaySetId>{0}</wednesdaySetId>", dr["WednesdaySetId"]);
            xml.AppendFormat("<thursdaySetId>{0}</thursdaySetId>", dr["ThursdaySetId"]);
            xml.AppendFormat("<fridaySetId>{0}</fridaySetId>", dr["FridaySetId"]);
            xml.AppendFormat("<saturdaySetId>{0}</saturdaySetId>", dr["SaturdaySetId"]);
            xml.AppendFormat("<sundaySetId>{0}</sundaySetId>", dr["SundaySetId"]);
            xml.Append("</bc></root>");
            return xml.ToString();
        }

        /// <summary>
        /// Sends every FoodMenuProduct row, not only changed ones, so the full menu is written each
        /// time. Price must be non-null, because Field&lt;decimal&gt; throws on DBNull.
        /// </summary>
        private string GetAssetMenuXml( )
        {
            StringBuilder xml = new StringBuilder("<root>");

            foreach (DataRow dr in this.Data.Tables["FoodMenuProduct"].Rows)
            {
                xml.AppendFormat("<am><id>{0}</id><tray>{1}</tray><price>{2}</price></am>",
                    dr["ProductId"],
                    dr["Tray"],
                    International.FormatUSDecimal(dr.Field<decimal>("Price")));
            }
            xml.Append("</root>");

            return xml.ToString();

        }

        /// <summary>
        /// Writes all FoodMenuSchedule rows that are not deleted, whether changed or not, as
        /// product, supply day and fill quantity.
        /// </summary>
        private string GetAssetMenuScheduleXml()
        {
            StringBuilder xml = new StringBuilder("<root>");

            foreach (DataRow dr in this.Data.Tables["FoodMenuSchedule"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    xml.AppendFormat("<ms><id>{0}</id><day>{1}</day><qty>{2}</qty></ms>",
                        dr["ProductId"],
                        dr["SupplyDay"],
                        dr["FillQty"]
                        );
                }
            }


            xml.Append("</root>");

            return xml.ToString();

        }

        /// <summary>
        /// Only formula rows that have both a quantity and a commissary unit are written;
        /// incomplete rows are dropped silently.
        /// </summary>
        private string GetProductFormulasXml()
        {
            StringBuilder xml = new StringBuilder("<root>");

            foreach (DataRow dr in this.Data.Tables["AssetProductFormula"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    var qty = dr.Field<decimal?>("Qty");
                    var commissaryUnitId = dr.Field<int?>("CommissaryUnitId");
                    if (qty.HasValue && commissaryUnitId.HasValue)
                    {
                        xml.Append("<pf>");
                        xml.AppendFormat("<pId>{0}</pId>", dr["ProductId"]);
                        xml.AppendFormat("<fpId>{0}</fpId>", dr["Formula_ProductId"]);
                        // The invariant culture keeps the decimal point fixed, so 1.5 is written
                        // as "1.5" and never as "1,5".
                        xml.AppendFormat("<qty>{0}</qty>", qty.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        xml.AppendFormat("<cuId>{0}</cuId>", commissaryUnitId);
                        xml.Append("</pf>");
                    }
                    
                }
            }

            xml.Append("</root>");

            return xml.ToString();
        }

        /// <summary>
        /// The product position XML is built entirely by the productPositionView control.
        /// </summary>
        private string GetMachineProductPositionXml()
        {
            return this.productPositionView.GetProductPositionXml();
        }

        /// <summary>
        /// Fills the lookup combos and the product table through a single ClientProxy operation,
        /// which also receives the form cursor and an error caption. AssetForm_Load calls this with
        /// IsBinding set.
        /// </summary>
        private void LoadComboEditors()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                this.cmbPlanogramType.Load();
                
                // Set routes loaded flags to false
                routesLoaded = false;
                // Clearing these flags means the route lists count as not loaded.
                // LoadProposedRoutes sets its own flag back to true when it runs.
                routes2Loaded = false;
                proposedRoutesLoaded = false;

                cmbRegion.Load(false, false);
                cmbAssetOwner.Load(false);
                cmbCashVarianceType.Load(false);
                cmbAssetStatus.Load(false);
                cmbModel.Load(0, false, false);
                cmbRestockPolicy.Load(false, false);
                dtProducts = ClientProxy.Instance.GetProducts(false, false, 0, true, false, false, false, false, false);
            },
                this.Cursor, "Error loading lookup tables");
        }

        /// <summary>
        /// Reloads the proposed route list for the selected account or, failing that, for the
        /// selected region and warehouse. The loaded flag is set before the operation, so it is
        /// true even when neither is selected or the load reports an error.
        /// </summary>
        private void LoadProposedRoutes()
        {
            this.proposedRoutesLoaded = true;
            // Load Proposed Routes
            ClientProxy.Instance.PerformOperation(() =>
            {
                // An account takes precedence over a warehouse. With neither selected, the list is
                // left as it was.
                if (this.cmbAccount.AccountId > 0)
                {
                    cmbProposedRoute.LoadFromAccount(this.cmbAccount.AccountId, false);
                    // Reloading replaces the list contents, so the remembered proposedRouteId is
                    // assigned again to reselect it.
                    cmbProposedRoute.Value = proposedRouteId;
                }
                else if (this.cmbWarehouse.WarehouseId > 0)
                {
                    cmbProposedRoute.LoadFromRegionWarehouse(this.cmbRegion.RegionId, this.cmbWarehouse.WarehouseId, false, false, true);
                    cmbProposedRoute.Value = proposedRouteId;
                }
            }, this.Cursor, "Error loading proposed routes");
        }

        /// <summary>
        /// Order matters here: the interface is built first, then the combos are filled with
        /// IsBinding set, so handlers that check IsBinding (asset number, model) ignore those
        /// changes. Only after that does the form enter search mode and show the SKU planogram
        /// view.
        /// </summary>
        private void AssetForm_Load(object sender, EventArgs e)
        {
            SetupInterface();

            this.IsBinding = true;
            LoadComboEditors();
            this.IsBinding = false;

            EnterSearchMode();

            SetPlanogramView(VendSys.Model.Enums.PlanogramType.ProductSKUs);
        }

        private void txtFindAsset_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Tab both start a search. Marking the key as handled stops the control
            // from also processing it.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                FindAsset();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Searches only in search mode or when not editing, so a lookup never replaces unsaved
        /// edits. Empty text does nothing, and cancelling the dialog leaves the current record
        /// loaded.
        /// </summary>
        private void FindAsset()
        {
            if (InSearchMode || !InEditMode)
            {
                if (txtFindAsset.Text.Length > 0)
                {
                    using (AssetSearchForm search = new AssetSearchForm(txtFindAsset.Text))
                    if (search.ShowDialog(this) == DialogResult.OK)
                    {
                        // The selected record's Id column is converted to the int key used by
                        // LoadRecord.
                        LoadRecord(Convert.ToInt32(search.SelectedRecord["Id"]));
                    }
                }
            }
        }

        private void txtFindAsset_Enter(object sender, EventArgs e)
        {
            this.txtFindAsset.SelectAll();
        }

        private void txtLocation_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkUnitMeter_CheckedChanged(object sender, EventArgs e)
        {
            EnableUnitMeterField();
            EnterEditMode();
        }

        private void curUnitMeterValue_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Typing a number for a new asset (assetId 0), or text set during binding, does not mark
        /// the form dirty. Only user edits to an existing asset do.
        /// </summary>
        private void txtAssetNumber_TextChanged(object sender, EventArgs e)
        {
            if (assetId != 0 && !this.IsBinding)
            {
                EnterEditMode();
            }
        }

        private void txtLockNo_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtSerialNumber_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkExemptFromStockCount_CheckedChanged(object sender, EventArgs e)
        {
            // The day count applies only to exempt assets. Unchecking disables the field and
            // clears its value so no stale count is kept.
            if(this.chkExemptFromStockCount.Checked)
            {
                this.numStockCountDays.Enabled = true;
            }
            else
            {
                this.numStockCountDays.Enabled = false;
                this.numStockCountDays.Value = null;
            }

            EnterEditMode();
        }

        private void numStockCountDays_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();

        }

        private void chkUseRemoteDexForMobileApp_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Reconfigures the form when the machine model changes. EnterEditMode runs first, even
        /// during binding, but the remaining work only runs for a user selection. It switches
        /// micromarket view when needed, rebuilds the planogram if the selection matrix differs,
        /// reloads product groups for the model, and finally records the model's matrix and
        /// category ids. Those stored ids are what the next change compares against.
        /// </summary>
        private void cmbModel_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
            if (cmbModel.SelectedItem != null && !this.IsBinding)
            {
                LoadServiceTasks();

                // Switching into micromarket view returns early. The planogram rebuild, product
                // group reload and matrix id update below are skipped for that change.
                if(cmbModel.IsMicromarket && !isMicromarket)
                {
                    SetMicromarketView(true);
                    return;
                }
                else if (isMicromarket && !cmbModel.IsMicromarket)
                {
                    SetMicromarketView(false);
                }

                // The planogram is only rebuilt when the new model uses a different selection
                // matrix. Models that share a matrix keep the existing lanes.
                if (selectionMatrixId != cmbModel.SelectionMatrixId)
                {
                    DataTable dtLanes = this.Data.Tables["MachineLane"];
                    DataTable dtSourceLanes = this.planogram.Lanes.Table;
                    
                    // When product lanes (LaneType 1) exist, they are remapped onto the new model
                    // using a copy of the lane table. With no product lanes, only the new model's
                    // selections are fetched.
                    if (this.Data.Tables["MachineLane"].Select("LaneType = 1").Count() > 0)
                    {
                        // Load Source Lanes Into Temp Table

                        DataTable dtTemp = this.Data.Tables["MachineLane"].Copy();
                        // If the planogram refuses the remap, the combo is set back to
                        // currentModelId and the rest of the change is abandoned.
                        if (!this.planogram.UpdatePlanogram(dtTemp, cmbModel.ModelId, true))
                        {
                            this.cmbModel.Value = currentModelId;
                            return;
                        }
                        else
                        {
                            // After a successful remap, the planogram's lane changes are accepted
                            // and onlySaveChanges is cleared, so the save is no longer limited to
                            // pending changes.
                            this.planogram.Lanes.Table.AcceptChanges();
                            this.planogram.RedrawAndRefresh();
                            this.onlySaveChanges = false;
                        }
                    }
                    else
                    {
                        ClientProxy.Instance.PerformOperation(() =>
                        {
                            // Get new planogram selections
                            DataTable dtNew = ClientProxy.Instance.GetSelectionsForModel(cmbModel.ModelId);
                            this.planogram.ModelId = cmbModel.ModelId;
                            this.planogram.Selections = dtNew;
                        },
                        this.Cursor, "Error loading selections for new model");
                    }

                    currentModelId = cmbModel.ModelId;

                    // The column count is copied only when the model defines one; otherwise the
                    // current value is kept.
                    if (cmbModel.PhysicalColumns != null)
                    {
                        numPhysicalColumns.Value = cmbModel.PhysicalColumns;
                    }
                }

                ClientProxy.Instance.PerformOperation(() =>
                {
                    // dtProducts is replaced with the model's product groups. If the grid is bound
                    // and has a NewProductId column, that column's value list is rebuilt and the
                    // grid is resized to match.
                    dtProducts = ClientProxy.Instance.GetProductGroupsByModel(cmbModel.ModelId, true).Tables[0];

                    if (this.gridPlanogram.DataSource != null &&
                        gridPlanogram.DisplayLayout.Bands[0].Columns.Exists("NewProductId"))
                    {
                        this.LoadGridValueLists(this.gridPlanogram.DisplayLayout.Bands[0].Columns["NewProductId"]);
                        GridHelper.AutoSizeGrid(this.gridPlanogram, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
                    }
                    currentModelId = cmbModel.ModelId;
                },
                this.Cursor, "Error loading product groups for selected model");

                selectionMatrixId = cmbModel.SelectionMatrixId;
                this.planogram.SelectionMatrixId = selectionMatrixId;
                modelCategoryId = cmbModel.ModelCategoryId;
                this.planogram.ModelCategoryId = modelCategoryId;
            }
        }

        private void btnServiceHistory_Click(object sender, EventArgs e)
        {
            // Opens the service detail report for this asset number as a non-modal child of the
            // same MDI parent.
            MachineServiceDetailReportForm frmServiceHistory = new MachineServiceDetailReportForm(txtAssetNumber.Text, null, null);
            frmServiceHistory.MdiParent = MdiParent;
            frmServiceHistory.Show();
        }

        private void cmbAssetStatus_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbPlanogramType_ValueChanged(object sender, EventArgs e)
        {
            OnPlanogramTypeChanged();
        }

        /// <summary>
        /// The unit meter checkbox needs both the permission and a non-serial interface. The value
        /// label and field follow the checkbox's Checked state and the permission only.
        /// </summary>
        private void EnableUnitMeterField()
        {
            bool unitMeterPermission = Security.HasPermission(Model.Enums.Permission.Planogram_ConfigurationAndWarehouse_UnitMeter);
            
            this.chkUnitMeter.Visible = unitMeterPermission &&  Security.GetInterfaceType() != Model.Enums.InterfaceStructureType.Serial; // Not for serial mobile machines

            this.lblUnitMeterValue.Visible = this.chkUnitMeter.Checked & unitMeterPermission;
            this.curUnitMeterValue.Visible = this.chkUnitMeter.Checked & unitMeterPermission;
            this.curUnitMeterValue.Enabled = this.chkUnitMeter.Checked & unitMeterPermission;
        }

        /// <summary>
        /// Syncs the planogram type radio buttons with the combo. For a micromarket asset, the SKU,
        /// group and bill changer types all select the micromarket button. The MicroMarket type on
        /// a non-micromarket asset changes no button, and FoodMenu always selects the food menu
        /// button.
        /// </summary>
        private void OnPlanogramTypeChanged()
        {
            EnableUnitMeterField();

            EnterEditMode();

            switch ((VendSys.Model.Enums.PlanogramType)this.cmbPlanogramType.PlanogramType)
            {
                case VendSys.Model.Enums.PlanogramType.ProductSKUs:
                    if (!isMicromarket)
                    {
                        this.rdProductSKUs.Checked = true;
                    }
                    else
                    {
                        this.rdMicromarket.Checked = true;
                    }
                    break;
                case VendSys.Model.Enums.PlanogramType.ProductGroups:
                    if (!isMicromarket)
                    {
                        this.rdProductGroups.Checked = true;
                    }
                    else
                    {
                        this.rdMicromarket.Checked = true;
                    }
                    break;
                case VendSys.Model.Enums.PlanogramType.BillChanger:
                    if (!isMicromarket)
                    {
                        this.rdBillChanger.Checked = true;
                    }
                    else
                    {
                        this.rdMicromarket.Checked = true;
                    }
                    break;
                case VendSys.Model.Enums.PlanogramType.MicroMarket:
                    if (this.isMicromarket)
                    {
                        this.rdMicromarket.Checked = true;
                    }
                    break;
                case VendSys.Model.Enums.PlanogramType.FoodMenu:
                    this.rdFoodMenu.Checked = true;
                    break;
                default:
                    break;
            }
        }

        private void curCouponValue_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void curTokenValue_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numTwoTierCashlessFee_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void curChangerPar_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Auto numbering clears and locks the asset number. Unchecking unlocks it but leaves it
        /// blank for the user to fill in.
        /// </summary>
        private void chkAutoNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoNumber.Checked)
            {
                this.txtAssetNumber.Enabled = false;
                this.txtAssetNumber.Text = "";
            }
            else
            {
                this.txtAssetNumber.Enabled = true;
            }
        }

        private void optScheduleType_ValueChanged(object sender, EventArgs e)
        {
            // Weekly shows the day schedule editor, and Windowed shows the interval and buffer day
            // controls. A null value hides both sets.
            this.scheduleEditor.Visible = (this.optScheduleType.Value != null && (VendSys.Model.Enums.ScheduleType)optScheduleType.Value == VendSys.Model.Enums.ScheduleType.Weekly);
            this.lblServiceEvery.Visible = lblDays.Visible = numScheduleIntervalDays.Visible = lblBufferDays.Visible = numScheduleIntervalBufferDays.Visible = (this.optScheduleType.Value != null && (VendSys.Model.Enums.ScheduleType)optScheduleType.Value == VendSys.Model.Enums.ScheduleType.Windowed);
            EnterEditMode();
        }

        private void cmbRestockPolicy_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numScheduleIntervalDays_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numScheduleIntervalBufferDays_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Public entry point so code outside the form can mark it dirty.
        /// </summary>
        public void EnableEditMode()
        {
            EnterEditMode();
        }

        /// <summary>
        /// Chooses the print path from the type combo's display text, matched case-insensitively on
        /// "food menu". Micromarket assets come next, and all others go to the drawn planogram
        /// after three yes/no prompts.
        /// </summary>
        private void printPlanogramButton_Click( object sender, EventArgs e )
        {
            string selectedValue = this.cmbPlanogramType.Text;
            if(selectedValue.ToLower().Contains("food menu"))
            {
                this.printFoodPlanogram();
            }
            else if (this.isMicromarket)
            {
                this.printMicroMarketPlanogram();
            }
            else
            {
                DialogResult result = MessageBox.Show( this, "Hide disabled lanes?", "Print options", MessageBoxButtons.YesNo );
                this.planogramPrintHideDisabledLanes = result == DialogResult.Yes;

                bool useColor = Validator.ShowYesNoQuestion(this, "Color", "Print planogram in color?");

                // The answer is inverted: "Yes" to printing sales colors sets the hide flag to
                // false.
                this.planogramPrintHideSalesShading = !Validator.ShowYesNoQuestion(this, "Sales Shading", "Print lane sales colors?");

                this.PrintPlanogram( useColor );
            }
        }

        private void printProductsCalories_Click(object sender, EventArgs e)
        {
            this.PrintProductsCalories();
        }

        /// <summary>
        /// Builds a landscape PrintDocument with half-inch margins, which are 50 in hundredths of
        /// an inch. It lets the user pick a printer with whole-document printing only, then prints
        /// through doc_BeginPrint and doc_PrintPage. Any failure is wrapped with a caption and
        /// shown through ErrorHandler.
        /// </summary>
        private void PrintPlanogram(bool useColor)
        {
            try
            {
                PrintDocument doc = new PrintDocument();

                doc.DefaultPageSettings.Landscape = true;
                doc.DefaultPageSettings.Color = useColor;
                doc.DocumentName = "VendSys Planogram";

                // Create a margin that moves content in half an inch (50 hundredths of an inch) from the top/bottom/left/right.
                doc.DefaultPageSettings.Margins.Top = 50;
                doc.DefaultPageSettings.Margins.Bottom = 50;
                doc.DefaultPageSettings.Margins.Left = 50;
                doc.DefaultPageSettings.Margins.Right = 50;

                doc.BeginPrint += new PrintEventHandler(this.doc_BeginPrint);
                doc.PrintPage += new PrintPageEventHandler(this.doc_PrintPage);

                PrintDialog dlg = new PrintDialog();
                dlg.AllowPrintToFile = true;
                dlg.AllowSelection = false;
                dlg.AllowSomePages = false;
                dlg.PrinterSettings.DefaultPageSettings.Color = useColor;
                dlg.Document = doc;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    doc.Print();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error printing planogram", ex));
            }
        }

        /// <summary>
        /// Collects one calorie entry per distinct product description from the lane rows that are
        /// not deleted, sorts them by product and opens them in a print form. A pending NewProduct
        /// takes precedence over the current Product.
        /// </summary>
        private void PrintProductsCalories()
        {
            List<Model.ProductCalories> caloriesList = new List<Model.ProductCalories>();
            
            foreach (DataRow drMachine in this.dtMachineLane.Rows)
            {
                if (drMachine.RowState != DataRowState.Deleted)
                {
                    string productDesc = drMachine.Field<string>("NewProduct") ?? drMachine.Field<string>("Product");
                    if(!string.IsNullOrEmpty(productDesc)) // Exclude combo / blank lanes
                    {
                        // Duplicates are detected by description, so the calories from the first
                        // lane holding that product are the ones kept.
                        if(caloriesList.Any(p => p.Product == productDesc))
                        {
                            continue; // We've already added this product (assigned more than once, or multiple product rows in a lane).
                        }

                        // A null Calories value prints as "-". For account "A", location "L" and
                        // asset 101, AssetName is "A - L - 101"; with no location selected it is
                        // "A - 101".
                        caloriesList.Add(
                            new Model.ProductCalories()
                            {
                                AssetId = drAsset.Field<int>("Id"),
                                AssetName = cmbAccount.Text + " - " + (cmbLocation.SelectedItem != null ? cmbLocation.Text + " - " : "") + drAsset.Field<string>("AssetNumber"),
                                Product = productDesc,
                                Calories = drMachine.Field<int?>("Calories") != null ? drMachine.Field<int>("Calories").ToString() : "-"
                            });   
                    }            
                }
            }

            MachineProductCaloriesPrintForm caloriesForm = new MachineProductCaloriesPrintForm(caloriesList.OrderBy(p => p.Product).ToList());
            caloriesForm.MdiParent = MdiParent;
            caloriesForm.Show();
        }


        private void printFoodPlanogram()
        {
            // The last two arguments are passed as single spaces rather than data from the form.
            PrintFoodPlanogramForm foodPlanogramForm = new PrintFoodPlanogramForm(   txtAssetNumber.Text,
                                                                                     this.cmbRoute.Text,
                                                                                     this.cmbAccount.Text, 
                                                                                     this.cmbLocation.Text,
                                                                                     this.cmbModel.Text,
                                                                                     " ", 
                                                                                     " "
                                                                                 );
            foodPlanogramForm.MdiParent = MdiParent;
            foodPlanogramForm.Show();
        }

        private void printMicroMarketPlanogram()
        {
            // On an OCS interface, the notes come from the OCS notes box; otherwise they come from
            // the standard notes box.
            PrintMicroMarketPlanogramForm microMarketPlanogramForm = new PrintMicroMarketPlanogramForm(txtAssetNumber.Text,
                                                                                                        this.cmbAccount.Text,
                                                                                                        this.cmbLocation.Text,
                                                                                                        this.cmbModel.Text,
                                                                                                        Security.GetInterfaceType() == Model.Enums.InterfaceStructureType.OCS ? this.txtNotesOcs.Text : this.txtNotes.Text,
                                                                                                        this.dtMachineLane);

            microMarketPlanogramForm.MdiParent = MdiParent;
            microMarketPlanogramForm.Show();
        }

        /// <summary>
        /// Draws one page using the PrintPage graphics units, which default to hundredths of an
        /// inch. A left header column sits at x 60 and a right column at x 400. The right column's
        /// values are offset by the width of "Instructions: " so the model, notes and instructions
        /// values line up. Everything is clipped to the margin bounds.
        /// </summary>
        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle bounds = new Rectangle(e.MarginBounds.Location, e.MarginBounds.Size);
            e.Graphics.SetClip(bounds);

            Graphics graphics = e.Graphics;
            Font printFont = SystemFonts.DefaultFont;
            Brush printBrush = Brushes.Black;

            // Draw the heading
            graphics.DrawString(string.Format("Asset #:\t\t{0}", txtAssetNumber.Text), printFont, printBrush, 60, 80);
            graphics.DrawString(string.Format("Route:\t\t{0}", cmbRoute.Text), printFont, printBrush, 60, 100);
            graphics.DrawString(string.Format("Account:\t{0}", cmbAccount.Text), printFont, printBrush, 60, 120);
            graphics.DrawString(string.Format("Location:\t{0}", cmbLocation.Text), printFont, printBrush, 60, 140);

            SizeF stringSize = graphics.MeasureString("Instructions: ", printFont);

            graphics.DrawString("Model:", printFont, printBrush, 400, 80);
            graphics.DrawString(cmbModel.Text, printFont, printBrush, 400 + stringSize.Width, 80);

            graphics.DrawString("Notes:", printFont, printBrush, 400, 100);
            // Notes are wrapped inside a 580 by 40 box and instructions inside a 580 by 60 box, so
            // long text is cut off rather than pushed into the planogram area.
            graphics.DrawString(Security.GetInterfaceType() == Model.Enums.InterfaceStructureType.OCS ? txtNotesOcs.Text : txtNotes.Text, printFont, printBrush, new RectangleF(400 + stringSize.Width, 100, 580, 40));

            graphics.DrawString("Instructions:", printFont, printBrush, 400, 140);
            graphics.DrawString(drAsset["DeliveryInstructions"].ToString(), printFont, printBrush, new RectangleF(400 + stringSize.Width, 140, 580, 60));

            // Bounds for planogram
            int width = e.MarginBounds.Width - 20;
            // The planogram area starts at y 200. For example, letter landscape with half-inch
            // margins gives margin bounds of 1000 by 750, so the area is 980 wide and 750 - 40 -
            // 120 - 5 = 585 high.
            int height = e.MarginBounds.Height - 40 - 120 - 5;
            Rectangle planogramBounds = new Rectangle(60, 200, width, height);

            this.planogram.DrawToGraphics(graphics, this.planogramPrintHideDisabledLanes, this.planogramPrintHideSalesShading, planogramBounds);

            // Currently only supports 1 page.
            e.HasMorePages = false;
            planogram_currentPageIndex++;
        }

        private void doc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Resets the page counter at the start of each print job, so a reprint starts from
            // page zero.
            this.planogram_currentPageIndex = 0;
        }

        private void ResetPlanogram()
        {
            this.planogram.Reset(false);
        }

        /// <summary>
        /// Shows the loading label, fetches the current model's selections and binds them. The
        /// label is hidden again at the end of BindPlanogramBackground.
        /// </summary>
        private void BindPlanogram(DataTable dtMachineLane, DataTable dtMachineLaneColumn, int warehouseId, int accountCategoryId)
        {
            lblLoadingPlanogram.Visible = true;
            DataTable dtSelection = ClientProxy.Instance.GetSelectionsForModel(cmbModel.ModelId);

            this.BindPlanogramBackground(dtSelection, dtMachineLane, dtMachineLaneColumn, warehouseId, accountCategoryId);
        }

        private void BindPlanogramBackground(DataTable dtSelection,
            DataTable dtMachineLane, DataTable dtMachineLaneColumn,
            int warehouseId, int accountCategoryId)
        {
            // Product lanes (LaneType 1) go to the planogram sorted by LaneIndex, including
            // disabled ones. Group lanes (LaneType 2) are limited to enabled, not-deleted lanes
            // whose pending NewEnabled value is null or 1.
            DataView dataLane = new DataView(dtMachineLane, "LaneType = 1", "LaneIndex", DataViewRowState.CurrentRows);
            DataView dataLaneGrp = new DataView(
                dtMachineLane,
                "LaneType = 2 and IsDeletedLane = 0 and Enabled = 1 And IsNull(NewEnabled, 1) = 1",
                "LaneIndex", DataViewRowState.CurrentRows);


            // The planogram is reset before its properties are assigned, so no state from a
            // previous asset or model remains.
            this.planogram.Reset(false);

            // Set planogram properties
            this.planogram.Selections = dtSelection;
            this.planogram.Lanes = dataLane;
            this.planogram.LaneColumns = dtMachineLaneColumn;
            this.planogram.AssetId = this.assetId;
            this.planogram.SelectionMatrixId = cmbModel.SelectionMatrixId;
            this.planogram.ModelCategoryId = cmbModel.ModelCategoryId;
            this.planogram.ModelId = cmbModel.ModelId;
            this.planogram.AccountCategoryId = accountCategoryId;
            this.planogram.WarehouseId = warehouseId;

            BindProductGroupPlanogram(dataLaneGrp);

            DataView view = dtMachineLane.DefaultView;
            // This filter is set on the table's shared DefaultView, so any other binding to
            // dtMachineLane.DefaultView sees the same filter and sort.
            view.RowFilter = "LaneType = 1 and Enabled = 1 And IsNull(NewEnabled, 1) = 1 And IsDeletedLane = 0";
            view.Sort = "LaneIndex";

            // Clearing DataSource first makes the grid drop its old binding before the view is
            // assigned again, even when it is the same DefaultView object.
            gridPlanogram.DataSource = null;
            gridPlanogram.DataSource = view;
            lblLoadingPlanogram.Visible = false;
        }

        /// <summary>
        /// Any lane edit in the planogram marks the form dirty and rebuilds the service parameters
        /// and product formulas that depend on the lane contents.
        /// </summary>
        private void planogram_OnLaneChanged(object sender
                                           , DataRow laneRow)
        {
            EnterEditMode();        // Flag form as dirty
            RefreshServiceParameters();
            BindProductFormulas();
        }
    }
}
