using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// A progress window shown over a long operation that runs on the UI thread: ShowWindow opens
    /// the one window (Dialog), the operation sets its message and progress, HideWindow closes it.
    /// </summary>
    public class PerformOperationDialog : BaseBlankForm
    {
        private UltraLabel lblMessage;
        private ProgressBar progressBar;

        public static PerformOperationDialog Dialog { get; private set; }

        public PerformOperationDialog()
        {
            InitializeComponent();
        }

        public static void ShowWindow(IWin32Window owner, string title, string message, bool indeterminateProgress = false)
        {
            HideWindow();
            Dialog = new PerformOperationDialog { Text = title };
            Dialog.Message = message;
            Dialog.progressBar.Style = indeterminateProgress ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
            // An MDI child cannot own a top-level window; its main window does.
            Dialog.Show((owner as Control)?.TopLevelControl ?? owner);
            Dialog.Refresh();
        }

        public static void HideWindow()
        {
            if (Dialog == null)
                return;
            Dialog.Close();
            Dialog.Dispose();
            Dialog = null;
        }

        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; Refresh(); }
        }

        public int ProgressMaximum
        {
            get { return progressBar.Maximum; }
            set { progressBar.Maximum = value; }
        }

        public int ProgressValue
        {
            get { return progressBar.Value; }
            set { progressBar.Value = Math.Min(Math.Max(value, progressBar.Minimum), progressBar.Maximum); Refresh(); }
        }

        private void InitializeComponent()
        {
            lblMessage = new UltraLabel { Name = "lblMessage", Location = new Point(12, 12), Size = new Size(360, 36) };
            progressBar = new ProgressBar { Name = "progressBar", Location = new Point(12, 54), Size = new Size(360, 20) };
            Controls.AddRange(new Control[] { lblMessage, progressBar });
            ClientSize = new Size(384, 88);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Please wait";
        }
    }
}
