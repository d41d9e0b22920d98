using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.WebServiceProxy.Models;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Lists the messages exchanged with the back-end service while the window is open: time,
    /// direction, action, size and the delay of each reply.
    /// </summary>
    public class DiagnosticViewForm : BaseBlankForm
    {
        private readonly BindingList<DiagnosticMessage> messages = new BindingList<DiagnosticMessage>();
        private CustomListGrid gridMessages;
        private UltraButton btnClear;

        public DiagnosticViewForm()
        {
            InitializeComponent();
            gridMessages.DataSource = messages;
            DiagnosticMessageService.NewMessage += DiagnosticMessageService_NewMessage;
            FormClosed += (s, e) => DiagnosticMessageService.NewMessage -= DiagnosticMessageService_NewMessage;
        }

        private void DiagnosticMessageService_NewMessage(DiagnosticMessage message)
        {
            // Messages arrive on the thread that made the service call.
            if (IsDisposed)
                return;
            if (InvokeRequired)
                BeginInvoke((Action)(() => messages.Add(message)));
            else
                messages.Add(message);
        }

        private void InitializeComponent()
        {
            gridMessages = new CustomListGrid { Name = "gridMessages", Dock = DockStyle.Fill, ReadOnly = true };
            gridMessages.InitializeLayout += (s, e) =>
            {
                GridHelper.KeepNamedColumnsInBand(e.Layout.Bands[0], "Time", "Direction", "Action", "Size", "DelayString", "Parameters");
                GridHelper.RenameColumn(e.Layout.Bands[0], "DelayString", "Delay");
                GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
            };
            btnClear = new UltraButton { Name = "btnClear", Text = "Clear", Dock = DockStyle.Bottom };
            btnClear.Click += (s, e) => messages.Clear();
            Controls.Add(gridMessages);
            Controls.Add(btnClear);
            ClientSize = new Size(700, 400);
            Text = "Diagnostics";
        }
    }
}
