/*
 * Fetches the account auto-renew list through ClientProxy and keeps the first table of the
 * returned DataSet. OnBindDataUIThread binds that field as DataSource, so Load must run first or
 * null is bound.
 */
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    public class AccountAutoRenewComboBox : BaseAutoSuggestComboBox
    {
        private DataTable dtAccountAutoRenew;

        public void Load()
        {
            var perfTimer = new PerfTimer("AccountAutoRenewComboBox", true);

            dtAccountAutoRenew = ClientProxy.Instance.GetAccountAutoRenews().Tables[0];
            BindDataSource();

            perfTimer.Stop();
        }

        protected override void OnBindDataUIThread()
        {
            this.DataSource = dtAccountAutoRenew;
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
