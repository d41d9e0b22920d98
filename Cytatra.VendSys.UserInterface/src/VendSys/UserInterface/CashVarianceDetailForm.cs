using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Window around the cash variance detail view (UserControls.CashVarianceDetailView), which
    /// shows one restock's cash variance against the visit before it.
    /// </summary>
    public class CashVarianceDetailForm : BaseBlankForm
    {
        private CashVarianceDetailView detailView;

        public CashVarianceDetailForm(CashVarianceDetailModel model)
        {
            InitializeComponent(model);
        }

        private void InitializeComponent(CashVarianceDetailModel model)
        {
            detailView = new CashVarianceDetailView(model) { Name = "detailView", Dock = DockStyle.Fill };
            Controls.Add(detailView);
            AutoScroll = true;
            ClientSize = new Size(detailView.Width, detailView.Height);
            Text = "Cash Variance Detail";
        }
    }
}
