/*
 * Maintains regions on a grid-plus-editor screen. RegionForm_Load fills the time-zone combo, loads
 * all regions into one DataTable shared by the grid and the detail editors, and can preselect a
 * region by id. Activating a grid row records it in currentRow and regionId and switches to view
 * mode. A change in any of the five editors switches to edit mode, which only users with
 * AdministerUsers permission can enter. LoadRecord(0) appends a new region to the shared table,
 * SaveRecord sends the editor values to the service and writes the returned id back, and deleting
 * only marks a region inactive and saves it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// MDI Child, Used for maintenance management of regions.
    /// </summary>
    public partial class RegionForm : BaseDataForm
    {
        /// <summary>
        /// Id of the region being shown or edited; 0 means none was chosen at construction, or a
        /// new unsaved region. SaveRecord replaces it with the id the service returns.
        /// </summary>
        private int regionId;
        /// <summary>
        /// Grid row last activated; OnDelete and SaveRecord write to it directly.
        /// </summary>
        private DataRowView currentRow;

        #region Constructors
        /// <summary>
        /// Default constructor for RegionForm.
        /// </summary>
        public RegionForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it overrides the designer's SearchButtonVisible =
            // true.
            SearchButtonVisible = false;
        }

        /// <summary>
        /// Opens the form with the region of this id preselected once loading finishes; 0
        /// preselects nothing.
        /// </summary>
        public RegionForm(int regionId)
            : this()
        {
            this.regionId = regionId;
        }
        #endregion

        #region Form Event Handlers
        private void RegionForm_Load(object sender, EventArgs e)
        {
            ClientProxy.Instance.PerformOperation(new MethodInvoker(LoadTimeZones), Cursor, "Error loading time zones.");

            LoadRegions();
            EnterSearchMode();

            // Setting ActiveRow raises AfterRowActivate, which loads that region and enters view
            // mode. If no row has the id, the form stays in search mode.
            if (regionId != 0)
            {
                foreach (UltraGridRow row in gridRegions.Rows)
                {
                    if ((int)row.Cells["Id"].Value == regionId)
                    {
                        gridRegions.ActiveRow = row;
                        break;
                    }
                }
            }
        }
        #endregion
        #region Load/Save
        private void LoadTimeZones()
        {
            var dsTimeZone = ClientProxy.Instance.GetTimeZones();
            Binder.LoadComboEditor(cmbTimeZone, dsTimeZone.Tables[0], "Id", "Description");
        }

        private void LoadRegions()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                Data = ClientProxy.Instance.GetRegions(true, false);
                gridRegions.DataSource = Data.Tables[0];

                //Bind editors
                var tblRegions = Data.Tables[0];
                // The grid and all five editors use the same table, so SaveRecord's EndCurrentEdit
                // on that table commits the editor values into the row.
                Binder.BindTextEditor(txtDescription, tblRegions, "Description");
                Binder.BindCheckEditor(chkActive, tblRegions, "Active");
                Binder.BindComboEditor(cmbTimeZone, tblRegions, "TimeZoneId");
                Binder.BindTextEditor(txtAccountPrefix, tblRegions, "AccountPrefix");
                Binder.BindTextEditor(txtGlAccountNumber, tblRegions, "GLAccountNumber");
            }, Cursor, "Error loading regions");
        }
        #endregion
        #region Grid Methods
        private void gridRegions_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only Description and Active are named for the grid. Other columns such as Id and
            // TimeZoneId are still read through the row.
            GridHelper.KeepNamedColumns(gridRegions, new[] { "Description", "Active" });
            GridHelper.AutoSizeGrid(gridRegions, PerformAutoSizeType.AllRowsInBand);
        }

        private void gridRegions_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridRegions.ActiveRow != null)
            {
                currentRow = (DataRowView)gridRegions.ActiveRow.ListObject;
                // A row whose Id is DBNull is treated as unsaved, id 0. LoadRecord(null) takes no
                // branch and just returns true.
                regionId = currentRow["Id"] == DBNull.Value ? 0 : (int)currentRow["Id"];
                LoadRecord(null);
                EnterViewMode();
            }
        }
        #endregion
        #region ToolBar Methods
        protected override void OnDelete()
        {
            // With YesNoCancel, only Yes continues; No and Cancel both leave the region unchanged.
            // The row stays in the table, marked inactive.
            if (MessageBox.Show("Are you sure you want to inactivate this region?", "Confirm deletion",
                           MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                currentRow["Active"] = false;
                // Keeps the checkbox in step with the row, since SaveRecord sends
                // chkActive.Checked rather than the row value. Its CheckedChanged handler also
                // enters edit mode.
                chkActive.Checked = false;
                base.OnSave();
            }
        }

        protected override void OnCancel()
        {
            base.OnCancel();
        }

        protected override void OnNew()
        {
            base.OnNew();
            txtDescription.Focus();
        }

        /// <summary>
        /// Loads the record for the supplied key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public override bool LoadRecord(object key)
        {
            // Only key 0 does any work: it adds a blank region. Null or any other key takes no
            // branch and returns true.
            if (key != null && (int)key == 0)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    //Create a blank row to represent the new record to collect information on.
                    regionId = (int)key;
                    //Create a blank row for the new record to be added.
                    var tblRegions = Data.Tables[0];
                    // The new row is appended to the same table the grid and editors are bound to,
                    // and activating its grid row moves the bound editors onto it.
                    var newRow = tblRegions.NewRow();
                    // Defaults for the new region: Id 0 marks it unsaved, and it starts active,
                    // with time zone id 1 and no GL account number.
                    newRow["Id"] = 0;
                    newRow["Description"] = "";
                    newRow["Active"] = true;
                    newRow["AccountPrefix"] = "";
                    newRow["TimeZoneId"] = 1;
                    newRow["GLAccountNumber"] = DBNull.Value;
                    tblRegions.Rows.Add(newRow);
                    // The grid row is found by the new row's index in the bound list, so a sort
                    // in the grid cannot make another region the one edited.
                    var newGridRow = gridRegions.Rows.GetRowOf(newRow);
                    newGridRow.Selected = true;
                    // Activation raises AfterRowActivate, which sets currentRow to this row and
                    // regionId to its Id of 0. SaveRecord later sends 0 and updates this row.
                    newGridRow.Activate();
                    txtDescription.Focus();
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                    // On failure the error is shown and false is returned; the finally block still
                    // resets the cursor.
                    return false;
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates the edited record.
        /// </summary>
        /// <returns></returns>
        protected override bool ValidateRecord()
        {
            // Checks run in order and the first failure returns false, so later checks are
            // skipped.
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required")) return false;
            if (!Validator.ValidateComboEditorItemNotNull(cmbTimeZone, "Time zone is required")) return false;
            return true;
        }

        /// <summary>
        /// Saves the edited record.
        /// </summary>
        protected override void SaveRecord()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                // Commits pending editor changes into the current DataRow before the values are
                // read and sent.
                BindingContext[Data.Tables[0]].EndCurrentEdit();
                //Save to database and update underlying data in case user saves again
                regionId = ClientProxy.Instance.SaveRegion(regionId, txtDescription.Text, chkActive.Checked, (int) cmbTimeZone.Value,
                    txtAccountPrefix.Text, txtGlAccountNumber.Text);

                // Example: a new row with Id 0 gets the returned id, say 42, in both regionId and
                // the row, so a second save sends 42.
                currentRow["Id"] = regionId;
                GridHelper.AutoSizeGrid(gridRegions, PerformAutoSizeType.AllRowsInBand);
            }, Cursor, null);
        }
        #endregion
        #region Field Control Methods
        /// <summary>
        /// Every editor's change handler calls EnterEditMode, so the first change disables the grid
        /// for users with permission.
        /// </summary>
        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }
        #endregion
        #region Mode Control Methods
        protected override void EnterEditMode()
        {
            // Without AdministerUsers the method returns before touching any control, so the grid
            // stays enabled and base edit mode is never entered.
            if (!Security.HasPermission(Permission.AdministerUsers)) return;

            // With the grid disabled, no other row can be activated until the mode changes.
            gridRegions.Enabled = false;
            txtDescription.Enabled = true;
            chkActive.Enabled = true;
            cmbTimeZone.Enabled = true;
            txtAccountPrefix.Enabled = true;
            txtGlAccountNumber.Enabled = true;
            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            base.EnterViewMode();

            // base.EnterViewMode runs for every user, but only users with AdministerUsers get the
            // editors and Delete enabled. txtDescription is left as the previous mode set it.
            if (!Security.HasPermission(Permission.AdministerUsers)) return;

            gridRegions.Enabled = true;
            chkActive.Enabled = true;
            cmbTimeZone.Enabled = true;
            txtAccountPrefix.Enabled = true;
            txtGlAccountNumber.Enabled = true;
            DeleteButtonEnabled = true;
        }

        protected override void EnterSearchMode()
        {
            // Search mode enables only the grid and Description; the other editors stay disabled
            // until a row is activated.
            base.EnterSearchMode();
            gridRegions.Enabled = true;
            txtDescription.Enabled = true;
            cmbTimeZone.Enabled = false;
            chkActive.Enabled = false;
            txtAccountPrefix.Enabled = false;
            txtGlAccountNumber.Enabled = false;
            txtDescription.Focus();
        }
        #endregion

        private void cmbTimeZone_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void gridRegions_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Grid cells never enter edit mode, so values change only through the editors.
            e.Cancel = true;
        }

        private void txtAccountPrefix_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtGlAccountNumber_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }
    }
}
