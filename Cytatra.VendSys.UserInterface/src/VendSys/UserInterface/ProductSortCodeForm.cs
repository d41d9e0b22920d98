using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the product sort codes of the three sort types (A, B, C): the chosen type's codes
    /// are listed in a grid, and the selected code's description and active flag are edited and
    /// saved. Delete makes the code inactive.
    /// </summary>
    public class ProductSortCodeForm : DescriptionListForm<ProductSortCodeModel>
    {
        private readonly UltraComboEditor cmbSortType;

        public ProductSortCodeForm() : base("Product Sort Codes", "gridSortCodes", "Error loading product sort codes")
        {
            cmbSortType = AddFilter("Sort type:", new UltraComboEditor { Name = "cmbSortType", Size = new Size(120, 21) });
            foreach (char type in "ABC")
                cmbSortType.Items.Add(type, "Sort code " + type);
            cmbSortType.SelectedIndex = 0;
            cmbSortType.ValueChanged += (s, e) => { if (grid.DataSource != null) LoadList(); };
        }

        private char SortType => cmbSortType.Value is char type ? type : 'A';

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetProductSortCodes(SortType, includeInactive);

        public override bool LoadRecord(object key)
        {
            base.LoadRecord(key);
            Current.SortType = SortType;
            return true;
        }

        protected override int Save(ProductSortCodeModel record) => ClientProxy.Instance.SaveProductSortCode(record.Id, record.SortType, record.Description, record.Active);
    }
}
