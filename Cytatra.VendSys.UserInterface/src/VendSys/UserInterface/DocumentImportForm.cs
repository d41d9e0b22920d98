/*
 * Lets the user pick a warehouse, then link imported documents to open purchase invoices by
 * dragging a thumbnail from the left list onto a row of the right grid. Choosing a warehouse loads
 * both sides for that warehouse's id, and the splitter holding them is enabled only while a
 * warehouse is selected. The mouse handlers share lastMouseDown to decide when a press becomes a
 * drag. The grid's drop handler reads back the DocumentImportModel stored in the item's Tag and
 * hands it to AssignDocument, which calls the server before changing either view. Double-clicking
 * a document downloads and opens it, and the delete button removes a document when the user has
 * the permission.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Core.Extensions;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserInterface.Properties;
using Cytatra.VendSys.WebServiceProxy;
using Strings = Cytatra.VendSys.Resources.Strings;

// ReSharper disable EventExceptionNotDocumented

namespace Cytatra.VendSys.UserInterface
{
    public partial class DocumentImportForm : BaseBlankForm
    {
        #region Fields

        /// <summary>
        /// Client point of the last left-button press on lstDocuments, or null when no drag may
        /// start; MouseDown sets it, and MouseUp and the start of a drag clear it.
        /// </summary>
        private Point? lastMouseDown;
        /// <summary>
        /// The list item passed to the most recent DoDragDrop call.
        /// </summary>
        private UltraListViewItem dragItem;

        #endregion

        public DocumentImportForm()
        {
            InitializeComponent();
        }

        #region Event handlers

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Each load runs in its own ClientProxy.TryCatch call with its own error message, and
            // both use cmbWarehouse.WarehouseId.
            if (cmbWarehouse.SelectedItem != null)
            {
                ClientProxy.TryCatch(LoadDocuments, Cursor, Strings.ErrorLoadingDocuments);
                ClientProxy.TryCatch(LoadTransactions, Cursor, Strings.ErrorLoadingTransactions);
                mainSplitter.Enabled = true;
            }
            else
            {
                // With no warehouse selected, the lists, refresh buttons and drag-and-drop are all
                // unavailable.
                mainSplitter.Enabled = false;
            }
        }

        private void DocumentImportForm_Load(object sender, EventArgs e)
        {
            // Only the combo is filled here; documents and invoices are loaded from
            // cmbWarehouse_ValueChanged.
            ClientProxy.TryCatch(LoadWarehouses, Cursor, Strings.ErrorLoadingWarehouses);
        }

        private void LoadWarehouses()
        {
            cmbWarehouse.Load(0, false, false, false);
            cmbWarehouse.SelectSingleRecord();
        }

        private void btnRefreshDocuments_Click(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadDocuments, Cursor, Strings.ErrorLoadingDocuments);
        }

        private void btnRefreshInvoices_Click(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadTransactions, Cursor, Strings.ErrorLoadingTransactions);
        }

        private void LoadDocuments()
        {
            // The server is queried before the list is touched, so if this call throws, the old
            // items stay as they were.
            List<DocumentImportModel> documentImportModels = ClientProxy.Instance.GetDocumentsImport(cmbWarehouse.WarehouseId);

            lstDocuments.BeginUpdate();
            try
            {
                // Each thumbnail was created by this method from a stream, so it is disposed
                // before its item is dropped; the null-conditional skips items with no Image.
                foreach (UltraListViewItem oldItem in lstDocuments.Items)
                {
                    (oldItem.Appearance.Image as Image)?.Dispose();
                }

                lstDocuments.Items.Clear();

                foreach (DocumentImportModel doc in documentImportModels)
                {
                    UltraListViewItem item = lstDocuments.Items.Add(doc.Filename, doc.Filename);
                    // Drag-and-drop, double-click and delete all read the model back from Tag.
                    item.Tag = doc;

                    // The MemoryStream is not disposed because Image.FromStream needs its stream
                    // to stay open for as long as the image is used.
                    var image = Image.FromStream(new MemoryStream(doc.Thumbnail));
                    item.Appearance.Image = image;
                }
            }
            finally
            {
                // EndUpdate sits in finally so the list repaints even if a thumbnail fails to
                // decode.
                lstDocuments.EndUpdate();
            }

            // After a reload the button stays hidden until ItemSelectionChanged shows it again.
            btnDelete.Visible = false;
        }

        private void LoadTransactions()
        {
            List<DocumentImportTransactionModel> transactions = ClientProxy.Instance.GetDocumentImportTransactions(
                cmbWarehouse.WarehouseId);

            // Setting DataSource raises InitializeLayout, which picks and renames the columns.
            gridInvoices.DataSource = transactions;
        }

        private void lstDocuments_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a left press arms a drag; any other button disarms it.
                lastMouseDown = e.Location;
            }
            else
            {
                lastMouseDown = null;
            }
        }

        /// <summary>
        /// Starts the drag only after the pointer leaves a DragSize box centred on the press. For
        /// example, with a 4x4 DragSize and a press at (100,100), the box spans x 98 to 101, so
        /// moving to (102,100) starts the drag.
        /// </summary>
        private void lstDocuments_MouseMove(object sender, MouseEventArgs e)
        {
            if (lastMouseDown != null)
            {
                // If the mouse moves outside the rectangle, start the drag.
                Size dragSize = SystemInformation.DragSize;

                // Create a rectangle using the DragSize, with the mouse position being
                // at the center of the rectangle.
                Rectangle dragRect = new Rectangle((Point)lastMouseDown, dragSize);
                dragRect.X -= dragSize.Width / 2;
                dragRect.Y -= dragSize.Height / 2;

                if (!dragRect.Contains(e.Location))
                {
                    // This uses the item under the current pointer; if there is none,
                    // lastMouseDown stays set and later moves try again.
                    UltraListViewItem item = lstDocuments.ItemFromPoint(e.Location);

                    if (item != null)
                    {
                        // Cleared before DoDragDrop, which blocks until the drop ends, so moves
                        // after it cannot start a second drag.
                        lastMouseDown = null;

                        dragItem = item;

                        // The item itself becomes the drag data; gridInvoices_DragDrop reads it
                        // with GetData(typeof(UltraListViewItem)).
                        lstDocuments.DoDragDrop(dragItem, DragDropEffects.Move | DragDropEffects.Link);
                    }
                }
            }
        }

        private void lstDocuments_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (e.EscapePressed)
            {
                // Escape cancels the drag; otherwise the action is left as passed in.
                e.Action = DragAction.Cancel;
            }
        }

        private void gridInvoices_DragOver(object sender, DragEventArgs e)
        {
            // Empty grid areas show Move; Link is shown only over a row.
            e.Effect = DragDropEffects.Move;

            // The DragEventArgs coordinates are screen points, so they are converted to grid
            // client coordinates before hit-testing.
            Infragistics.Win.UIElement element = gridInvoices.DisplayLayout.UIElement.ElementFromPoint(gridInvoices.PointToClient(new Point(e.X, e.Y)));
            if (element != null)
            {
                UltraGridRow row = element.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
                if (row != null)
                {
                    e.Effect = DragDropEffects.Link;
                    gridInvoices.BeginUpdate();
                    row.Appearance.BackColor = Color.LightBlue;
                    foreach (UltraGridRow gridRow in gridInvoices.Rows)
                    {
                        // Only LightBlue rows are reset, so the drop target is the single
                        // highlighted row and hover colours from MouseEnterElement are left alone.
                        if (gridRow != row && gridRow.Appearance.BackColor == Color.LightBlue)
                        {
                            gridRow.Appearance.ResetBackColor();
                        }
                    }

                    gridInvoices.EndUpdate();
                }
            }

            Point pt = gridInvoices.PointToClient(new Point(e.X, e.Y));
            // This scrolls while the pointer is within 20 px of an edge. For example, with the
            // designer height of 529, a point at Y 515 is above 509 and scrolls one line down.
            if (pt.Y < 20)
            {
                gridInvoices.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (pt.Y > gridInvoices.Height - 20)
            {
                gridInvoices.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        private void gridInvoices_DragDrop(object sender, DragEventArgs e)
        {
            Infragistics.Win.UIElement element = gridInvoices.DisplayLayout.UIElement.ElementFromPoint(gridInvoices.PointToClient(new Point(e.X, e.Y)));
            if (element != null)
            {
                // The target row is found the same way as in gridInvoices_DragOver.
                UltraGridRow row = element.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
                if (row != null)
                {
                    e.Effect = DragDropEffects.Link;
                    var listViewItem = e.Data.GetData(typeof(UltraListViewItem)) as UltraListViewItem;
                    var doc = listViewItem?.Tag as DocumentImportModel;
                    var inv = (DocumentImportTransactionModel)row.ListObject;

                    // The call is made only when the dragged item carries a DocumentImportModel in
                    // its Tag.
                    if (doc != null)
                    {
                        AssignDocument(doc.Id, inv.Id, row, listViewItem);
                    }
                }
            }
        }

        /// <summary>
        /// The count update and the item removal run only after AssignDocument on the server
        /// returns without throwing. For example, a Documents value of 2 becomes 3 and the
        /// thumbnail leaves the list.
        /// </summary>
        private void AssignDocument(int documentImportId, int invTransferId, UltraGridRow row, UltraListViewItem documentItem)
        {
            ClientProxy.TryCatch(
                () =>
                {
                    ClientProxy.Instance.AssignDocumentImport(documentImportId, invTransferId);

                    // This reads the cell by the key "Documents", so that column must stay in the
                    // list kept by gridInvoices_InitializeLayout.
                    row.Cells["Documents"].Value = (int)row.Cells["Documents"].Value + 1;
                    lstDocuments.Items.Remove(documentItem);
                },
                Cursor,
                Strings.ErrorAssigningDocumentImport);
        }

        private void gridInvoices_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Two header lines let the "\n" in the captions below break each header into two rows.
            band.ColHeaderLines = 2;

            GridHelper.KeepNamedColumnsInBand(
                band,
                "Id",
                "DeliveryDate",
                "InvoiceNumber",
                "SupplierName",
                "CustomerNumber",
                "SupplierGroup",
                "AccountNumber",
                "OrderId",
                "Documents");

            GridHelper.RenameColumn(band, "Id", "ID");
            GridHelper.RenameColumn(band, "DeliveryDate", "Delivery\nDate");
            GridHelper.RenameColumn(band, "InvoiceNumber", "Invoice\nNo.");
            GridHelper.RenameColumn(band, "SupplierName", "Supplier");
            GridHelper.RenameColumn(band, "CustomerNumber", "Customer\nNo.");
            GridHelper.RenameColumn(band, "SupplierGroup", "Supplier\nGroup");
            GridHelper.RenameColumn(band, "AccountNumber", "Account\nNumber");
            GridHelper.RenameColumn(band, "OrderId", "Order\nID");
            GridHelper.RenameColumn(band, "Documents", "# Docs");

            GridHelper.SetColumnFixedWidths(band);
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Sizes the icons so two fit across the list. For example, a width of 494 gives 494/2 - 30
        /// = 217, an image height of (int)(217*1.3) = 282, and an item height of 302, leaving 20 px
        /// for the caption.
        /// </summary>
        private void lstDocuments_Resize(object sender, EventArgs e)
        {
            int padding = 30;
            int width = (lstDocuments.Width / 2) - padding;

            int imageHeight = (int)(width * 1.3);
            int itemHeight = imageHeight + 20;

            lstDocuments.BeginUpdate();
            lstDocuments.ViewSettingsIcons.ItemSize = new Size(width, itemHeight);
            lstDocuments.ViewSettingsIcons.ImageSize = new Size(width, imageHeight);
            lstDocuments.EndUpdate();
        }

        private void DocumentImportForm_Shown(object sender, EventArgs e)
        {
            // This runs the resize once the form is displayed, so the sizes follow the list's real
            // width instead of the fixed 300x400 designer values.
            lstDocuments_Resize(sender, e);
        }

        private void gridInvoices_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Cancelling every edit keeps the grid read-only.
            e.Cancel = true;
        }

        private void gridInvoices_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            var transactionImportModel = e.Cell.Row.ListObject as DocumentImportTransactionModel;

            if (transactionImportModel != null)
            {
                // The transfer id and type go out through EventBroker, with TransferTypeId cast to
                // the TransferType enum.
                EventBroker.FireEvent(
                    EventType.TransferDetailOpened,
                    new EventParameter(
                        this,
                        transactionImportModel.Id,
                        new KeyValuePair<string, object>("TypeName", transactionImportModel.TransferType),
                        new KeyValuePair<string, object>("TransferType", (TransferType)transactionImportModel.TransferTypeId)));
            }
        }

        private void gridInvoices_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            var row = (UltraGridRow)e.Element.GetContext(typeof(UltraGridRow));

            if (row != null)
            {
                row.Appearance.BackColor = Color.LightGray;
            }
        }

        private void gridInvoices_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            var row = (UltraGridRow)e.Element.GetContext(typeof(UltraGridRow));

            if (row != null)
            {
                // This resets any back colour, including a LightBlue drag highlight, when the
                // pointer leaves the row.
                row.Appearance.ResetBackColor();
            }
        }

        private void lstDocuments_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            ClientProxy.TryCatch(
                () =>
                {
                    var doc = e.Item.Tag as DocumentImportModel;
                    byte[] bytes = ClientProxy.Instance.GetFullDocumentImport(doc.Filename);
                    // Path.GetFileName keeps only the name part, so the copy always lands directly
                    // in the temp folder.
                    string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(doc.Filename));

                    if (File.Exists(path))
                    {
                        var file = new FileInfo(path);

                        // A locked copy, such as one still open in a viewer, cannot be replaced,
                        // so the user is told and nothing is opened.
                        if (file.IsFileLocked())
                        {
                            MessageBox.Show(
                                this,
                                string.Format(Strings.FileInUse, path),
                                Strings.Error,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                            return;
                        }

                        File.Delete(path);
                    }

                    File.WriteAllBytes(path, bytes);
                    // The downloaded file opens with the program associated with its extension.
                    Process.Start(path);
                },
                Cursor,
                Strings.ErrorDownloadingDocument);
        }

        private void lstDocuments_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button without dragging disarms the drag.
            lastMouseDown = null;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstDocuments.SelectedItems.Count > 0)
            {
                // SelectionType is Single in the designer, so the first selected item is the only
                // one.
                UltraListViewItem listViewItem = lstDocuments.SelectedItems[0];
                DocumentImportModel doc = listViewItem.Tag as DocumentImportModel;

                if (doc != null)
                {
                    if (Utility.AskYesNo(this, string.Format(Strings.DeleteDocumentImport, doc.Filename), Strings.ConfirmDeletion))
                    {
                        ClientProxy.TryCatch(
                            () =>
                            {
                                // The item is removed only after DeleteDocumentImport on the
                                // server returns.
                                ClientProxy.Instance.DeleteDocumentImport(doc.Id);

                                lstDocuments.Items.Remove(listViewItem);
                            },
                            Cursor,
                            Strings.ErrorDeletingDocument);
                    }
                }
            }
        }

        private void lstDocuments_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            // The button needs both a selection and the DeleteDocumentImport permission.
            btnDelete.Visible = lstDocuments.SelectedItems.Count > 0 
                && Security.HasPermission(Permission.DeleteDocumentImport);
        }

        #endregion
    }
}
