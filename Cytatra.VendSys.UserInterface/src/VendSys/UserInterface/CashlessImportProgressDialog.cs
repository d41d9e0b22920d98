/*
 * Shows progress for an import running on another thread. The worker calls SetProgressMax,
 * UpdateProgress, UpdateStatus and DisableCancelButton, and each one routes its change through
 * OnUIThread. Cancel only disables itself, shows a cancelling status and raises Canceled, so
 * whoever handles that event has to stop the work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinProgressBar;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Shows the progress of a cashless import while the import runs on its own thread; Cancel
    /// raises Canceled. The import calls the update methods from its thread, so each one hands
    /// itself on to the dialog's thread.
    /// </summary>
    public class CashlessImportProgressDialog : BaseBlankForm
    {
        private UltraLabel lblStatus;
        private UltraProgressBar progressBar;
        private UltraButton btnCancel;

        public event Action Canceled;

        public CashlessImportProgressDialog()
        {
            InitializeComponent();
        }

        public void SetProgressMax(int max)
        {
            OnUIThread(() => progressBar.Maximum = max);
        }

        public void UpdateProgress(string status, int value)
        {
            OnUIThread(() =>
            {
                lblStatus.Text = status;
                // The value is clamped to Maximum, so a count past it shows as a full bar; with
                // Maximum 100, a value of 120 shows as 100.
                progressBar.Value = Math.Min(value, progressBar.Maximum);
            });
        }

        public void UpdateStatus(string status)
        {
            OnUIThread(() => lblStatus.Text = status);
        }

        public void DisableCancelButton()
        {
            OnUIThread(() => btnCancel.Enabled = false);
        }

        private void OnUIThread(Action action)
        {
            // Updates that arrive after the dialog is disposed are dropped rather than invoked on
            // a disposed control.
            if (IsDisposed)
                return;
            // BeginInvoke queues the change without waiting, so the import thread never blocks on
            // the dialog.
            if (InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button is disabled first, so repeated clicks raise Canceled only once.
            btnCancel.Enabled = false;
            lblStatus.Text = "Cancelling...";
            Canceled?.Invoke();
        }

        private void InitializeComponent()
        {
            lblStatus = new UltraLabel { Name = "lblStatus", Location = new Point(12, 12), Size = new Size(360, 20) };
            progressBar = new UltraProgressBar { Name = "progressBar", Location = new Point(12, 38), Size = new Size(360, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", Location = new Point(297, 72), Size = new Size(75, 23) };
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[] { lblStatus, progressBar, btnCancel });
            ClientSize = new Size(384, 107);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Importing";
        }
    }
}
