/*
 * Lets the user pick a package, a unit count and, optionally, one of the product's packages that
 * it contains, then records that combination in the product package list given to the constructor,
 * changing that list in place. Load reads both lists, so the three-argument constructor must be
 * used before the form is shown. OK or Enter validates the input, then either reactivates an entry
 * that matches package, units and contained package or appends a new one, and closes the dialog
 * with OK. Cancel or Escape closes it with Cancel and leaves the list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ProductPackageForm : Form
    {
        #region Private Fields
        private IList<PackageModel> packages;
        /// <summary>
        /// The list that Load filters and AddProductPackage searches and appends to.
        /// </summary>
        private IList<ProductPackageModel> productPackages;
        /// <summary>
        /// When false, the unit count must be at least 2.
        /// </summary>
        private bool AllowPackUnitOfOne;
        #endregion

        #region Constructor
        public ProductPackageForm()
        {
            InitializeComponent();

            this.cmbContainsPackage.ShowRefreshButton = false;
        }

        public ProductPackageForm(IList<PackageModel> packages, IList<ProductPackageModel> productPackages, bool allowPackUnitOfOne)
            : this()
        {
            this.packages = packages;
            this.productPackages = productPackages;
            this.AllowPackUnitOfOne = allowPackUnitOfOne;
        }
        #endregion

        #region Events

        private void ProductPackageForm_Load(object sender, System.EventArgs e)
        {
            Binder.LoadComboEditor(cmbPackage, this.packages, "Id", "Description");

            // Keeps active entries that have a positive or null id; entries added by this form get
            // negative ids, so they cannot be picked as contained packages.
            var containsPacks = this.productPackages.Where(p => (p.Active) && (p.Id > 0 || p.Id == null)).ToList();
            Binder.LoadComboEditor(cmbContainsPackage, containsPacks, "Id", "Description");

            // With AllowPackUnitOfOne false, this starting value fails validation until the user
            // raises it to at least 2.
            numUnits.Value = 1;
        }

        private void AddProductPackage()
        {
            if (ValidateRecord())
            {
                var packageId = cmbPackage.PackageId;
                var units = (int)numUnits.Value;
                // A value of 0 means nothing is selected; it is turned into null so it compares
                // equal to Contains_PackageId on entries with no contained package.
                var containsPackageId = cmbContainsPackage.PackageId != 0 ? (int?)this.cmbContainsPackage.PackageId : null;

                // SingleOrDefault throws if more than one entry has the same package, units and
                // contained package.
                var productPackage = this.productPackages.Where(p => p.PackageId == packageId && p.Units == units && p.Contains_PackageId == containsPackageId).SingleOrDefault();

                // A matching entry, even an inactive one, is reactivated instead of being added
                // again.
                if (productPackage != null)
                {
                    productPackage.Active = true;
                    productPackage.Default = false;
                }
                else
                {
                    // For example, "Box of 12", extended to "Box of 12 / " plus the contained
                    // entry's description when one is chosen.
                    string desc = string.Format("{0} of {1}", this.cmbPackage.Text, this.numUnits.Value);

                    if (containsPackageId.HasValue)
                        desc = desc + " / " + this.productPackages.Where(p => p.Id == containsPackageId).Single().Description;

                    // Ids 5 and 7 give Min(0, 5) - 1 = -1; the next addition sees -1 and gets -2.
                    // An empty list or one with only null ids gives -1.
                    productPackages.Add(new ProductPackageModel
                    {
                        Id = Math.Min(0, productPackages.Min(p => p.Id).GetValueOrDefault()) - 1, // Adding -1 to distinguish these from the existing ones in the database.
                        PackageId = packageId,
                        Units = units,
                        Default = false,
                        Active = true,
                        Contains_PackageId = containsPackageId,
                        Description = desc,
                    });
                }

                // Setting DialogResult on a modal form closes it.
                this.DialogResult = DialogResult.OK;
            }
        }

        private bool ValidateRecord()
        {
            // The checks run in order, and the first one that fails stops validation.
            if (!Validator.ValidateComboEditorItemNotNull(cmbPackage, "Please select a package"))
                return false;

            if (!this.AllowPackUnitOfOne && !Validator.ValidateNumericEditorValue<int>(this.numUnits, 2, 10000, "units"))
                return false;

            // This range applies in both modes, so when a unit count of one is allowed, the lower
            // limit is 1.
            if (!Validator.ValidateNumericEditorValue<int>(this.numUnits, 1, 10000, "units"))
                return false;

            // The contained package list holds this product's packages, so its value is a
            // product package id; the package it is made of is compared with the chosen one.
            var containsPackage = this.productPackages.FirstOrDefault(p => p.Id == this.cmbContainsPackage.PackageId);
            // When no contained package is selected, its id is 0, which matches no entry, so this
            // check is skipped.
            if (containsPackage != null && containsPackage.PackageId == cmbPackage.PackageId)
            {
                MessageBox.Show(this, "Package and contained package cannot be the same.", "Validation error");
                return false;
            }

            return true;
        }

        #endregion

        #region User Interface Events

        private void btnOK_Click(object sender, EventArgs e)
        {
            AddProductPackage();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void ProductPackageForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The Enter key does the same as OK and Escape does the same as Cancel; other keys are
            // ignored.
            if (e.KeyCode == Keys.Return)
                AddProductPackage();
            else if (e.KeyCode == Keys.Escape)
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Each editor forwards its KeyDown to the form handler so that Enter and Escape work while
        /// the editor has focus.
        /// </summary>
        private void cmbPackage_KeyDown(object sender, KeyEventArgs e)
        {
            ProductPackageForm_KeyDown(sender, e);
        }

        private void numUnits_KeyDown(object sender, KeyEventArgs e)
        {
            ProductPackageForm_KeyDown(sender, e);
        }

        private void cmbContainsPackage_KeyDown(object sender, KeyEventArgs e)
        {
            ProductPackageForm_KeyDown(sender, e);
        }
        #endregion
    }
}
