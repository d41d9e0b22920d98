using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Shows the coin counter log of the cash entry screen; the screen hands it the whole log
    /// each time a line is added.
    /// </summary>
    public class EnterCashLogForm : BaseBlankForm
    {
        private UltraTextEditor txtLog;

        public EnterCashLogForm()
        {
            InitializeComponent();
        }

        public void UpdateLog(string log)
        {
            txtLog.Text = log;
            txtLog.SelectionStart = txtLog.Text.Length;
            txtLog.ScrollToCaret();
        }

        private void InitializeComponent()
        {
            txtLog = new UltraTextEditor { Name = "txtLog", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
            Controls.Add(txtLog);
            ClientSize = new Size(500, 350);
            Text = "Coin Counter Log";
        }
    }
}
