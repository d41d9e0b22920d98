/*
 * Lists, uploads, downloads and deletes the documents attached to one inventory transfer through
 * ClientProxy. On Load the grid is bound to a BindingList filled by GetInvTransferDocuments;
 * upload and delete call the service first and then change that same bound list, so the grid
 * follows the server without a reload. InitializeLayout trims the columns and appends an
 * image-button Delete column, InitializeRow fills that button and styles Name as a link, and
 * clicking a Name fetches the full document bytes to open or save. Cells are never edited because
 * BeforeEnterEditMode always cancels.
 */
using System;
using System.Drawing;
using System.IO;
using Cytatra.VendSys.Core;
using static Cytatra.VendSys.Core.Security;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    public partial class InvTransferDocumentForm : BaseBlankForm
    {
        /// <summary>
        /// Set only by the second constructor; the parameterless one leaves it 0, and that value is
        /// still used for loading and uploading.
        /// </summary>
        int invTransferId;
        /// <summary>
        /// Keys of columns kept in the grid; COL_DELETE is added by InitializeLayout when the band
        /// lacks it, and COL_DOCUMENT_SIZE is the string form of the size shown in place of
        /// DocumentSize.
        /// </summary>
        private const string COL_NAME = "Name";
        private const string COL_DESCRIPTION = "Description";
        private const string COL_DOCUMENT_SIZE = "DocumentSizeString";
        private const string COL_DATE_UPLOADED = "DateUploaded";
        private const string COL_UPLOADED_BY = "UploadedBy";
        private const string COL_DELETE = "Delete";

        public InvTransferDocumentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chained to this() so InitializeComponent runs before the id is stored.
        /// </summary>
        public InvTransferDocumentForm(int invTransferId)
            : this()
        {
            this.invTransferId = invTransferId;
        }

        private void InvTransferDocumentForm_Load(object sender, EventArgs e)
        {
            // Runs LoadDocuments through ClientProxy.TryCatch with the form's cursor and the
            // loading-error message.
            ClientProxy.TryCatch(
                LoadDocuments,
                this.Cursor,
                Strings.InvTransferDocumentForm_ErrorLoadingDocuments);
        }

        private void LoadDocuments()
        {
            // A BindingList is used because upload and delete later cast DataSource to IList and
            // Add or Remove in place, which the grid reflects; replacing DataSource with another
            // list type would break those casts.
            documentsGrid.DataSource = new BindingList<InvTransferDocumentModel>(ClientProxy.Instance.GetInvTransferDocuments(invTransferId));
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            fileDlg.Multiselect = false;
            fileDlg.Title = Strings.InvTransferDocumentForm_SelectDocument;
            // Only existing files can be picked, and Multiselect off means FileName holds one
            // path.
            fileDlg.CheckFileExists = true;

            if (fileDlg.ShowDialog(this) == DialogResult.OK)
            {
                ClientProxy.TryCatch(
                    () => UploadDocument(fileDlg.FileName),
                    this.Cursor,
                    Strings.InvTransferDocumentForm_ErrorUploadingDocument);
            }
        }

        private void UploadDocument(string filename)
        {
            byte[] file = null;
            try
            {
                // FileShare.Read still lets other processes read the file while it is open here.
                using (FileStream stream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // Create new byte to hold the bytes from the file.
                    file = new byte[stream.Length];
                    // The buffer is sized to the stream length and filled in a single Read call.
                    stream.Read(file, 0, Convert.ToInt32(stream.Length));
                }
            }
            catch (IOException exception)
            {
                MessageBox.Show(this, string.Format(Strings.InvTransferDocumentForm_ErrorOpeningFile, exception.Message), Strings.Error);
                return;
            }

            // 10485760 is 10 × 1024 × 1024 bytes: a file of exactly 10485760 bytes passes,
            // 10485761 is refused. The check runs after the whole file is already in memory.
            if (file.Length > 10485760)
            {
                MessageBox.Show(
                    this,
                    Strings.InvTransferDocumentForm_FileMustBeSmallerThan10MB,
                    Strings.InvTransferDocumentForm_FileTooLarge,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            FileInfo fileInfo = new FileInfo(filename);

            // Cancelling the description dialog drops the upload; nothing is sent to the server.
            using (TextInputDialog dialog = new TextInputDialog(
                Strings.InvTransferDocumentForm_UploadDocument,
                Strings.InvTransferDocumentForm_EnterDescriptionForDocument,
                50))
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                InvTransferDocumentModel document = new InvTransferDocumentModel
                {
                    Name = fileInfo.Name,
                    Document = file,
                    InvTransferId = invTransferId,
                    Description = dialog.InputText
                };

                // The server-assigned Id is kept so the new row can later be deleted or downloaded
                // by Id. The row added next carries no bytes, only DocumentSize, with DateUploaded
                // from the local clock and the uploader taken from the current User.
                document.Id = ClientProxy.Instance.SaveInvTransferDocument(document);

                ((IList<InvTransferDocumentModel>)documentsGrid.DataSource).Add(new InvTransferDocumentModel
                {
                    Id = document.Id,
                    Name = document.Name,
                    Description = document.Description,
                    DateUploaded = DateTime.Now,
                    DocumentSize = document.Document.Length,
                    UserId_UploadedBy = User.Id,
                    UploadedBy = User.FirstName + " " + User.LastName,
                });

                // Re-fits column widths after the new row is added.
                ResizeDocumentsGrid();
            }
        }

        private void documentsGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Get the Band
            UltraGridBand band = e.Layout.Bands[0];
            
            // Keep only these columns.
            GridHelper.KeepNamedColumns(
                documentsGrid,
                COL_NAME,
                COL_DESCRIPTION,
                COL_DOCUMENT_SIZE,
                COL_DATE_UPLOADED,
                COL_UPLOADED_BY);

            // The Exists check avoids adding a second Delete column if the layout is initialized
            // again.
            if (!band.Columns.Exists(COL_DELETE))
            {
                band.Columns.Add(COL_DELETE);
            }

            UltraGridColumn deleteButtonColumn = band.Columns[COL_DELETE];
            deleteButtonColumn.TabStop = false;
            deleteButtonColumn.Style = ColumnStyle.Button;
            deleteButtonColumn.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            // Image type lets the cell hold the close icon assigned in InitializeRow.
            deleteButtonColumn.DataType = typeof(Image);
            // Setting VisiblePosition to the column count puts the button column last.
            deleteButtonColumn.Header.VisiblePosition = band.Columns.Count;

            // Column rename
            GridHelper.RenameColumn(band, COL_DOCUMENT_SIZE, "Size");
            GridHelper.RenameColumn(band, COL_DATE_UPLOADED, "Date Uploaded");
            GridHelper.RenameColumn(band, COL_UPLOADED_BY, "Uploaded By");
            // The Delete header is left blank so only the icon shows.
            GridHelper.RenameColumn(band, COL_DELETE, string.Empty);

            ResizeDocumentsGrid();
        }

        /// <summary>
        /// Fixed widths are applied to the band first, then Name and Description have their
        /// MaxWidth reset so those two can grow before AutoSizeGrid sizes to the visible rows.
        /// </summary>
        private void ResizeDocumentsGrid()
        {
            UltraGridBand band = documentsGrid.DisplayLayout.Bands[0];
            GridHelper.SetColumnFixedWidths(band);
            band.Columns[COL_NAME].ResetMaxWidth();
            band.Columns[COL_DESCRIPTION].ResetMaxWidth();
            GridHelper.AutoSizeGrid(documentsGrid, PerformAutoSizeType.VisibleRows);
        }

        private void documentsGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == COL_DELETE)
            {
                // ListObject is the bound InvTransferDocumentModel behind the clicked row.
                DeleteDocument(e.Cell.Row.ListObject as InvTransferDocumentModel);
            }
        }

        private void DeleteDocument(InvTransferDocumentModel document)
        {
            // With YesNoCancel, only Yes deletes; No and Cancel both leave the document.
            if (MessageBox.Show(
                this,
                string.Format(Strings.InvTransferDocumentForm_ConfirmDelete, document.Name),
                Strings.ConfirmDeletion,
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                ClientProxy.TryCatch(
                    () =>
                    {
                        // The server delete runs first; if it throws, the lines after it in the
                        // lambda are skipped, so the row stays in the grid and no success message
                        // appears.
                        ClientProxy.Instance.DeleteInvTransferDocument(document.Id);

                        ((IList<InvTransferDocumentModel>)documentsGrid.DataSource).Remove(document);

                        MessageBox.Show(
                            this,
                            string.Format(Strings.InvTransferDocumentForm_DocumentDeleted, document.Name),
                            Strings.Success,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    },
                    this.Cursor,
                    Strings.InvTransferDocumentForm_ErrorDeletingDocument);
            }
        }

        private void RefreshInvTransferDocuments()
        {
            // Same reload as LoadDocuments, but wrapped in its own TryCatch and assigning a fresh
            // BindingList.
            ClientProxy.TryCatch(
                () => 
                {
                    documentsGrid.DataSource = new BindingList<InvTransferDocumentModel>(ClientProxy.Instance.GetInvTransferDocuments(invTransferId));
                },
                this.Cursor,
                Strings.InvTransferDocumentForm_ErrorLoadingDocuments);
        }

        /// <summary>
        /// Puts the close icon in each Delete cell and styles Name blue and underlined; MouseMove
        /// shows a hand cursor over Name, and ClickCell opens it.
        /// </summary>
        private void documentsGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows whose cells lack a Delete key are skipped instead of failing on the lookup.
            if (e.Row.Cells.Exists(COL_DELETE))
            {
                e.Row.Cells[COL_DELETE].Value = Properties.Resources.close;
            }

            // Apply underlined hyperlink style to action columns
            e.Row.Cells[COL_NAME].Appearance.ForeColor = Color.Blue;
            e.Row.Cells[COL_NAME].Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
        }

        private void documentsGrid_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // Only the Name column triggers a download; other cells do nothing on click.
            if (e.Cell.Column.Key == COL_NAME)
            {
                ClientProxy.TryCatch(
                    () =>
                    {
                        // Get the document.
                        InvTransferDocumentModel document = e.Cell.Row.ListObject as InvTransferDocumentModel;

                        // Get the full model with the bytes.
                        InvTransferDocumentModel documentWithFile = ClientProxy.Instance.GetInvTransferDocument(document.Id);

                        OpenSaveDialog openSaveDialog = new OpenSaveDialog();
                        if (openSaveDialog.ShowDialog(this) == DialogResult.OK)
                        {
                            string exportOption = openSaveDialog.GetExportOption();
                            // Path.GetFileName strips any directory part from the stored name
                            // before it is joined to the temp folder; any option other than "Save"
                            // writes and opens the file there.
                            string file = Path.Combine(Path.GetTempPath(), Path.GetFileName(document.Name));

                            if (exportOption == "Save")
                            {
                                SaveFileDialog fileDlg = new SaveFileDialog();
                                fileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                                fileDlg.FileName = documentWithFile.Name;
                                // Cancelling the save dialog returns from the lambda, so nothing
                                // is written or started; otherwise the chosen path replaces the
                                // temp path and WriteAllBytes overwrites any existing file.
                                if (fileDlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    // Then overwrite 'file'.
                                    file = fileDlg.FileName;
                                }
                                else
                                {
                                    // The user cancelled.
                                    return;
                                }
                            }

                            // Write the file out.
                            File.WriteAllBytes(file, documentWithFile.Document);

                            // And start the process.
                            Process.Start(file);
                        }
                    },
                    this.Cursor,
                    Strings.InvTransferDocumentForm_ErrorDownloadingDocument);
            }
        }

        private void documentsGrid_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Always cancelling keeps every cell read-only, overriding the designer's
            // EditAndSelectText click action, while ClickCell and ClickCellButton still fire.
            e.Cancel = true;
        }

        private void documentsGrid_MouseMove(object sender, MouseEventArgs e)
        {
            // Hit-tests the mouse position, given in grid coordinates, against the grid's UI
            // elements.
            var aUiElement = documentsGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (aUiElement == null)
            {
                return;
            }

            // GetContext gives the cell owning the element, or null over headers and empty space,
            // which fall back to the default cursor.
            var aCell = (UltraGridCell)aUiElement.GetContext(typeof(UltraGridCell));
            if (aCell != null)
            {
                if (aCell.Column.Key == COL_NAME)
                {
                    Cursor.Current = Cursors.Hand;
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // btnOk also has DialogResult OK set, so a modal caller sees OK once the form closes.
            this.Close();
        }
    }
}
