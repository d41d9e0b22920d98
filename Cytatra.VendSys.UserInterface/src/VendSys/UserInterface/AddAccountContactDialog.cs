/*
 * Edits one contact DataRow in place, together with that contact's rows in the contact location
 * table. Load copies the row's values into the text editors, the role combo and the e-mail check
 * box. It then lists every location and ticks those that have a live contact location row for this
 * contact. OK validates the first name and role, writes every input back through Set, and adds or
 * deletes contact location rows to match the ticks. Nothing is written before OK, so Cancel leaves
 * both tables as they were.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Edits one row of the account screen's contact table (a new row or an existing one, given by
    /// its position) and the locations the contact is for. OK writes the inputs into the row and
    /// the contact location table; the account screen saves them with the account.
    /// </summary>
    public class AddAccountContactDialog : BaseBlankForm
    {
        /// <summary>
        /// The index order here is shared with textEditors and with the captions in
        /// InitializeComponent. Index 0 must stay FirstName because btnOK_Click validates
        /// textEditors[0] as the first name.
        /// </summary>
        private static readonly string[] TextColumns = { "FirstName", "LastName", "EmailAddress", "OfficePhone", "OfficePhoneExt", "CellPhone", "Fax" };

        private readonly DataRow contactRow;
        private readonly DataTable locations;
        private readonly DataTable contactLocations;
        private readonly UltraTextEditor[] textEditors = new UltraTextEditor[TextColumns.Length];
        private AccountContactRoleComboBox cmbRole;
        private UltraCheckEditor chkEmailDeliverySlip;
        private CheckedListBox lstLocations;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public AddAccountContactDialog(DataTable contacts, int rowPosition, DataTable locations, DataTable contactLocations)
        {
            // The row is held by reference, so every Set writes straight into the caller's table.
            // rowPosition must be a valid row index.
            contactRow = contacts.Rows[rowPosition];
            this.locations = locations;
            this.contactLocations = contactLocations;
            InitializeComponent();
            Load += AddAccountContactDialog_Load;
        }

        private int ContactId => Convert.ToInt32(contactRow["Id"]);

        private void AddAccountContactDialog_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < TextColumns.Length; i++)
                textEditors[i].Text = Get(TextColumns[i])?.ToString();
            // A null or non-bool value leaves the box unchecked.
            chkEmailDeliverySlip.Checked = Get("EmailDeliverySlip") is bool b && b;

            ClientProxy.TryCatch(() => cmbRole.Load(false), Cursor, "Error loading contact roles");
            // The role value is set after the combo's items are loaded, so the stored id can match
            // a loaded item.
            cmbRole.Value = Get("AccountContactRoleId");

            foreach (DataRow location in locations.Rows)
            {
                int locationId = Convert.ToInt32(location["Id"]);
                // Deleted rows are skipped because reading a field of a deleted DataRow throws.
                // This also means a link removed by an earlier OK is not ticked again.
                bool isChecked = contactLocations.AsEnumerable().Any(r => r.RowState != DataRowState.Deleted
                    && Convert.ToInt32(r["AccountContactId"]) == ContactId && Convert.ToInt32(r["LocationId"]) == locationId);
                lstLocations.Items.Add(new LocationItem(locationId, location["Description"].ToString()), isChecked);
            }
        }

        /// <summary>
        /// A missing column and a DBNull value both come back as null, so callers handle the two
        /// cases the same way.
        /// </summary>
        private object Get(string column) =>
            contactRow.Table.Columns.Contains(column) && !contactRow.IsNull(column) ? contactRow[column] : null;

        private void Set(string column, object value)
        {
            // Columns the table lacks are skipped silently, and null is stored as DBNull.
            if (contactRow.Table.Columns.Contains(column))
                contactRow[column] = value ?? DBNull.Value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Validator.ValidateUltraTextBoxNotEmpty(textEditors[0], "First name is required")
                || !Validator.ValidateComboEditorItemNotNull(cmbRole, "Role is required"))
                return;

            for (int i = 0; i < TextColumns.Length; i++)
            {
                // The phone columns hold numbers: of "(217) 555-0303" the digits are kept.
                string text = contactRow.Table.Columns[TextColumns[i]]?.DataType == typeof(long) ? Regex.Replace(textEditors[i].Text, @"\D", "") : textEditors[i].Text;
                // Text that is blank, or that has no digits left after stripping a phone column,
                // is stored as DBNull rather than as an empty string.
                Set(TextColumns[i], string.IsNullOrWhiteSpace(text) ? null : text);
            }
            Set("EmailDeliverySlip", chkEmailDeliverySlip.Checked);
            // The role's id, description and commission-payee flag are all copied into the row, so
            // the row's Role text matches the chosen role. With no role, IsCommissionPayee is
            // written as false.
            var role = cmbRole.Value == null ? null : cmbRole.SelectedRole;
            Set("AccountContactRoleId", role?.Id);
            Set("Role", role?.Description);
            Set("IsCommissionPayee", role != null && role.IsCommissionPayee);

            for (int i = 0; i < lstLocations.Items.Count; i++)
            {
                var item = (LocationItem)lstLocations.Items[i];
                var existing = contactLocations.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted
                    && Convert.ToInt32(r["AccountContactId"]) == ContactId && Convert.ToInt32(r["LocationId"]) == item.Id).ToList();
                // A ticked location with no row gets a new row, and a ticked location that already
                // has one is left alone. An unticked location loses every matching live row.
                // Delete on a row that was added but not yet saved removes it from the table.
                if (lstLocations.GetItemChecked(i) && existing.Count == 0)
                {
                    var row = contactLocations.NewRow();
                    row["AccountContactId"] = ContactId;
                    row["LocationId"] = item.Id;
                    contactLocations.Rows.Add(row);
                }
                else if (!lstLocations.GetItemChecked(i))
                {
                    existing.ForEach(r => r.Delete());
                }
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Each list entry keeps the location id for the reconciliation in btnOK_Click. ToString
        /// supplies the text the CheckedListBox shows.
        /// </summary>
        private class LocationItem
        {
            public LocationItem(int id, string description) { Id = id; Description = description; }
            public int Id { get; }
            public string Description { get; }
            public override string ToString() => Description;
        }

        private void InitializeComponent()
        {
            string[] captions = { "First Name:", "Last Name:", "E-mail:", "Office Phone:", "Extension:", "Mobile:", "Fax:" };
            for (int i = 0; i < TextColumns.Length; i++)
            {
                Controls.Add(new UltraLabel { Name = "lbl" + TextColumns[i], Text = captions[i], Location = new Point(12, 15 + 27 * i), Size = new Size(90, 20) });
                textEditors[i] = new UltraTextEditor { Name = "txt" + TextColumns[i], Location = new Point(110, 12 + 27 * i), Size = new Size(220, 21) };
                Controls.Add(textEditors[i]);
            }
            Controls.Add(new UltraLabel { Name = "lblRole", Text = "Role:", Location = new Point(12, 204), Size = new Size(90, 20) });
            cmbRole = new AccountContactRoleComboBox { Name = "cmbRole", Location = new Point(110, 201), Size = new Size(220, 21) };
            chkEmailDeliverySlip = new UltraCheckEditor { Name = "chkEmailDeliverySlip", Text = "E-mail delivery slip", Location = new Point(110, 228), Size = new Size(220, 20) };
            Controls.Add(new UltraLabel { Name = "lblLocations", Text = "Locations:", Location = new Point(345, 15), Size = new Size(90, 20) });
            lstLocations = new CheckedListBox { Name = "lstLocations", CheckOnClick = true, Location = new Point(345, 38), Size = new Size(200, 210) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", Location = new Point(389, 260), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(470, 260), Size = new Size(75, 23) };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { cmbRole, chkEmailDeliverySlip, lstLocations, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(557, 295);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Account Contact";
        }
    }
}
