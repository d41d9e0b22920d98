using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// The documents attached to a purchase: lists them, adds a file from disk, opens one in its
    /// default application (from the temp folder) and deletes one.
    /// </summary>
    public class DocumentsForm : UserInterface.BaseBlankForm
    {
        private readonly int invTransferId;
        private CustomListGrid gridDocuments;
        private UltraButton btnAdd;
        private UltraButton btnOpen;
        private UltraButton btnDelete;
        private FlowLayoutPanel pnlButtons;

        public DocumentsForm(int invTransferId)
        {
            this.invTransferId = invTransferId;
            InitializeComponent();
            Load += (s, e) => LoadDocuments();
        }

        private InvTransferDocumentModel SelectedDocument => gridDocuments.ActiveRow?.ListObject as InvTransferDocumentModel;

        private void LoadDocuments()
        {
            ClientProxy.TryCatch(() =>
                gridDocuments.DataSource = new BindingList<InvTransferDocumentModel>(ClientProxy.Instance.GetInvTransferDocuments(invTransferId)),
                Cursor, "Error loading documents");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var openDlg = new OpenFileDialog();
            if (openDlg.ShowDialog(this) != DialogResult.OK)
                return;

            ClientProxy.TryCatch(() =>
            {
                var content = File.ReadAllBytes(openDlg.FileName);
                ClientProxy.Instance.SaveInvTransferDocument(new InvTransferDocumentModel
                {
                    InvTransferId = invTransferId,
                    Name = Path.GetFileName(openDlg.FileName),
                    Description = Path.GetFileNameWithoutExtension(openDlg.FileName),
                    Document = content,
                    DocumentSize = content.Length,
                    DateUploaded = DateTime.Now
                });
            }, Cursor, "Error saving document");
            LoadDocuments();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            var document = SelectedDocument;
            if (document == null)
                return;

            ClientProxy.TryCatch(() =>
            {
                var documentWithContent = ClientProxy.Instance.GetInvTransferDocument(document.Id);
                string filename = Path.Combine(Path.GetTempPath(), documentWithContent.Name);
                File.WriteAllBytes(filename, documentWithContent.Document);
                System.Diagnostics.Process.Start(filename);
            }, Cursor, "Error downloading document");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var document = SelectedDocument;
            if (document == null || MessageBox.Show(this, $"Delete document {document.Name}?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            ClientProxy.TryCatch(() => ClientProxy.Instance.DeleteInvTransferDocument(document.Id), Cursor, "Error deleting document");
            LoadDocuments();
        }

        private void InitializeComponent()
        {
            gridDocuments = new CustomListGrid { Name = "gridDocuments", Dock = DockStyle.Fill, ReadOnly = true };
            gridDocuments.InitializeLayout += (s, e) =>
            {
                GridHelper.KeepNamedColumnsInBand(e.Layout.Bands[0], "Name", "Description", "DocumentSizeString", "DateUploaded");
                GridHelper.RenameColumn(e.Layout.Bands[0], "DocumentSizeString", "Size");
                GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
            };
            gridDocuments.DoubleClickRow += (s, e) => btnOpen_Click(s, e);
            btnAdd = new UltraButton { Name = "btnAdd", Text = "Add...", Size = new Size(75, 23) };
            btnOpen = new UltraButton { Name = "btnOpen", Text = "Open", Size = new Size(75, 23) };
            btnDelete = new UltraButton { Name = "btnDelete", Text = "Delete", Size = new Size(75, 23) };
            btnAdd.Click += btnAdd_Click;
            btnOpen.Click += btnOpen_Click;
            btnDelete.Click += btnDelete_Click;
            pnlButtons = new FlowLayoutPanel { Name = "pnlButtons", Dock = DockStyle.Bottom, Height = 31 };
            pnlButtons.Controls.AddRange(new Control[] { btnAdd, btnOpen, btnDelete });
            Controls.Add(gridDocuments);
            Controls.Add(pnlButtons);
            ClientSize = new Size(560, 300);
            Text = "Documents";
        }
    }
}
