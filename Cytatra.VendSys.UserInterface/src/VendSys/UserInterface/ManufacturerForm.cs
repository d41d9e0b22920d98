using System;
using System.Data;
using System.Windows.Forms;

using SC = Cytatra.VendSys.Core;
using SUC = Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintenance form for Manufacturers
    /// </summary>
    public partial class ManufacturerForm : BaseDataForm
    {
        #region Attributes

        /// <summary>
        /// Row bound to the editors and read by SaveRecord; stays null until the grid selects a
        /// row, which is how RefreshManufacturers detects an empty list.
        /// </summary>
        private DataRowView currentRow;
        
        #endregion Attributes

        #region Construction and Destruction

        /// <summary>
        /// Class Constructor
        /// </summary>
        public ManufacturerForm()
        {
            InitializeComponent();

            // forcing the delete and search buttons to be invisible
            DeleteButtonVisible = false;
            // Assigned after InitializeComponent because the designer sets both buttons visible,
            // and these lines must win.
            SearchButtonVisible = false;
        }

        private void ManufacturerForm_Load(object sender, EventArgs e)
        {
            RefreshManufacturers();
        }

        #endregion Construction and Destruction

        #region Methods

        private void RefreshManufacturers()
        {
            currentRow = null;
            LoadManufacturers();

            // entering view mode
            EnterViewMode();

            // disabling fields if there's no records
            if (currentRow == null)
            {
                // EnterViewMode has just enabled both fields, so this must follow it to keep them
                // disabled when there is nothing to edit.
                txtDescription.Enabled = false;
                chkActive.Enabled = false;
            }
        }

        private void LoadManufacturers()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // getting manufacturers
                Data = WebServiceProxy.ClientProxy.Instance.GetManufacturers(chkIncludeInactive.Checked);
               
                // Rebinding the grid fires SelectionChanged, which sets currentRow and can
                // re-enter view mode before this method returns.
                grdManufacturers.DataSource = Data.Tables[0];
                grdManufacturers.Columns["Id"].Visible = false;
                grdManufacturers.AutoResizeColumns();

                // binding text boxes
                SC.Binder.BindTextBox(txtDescription, Data.Tables[0], "Description");
                // Binding both editors to the same table keeps them on the grid's current row
                // through the shared binding context.
                SC.Binder.BindCheckBox(chkActive, Data.Tables[0], "Active");
            }
            catch (Exception ex)
            {
                SC.ErrorHandler.Display(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion Methods

        #region Events

        private void grdManufacturers_SelectionChanged(object sender, EventArgs e)
        {
            if (grdManufacturers.SelectedCells.Count > 0)
            {
                // MultiSelect is off, so the first selected cell identifies the one current row.
                currentRow = (DataRowView)grdManufacturers.SelectedCells[0].OwningRow.DataBoundItem;
                
                // A null key makes LoadRecord add nothing; only the base behaviour for that call
                // runs.
                LoadRecord(null);
                EnterViewMode();
            }
        }

        #endregion Events

        #region Message Overrides

        /// <summary>
        /// Prepares a new manufacturer record when requested
        /// </summary>
        /// <param name="key">key of the record; 0 adds a new record for editing</param>
        /// <returns>true if successful</returns>
        public override bool LoadRecord(object key)
        {
            // Any key other than 0 is ignored here and reports success; a non-int key would throw
            // on the cast.
            if (key != null && (int)key == 0)
            {
                try
                {
                    // adding a new manufacturer
                    DataTable dt = Data.Tables[0];
                    DataRow newRow = dt.NewRow();
                    // Id 0 marks the row as new; SaveRecord sends it as is and stores the id the
                    // service returns.
                    newRow["Id"] = 0;
                    newRow["Description"] = "";
                    newRow["Active"] = true;
                    dt.Rows.Add(newRow);

                    // selecting cell
                    grdManufacturers.ClearSelection();
                    // The new row is selected by its index in the bound view, where a sort in the
                    // grid has put it.
                    grdManufacturers.CurrentCell = SC.GridHelper.GetRowOf(grdManufacturers.Rows, newRow).Cells["Description"];
                    currentRow = (DataRowView)grdManufacturers.SelectedCells[0].OwningRow.DataBoundItem;

                }
                catch (Exception ex)
                {
                    SC.ErrorHandler.Display(ex);
                    return false;
                }
            }

            return true;
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            // Fires also when binding fills the box on selection, not only on user typing.
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Enters the edit mode
        /// </summary>
        protected override void EnterEditMode()
        {
            // check permissions
            if (!SC.Security.HasPermission(Model.Enums.Permission.SaveRecord))
            {
                // Without SaveRecord permission the form stays in view mode, so any change to the
                // fields is never saved.
                return;
            }

            // disabling the manufacturers grid
            grdManufacturers.Enabled = false;
            // Locking the grid and filter keeps the selection, and so currentRow, fixed until the
            // edit ends.
            chkIncludeInactive.Enabled = false;

            // enabling fields
            txtDescription.Enabled = true;
            chkActive.Enabled = true;

            base.EnterEditMode();
        }

        /// <summary>
        /// Enters the view mode
        /// </summary>
        protected override void EnterViewMode()
        {
            // enabling the manufacturers grid
            grdManufacturers.Enabled = true;
            chkIncludeInactive.Enabled = true;

            // enabling the fields
            txtDescription.Enabled = true;
            chkActive.Enabled = true;

            base.EnterViewMode();
        }

        /// <summary>
        /// Validates the manufacturer record
        /// </summary>
        /// <returns>true if the record is valid</returns>
        protected override bool ValidateRecord()
        {
            if (!SC.Validator.ValidateTextBoxNotEmpty(txtDescription, "Description is required"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves the manufacturer record
        /// </summary>
        protected override void SaveRecord()
        {
            // ending current data edit on the grid
            BindingContext[Data.Tables[0]].EndCurrentEdit();

            int manufacturerId = WebServiceProxy.ClientProxy.Instance.SaveManufacturer(
                (int)currentRow["Id"],
                (string)currentRow["Description"],
                (bool)currentRow["Active"]);

            // Writes the service's id back so a second save of a new row updates it rather than
            // adding another.
            currentRow["Id"] = manufacturerId;
            grdManufacturers.AutoResizeColumns();
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            // A reload replaces Data and discards any unsaved new row.
            RefreshManufacturers();
        }

        #endregion Message Overrides
    }
}
