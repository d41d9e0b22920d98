/*
 * Shows a dialog whose layout comes only from stored resources.
 */
namespace Cytatra.VendSys.UserInterface
{
    public partial class ProductImportForm : BaseBlankForm
    {
        public ProductImportForm()
        {
            InitializeComponent();
        }
    }
}
