/*
 * Asks for a source location, a target location and one of four copy modes, and returns them
 * through read-only properties. The constructor fills both combos from the same list of
 * positive-id locations, binding each combo to its own copy, and preselects the target. CopyType
 * turns the checked radio button into the enum value. OK closes the dialog only when both combos
 * hold a value and the two ids differ. Cancel closes through the Cancel button's own DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Account;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// What copying an account location's products to another location copies: Standard adds the
    /// products the target lacks; Package replaces the target's products; Price updates the
    /// target's prices; PackageAndPrice does both.
    /// </summary>
    public enum LocationProductCopyType
    {
        Standard,
        Package,
        Price,
        PackageAndPrice
    }

    /// <summary>
    /// Asks which location's products are copied to which location, and how.
    /// </summary>
    public class AccountLocationProductCopyForm : BaseBlankForm
    {
        private UltraLabel lblFromLocation;
        private UltraLabel lblToLocation;
        private UltraComboEditor cmbFromLocation;
        private UltraComboEditor cmbToLocation;
        private UltraRadioButton optStandard;
        private UltraRadioButton optPackage;
        private UltraRadioButton optPrice;
        private UltraRadioButton optPackageAndPrice;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public AccountLocationProductCopyForm(List<LocationModel> locations, int toLocationId)
        {
            InitializeComponent();
            // The "All Locations" entry (id -1) is no location to copy from or to.
            var realLocations = locations.Where(l => l.Id > 0).ToList();
            cmbFromLocation.DisplayMember = cmbToLocation.DisplayMember = "Description";
            cmbFromLocation.ValueMember = cmbToLocation.ValueMember = "Id";
            // Each ToList call builds a separate list, so the two combos are bound to different
            // list objects.
            cmbFromLocation.DataSource = realLocations.ToList();
            cmbToLocation.DataSource = realLocations.ToList();
            cmbToLocation.Value = toLocationId;
        }

        /// <summary>
        /// Convert.ToInt32 turns a null value into 0, so an empty combo reads as id 0. btnOK_Click
        /// checks for null before it compares ids.
        /// </summary>
        public int FromLocationId => Convert.ToInt32(cmbFromLocation.Value);

        public int ToLocationId => Convert.ToInt32(cmbToLocation.Value);

        /// <summary>
        /// The buttons are checked in the order Package, Price, PackageAndPrice. Standard is
        /// returned when none of those is checked, which is also the starting state because
        /// optStandard begins checked.
        /// </summary>
        public LocationProductCopyType CopyType
        {
            get
            {
                if (optPackage.Checked) return LocationProductCopyType.Package;
                if (optPrice.Checked) return LocationProductCopyType.Price;
                if (optPackageAndPrice.Checked) return LocationProductCopyType.PackageAndPrice;
                return LocationProductCopyType.Standard;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The null test comes first. Both ids read 0 when the combos are empty, so without it
            // two empty combos would reach the "must differ" message instead of this one.
            if (cmbFromLocation.Value == null || cmbToLocation.Value == null)
            {
                Validator.ShowValidationMessage("Select the location to copy from and the location to copy to");
                return;
            }
            if (FromLocationId == ToLocationId)
            {
                Validator.ShowValidationMessage("The locations to copy from and to must differ");
                return;
            }
            // Setting DialogResult closes a dialog shown with ShowDialog. Either failed check
            // leaves the dialog open with the user's choices kept.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lblFromLocation = new UltraLabel { Name = "lblFromLocation", Text = "Copy From:", Location = new Point(12, 15), Size = new Size(80, 20) };
            cmbFromLocation = new UltraComboEditor { Name = "cmbFromLocation", Location = new Point(100, 12), Size = new Size(220, 21) };
            lblToLocation = new UltraLabel { Name = "lblToLocation", Text = "Copy To:", Location = new Point(12, 42), Size = new Size(80, 20) };
            cmbToLocation = new UltraComboEditor { Name = "cmbToLocation", Location = new Point(100, 39), Size = new Size(220, 21) };
            optStandard = new UltraRadioButton { Name = "optStandard", Text = "Add missing products", Checked = true, Location = new Point(100, 70), Size = new Size(220, 20) };
            optPackage = new UltraRadioButton { Name = "optPackage", Text = "Replace products and packages", Location = new Point(100, 93), Size = new Size(220, 20) };
            optPrice = new UltraRadioButton { Name = "optPrice", Text = "Copy prices", Location = new Point(100, 116), Size = new Size(220, 20) };
            optPackageAndPrice = new UltraRadioButton { Name = "optPackageAndPrice", Text = "Replace products, packages and prices", Location = new Point(100, 139), Size = new Size(220, 20) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", Location = new Point(164, 172), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(245, 172), Size = new Size(75, 23) };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblFromLocation, cmbFromLocation, lblToLocation, cmbToLocation, optStandard, optPackage, optPrice, optPackageAndPrice, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(332, 207);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Copy Location Products";
        }
    }
}
