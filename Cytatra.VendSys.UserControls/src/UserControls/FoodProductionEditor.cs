/*
 * Edits one food production record held in a FoodProductionDetailModel. Assigning Value stores the
 * model and hands each editor, the check box and the machine down-time grid to Binder, together
 * with the name of the model property it shows. The grid blocks in-place cell activation, so down
 * times are added, edited and removed only through the buttons and a double-click. Those actions
 * open FoodProductionDownTimeDialog or mark the row deleted. Each down-time handler ends with
 * model.RaiseDownTimeChanged so listeners on the model learn of the change. Value must be set
 * before the buttons, the double-click or the Include box are used, since those handlers read the
 * model.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Commissary;


#endregion

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// This class represents a FoodProductionEditor
    /// </summary>
    public partial class FoodProductionEditor : UserControl
    {
        #region Class Variables

        /// <summary>
        /// The record being edited. It stays null until Value is assigned a non-null model.
        /// </summary>
        private FoodProductionDetailModel model;

        #endregion

        #region Constructors
        /// <summary>
        /// ​Constructor
        /// </summary>
        public FoodProductionEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Value - Setter Getter
        /// </summary>
        public FoodProductionDetailModel Value
        {
            get { return model; }
            set
            {
                // A null assignment is ignored, so the previous model and its bindings stay in
                // place.
                if (value != null)
                {
                    model = value;
                    // Rebinds every control each time a new model is assigned.
                    DataBind();
                }
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// DataBind the user interface to the model objects.
        /// </summary>
        private void DataBind()
        {
            // Each call passes a control, the model and the name of the property it shows. The
            // product, allergen, signed-off and order editors are set read-only in the designer,
            // so they only display values.
            Binder.BindNumericEditor(numOrder, model , "ProductionOrder");
            Binder.BindTextEditor(txtProduct, model, "ProductDescription");
            Binder.BindTextEditor(txtAllergens, model, "Allergens");
            Binder.BindTextEditor(txtSignedOffBy, model, "UserSignedOffBy");
            Binder.BindDateTimeEditor(dtpUseByDate, model, "UseByDate", true);
            // The count fields use the nullable binding, which matches their editors' Nullable
            // setting, so an empty box is allowed. Entered values lie in each editor's
            // MinValue..MaxValue range, for example 1..9999 for samples and 1..99 for people.
            Binder.BindNumericEditorNullable(numSamples, model, "Samples");
            Binder.BindNumericEditorNullable(numOverages, model, "Overages");
            Binder.BindNumericEditorNullable(numShortages, model, "Shortages");
            Binder.BindNumericEditorNullable(numNumberOfPeople, model, "NumberOfPeople");
            Binder.BindNumericEditorNullable(numTotalAmountOfProduct, model, "TotalAmountOfProduct");
            Binder.BindCheckEditor(chkInclude, model, "Include");
            // The designer caps all four time editors at 23:59:59, so every time stays within one
            // day.
            Binder.BindTimeSpanEditor(tsBreakStartTime, model, "BreakStartTime", true);
            Binder.BindTimeSpanEditor(tsBreakEndTime, model, "BreakEndTime", true);
            Binder.BindTimeSpanEditor(tsProductionStartTime, model, "ProductionStartTime", true);
            Binder.BindTimeSpanEditor(tsProductionEndTime, model, "ProductionEndTime", true);
            // The grid is bound to the model's down-time list itself, limited to these three
            // properties.
            Binder.BindGrid(gridMachineDownTime, model.FoodProductionDownTimes, new string[]{"DownTime", "RestartTime",  "Reason"});
        }
        #endregion

        #region Action Methods
        private void FoodProductionEditor_Load(object sender, EventArgs e)
        {
            
        }

        private void tsBreakStartTime_ValidationError(object sender, TimeSpanEditorValidationErrorEventArgs e)
        {
            // Replaces the editor's default validation message with a format hint. The other three
            // time handlers do the same.
            e.Message = "Enter a valid time in the format hh:mm (e.g. 16:45)";
        }

        private void tsBreakEndTime_ValidationError(object sender, TimeSpanEditorValidationErrorEventArgs e)
        {
            e.Message = "Enter a valid time in the format hh:mm (e.g. 16:45)";
        }

        private void tsProductionStartTime_ValidationError(object sender, TimeSpanEditorValidationErrorEventArgs e)
        {
            e.Message = "Enter a valid time in the format hh:mm (e.g. 16:45)";
        }

        private void tsProductionEndTime_ValidationError(object sender, TimeSpanEditorValidationErrorEventArgs e)
        {
            e.Message = "Enter a valid time in the format hh:mm (e.g. 16:45)";
        }
        private void gridMachineDownTime_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {           

            // Hides every column except the three named ones, before they are renamed and ordered
            // below.
            GridHelper.KeepNamedColumns(gridMachineDownTime, new[] {"DownTime", "RestartTime", "Reason"});

            UltraGridBand bandMachineDownTimes = e.Layout.Bands[0];

            GridHelper.RenameColumn(bandMachineDownTimes, "DownTime", "Down Time");
            GridHelper.RenameColumn(bandMachineDownTimes, "RestartTime", "Restart Time");
            GridHelper.SetColumnFixedWidths(bandMachineDownTimes);
            // Only Reason has its width limits reset, so it can take the space left by the
            // fixed-width columns.
            bandMachineDownTimes.Columns["Reason"].ResetMinWidth();
            bandMachineDownTimes.Columns["Reason"].ResetMaxWidth();
            GridHelper.FormatGridAlignment(gridMachineDownTime);
            // Fixes the column order as DownTime, RestartTime, Reason, whatever order the bound
            // object's properties come in.
            bandMachineDownTimes.Columns["DownTime"].Header.VisiblePosition = 0;
            bandMachineDownTimes.Columns["RestartTime"].Header.VisiblePosition = 1;
            bandMachineDownTimes.Columns["Reason"].Header.VisiblePosition = 2;
            // Shows an ascending sort arrow on DownTime.
            bandMachineDownTimes.Columns["DownTime"].SortIndicator = SortIndicator.Ascending;
            GridHelper.AutoSizeGrid(gridMachineDownTime, PerformAutoSizeType.VisibleRows);
            
        }
        private void gridMachineDownTime_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cancelling every activation keeps the grid from being edited in place. Changes go
            // through the dialog opened on double-click.
            e.Cancel = true;
        }

        private void btnAddMachineDownTime_Click(object sender, EventArgs e)
        {
            FoodProductionDownTimeDialog downTimeDialog = new FoodProductionDownTimeDialog();
            if (downTimeDialog.ShowDialog() == DialogResult.OK)
            {
                // The new entry is added only when the dialog returns OK. The grid is then
                // refreshed so the new row appears.
                model.FoodProductionDownTimes.Add(downTimeDialog.DownTimeModel);
                gridMachineDownTime.Rows.Refresh(RefreshRow.FireInitializeRow);
                gridMachineDownTime.Refresh();
                // Tells listeners on the model that the down-time list changed.
                model.RaiseDownTimeChanged();
            }
        }

        private void btnRemoveMachineDownTime_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a row is active.
            if (gridMachineDownTime.ActiveRow != null)
            {
                if (MessageBox.Show(this, "Are you sure you want to remove this down time?", "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    (gridMachineDownTime.ActiveRow.ListObject as FoodProductionDownTimeModel).IsDeleted = true ;
                    // The entry stays in the list, flagged IsDeleted, and its row is hidden rather
                    // than removed.
                    gridMachineDownTime.Rows[gridMachineDownTime.ActiveRow.Index].Hidden = true;
                    // Commits pending grid edits to the bound list.
                    gridMachineDownTime.UpdateData();
                    model.RaiseDownTimeChanged();
                }
            } 
        }

        private void gridMachineDownTime_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (gridMachineDownTime.ActiveRow != null)
            {
                // The dialog receives the active row's model to edit.
                FoodProductionDownTimeDialog downTimeDialog = new FoodProductionDownTimeDialog(gridMachineDownTime.ActiveRow.ListObject as FoodProductionDownTimeModel);
                if (downTimeDialog.ShowDialog() == DialogResult.OK)
                {
                    // The grid row's ListIndex is its position in FoodProductionDownTimes,
                    // whatever order the grid is sorted in.
                    model.FoodProductionDownTimes[gridMachineDownTime.ActiveRow.ListIndex] = downTimeDialog.DownTimeModel;
                }
                // The refresh and the change notice run whether the dialog was accepted or
                // cancelled.
                gridMachineDownTime.Rows.Refresh(RefreshRow.FireInitializeRow);
                gridMachineDownTime.Refresh();
                model.RaiseDownTimeChanged();
            }
        }
        #endregion

        private void chkInclude_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the check state straight into the model on every change.
            model.Include = chkInclude.Checked;
        }
    }
}
