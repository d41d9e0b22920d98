/*
 * Loads the service tasks for the chosen model, soft-deletes an asset and checks the asset form
 * before it is saved. LoadServiceTasks asks the shared client proxy for a two-table DataSet and
 * binds it to the service task grids. ValidateRecord runs its checks in a fixed order and returns
 * false at the first failure, either after showing a message or after the user declines a
 * confirmation. The checks read the form's controls, the Data DataSet tables, drAsset, assetId and
 * the planogram control. Only the subsidy step sets state, subsidyVendEffectiveDate, which later
 * saves reuse.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AssetForm : BaseDataForm
    {
        #region Methods

        /// <summary>
        /// Runs inside PerformOperation, which is given the form cursor and the error caption. The
        /// model id and model category id both come from cmbModel, so the model must be chosen
        /// first.
        /// </summary>
        private void LoadServiceTasks()
        {
            var proxy = ClientProxy.Instance;
            proxy.PerformOperation(() =>
            {
                var serviceTasks = proxy.GetServiceTasksForModel(cmbModel.ModelId, cmbModel.ModelCategoryId);

                // The returned DataSet is read by position: table 1 holds the products and table 0
                // holds the tasks.
                var dtParts = serviceTasks.Tables[1];

                // The products table is renamed before it becomes the grid's data source, so the
                // grid sees the name Products rather than the name the service gave it.
                dtParts.TableName = "Products";

                this.gridServiceTaskProducts.DataSource = dtParts;

                // Each task's Notes value has bare "\n" replaced with Environment.NewLine so
                // multi-line notes show line breaks in the grid. For example, "Check coils\nClean
                // tray" becomes "Check coils" and "Clean tray" on two lines. A null note is
                // written back as null.
                foreach (var rowProduct in serviceTasks.Tables[0].Rows.Cast<DataRow>())
                {
                    string notes = rowProduct.Field<string>("Notes");

                    if (notes != null)
                        notes = notes.Replace("\n", Environment.NewLine);

                    rowProduct.SetField("Notes", notes);
                }

                // The task table is bound only after its notes have been rewritten, so the grid
                // shows the converted text.
                this.gridServiceTasks.DataSource = serviceTasks.Tables[0];

                // The products grid is then set up through Binder.BindGrid with the four column
                // names given. It uses the same table already assigned as its data source.
                Binder.BindGrid(this.gridServiceTaskProducts, serviceTasks.Tables[1],
                    "Number", "Description", "Qty", "DefaultCost");
            }, 
       this.Cursor, "Error loading service tasks");
        }

        #endregion
        #region Overrides

        /// <summary>
        /// Deletion is a soft delete. Only a Yes answer sets Active to false on the first Asset row
        /// and saves through base.OnSave. No and Cancel leave the data untouched. This expects the
        /// Asset table to hold at least one row.
        /// </summary>
        protected override void DeleteRecord()
        {
            if (MessageBox.Show(this, "Are you sure you want to inactivate this asset?", "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                Data.Tables["Asset"].Rows[0]["Active"] = false;
                base.OnSave();
            }
        }

        /// <summary>
        /// Checks run in the order written, and the first failure returns false, so later checks
        /// never run. Some steps are yes/no prompts where any answer but Yes cancels the save. The
        /// subsidy step also records the chosen effective date as a side effect.
        /// </summary>
        protected override bool ValidateRecord()
        {
            // Pending edits in bound controls are pushed into Data first. This lets the checks
            // that read Data tables and drAsset see what the user has just typed.
            Binder.EndCurrentEdits(this.BindingContext, this.Data);

            // Here we'll do some client side validation before sending to the server
            if (chkAutoNumber.Checked == false && String.IsNullOrEmpty(txtAssetNumber.Text.Trim()))
            {
                Validator.ShowValidationMessage("Asset number is required");
                return false;
            }

            // Each character of the asset number is compared with the platform's invalid file-name
            // characters, and the first match is named in the message. For example, "A/12" fails
            // on '/'. This runs whether or not auto numbering is checked.
            foreach(char character in txtAssetNumber.Text.ToArray())
            {
                char[] invalidChar = Path.GetInvalidFileNameChars();
                foreach (char c in invalidChar)
                {
                    if(character.Equals(c))
                    {
                        Validator.ShowValidationMessage("Illegal character '" + c + "' found in asset number");
                        return false;
                    }
                }
            }

            // The required fields are checked one by one in this order. Each Validator helper
            // shows its own message, and the first empty field stops validation.
            if (!Validator.ValidateTextBoxNotEmpty(txtSerialNumber, "Serial number is required"))
                return false;

            if (!Validator.ValidateComboEditorItemNotNull(cmbModel, "Model is required"))
                return false;

            if (!Validator.ValidateComboEditorItemNotNull(cmbAssetOwner, "Asset owner is required"))
                return false;

            if (!Validator.ValidateComboEditorItemNotNull(cmbCashVarianceType, "Cash variance type is required"))
                return false;

            if (!Validator.ValidateComboEditorItemNotNull(cmbAssetStatus, "Status is required"))
                return false;

            if (!Validator.ValidateComboEditorItemNotNull(cmbPlanogramType, "Planogram type is required"))
                return false;

            // A meter-only planogram (LaneType.Inventory) is accepted only when the selected model
            // carries a meter product group.
            if (cmbPlanogramType.PlanogramType == (int)LaneType.Inventory && cmbModel.MeterProductGroupId == null)
            {
              Validator.ShowValidationMessage("For Meter Only planograms, the machine model category must have" +
                " a meter product group set.  Select a valid product group in the Model Category" +
                " form, then refresh the model list and reselect the desired model before saving.");
              return false;
            }

            // Vending and Cooler planograms need at least one MachineLane row whose LaneType
            // matches the selected type and whose IsDeletedLane is false. For example, a Cooler
            // planogram whose only lanes are Vending lanes fails.
            if (cmbPlanogramType.PlanogramType == (int)LaneType.Vending || cmbPlanogramType.PlanogramType == (int)LaneType.Cooler)
            {
                if (!Data.Tables["MachineLane"].AsEnumerable().Where(row => Convert.ToInt32(row["LaneType"]) == cmbPlanogramType.PlanogramType && !Convert.ToBoolean(row["IsDeletedLane"])).Any())
                {
                    Validator.ShowValidationMessage(cmbPlanogramType.Text + " cannot have an empty planogram");
                    return false;
                }
            }

            // An id of zero or below means nothing is selected, so at least one of warehouse or
            // account must hold a positive id.
            if (cmbWarehouse.WarehouseId <= 0 && cmbAccount.AccountId <= 0)
            {
                Validator.ShowValidationMessage("Please select a warehouse or account in the installation tab");
                return false;
            }

            if (cmbWarehouse.WarehouseId > 0 || cmbAccount.AccountId > 0 || (assetId == 0))
            {
                // With no warehouse, the account, route and location must all be chosen. With a
                // warehouse but no account, only the warehouse combo must hold an item.
                if (cmbWarehouse.WarehouseId <= 0)
                {
                    if (!Validator.ValidateComboEditorItemNotNull(cmbAccount, "Installation account must be selected if no warehouse is selected"))
                        return false;

                    if (!Validator.ValidateComboEditorItemNotNull(cmbRoute, "Installation route must be selected if this asset is being placed on an account"))
                        return false;

                    if (!Validator.ValidateComboEditorItemNotNull(cmbLocation, "For account installations, a location on the account must be selected"))
                        return false;
                }
                else
                {
                    if (cmbAccount.AccountId <= 0)
                    {
                        if (!Validator.ValidateComboEditorItemNotNull(cmbWarehouse, "Installation warehouse must be selected if no account is selected"))
                            return false;
                    }
                }

                // Only new assets (assetId 0) are checked here. The effective date is compared
                // with DateTime.Now, time of day included, so any later moment is rejected.
                if (assetId == 0 && dtpEffectiveDate.DateTime > DateTime.Now)
                {
                    Validator.ShowValidationMessage("New assets must be installed on or before today.  Enter an effective date today or in the past, or opt to use the current time.");
                    return false;
                }

                // The account's USDA and FitPick SELECT flags are compared with the planogram's
                // products. A mismatch only asks the user, and answering Yes lets the save
                // continue.
                if (cmbAccount.AccountId > 0)
                {
                    if (cmbAccount.IsUsdaCompliant && !planogram.IsUsdaCompliant()
                        && !Validator.ShowYesNoQuestion(this, "USDA Compliance", "This machine has products that don't meet the USDA requirements for this account, save anyway?"))
                        return false;

                    if (cmbAccount.OnlyFitPickSelectProductsAllowed && !planogram.IsFitPickSelectProductsOnly()
                        && !Validator.ShowYesNoQuestion(this, "FitPick SELECT Compliance", "This account requires that all products belong to the FitPick SELECT program, save anyway?"))
                        return false;
                }
            }

            // Planogram-level checks are handed to the planogram control. A false result stops the
            // save without a message from this method.
            if (!planogram.ValidatePlanogram())
                return false;

            //check for duplicate rows
            foreach (DataGridViewRow row in gridLanes.Rows)
            {
                foreach (DataGridViewRow childRow in gridLanes.Rows)
                {
                    // Every lane is compared with every other lane. Two lanes with the same
                    // Product text and the same price are duplicates, with DBNull counting as
                    // zero. For example, one lane for group X with an empty price and another at
                    // 0.00 are flagged.
                    decimal rowCurrValue = row.Cells["Price"].Value == DBNull.Value ? Decimal.Zero : (decimal)row.Cells["Price"].Value;

                    // The reference comparison skips comparing a lane with itself. Each pair is
                    // met twice, but the first match already returns.
                    if (row != childRow)
                    {
                        var rowCurrProduct = (string)row.Cells["Product"].Value;
                        if (rowCurrProduct.Equals(childRow.Cells["Product"].Value))
                        {
                            var childRowCurrValue = childRow.Cells["Price"].Value == DBNull.Value ? Decimal.Zero : (decimal)childRow.Cells["Price"].Value;

                            if (childRowCurrValue.Equals(rowCurrValue))
                            {
                                Validator.ShowValidationMessage(String.Format("The product group {0} already exists at the price entered.  Please enter a different price or remove the duplicate item", rowCurrProduct));
                                return false;
                            }
                        }
                    }
                }
            }
            // Service parameter checks run only after the lane checks have passed.
            if (!ValidateServiceParameters())
                return false;
            if (this.cmbPlanogramType.PlanogramType == (int)LaneType.FoodMenu &&
                this.cmbFoodMenu.SelectedItem == null)
            {
                Validator.ShowValidationMessage("A menu is required when the planogram type is set to Food Menu");
                return false;
            }
            // For food menus, each FoodMenuSchedule row with a positive FillQty is mapped from its
            // SupplyDay to a date in FoodMenuDay. That date is then tested against the primary and
            // alternate route schedules, both built from the security schedule start date. A fill
            // on a day neither schedule services prompts the user. Yes leaves the loop, so the
            // remaining rows go unchecked and validation continues. Any other answer fails.
            if (this.cmbPlanogramType.PlanogramType == (int)LaneType.FoodMenu)
            {
                DeliverySchedule primarySchedule = new DeliverySchedule(Cytatra.VendSys.Core.Security.ScheduleStartDate, scheduleEditor.Schedule);
                DeliverySchedule alternateSchedule = new DeliverySchedule(Cytatra.VendSys.Core.Security.ScheduleStartDate, scheduleEditor2.Schedule);

                foreach (DataRow r in Data.Tables["FoodMenuSchedule"].Rows)
                {
                    int supplyDay = Convert.ToInt32(r["SupplyDay"]);
                    // Rows.Find looks the supply day up by primary key, so FoodMenuDay needs that
                    // key and a row for each SupplyDay in the schedule.
                    DateTime date = ((DateTime)Data.Tables["FoodMenuDay"].Rows.Find(supplyDay)["Day"]);
                    short? fillQty = r.Field<short?>("FillQty");
                    if (fillQty.HasValue && fillQty.Value > 0 && 
                        !primarySchedule.IsScheduled(date) && 
                        !alternateSchedule.IsScheduled(date))
                    {
                        if (MessageBox.Show(this, string.Format("Food planogram has fills on {0}, but the machine is not scheduled for a service on this date.  Save anyway?", date.ToShortDateString()), "Validation warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            break;
                        }
                        return false;
                    }
                }
            }

            // Validate bill change loads if in use
            if (cmbPlanogramType.PlanogramType == (int)LaneType.Money)
            {
                // For bill changer (Money) planograms, this walks forward one day at a time from
                // now, for as many days as the longer schedule string. On each day that either
                // schedule services, the load set combo for that weekday must have a selection.
                // Each weekday that lacks one is added to a comma-separated list. For example, if
                // Monday and Thursday are serviced and only cmbThursdaySet is empty, the list is
                // "Thursday".
                DeliverySchedule primarySchedule = new DeliverySchedule(Cytatra.VendSys.Core.Security.ScheduleStartDate, scheduleEditor.Schedule);
                DeliverySchedule alternateSchedule = new DeliverySchedule(Cytatra.VendSys.Core.Security.ScheduleStartDate, scheduleEditor2.Schedule);
                bool daySelected = true;
                DateTime currentDate = DateTime.Now;
                String missingDays = "";
                for (int index = 0; index < (Math.Max(primarySchedule.Schedule.Length, alternateSchedule.Schedule.Length)); index++)
                {
                    if (currentDate.DayOfWeek == DayOfWeek.Monday)
                    {
                        // The Length >= index + 1 test limits each schedule to its own length in
                        // days. For example, with a primary length of 7 and an alternate length of
                        // 14, at index 10 only the alternate schedule can make the day count as
                        // serviced.
                        if ((primarySchedule.IsScheduled(currentDate) && primarySchedule.Schedule.Length >= (index + 1)) ||
                            (alternateSchedule.IsScheduled(currentDate) && alternateSchedule.Schedule.Length >= (index + 1)))
                        {
                            if (cmbMondaySet.SelectedIndex < 0)
                            {
                                daySelected = false;
                            }
                        }
                    }

                    if (currentDate.DayOfWeek == DayOfWeek.Tuesday)
                    {
                        if ((primarySchedule.IsScheduled(currentDate) && primarySchedule.Schedule.Length >= (index + 1)) ||
                            (alternateSchedule.IsScheduled(currentDate) && alternateSchedule.Schedule.Length >= (index + 1)))
                        {
                            if (cmbTuesdaySet.SelectedIndex < 0)
                            {
                                daySelected = false;
                            }
                        }
                    }
                    if (currentDate.DayOfWeek == DayOfWeek.Wednesday)
                    {
                        if ((primarySchedule.IsScheduled(currentDate) && primarySchedule.Schedule.Length >= (index + 1)) ||
                            (alternateSchedule.IsScheduled(currentDate) && alternateSchedule.Schedule.Length >= (index + 1)))
                        {
                            if (cmbWednesdaySet.SelectedIndex < 0)
                            {
                                daySelected = false;
                            }
                        }
                    }

                    if (currentDate.DayOfWeek == DayOfWeek.Thursday)
                    {
                        if ((primarySchedule.IsScheduled(currentDate) && primarySchedule.Schedule.Length >= (index + 1)) ||
                            (alternateSchedule.IsScheduled(currentDate) && alternateSchedule.Schedule.Length >= (index + 1)))
                        {
                            if (cmbThursdaySet.SelectedIndex < 0)
                            {
                                daySelected = false;
                            }
                        }
                    }

                    if (currentDate.DayOfWeek == DayOfWeek.Friday)
                    {
                        if ((primarySchedule.IsScheduled(currentDate) && primarySchedule.Schedule.Length >= (index + 1)) ||
                            (alternateSchedule.IsScheduled(currentDate) && alternateSchedule.Schedule.Length >= (index + 1)))
                        {
                            if (cmbFridaySet.SelectedIndex < 0)
                            {
                                daySelected = false;
                            }
                        }
                    }

                    if (currentDate.DayOfWeek == DayOfWeek.Saturday)
                    {
                        if ((primarySchedule.IsScheduled(currentDate) && primarySchedule.Schedule.Length >= (index + 1)) ||
                            (alternateSchedule.IsScheduled(currentDate) && alternateSchedule.Schedule.Length >= (index + 1)))
                        {
                            if (cmbSaturdaySet.SelectedIndex < 0)
                            {
                                daySelected = false;
                            }
                        }
                    }

                    if (currentDate.DayOfWeek == DayOfWeek.Sunday)
                    {
                        if ((primarySchedule.IsScheduled(currentDate) && primarySchedule.Schedule.Length >= (index + 1)) ||
                            (alternateSchedule.IsScheduled(currentDate) && alternateSchedule.Schedule.Length >= (index + 1)))
                        {
                            if (cmbSundaySet.SelectedIndex < 0)
                            {
                                daySelected = false;
                            }
                        }
                    }

                    // A weekday can be listed more than once when the walk covers more than seven
                    // days.
                    if (daySelected == false)
                    {
                        if (!String.IsNullOrEmpty(missingDays))
                        {
                            missingDays = missingDays + ", " + currentDate.DayOfWeek.ToString();
                        }
                        else
                        {
                            missingDays = currentDate.DayOfWeek.ToString();
                        }
                    }

                    // The flag is reset each pass, so every day is judged on its own.
                    daySelected = true;
                    currentDate = currentDate.AddDays(1);
                }

                if (!String.IsNullOrEmpty(missingDays))
                {
                    Validator.ShowValidationMessage("Machine is scheduled for a service on days that the Bill Changer does not have a load schedule. Please add load schedule to the following: " + missingDays + ".");
                    return false;
                }
            }

            // Check for duplicate connect times
            DateTime connectTime = this.dtpConnectTime.DateTime;
            // The main connect time is formatted as 24-hour "HH:mm" (for example 14:05 becomes
            // "14:05") and looked up by primary key in ConnectTime. A matching row that is not
            // marked IsDeleted means the main time repeats an additional time.
            String hhmm = connectTime.ToString("HH:mm");

            DataRow duplicateRow = this.Data.Tables["ConnectTime"].Rows.Find(hhmm);
            if (duplicateRow != null)
            {
                bool rowIsDeleted = (bool)duplicateRow["IsDeleted"];
                if (!rowIsDeleted)
                {
                    Validator.ShowValidationMessage("The selected connect time already exists as an additional connect time, please select another or remove the additional time.");
                    return false;
                }
            }

            // The Original and current row versions of the asset number and serial number are
            // compared. For an existing asset (assetId not 0), each change needs a Yes to go
            // ahead.
            string origAssetNumber = drAsset["AssetNumber", DataRowVersion.Original].ToString();
            string newAssetNumber = drAsset["AssetNumber"].ToString();
            string origSerialNumber = drAsset["SerialNumber", DataRowVersion.Original].ToString();
            string newSerialNumber = drAsset["SerialNumber"].ToString();
            if (origAssetNumber != newAssetNumber && this.assetId != 0
                && !Validator.ShowYesNoQuestion(this, "Confirm change", $"Asset number {origAssetNumber} will be changed to {newAssetNumber}, are you sure?"))
                return false;
            if (origSerialNumber != newSerialNumber && this.assetId != 0
                && !Validator.ShowYesNoQuestion(this, "Confirm change", $"Serial number {origSerialNumber} will be changed to {newSerialNumber}, are you sure?"))
                return false;

            // A Recurring schedule needs a restock policy. An Interval schedule needs an interval
            // of at least one day, and DBNull also fails.
            if ((ScheduleType)optScheduleType.Value == ScheduleType.Recurring && !Validator.ValidateComboEditorItemNotNull(this.cmbRestockPolicy, Strings.AssetForm_RestockPolicyRequired))
                return false;

            if ((ScheduleType)optScheduleType.Value == ScheduleType.Interval)
            {
                if (numScheduleIntervalDays.Value == DBNull.Value || (int)numScheduleIntervalDays.Value < 1)
                {
                    Validator.ShowValidationMessage(Strings.AssetForm_IntervalDaysRequired);
                    return false;
                }
            }

            if ((ScheduleType)optScheduleType.Value == ScheduleType.ForcedInventoryCount)
            {
                // For forced inventory counts, each position in the forced count string that is
                // not '.' must have 'C' at the same position in the service schedule. The second
                // editor is checked only when a second route is selected.
                for (int i = 0; i < this.scheduleEditor.ScheduleLength; i++)
                {
                    if (this.scheduleEditor.ForcedCountSchedule[i] != '.' && this.scheduleEditor.Schedule[i] != 'C')
                    {
                        Validator.ShowValidationMessage(Strings.AssetForm_ForcedInventoryCountMustHaveCollect);
                        return false;
                    }
                }

                if (this.cmbRoute2.SelectedItem != null)
                {
                    for (int i = 0; i < this.scheduleEditor2.ScheduleLength; i++)
                    {
                        if (this.scheduleEditor2.ForcedCountSchedule[i] != '.' && this.scheduleEditor2.Schedule[i] != 'C')
                        {
                            Validator.ShowValidationMessage(Strings.AssetForm_ForcedInventoryCountMustHaveCollect);
                            return false;
                        }
                    }
                }
            }

            // The last period close is read once and used by both the subsidy check and the comms
            // device check.
            var lastPeriodClose = this.LastPeriodClose;

            // The date prompt appears only when the subsidy was edited and ServiceParams has
            // pending changes. A date chosen on an earlier save attempt is preselected. Cancel
            // fails the save. The date may not be later than today or earlier than the last period
            // close.
            if (this.subsidyEdited && this.Data.Tables["ServiceParams"].GetChanges() != null)
            {
                // ask the user for dates for subsidy changes.
                DateSelectDialog dlg = new DateSelectDialog();
                if (this.subsidyVendEffectiveDate.HasValue)
                    dlg.SelectedDate = this.subsidyVendEffectiveDate.Value;
                dlg.TitleText = "Subsidy vend value has changed.  Select the effective date for this change:";
                if (dlg.ShowDialog(this) == DialogResult.Cancel)
                    return false;

                if (dlg.SelectedDate > DateTime.Today)
                {
                    Validator.ShowValidationMessage("The effective date can only be today or in the past");
                    return false;
                }

                if (lastPeriodClose.HasValue && dlg.SelectedDate < lastPeriodClose.Value)
                {
                    Validator.ShowValidationMessage($"The effective date can only after the last period close date of {lastPeriodClose.Value.AddDays(-1).ToShortDateString()}");
                    return false;
                }

                // save the values in case of repeat save
                this.subsidyVendEffectiveDate = dlg.SelectedDate;
            }
            else
            {
                // Without a subsidy change the stored date is cleared, so a later save does not
                // reuse it.
                this.subsidyVendEffectiveDate = null;
            }


            // validate comms device effective dt.
            if (lastPeriodClose.HasValue && dtpCommsDeviceEffectiveDate.Date < lastPeriodClose.Value.AddDays(1))
            {
                // The comms device date must be at least one day after the last period close. For
                // example, with a close on day D, a date of D fails and D+1 passes.
                Validator.ShowValidationMessage($"Cannot select comms device effective date in a closed period. Last period close date was {lastPeriodClose.Value.ToShortDateString()}.");
                return false;
            }

            // When there is no period close to compare with, the comms device date may not be
            // earlier than today.
            if (!lastPeriodClose.HasValue && dtpCommsDeviceEffectiveDate.Date < DateTime.Today)
            {
                Validator.ShowValidationMessage($"No previous period data available. Select comms device effective date should be greater or equal to today.");
                return false;
            }
            // Every check passed or was confirmed by the user, so the save can go ahead.
            return true;
        }
           
       #endregion
    }
}
