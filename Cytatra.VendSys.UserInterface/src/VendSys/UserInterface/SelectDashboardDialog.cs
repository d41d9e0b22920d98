using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Picks the dashboard to show, and whether it starts maximized or detached from the main window.
    /// </summary>
    public class SelectDashboardDialog : BaseBlankForm
    {
        private UltraLabel lblDashboard;
        private UltraComboEditor cmbDashboard;
        private UltraCheckEditor chkStartMaximized;
        private UltraCheckEditor chkDetach;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public SelectDashboardDialog()
        {
            InitializeComponent();
            Load += (s, e) => ClientProxy.TryCatch(() =>
            {
                cmbDashboard.DataSource = ClientProxy.Instance.GetDashboards(false);
                if (cmbDashboard.Items.Count > 0)
                    cmbDashboard.SelectedIndex = 0;
            }, Cursor, "Error loading dashboards");
        }

        public int DashboardId => cmbDashboard.Value is int id ? id : 0;

        public bool StartMaximized => chkStartMaximized.Checked;

        public bool DetachFromVendSys => chkDetach.Checked;

        private void InitializeComponent()
        {
            lblDashboard = new UltraLabel { Name = "lblDashboard", Text = "Dashboard:", Location = new Point(12, 15), Size = new Size(75, 20) };
            cmbDashboard = new UltraComboEditor { Name = "cmbDashboard", DisplayMember = "Name", ValueMember = "Id", Location = new Point(92, 12), Size = new Size(220, 21) };
            chkStartMaximized = new UltraCheckEditor { Name = "chkStartMaximized", Text = "Start maximized", Location = new Point(92, 42), Size = new Size(220, 20) };
            chkDetach = new UltraCheckEditor { Name = "chkDetach", Text = "Detach from the main window", Location = new Point(92, 66), Size = new Size(220, 20) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(156, 100), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(237, 100), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { lblDashboard, cmbDashboard, chkStartMaximized, chkDetach, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Dashboard";
        }
    }
}
