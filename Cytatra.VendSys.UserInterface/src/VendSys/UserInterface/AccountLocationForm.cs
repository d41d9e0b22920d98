/*
 * Edits a caller-supplied table of account locations in a grid and returns OK or Cancel as the
 * dialog result. The constructor sets the table's default view to show only rows with a non-null
 * Id, adds a unique constraint on Description and binds the grid to the listed columns. Grid
 * events give each new row a negative Id and refuse a blank Description as it is typed. OK closes
 * only after ValidateLocations passes. Cancel undoes every change on the table since its last
 * AcceptChanges. Edits land directly in the caller's table.
 */
#region Namepaces used
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
#endregion

namespace Cytatra.VendSys.UserInterface
{
    public partial class AccountLocationForm : BaseBlankForm
    {
        #region Private Members
        /// <summary>
        /// The caller's table, shared by the grid binding, the Cancel rollback and validation.
        /// </summary>
        private DataTable dtLocations;
        #endregion

        #region Constructors
        public AccountLocationForm()
        {
            InitializeComponent();
        }

        public AccountLocationForm(DataTable dtLocations)
            : this()
        {
            // This filter is set on the table's single default view, so other code using that view
            // sees the same filter.
            DataView dv = dtLocations.DefaultView;
            dv.RowFilter = "Id IS NOT NULL";
            // The name check below lets the same table be passed to this form again without adding
            // a second constraint named UK_Location.
            this.dtLocations = dtLocations;

            // Setup unique constraint for location description
            if (!dtLocations.Constraints.Contains("UK_Location"))
                dtLocations.Constraints.Add(new UniqueConstraint("UK_Location", dtLocations.Columns["Description"]));

            Binder.BindGrid(gridLocations, dv, "Description", "Number",
                "Active", "ClosedMonday", "ClosedTuesday", "ClosedWednesday", "ClosedThursday", "ClosedFriday", "ClosedSaturday", "ClosedSunday");
        }
        #endregion

        #region Control events
        private void gridLocations_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Band 0 is the band bound to the location view.
            UltraGridBand ugbLocations = e.Layout.Bands[0];

            // The closed-day columns get one-letter names in weekday order, so Tuesday and
            // Thursday, and Saturday and Sunday, share letters and are told apart only by
            // position.
            GridHelper.RenameColumn(ugbLocations, "ClosedMonday", "M");
            GridHelper.RenameColumn(ugbLocations, "ClosedTuesday", "T");
            GridHelper.RenameColumn(ugbLocations, "ClosedWednesday", "W");
            GridHelper.RenameColumn(ugbLocations, "ClosedThursday", "T");
            GridHelper.RenameColumn(ugbLocations, "ClosedFriday", "F");
            GridHelper.RenameColumn(ugbLocations, "ClosedSaturday", "S");
            GridHelper.RenameColumn(ugbLocations, "ClosedSunday", "S");

            GridHelper.SetColumnFixedWidths(ugbLocations);
            // Description alone has its maximum width cleared after the fixed widths are set.
            ugbLocations.Columns["Description"].ResetMaxWidth();

            GridHelper.FormatGridColumns(gridLocations, false);
            GridHelper.AutoSizeGrid(gridLocations, PerformAutoSizeType.VisibleRows);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form, so a failed validation keeps the dialog
            // open.
            if (ValidateLocations())
                this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // RejectChanges also discards rows added or deleted in this dialog.
            dtLocations.RejectChanges();
            this.DialogResult = DialogResult.Cancel;
        }

        private void gridLocations_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {

        }

        private void gridLocations_AfterRowInsert(object sender, RowEventArgs e)
        {
            // Set new row id to next available negative integer identifier
            int newID = -1;
            // Finds the smallest existing Id and takes one below it. Example: Ids 5, -1 and -3
            // give -4. With no negative Ids, newID stays -1, so the new row gets -2. A non-null Id
            // also keeps the row visible through the view filter.
            foreach (DataRow dr in dtLocations.Rows)
                if (dr.RowState != DataRowState.Deleted && dr.Field<int?>("Id").HasValue)
                    if (dr.Field<int>("Id") < newID) newID = dr.Field<int>("Id");
            e.Row.Cells["Id"].Value = newID - 1;

            // Set active to be true by default
            e.Row.Cells["Active"].Value = true;
        }

        private void gridLocations_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Blocks a blank Description as soon as the cell is committed. ValidateLocations
            // checks again for rows whose Description was never edited.
            if (e.Cell.Column.Key == "Description" && e.NewValue.ToString() == string.Empty)
            {
                MessageBox.Show(this, "Location description cannot be blank", "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// EndCurrentEdit commits any edit still pending in the grid, so the checks below see it.
        /// The first failing check shows a message and returns false.
        /// </summary>
        private bool ValidateLocations()
        {
            // End edition of current row and cell (if editing)
            BindingContext[dtLocations].EndCurrentEdit();

            // Check for duplicate location names
            if (dtLocations.HasErrors)
            {
                // The message lists the Description of each row that has an error.
                DataRow[] rowsWithErrors = dtLocations.GetErrors();

                StringBuilder errorMessage = new StringBuilder("The location(s) must be unique");
                errorMessage.AppendLine();
                errorMessage.AppendLine();

                foreach (DataRow errorRow in rowsWithErrors)
                    errorMessage.AppendLine(errorRow["Description"].ToString());

                MessageBox.Show(this, errorMessage.ToString(), "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // Check for other validation issues
            foreach (DataRow dr in dtLocations.Rows)
            {
                // Fields of a deleted row cannot be read, so deleted rows are skipped.
                if (dr.RowState == DataRowState.Deleted)
                    continue;

                // Cannot be empty location
                if (dr.Field<int?>("Id").HasValue)
                {
                    // A DBNull Description becomes an empty string here, so both missing and empty
                    // values fail.
                    if (string.IsNullOrEmpty(dr["Description"].ToString()))
                    {
                        MessageBox.Show(this, "Location descriptions cannot be blank", "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return false;
                    }
                }

                // Check alphanumeric
                if (dr.Field<int?>("Id").HasValue)
                {
                    // All returns true for an empty string, so an empty or DBNull Number passes
                    // this check.
                    if (!dr["Number"].ToString().All(c => char.IsLetterOrDigit(c)))
                    {
                        MessageBox.Show(this, "Location Numbers must be alphanumeric", "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue; // since it's not alphanumeric, we don't want to check the length. Continue to the next location
                    }
                }

                // Number must not exceed 13 characters
                if (dr.Field<int?>("Id").HasValue)
                {
                    if (dr["Number"].ToString().Length > 13)
                    {
                        MessageBox.Show(this, "Location Numbers must be at most 13 characters", "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            return true;
        }
        #endregion
    }
}
