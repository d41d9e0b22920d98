using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Model.Integration;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// The Sage integration's settings: application id, server and company.
    /// </summary>
    public class SageSetupForm : BaseBlankForm
    {
        private SageSetupModel setup;
        private UltraLabel lblApplicationId;
        private UltraTextEditor txtApplicationId;
        private UltraLabel lblServerName;
        private UltraTextEditor txtServerName;
        private UltraLabel lblCompanyName;
        private UltraTextEditor txtCompanyName;
        private UltraButton btnSave;
        private UltraButton btnClose;

        public SageSetupForm()
        {
            InitializeComponent();
            Load += (s, e) => ClientProxy.TryCatch(() =>
            {
                setup = ClientProxy.Instance.GetSageSetup() ?? new SageSetupModel();
                txtApplicationId.Text = setup.ApplicationId;
                txtServerName.Text = setup.ServerName;
                txtCompanyName.Text = setup.CompanyName;
            }, Cursor, "Error loading the Sage setup");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            setup.ApplicationId = txtApplicationId.Text;
            setup.ServerName = txtServerName.Text;
            setup.CompanyName = txtCompanyName.Text;
            if (ClientProxy.TryCatch(() => ClientProxy.Instance.SaveSageSetup(setup), Cursor, "Error saving the Sage setup"))
                Close();
        }

        private void InitializeComponent()
        {
            lblApplicationId = new UltraLabel { Name = "lblApplicationId", Text = "Application ID:", Location = new Point(12, 15), Size = new Size(100, 20) };
            txtApplicationId = new UltraTextEditor { Name = "txtApplicationId", Location = new Point(118, 12), Size = new Size(250, 21) };
            lblServerName = new UltraLabel { Name = "lblServerName", Text = "Server name:", Location = new Point(12, 42), Size = new Size(100, 20) };
            txtServerName = new UltraTextEditor { Name = "txtServerName", Location = new Point(118, 39), Size = new Size(250, 21) };
            lblCompanyName = new UltraLabel { Name = "lblCompanyName", Text = "Company name:", Location = new Point(12, 69), Size = new Size(100, 20) };
            txtCompanyName = new UltraTextEditor { Name = "txtCompanyName", Location = new Point(118, 66), Size = new Size(250, 21) };
            btnSave = new UltraButton { Name = "btnSave", Text = "Save", Location = new Point(212, 102), Size = new Size(75, 23) };
            btnClose = new UltraButton { Name = "btnClose", Text = "Close", Location = new Point(293, 102), Size = new Size(75, 23) };
            btnSave.Click += btnSave_Click;
            btnClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblApplicationId, txtApplicationId, lblServerName, txtServerName, lblCompanyName, txtCompanyName, btnSave, btnClose });
            ClientSize = new Size(380, 137);
            Text = "Sage Setup";
        }
    }
}
