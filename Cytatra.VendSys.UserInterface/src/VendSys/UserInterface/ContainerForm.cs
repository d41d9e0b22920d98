/*
 * Lists container records from the web service proxy in a read-only grid and edits the selected
 * record's description and active flag through controls bound to the same table. Loading fetches
 * the data set and binds the grid and both editors to its first table; grid selection sets
 * currentRow; a change in either editor enters edit mode if the user has Maintenance permission.
 * The currentRow field is shared state that SaveRecord reads, so a row must be selected or created
 * through LoadRecord(0) before saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ContainerForm : BaseDataForm
    {
        /// <summary>
        /// The record shown in the editors; null until the grid selects a row. SaveRecord reads Id,
        /// Description and Active from it.
        /// </summary>
        private DataRowView currentRow;

        public ContainerForm()
        {
            this.InitializeComponent();

            // Set after InitializeComponent, so these override the designer's true values and hide
            // the delete and search buttons.
            this.DeleteButtonVisible = false;
            this.SearchButtonVisible = false;
        }

        private void ContainerForm_Load(object sender, EventArgs e)
        {
            this.LoadContainers();
            this.EnterViewMode();

            // EnterViewMode has just enabled the editors; with no selected row (an empty table or
            // a failed fetch) they are disabled again so nothing is typed without a record behind
            // it.
            if (this.currentRow == null)
            {
                this.txtDescription.Enabled = false;
                this.chkActive.Enabled = false;
            }
        }

        private void LoadContainers()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                this.Data = Cytatra.VendSys.WebServiceProxy.ClientProxy.Instance.GetContainers();
                this.grdContainers.DataSource = this.Data.Tables[0];
                // Hidden but kept, because LoadRecord and SaveRecord read and write Id.
                this.grdContainers.Columns["Id"].Visible = false;
                this.grdContainers.AutoResizeColumns();

                Binder.BindTextBox(this.txtDescription, this.Data.Tables[0], "Description");
                Binder.BindCheckBox(this.chkActive, this.Data.Tables[0], "Active");
            }
            catch (Exception ex)
            {
                // After a failure the grid stays unbound and currentRow stays null.
                ErrorHandler.Display(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void grdContainers_SelectionChanged(object sender, EventArgs e)
        {
            // Selection can also become empty, for example through ClearSelection in LoadRecord,
            // so the handler does nothing when no cell is selected.
            if (this.grdContainers.SelectedCells.Count > 0)
            {
                this.currentRow = (DataRowView)this.grdContainers.SelectedCells[0].OwningRow.DataBoundItem;
                this.LoadRecord(null);
                // Runs after currentRow moves, so view mode takes effect even if refreshing the
                // editors raised change events that entered edit mode.
                this.EnterViewMode();
            }
        }

        public override bool LoadRecord(object key)
        {
            // Only a key of 0 adds a blank record; null or any other key changes nothing and
            // returns true.
            if (key != null && (int)key == 0)
            {
                try
                {
                    DataTable table = this.Data.Tables[0];
                    DataRow newRow = table.NewRow();
                    // An Id of 0 marks the record as unsaved; SaveRecord sends that 0 and stores
                    // the returned id.
                    newRow["Id"] = 0;
                    newRow["Description"] = "";
                    newRow["Active"] = true;
                    table.Rows.Add(newRow);

                    this.grdContainers.ClearSelection();
                    // The new row's grid row is the one at its index in the bound view (a sort
                    // moves it there); selecting it moves currentRow and the bound editors onto
                    // the new record.
                    this.grdContainers.CurrentCell = this.grdContainers.Rows.GetRowOf(newRow).Cells["Description"];
                    this.currentRow = (DataRowView)this.grdContainers.SelectedCells[0].OwningRow.DataBoundItem;
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                    return false;
                }
            }

            return true;
        }

        protected override void CancelRecord()
        {
            base.CancelRecord();
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        protected override void EnterEditMode()
        {
            if (!Security.HasPermission(Permission.Maintenance))
                return;

            // Disabling the grid keeps the selection from moving off a record being edited.
            this.grdContainers.Enabled = false;
            this.txtDescription.Enabled = true;
            this.chkActive.Enabled = true;

            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            this.grdContainers.Enabled = true;
            this.txtDescription.Enabled = true;
            this.chkActive.Enabled = true;

            base.EnterViewMode();
        }

        protected override bool ValidateRecord()
        {
            if (!Validator.ValidateTextBoxNotEmpty(this.txtDescription, "Description is required"))
                return false;

            return true;
        }

        protected override void SaveRecord()
        {
            // Pushes values still pending in the bound editors into the row, so currentRow holds
            // the typed description before it is read.
            this.BindingContext[this.Data.Tables[0]].EndCurrentEdit();

            int id = Cytatra.VendSys.WebServiceProxy.ClientProxy.Instance.SaveContainer(
                (int)this.currentRow["Id"],
                (string)this.currentRow["Description"], 
                (bool)this.currentRow["Active"]);
            // Stores the id from the service, so a later save of a new row sends that id instead
            // of 0.
            this.currentRow["Id"] = id;

			this.grdContainers.AutoResizeColumns();
        }

        protected override void OnNew()
        {
            base.OnNew();
        }
    }
}
