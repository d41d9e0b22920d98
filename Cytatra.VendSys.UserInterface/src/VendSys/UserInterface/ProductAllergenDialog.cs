using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Ticks the product's allergens from the allergen list; Allergens gives them back as the
    /// product's comma-separated text.
    /// </summary>
    public class ProductAllergenDialog : BaseBlankForm
    {
        private CheckedListBox lstAllergens;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public ProductAllergenDialog(string allergens)
        {
            InitializeComponent();
            var current = (allergens ?? "").Split(',').Select(a => a.Trim()).Where(a => a.Length > 0).ToList();
            Load += (s, e) => ClientProxy.TryCatch(() =>
            {
                foreach (AllergenModel allergen in ClientProxy.Instance.GetAllergens())
                    lstAllergens.Items.Add(allergen.Description, allergen.Include || current.Contains(allergen.Description, StringComparer.OrdinalIgnoreCase));
            }, Cursor, "Error loading allergens");
        }

        public string Allergens => string.Join(", ", lstAllergens.CheckedItems.Cast<string>());

        private void InitializeComponent()
        {
            lstAllergens = new CheckedListBox { Name = "lstAllergens", CheckOnClick = true, Location = new Point(12, 12), Size = new Size(260, 240) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 262), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 262), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { lstAllergens, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 297);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Allergens";
        }
    }
}
