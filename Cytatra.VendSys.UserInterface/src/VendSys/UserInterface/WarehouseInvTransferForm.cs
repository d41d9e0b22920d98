/*
 * Runs a Windows Forms screen for warehouse inventory transfers: sales orders, purchase orders and
 * purchase credits, plus the print and email actions for sales invoices and credits. Choosing a
 * warehouse loads its suppliers, and choosing a supplier, an order or a filter calls LoadRecord.
 * LoadRecord fetches a data set through ClientProxy into Data, and LoadUI binds it to the editors
 * and grids and sets rights from the transfer status. Grid edits pass through
 * GridDetailAfterCellUpdated, which keeps package price, extended price and totals in step. The
 * isBinding flag stops value-changed handlers from entering edit mode or reloading while code is
 * filling controls. Load must run SetupToolbar before SetControlsVisible, because the latter sets
 * the toolbar buttons' visibility.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Derives from BaseInvTransferForm, which declares the members used here but not defined here,
    /// such as Data, invTransferId, InvTransferType, gridDetail, ToolStrip, and the mode methods
    /// this class overrides.
    /// </summary>
    public class WarehouseInvTransferForm : BaseInvTransferForm
    {
        #region Members

        /// <summary>
        /// Id of the order a new transfer is built from, with 0 meaning none. The five-argument
        /// constructor sets it, LoadRecord overwrites it from cmbOrders when that combo holds an
        /// int, and Reset clears it.
        /// </summary>
        private int orderId;
        /// <summary>
        /// Read from the first Destinations row in LoadUI when that column exists.
        /// UpdateToolbarButtons tests it to enable Email, and EmailPurchaseOrder passes it to
        /// SendMail.
        /// </summary>
        private string supplierEmailAddress;
        /// <summary>
        /// Read from the InvTransfer header in LoadUI. EmailPurchaseOrder puts it at the start of
        /// the ':'-joined recipient string.
        /// </summary>
        private string purchaseManagerEmailAddress;
        /// <summary>
        /// True once the server has recorded that this order was emailed. LoadUI reads it from the
        /// header's EmailFlag, and it keeps the Email button disabled.
        /// </summary>
        private bool emailFlag;
        /// <summary>
        /// Permission to list every product rather than only the supplier's. SetControlsVisible and
        /// EnterViewMode use it to decide whether chkOnlySupplierProducts is shown.
        /// </summary>
        private bool showAllProducts;
        /// <summary>
        /// Starts true. LoadUI recomputes it from the status (Active or Partial), and
        /// ClosePurchaseOrder clears it, which disables Close and Create Invoice.
        /// </summary>
        private bool canInvoice = true;
        /// <summary>
        /// Permission to create or change records. When it is false, EnterEditMode returns at once
        /// and GridDetailBeforeEnterEditMode cancels every cell edit.
        /// </summary>
        private bool canEnter;
        /// <summary>
        /// Permission to delete. The Delete button also needs a saved id and, in view mode, an
        /// editable status.
        /// </summary>
        private bool canDelete;
        /// <summary>
        /// Permission to edit prices. Without it, GridDetailBeforeEnterEditMode leaves only the
        /// quantity and package cells open.
        /// </summary>
        private bool canEditPrice;
        /// <summary>
        /// Permission to close an order. Only the sales-order branch of SetControlsVisible can set
        /// it true, and the purchase branch sets it false.
        /// </summary>
        private bool canClose;
        /// <summary>
        /// Starts true. LoadUI sets it true only for an Active status, and ClosePurchaseOrder
        /// clears it, so most ReadOnly flags in EnterViewMode follow it.
        /// </summary>
        private bool canEdit = true;
        /// <summary>
        /// Permission to create an invoice from this order. Only the sales-order branch reads it
        /// from security, and the purchase branch sets it false.
        /// </summary>
        private bool hasInvoiceSecurity;
        /// <summary>
        /// Name of the editable quantity column: Qty by default, OrderQty for sales orders and for
        /// planner loads, and PACKAGE_QTY_COLUMN for purchase orders and credits. Totals, grid
        /// validation, edit rules and barcode counts all look up the column by this name.
        /// </summary>
        private string qtyColumnName = "Qty";
        /// <summary>
        /// Transfer type of the form that CreateInvoice opens. Only the sales-order branch of
        /// SetControlsVisible assigns it, setting it to PurchaseOrder.
        /// </summary>
        private TransferType invoiceType;
        /// <summary>
        /// True when the form acts on a transfer passed in by the caller. It binds warehouse and
        /// supplier from the header, stops supplier changes from reloading, hides New, and closes
        /// the form after save or cancel. LoadRecord clears it when both ids are 0.
        /// </summary>
        private bool loadTransfer;
        /// <summary>
        /// Set while code loads, saves or resets. Most value-changed handlers check it so that
        /// programmatic changes do not call EnterEditMode or LoadRecord.
        /// </summary>
        private bool isBinding;

        /// <summary>
        /// Toolbar items are null until SetupToolbar creates them. UpdateToolbarButtons checks
        /// closeButton for null to detect that setup has not run yet.
        /// </summary>
        private ToolStripItem invoiceButton;
        private ToolStripItem closeButton;
        private ToolStripItem emailButton;
        private ToolStripItem printButton;
        private ToolStripItem printSalesInvoiceButton;
        private ToolStripItem emailSalesInvoiceButton;
        
        /// <summary>
        /// When not null, supplies the default warehouse, supplier, delivery date and per-product
        /// OrderQty values that Load and LoadPurchaseOrderFromPlanner apply.
        /// </summary>
        private PurchasingPlannerModel purchasingPlannerModel;
        /// <summary>
        /// Form name given to the constructor. It is the title passed to the print form, and its
        /// first word prefixes the invoice form title in CreateInvoice.
        /// </summary>
        private string type = "";
        #endregion

        #region Constructors

        /// <summary>
        /// The other constructors chain to this one, so InitializeComponent has built the controls
        /// before any field is set.
        /// </summary>
        public WarehouseInvTransferForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form for one transfer type and id. The record itself loads later in the
        /// Load handler, which goes to search mode when both invTransferId and orderId are 0 and no
        /// planner model is set.
        /// </summary>
        public WarehouseInvTransferForm(TransferType transferType, int invTransferId, string formName,
            bool loadTransfer) : this()
        {
            // The type must be set before Load, because SetupToolbar picks button captions from it
            // and SetControlsVisible picks permissions and columns from it.
            this.InvTransferType = transferType;
            this.invTransferId = invTransferId;
            Text = formName;
            this.loadTransfer = loadTransfer;
            // The same name is kept in type for printing and for building the invoice title.
            type = formName;
        }

        /// <summary>
        /// Same as the four-argument constructor, plus the source order id. CreateInvoice calls it
        /// with id 0, so the new form loads an order-based record instead of going to search mode.
        /// </summary>
        public WarehouseInvTransferForm(TransferType transferType, int invTransferId, string formName,
            bool loadTransfer, int orderId)
            : this()
        {
            this.InvTransferType = transferType;
            this.invTransferId = invTransferId;
            Text = formName;
            this.loadTransfer = loadTransfer;
            type = formName;
            // A nonzero orderId with invTransferId 0 makes the Load handler call LoadRecord(0),
            // which fetches a new transfer built from that order.
            this.orderId = orderId;
        }

        #endregion

        /// <summary>
        /// The toolbar and warehouses must be ready before a record loads. LoadRecord reads the
        /// combo values and UpdateToolbarButtons uses the buttons.
        /// </summary>
        private void WarehouseInvTransferForm_Load(object sender, EventArgs e)
        {
            // SetupToolbar runs first because SetControlsVisible sets Visible on the buttons it
            // creates.
            SetupToolbar();
            LoadWarehouses();

            // If these assignments fire the date ValueChanged handlers, EnterEditMode returns at
            // once, because canEnter stays false until SetControlsVisible runs below.
            this.dtpOrderDate.Date = DateTime.Today;
            this.dtpDeliveryDate.Date = DateTime.Today.AddDays(1);
            
            // Permissions and qtyColumnName must be set before LoadRecord binds the grid, because
            // the grid layout and the totals read them.
            SetControlsVisible();

            // An order id alone is enough to load, because a new invoice is built from that order.
            if (invTransferId != 0 || orderId != 0)
            {
                // For example, CreateInvoice opens a form with id 0 and order 12. That form calls
                // LoadRecord(0) here, and the server builds the new record from order 12.
                LoadRecord(invTransferId);
            }
            else if (purchasingPlannerModel != null)
            {
                // Setting the warehouse fires cmbWarehouse_ValueChanged, whose RefreshDestinations
                // call sets the planner's supplier. The supplier's ValueChanged then calls
                // LoadRecord(0), which applies the planner quantities.
                cmbWarehouse.Value = purchasingPlannerModel.WarehouseId;
                dtpDeliveryDate.Value = purchasingPlannerModel.DeliveryDate;
            }
            else
            {
                // With no id, order or planner, the user starts by choosing a warehouse and a
                // supplier.
                EnterSearchMode();
            }

            // Records are picked through the warehouse and supplier combos, so the base Search
            // button is hidden.
            SearchButtonVisible = false;
        }

        /// <summary>
        /// When only one warehouse exists it is selected automatically. This fires the ValueChanged
        /// handler, which loads that warehouse's suppliers.
        /// </summary>
        private void LoadWarehouses()
        {
            // The combo is filled inside PerformOperation, which also receives the form's cursor
            // and the error caption used on failure.
            ClientProxy.Instance.PerformOperation(() =>
            {
                var dt = ClientProxy.Instance.GetWarehouses(false, false, false).Tables[0];
                Binder.LoadComboEditor(cmbWarehouse, dt, "Id", PRODUCT_DESCRIPTION_COLUMN);
                // With two or more warehouses nothing is preselected, so the supplier combo stays
                // empty until the user picks a warehouse.
                if (cmbWarehouse.Items.Count == 1)
                {
                    cmbWarehouse.SelectedIndex = 0;
                }
            }, Cursor, "Error loading warehouses");
        }

        #region Tool Bar

        /// <summary>
        /// Each button is created only once, so calling this again does not add duplicate toolbar
        /// items or handlers.
        /// </summary>
        private void SetupToolbar()
        {
            if (invoiceButton == null)
            {
                // Added disabled. UpdateToolbarButtons enables it once the record is saved and the
                // rights allow it.
                invoiceButton = this.ToolStrip.Items.Add("Create Invoice");
                invoiceButton.Enabled = false;
                invoiceButton.Click += invoiceButton_Click;
            }

            if (closeButton == null)
            {
                closeButton = this.ToolStrip.Items.Add("Close");
                closeButton.Enabled = false;
                closeButton.Click += closeButton_Click;
            }

            if (printButton == null)
            {
                printButton = this.ToolStrip.Items.Add("Print");
                // Print and Email sit at the right-hand end of the toolbar, apart from the action
                // buttons.
                printButton.Alignment = ToolStripItemAlignment.Right;
                printButton.Image = Properties.Resources.print;
                // Starts hidden. UpdateToolbarButtons shows it for saved records of types other
                // than FinalSalesInvoice and SalesCredit.
                printButton.Visible = false;
                printButton.Click += printButton_Click;
            }

            if (emailButton == null)
            {
                emailButton = this.ToolStrip.Items.Add("Email");
                emailButton.Alignment = ToolStripItemAlignment.Right;
                emailButton.Image = Properties.Resources.email;
                emailButton.Enabled = false;
                emailButton.Click += emailButton_Click;
            }

            if (printSalesInvoiceButton == null)
            {
                // The caption is fixed when the button is created. FinalSalesInvoice gives "Print
                // Invoice" and every other type gives "Print Credit", and the text is not changed
                // afterwards.
                printSalesInvoiceButton = ToolStrip.Items.Add(
                    $"Print {(this.InvTransferType == TransferType.FinalSalesInvoice ? "Invoice" : "Credit")}");
                printSalesInvoiceButton.Image = Properties.Resources.print;
                printSalesInvoiceButton.Alignment = ToolStripItemAlignment.Right;
                printSalesInvoiceButton.Visible = false;
                printSalesInvoiceButton.Click += printSalesInvoice_Click;
            }

            if (emailSalesInvoiceButton == null)
            {
                // Uses the same caption rule as the print button. For example, SalesCredit gives
                // "Email Credit".
                emailSalesInvoiceButton = ToolStrip.Items.Add(
                    $"Email {(this.InvTransferType == TransferType.FinalSalesInvoice ? "Invoice" : "Credit")}");
                emailSalesInvoiceButton.Image = Properties.Resources.email;
                emailSalesInvoiceButton.Alignment = ToolStripItemAlignment.Right;
                emailSalesInvoiceButton.Visible = false;
                emailSalesInvoiceButton.Click += emailSalesInvoice_Click;
            }
        }

        /// <summary>
        /// Creates the toolbar buttons if they do not exist yet, because this can run before the
        /// Load event.
        /// </summary>
        private void UpdateToolbarButtons()
        {
            if (closeButton == null)
            {
                SetupToolbar();
            }

            // Every action on this toolbar needs a saved record, which means a nonzero id.
            closeButton.Enabled = canClose && canInvoice && invTransferId != 0;
            // hasInvoiceSecurity is true only after the sales-order branch of SetControlsVisible,
            // so Create Invoice can be enabled only for sales orders. A Partial order still
            // qualifies because canInvoice covers that status.
            invoiceButton.Enabled = hasInvoiceSecurity && canInvoice && invTransferId != 0;
            // Email is offered only for purchase orders and credits with a supplier address that
            // have not been emailed yet.
            emailButton.Enabled = (InvTransferType == TransferType.PurchaseOrder ||
                                   InvTransferType == TransferType.PurchaseCredit) &&
                                  supplierEmailAddress != string.Empty && invTransferId != 0 && !emailFlag;

            // Hidden for FinalSalesInvoice and SalesCredit, where the two sales invoice buttons
            // take its place.
            printButton.Visible = invTransferId != 0 && InvTransferType != TransferType.FinalSalesInvoice && !(InvTransferType == TransferType.SalesCredit);
            // Audit history exists only for a saved record, so the audit button follows the id.
            AuditButtonVisible = invTransferId != 0;
            AuditButtonEnabled = invTransferId != 0;


            // For a saved SalesCredit such as id 40, Print Credit and Email Credit are shown and
            // Print is hidden. For id 0 none of the three is shown.
            printSalesInvoiceButton.Visible = invTransferId != 0 && (InvTransferType == TransferType.FinalSalesInvoice || InvTransferType == TransferType.SalesCredit);
            emailSalesInvoiceButton.Visible = invTransferId != 0 && (InvTransferType == TransferType.FinalSalesInvoice || InvTransferType == TransferType.SalesCredit);

        }

        /// <summary>
        /// Sends the customer copy by email. The print handler below uses the same method with
        /// false.
        /// </summary>
        private void emailSalesInvoice_Click(object sender, EventArgs e)
        {
            PrintSalesInvoice(true);
        }

        /// <summary>
        /// Opens a print preview of the saved invoice or credit.
        /// </summary>
        private void printSalesInvoice_Click(object sender, EventArgs e)
        {
            PrintSalesInvoice(false);

        }

        /// <summary>
        /// Prints the current transfer, including unsaved grid values.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            PrintTransaction();
        }

        private void emailButton_Click(object sender, EventArgs e)
        {
            EmailPurchaseOrder();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            ClosePurchaseOrder();
        }

        private void invoiceButton_Click(object sender, EventArgs e)
        {
            CreateInvoice();
        }

        /// <summary>
        /// Closing cannot be undone from this screen. The order becomes read-only and can no longer
        /// be invoiced.
        /// </summary>
        private void ClosePurchaseOrder()
        {
            // Any answer other than Yes leaves the order untouched.
            if (
                MessageBox.Show("Close this order?  (You will be unable to create invoices from this order after closing it)",
                    "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            ClientProxy.Instance.PerformOperation(() =>
            {
                // If CloseOrder throws, the lines after it in the lambda do not run, so canEdit
                // and canInvoice keep their values.
                ClientProxy.Instance.CloseOrder(invTransferId);

                // The message uses the id shown in txtID, which LoadUI bound to the header's Id.
                MessageBox.Show($@"Order ID {txtID.Text} closed.", @"Success");
                canEdit = false;
                canInvoice = false;
                // EnterViewMode reapplies the read-only fields and calls UpdateToolbarButtons,
                // which now disables Close and Create Invoice because canInvoice is false.
                EnterViewMode();
            }, Cursor, "Error closing order");
        }

        /// <summary>
        /// Opens a new invoice form, with id 0, based on this order. This form then closes. The
        /// title takes the first word of this form's name. For example, "Sales Order" gives "Sales
        /// Invoice".
        /// </summary>
        private void CreateInvoice()
        {
            // type.Split(' ')[0] takes the text before the first space. A form name with no space
            // is used whole, so "Orders" gives "Orders Invoice". The new form receives
            // loadTransfer true and this record's id as its order id.
            var invoiceForm = new WarehouseInvTransferForm(invoiceType, 0, type.Split(' ')[0] + " Invoice", true,
                invTransferId)
            {MdiParent = MdiParent};

            // The new form shares this form's MDI parent, so it opens in the same main window
            // before this one closes.
            invoiceForm.Show();

            // This form closes right after opening the invoice, so only the new form remains for
            // the order.
            Close();
        }

        /// <summary>
        /// The customer copy is built from the saved record, so printing or emailing is refused
        /// while there are unsaved edits.
        /// </summary>
        private void PrintSalesInvoice(bool email)
        {
            // InEditMode comes from the base form. Any unsaved change blocks both printing and
            // emailing.
            if (InEditMode)
            {
                MessageBox.Show(this,
                    $@"The invoice must be saved before a customer copy can be {(email ? "emailed" : "printed")}.",
                    @"Warning");
            }
            else
            {
                if (email)
                {
                    // Only the email path catches exceptions here and reports them in a message
                    // box with the exception text.
                    try
                    {
                        SalesInvoicePrintForm.SendEmail(InvTransferType, invTransferId, true, true);
                    }
                    catch (Exception ex)
                    {
                        // The error box is owned by this form and offers only OK.
                        MessageBox.Show(this, $@"Error sending sales invoice email ({ex.Message})",
                            @"Email Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    // The preview opens in the same MDI parent as this form, using the saved id
                    // and the current transfer type.
                    SalesInvoicePrintForm.PrintPreview(InvTransferType, invTransferId, MdiParent);
                }
            }
        }

        /// <summary>
        /// Ends pending grid edits first so the print form receives the values currently shown on
        /// screen.
        /// </summary>
        private void PrintTransaction()
        {
            // Without this, a value still being typed in a grid cell or editor would be missing
            // from the printout.
            Binder.EndCurrentEdits(BindingContext, Data);
            // The printout takes the warehouse, supplier and section names as the combos display
            // them, together with the form name as its title.
            var form = new WarehouseInvTransferPrintForm(Data, type, cmbWarehouse.Text, cmbDestinations.Text, this.InvTransferType, cmbWarehouseSection.Text, null)
            {
                MdiParent = MdiParent
            };
            form.Show();
        }

        private void EmailPurchaseOrder()
        {
            // The PDF goes in the user's application-data folder. For supplier text "Dairy" and id
            // 57, the name is "DairyPurchaseOrder", then today's date as MM-dd-yyyy, then
            // "-57.pdf".
            string filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                $"{cmbDestinations.Text}PurchaseOrder{DateTime.Today:MM-dd-yyyy}-{invTransferId}.pdf");

            try
            {                
                // Works on a copy so that turning Cost into a per-package amount does not change
                // the bound data or mark rows as modified.
                var dataSetCopy = Data.Copy();
                // The filter leaves out rows with a zero or null Cost, so the multiplication never
                // reads a DBNull cost.
                foreach (var row in dataSetCopy.Tables["Product"].Select("Cost <> 0 and Cost is not null"))
                {
                    // Cost is multiplied by Units for the PDF. For example, a cost of 2.50 with 12
                    // units prints as 30.00.
                    row["Cost"] = (decimal)row["Cost"] * Convert.ToDecimal(row["Units"]);
                }
                //Export to pdf file
                var report = new WarehouseInvTransferPrintForm(dataSetCopy, filename, cmbTransferType.Text,
                    cmbWarehouse.Text, cmbDestinations.Text, this.InvTransferType, cmbSection.Text, null);
                // The export writes the file at filename, and the attachment array below points to
                // that same path.
                report.DoExport();
                //Attach pdf to email and send
                var attachment = new string[] { filename };
                // The recipient list is built from the purchase manager address and the current
                // user's address, joined with ':'.
                var addresses = purchaseManagerEmailAddress != "" ? purchaseManagerEmailAddress : string.Empty;
                // With a manager address A and a user address B the result is "A:B". With an empty
                // manager address it is ":B".
                if (Security.User.EmailAddress != string.Empty)
                {
                    addresses = $"{addresses}{":"}{Security.User.EmailAddress}";
                }

                // By default the supplier address is used both as the first argument and as the
                // second.
                var sendEmail = supplierEmailAddress;
                // A configured PurchaseOrderSendEmail setting replaces the supplier address as the
                // first argument to SendMail.
                if (Security.GetSetting("PurchaseOrderSendEmail") != null)
                {
                    sendEmail = Security.GetSetting("PurchaseOrderSendEmail");
                }
                // The subject carries the supplier text and the order id. The body is empty and
                // the final flag is passed as false.
                Email.SendMail(sendEmail, supplierEmailAddress, addresses,
                    $@"Purchase Order - {cmbDestinations.Text} (Order ID:{invTransferId})",
                    "", attachment, false);

                // The confirmation appears before the flag is written to the server, so a failing
                // flag update still shows an error afterwards.
                MessageBox.Show(@"Purchase order email sent.");
                // The email flag is recorded only after a successful send. The button is then
                // disabled so the same order is not sent twice from this screen.
                ClientProxy.Instance.UpdateInvTransferEmailFlag(invTransferId);
                emailButton.Enabled = false;
            }
            catch (Exception ex)
            {
                // Errors from export, send or the flag update are all wrapped under one message.
                // Because the line that disables the button is skipped, Email stays enabled after
                // a failure.
                ErrorHandler.Display(new ApplicationException("Error emailing purchase order", ex));
            }
            finally
            {
                //Delete temp pdf file
                if (File.Exists(filename))
                {
                    try
                    {
                        File.Delete(filename);
                    }
                    catch (Exception)
                    {
                        //Exception is ignored because this is just a cleanup of temp file.
                    }
                }
            }
        }

        #endregion

        #region UI methods
        /// <summary>
        /// Sets the permissions, field visibility and quantity column for each transfer type. Sales
        /// orders edit OrderQty. Purchase orders and credits edit the package quantity column.
        /// </summary>
        private void SetControlsVisible()
        {
            // Only SalesOrder, PurchaseOrder and PurchaseCredit have branches. For any other type
            // the permission fields keep their default false, so EnterEditMode returns at once and
            // the record stays in view mode.
            switch (this.InvTransferType)
            {
                case TransferType.SalesOrder:
                    // Sales orders take their rights from the secondary sales-order permissions,
                    // including close and invoice.
                    showAllProducts = Security.HasPermission(Permission.TransferSecondarySalesOrderShowAll);
                    canEnter = Security.HasPermission(Permission.TransferSecondarySalesOrderEnter);
                    canDelete = Security.HasPermission(Permission.TransferSecondarySalesOrderDelete);
                    canEditPrice = Security.HasPermission(Permission.TransferSecondarySalesOrderEditPrice);
                    canClose = Security.HasPermission(Permission.TransferSecondarySalesOrderClose);
                    hasInvoiceSecurity = Security.HasPermission(Permission.TransferSecondarySalesOrderInvoice);

                    txtInvoiceNumber.Visible = false;
                    lblInvoiceNumber.Visible = false;

                    txtPONumber.Visible = false;
                    lblPONumber.Visible = false;


                    cmbOrders.Visible = false;
                    chkShowOnlyOrderItems.Visible = false;
                    lblOrder.Visible = false;
                    lblDeliveryDate.Text = @"Delivery Req:";
                    // Shown only with both show-all and price-edit rights. EnterViewMode later
                    // sets Visible again from showAllProducts and canEdit alone.
                    this.chkOnlySupplierProducts.Visible = showAllProducts && Security.HasPermission(Permission.TransferSecondarySalesOrderEditPrice);

                    // Sales orders are the only type that shows Create Invoice, Close and Email.
                    // UpdateToolbarButtons still decides whether each one is enabled.
                    invoiceButton.Visible = true;
                    closeButton.Visible = true;
                    emailButton.Visible = true;

                    // Set here in Load, before LoadRecord binds gridDetail, because
                    // gridDetail_InitializeLayout, SetOrderTotal and the cell rules look the
                    // column up by this name.
                    qtyColumnName = "OrderQty";

                    dtpOrderDate.ReadOnly = true;

                    // With the GL grid hidden, the category grid takes the detail grid's full
                    // height.
                    gridProductCategories.Height = gridDetail.Height;

                    // Sales orders carry no GL charges, so SetOrderTotal adds only product lines
                    // unless a GLCodes table is still loaded.
                    gridGLCodes.Visible = false;

                    txtDeliveryInstructions.Visible = true;
                    lblDeliveryInstructions.Visible = true;

                    lblSupplier.Text = @"Supplier:";
                    chkOnlySupplierProducts.Text = @"Supplier products only";


                     txtCheckNumber.Visible = false;


                    // Invoicing a sales order opens a purchase-order form.
                    invoiceType = TransferType.PurchaseOrder;

                    lblSignature.Visible = false;
                    imgSignature.Visible = false;
                    break;
                case TransferType.PurchaseOrder:
                case TransferType.PurchaseCredit:
                    // Purchase orders and credits share the primary purchase-order permissions.
                    // Close and invoice rights are switched off, so those actions are never
                    // enabled for these types.
                    showAllProducts = Security.HasPermission(Permission.TransferPrimaryPurchaseOrderShowAll);
                    canEnter = Security.HasPermission(Permission.TransferPrimaryPurchaseOrderEnter);
                    canDelete = Security.HasPermission(Permission.TransferPrimaryPurchaseOrderDelete);
                    canEditPrice = Security.HasPermission(Permission.TransferPrimaryPurchaseOrderEditPrice);
                    // Together with the hidden buttons below, this keeps Close and Create Invoice
                    // out of purchase flows.
                    canClose = false;
                    hasInvoiceSecurity = false;

                    // The supplier invoice number is shown so that ValidateRecord can check it for
                    // uniqueness per supplier.
                    txtInvoiceNumber.Visible = true;
                    lblInvoiceNumber.Visible = true;
                    txtInvoiceNumber.ReadOnly = canEdit;
                    txtPONumber.Visible = false;
                    lblPONumber.Visible = false;

                    // An existing order can be picked as the source of a purchase order or credit.
                    // cmbOrders_ValueChanged reloads the record when the user picks one.
                    cmbOrders.Visible = true;
                    chkShowOnlyOrderItems.Visible = true;
                    lblOrder.Visible = true;
                    this.chkOnlySupplierProducts.Visible = showAllProducts;

                    // Purchase types do not offer the three sales-order actions on the toolbar.
                    invoiceButton.Visible = false;
                    closeButton.Visible = false;
                    emailButton.Visible = false;

                    // Purchase quantities are entered in packages, so the grid, totals and barcode
                    // count use the package quantity column.
                    qtyColumnName = PACKAGE_QTY_COLUMN;

                    // Unlike sales orders, purchase orders and credits let the user change the
                    // order date.
                    dtpOrderDate.ReadOnly = false;

                    gridProductCategories.Size = new System.Drawing.Size(209, 211);

                    // GL charges are added to purchase totals, and the grid is editable only in
                    // its Value column.
                    gridGLCodes.Visible = true;

                    txtDeliveryInstructions.Visible = false;
                    lblDeliveryInstructions.Visible = false;

                    // The label text matters beyond display: ValidateRecord builds its
                    // required-date message from it.
                    if (InvTransferType == TransferType.PurchaseOrder)
                    {
                        lblDeliveryDate.Text = @"Delivery Date:";
                    }
                    else
                    {
                        lblDeliveryDate.Text = @"Credit Date:";
                    }

                    // The same supplier label and checkbox text are used for sales and purchase
                    // types.
                    lblSupplier.Text = @"Supplier:";
                    chkOnlySupplierProducts.Text = @"Supplier products only";

                    // The check number is hidden for every handled type.
                    txtCheckNumber.Visible = false;
                    txtInvoiceNumber.Visible = true;
                    lblInvoiceNumber.Text = @"Supp Inv #:";

                    lblSignature.Visible = false;
                    imgSignature.Visible = false;
                    break;
            }

            // Only purchase orders can update warehouse product costs. For other types the box is
            // also unchecked, so a hidden checked value has no effect.
            if (InvTransferType == TransferType.PurchaseOrder)
            {
                // Shown only for purchase orders. It sits on mainPanel and follows that panel's
                // Enabled state.
                chkUpdateWarehouseProductCosts.Visible = true;
            }
            else
            {
                chkUpdateWarehouseProductCosts.Visible = false;
                chkUpdateWarehouseProductCosts.Checked = false;
            }

        }

        /// <summary>
        /// With no warehouse selected the supplier list is cleared. Otherwise it is loaded for that
        /// warehouse and set to the planner's supplier when one exists.
        /// </summary>
        private void RefreshDestinations()
        {
            // A DBNull value counts as empty too, so clearing the warehouse empties the supplier
            // list.
            if (cmbWarehouse.Value == null || cmbWarehouse.Value == DBNull.Value)
            {
                cmbDestinations.DataSource = null;
            }
            else
            {
                // IntValue gives the selected warehouse id as an int for the supplier lookup.
                var warehouseId = cmbWarehouse.IntValue;
                // The supplier list depends on the warehouse, so it is fetched again on every
                // warehouse change.
                var table = ClientProxy.Instance.GetSuppliers(warehouseId);
                Binder.LoadComboEditor(cmbDestinations, table, "Id", "SupplierName");

                if (purchasingPlannerModel != null)
                {
                    // Setting the value fires cmbDestinations_ValueChanged, which loads a new
                    // record for this supplier unless loadTransfer is set.
                    cmbDestinations.Value = purchasingPlannerModel.SupplierId;
                }
            }
        }

        /// <summary>
        /// Binds the loaded data set to the editors and grids. It then sets the edit and invoice
        /// rights from the transfer status and picks the starting mode. InvTransfer must have at
        /// least one row, because Rows[0] is read with no check.
        /// </summary>
        private void LoadUI(int invTransferId)
        {
            // These six tables are read by name. Missing tables would make the column checks or
            // the bindings below fail.
            var invTransfer = Data.Tables["InvTransfer"];
            var categories = Data.Tables["ProductCategory"];
            var products = Data.Tables["Product"];
            var destinations = Data.Tables["Destinations"];
            var types = Data.Tables["TransferType"];
            var sections = Data.Tables["WarehouseSection"];

            // The extra columns are added only once. A repeated load merges into a table that
            // already has them, and adding them again would throw a duplicate column error.
            if (!categories.Columns.Contains("TotalQty") && !categories.Columns.Contains("TotalReceived"))
            {
                // These two category columns have no expression.
                // GridProductCategoriesInitializeLayout gives them their display names.
                categories.Columns.Add("TotalQty", typeof(int));
                categories.Columns.Add("TotalReceived", typeof(int));
            }

            if (!products.Columns.Contains("TotalOrderQty") && !products.Columns.Contains("TotalQty"))
            {
                // These are computed columns in base units. For example, OrderQty 3 with Units 12
                // gives TotalOrderQty 36. A null OrderQty or Qty gives 0.
                products.Columns.Add("TotalOrderQty", typeof(int), "Isnull(OrderQty * Units, 0)");
                products.Columns.Add("TotalQty", typeof(int), "Isnull(Qty * Units, 0)");
            }

            // The warehouse and supplier combos are bound to the header only for a transfer opened
            // with loadTransfer. Otherwise they keep what the user selected.
            if (loadTransfer)
            {
                // The warehouse is bound to the source warehouse when one is set, otherwise to the
                // destination warehouse.
                if (!invTransfer.Rows[0].IsNull("Source_WarehouseId"))
                {
                    // A transfer out of a warehouse has a source warehouse. One without it, such
                    // as a purchase order received into a warehouse, shows its destination
                    // warehouse.
                    Binder.BindComboEditor(cmbWarehouse, invTransfer, "Source_WarehouseId");
                }
                else
                {
                    Binder.BindComboEditor(cmbWarehouse, invTransfer, "Dest_WarehouseId");
                }
                // The supplier combo follows the header's SupplierId, so an opened transfer shows
                // its own supplier.
                Binder.BindComboEditor(cmbDestinations, invTransfer, "SupplierId");
            }
            
            // LoadUI is reached only through LoadRecord, which has set isBinding, so these
            // bindings do not trip the value-changed handlers that check it.
            Binder.BindDateTimeEditor(dtpOrderDate, invTransfer, "TransferDate", false);
            Binder.BindDateTimeEditor(dtpDeliveryDate, invTransfer, "DeliveryDate", true);
            Binder.BindTimeSpanEditor(tsTransferTimeLocal, invTransfer, "TransferTime", false);
            Binder.BindTextEditor(txtDeliveryInstructions, invTransfer, "DeliveryInstructions");
            Binder.BindTextEditor(txtInvoiceNumber, invTransfer, "InvoiceNumber");
            Binder.BindTextEditor(txtPONumber, invTransfer, "PONumber");
            Binder.BindTextEditor(txtNotes, invTransfer, "Notes");
            Binder.BindTextEditor(txtCheckNumber, invTransfer, "CheckNumber");

            // The transfer type list comes from the data set itself and is bound to the header's
            // TransferTypeId.
            Binder.LoadAndBindComboEditor(cmbTransferType, types, "Id",
                PRODUCT_DESCRIPTION_COLUMN,
                invTransfer, "TransferTypeId", true);

            // The second category selector and its label are always hidden on this form.
            cmbInvTransferCategory2.Visible = false;
            lblInvTransferCategory.Visible = false;

            // Purchase orders bind the section combo to the destination section and purchase
            // credits to the source section. Other types leave it unbound.
            if (InvTransferType == TransferType.PurchaseOrder)
            {
                Binder.LoadAndBindComboEditor(cmbWarehouseSection, sections, "Id",
                    PRODUCT_DESCRIPTION_COLUMN, invTransfer, "Dest_SectionId", true);
            }
            else if (InvTransferType == TransferType.PurchaseCredit)
            {
                Binder.LoadAndBindComboEditor(cmbWarehouseSection, sections, "Id",
                    PRODUCT_DESCRIPTION_COLUMN, invTransfer, "Source_SectionId", true);
            }

            // An unsaved record shows "New" instead of binding to the header's Id.
            if (invTransferId == 0)
            {
                txtID.Text = "New";
            }
            else
            {
                Binder.BindTextEditor(txtID, invTransfer, "Id");
            }

            // These casts assume the columns hold non-null values. A DBNull value would throw an
            // invalid cast.
            if (destinations.Columns.Contains("OrderEmailAddress"))
            {
                supplierEmailAddress = (string)destinations.Rows[0]["OrderEmailAddress"];
            }

            if (invTransfer.Columns.Contains("PurchaseManagerEmailAddress"))
            {
                purchaseManagerEmailAddress = (string) invTransfer.Rows[0]["PurchaseManagerEmailAddress"];
            }

            if (invTransfer.Columns.Contains("EmailFlag"))
            {
                emailFlag = (bool) invTransfer.Rows[0]["EmailFlag"];
            }

            // The category grid drives filtering of the detail grid through
            // gridProductCategories_AfterRowActivate.
            gridProductCategories.DataSource = categories;
            gridDetail.DataSource = products;

            // A new purchase order or credit created from an order needs its prices recalculated
            // for the copied quantities.
            if ((InvTransferType == TransferType.PurchaseOrder || InvTransferType == TransferType.PurchaseCredit) && invTransferId == 0 && orderId != 0)
            {
                CalculatePriceForOrderQuantities();
            }

            // GL charges are optional. Without the table, the GL grid keeps its previous source
            // and SetOrderTotal adds only product lines.
            if (Data.Tables.Contains("GLCodes"))
            {
                var glCodes = Data.Tables["GLCodes"];
                gridGLCodes.DataSource = glCodes;
            }
            // Order ids serve as both value and text and are bound to the header's OrderId. That
            // binding is why cmbOrders_ValueChanged reacts only when the combo is in edit mode.
            if (Data.Tables.Contains("Orders"))
            {
                var orders = Data.Tables["Orders"];
                Binder.LoadAndBindComboEditor(cmbOrders, orders, "Id", "Id", invTransfer, "OrderId", true);
            }

            // An empty signature byte array is skipped, because Image.FromStream cannot read zero
            // bytes.
            if (!invTransfer.Rows[0].IsNull("Signature"))
            {
                // A non-null Signature value must be a byte array, because it is cast directly.
                var imageByteArray = (byte[])invTransfer.Rows[0]["Signature"];
                if (imageByteArray.Length != 0)
                {
                    imgSignature.Image = Image.FromStream(new MemoryStream(imageByteArray));
                }
            }

            // The grid value lists are loaded after the data sources are set, so they apply to the
            // rows just bound.
            LoadGridValueLists();

            // For a new record with a nonzero total, SetOrderTotal may already enter edit mode
            // here. EnterViewMode below resets the controls, and edit mode is entered again for id
            // 0.
            CalculateCategoryTotals();
            SetOrderTotal();
            // With no categories nothing is activated and the detail grid is not filtered.
            if (categories.Rows.Count > 0)
            {
                gridProductCategories.ActiveRow = gridProductCategories.Rows[0];
                FilterGridByProductCategory();
            }


            // Convert.ToInt32 accepts any numeric column type. For a Partial transfer canEdit
            // becomes false and canInvoice true, so fields are read-only while Create Invoice can
            // still be enabled.
            var status = (TransferStatus)Convert.ToInt32(invTransfer.Rows[0]["TransferStatusId"]);

            // Only an Active transfer can be edited. Active or Partial transfers can still be
            // invoiced.
            canEdit = status == TransferStatus.Active;
            canInvoice = status == TransferStatus.Active || status == TransferStatus.Partial;

            // View mode is applied first so that read-only flags and toolbar state match the new
            // rights before edit mode can be entered.
            EnterViewMode();

            // A new record opens straight into edit mode. A saved record stays in view mode until
            // the user edits something.
            if (invTransferId == 0)
            {
                EnterEditMode();
            }
        }

        /// <summary>
        /// Fills OrderQty from the planner line items that have a matching product id.
        /// SingleOrDefault throws if the planner holds two lines for the same product.
        /// </summary>
        private void LoadPurchaseOrderFromPlanner()
        {
            // The planner's delivery date replaces the one loaded from the server.
            dtpDeliveryDate.Value = purchasingPlannerModel.DeliveryDate;

            // From here on the form treats OrderQty as the quantity column, whatever the transfer
            // type, so totals and cell rules read OrderQty.
            qtyColumnName = "OrderQty";

            // The quantities are written through grid cells, as in
            // CalculatePriceForOrderQuantities, so the grid's update handlers can recompute prices
            // and totals.
            foreach (var row in gridDetail.Rows)
            {
                // The cast assumes every product row has a non-null Id.
                var productId = (int) row.Cells["Id"].Value;
                var purchasePlannerLineItem = purchasingPlannerModel.LineItems.Where(i => i.Id == productId).SingleOrDefault();
                if (purchasePlannerLineItem != null)
                {
                    row.Cells["OrderQty"].Value = purchasePlannerLineItem.OrderQty;
                }
            }

            EnterEditMode();
        }

        /// <summary>
        /// The order total is the ExtendedCost of every product row with a nonzero quantity, plus
        /// every nonzero GL charge. For example, products of 72.00 and 30.00 plus a 5.00 charge
        /// gives 107.00.
        /// </summary>
        private void SetOrderTotal()
        {            
            if (Data != null)
            {
                decimal total = 0;
                // Rows with a null quantity are skipped as well, because a comparison with null is
                // not true in a DataTable filter. Only lines with a real quantity count.
                foreach (DataRow product in Data.Tables["Product"].Select($"{qtyColumnName} <> 0"))
                {
                    if (product != null)
                    {
                        total += Convert.ToDecimal(product["ExtendedCost"]);
                    }
                }
                // The filter skips null and zero charges, so an empty GL row adds nothing.
                if (Data.Tables.Contains("GLCodes"))
                {
                    foreach (DataRow glCode in Data.Tables["GLCodes"].Select("Value is not null and Value <> 0"))
                    {
                        if (glCode != null)
                        {
                            total += Convert.ToDecimal(glCode["Value"]);
                        }
                    }
                }
                // The total is only displayed, because curOrderTotal is read-only. It is
                // recomputed after every grid, GL or cancel change.
                curOrderTotal.Value = total;

                // An unsaved record with a nonzero total is switched to edit mode, so Save is
                // available.
                if (total != 0 && invTransferId == 0)
                {
                    EnterEditMode();
                }
            }
        }

        /// <summary>
        /// Sets each positive package quantity to 0 and then back to its value. This fires
        /// GridDetailAfterCellUpdated, which recalculates ExtendedCost and Cost for quantities
        /// copied from an order. Writing the same value once would not register as a change.
        /// </summary>
        private void CalculatePriceForOrderQuantities()
        {
            foreach (var row in gridDetail.Rows)
            {
                // Cleared quantities are left alone, because casting DBNull to int would throw.
                if (row.Cells[PACKAGE_QTY_COLUMN].Value != DBNull.Value)
                {
                    var qty = (int) row.Cells[PACKAGE_QTY_COLUMN].Value;
                    // Only positive quantities are touched, so zero rows are not rewritten.
                    if (qty > 0)
                    {
                        row.Cells[PACKAGE_QTY_COLUMN].Value = 0;
                        row.Cells[PACKAGE_QTY_COLUMN].Value = qty;
                    }
                }
            }
        }

        #region form modes

        /// <summary>
        /// Does nothing without enter permission, so every caller that enters edit mode is limited
        /// by that permission.
        /// </summary>
        protected override void EnterEditMode()
        {
            // This check makes every path into edit mode, including grid edits and value-changed
            // handlers, depend on the enter permission.
            if (!canEnter)
            {
                return;
            }

            // The base switch runs first, and the lines below then set this form's own controls.
            base.EnterEditMode();

            mainPanel.Enabled = true;
            gridDetail.Enabled = true;
            gridProductCategories.Enabled = true;
            gridGLCodes.Enabled = true;
            // The warehouse and supplier are locked while editing, because changing them reloads
            // the record and would discard the edits.
            cmbWarehouse.Enabled = false;
            cmbDestinations.Enabled = false;
            txtNotes.Enabled = true;
            txtDeliveryInstructions.Enabled = true;
            tsTransferTimeLocal.Enabled = true;

            // A record being edited cannot be deleted, and Close and Create Invoice are disabled
            // until it is saved.
            DeleteButtonEnabled = false;
            if (closeButton != null)
            {
                closeButton.Enabled = false;
            }

            if (invoiceButton != null)
            {
                invoiceButton.Enabled = false;
            }

            // Choosing order-only items makes sense only for a new record built from a chosen
            // order.
            chkShowOnlyOrderItems.Enabled = canEdit && invTransferId == 0 && cmbOrders.Value != null && cmbOrders.Value != DBNull.Value;
            chkShowOnlyOrderItems.Visible = (InvTransferType == TransferType.PurchaseCredit || InvTransferType == TransferType.PurchaseOrder) && invTransferId == 0 && cmbOrders.Value != null && cmbOrders.Value != DBNull.Value;
            // The source order can be changed only on an unsaved, editable record.
            cmbOrders.Enabled = canEdit && invTransferId == 0;
            // The section can be changed while the status allows edits.
            cmbWarehouseSection.Enabled = canEdit;
        }

        /// <summary>
        /// Search mode leaves only the warehouse and supplier open, so the user can choose which
        /// record to load.
        /// </summary>
        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();

            // In search mode the detail area, grids and text fields are disabled until a record is
            // chosen.
            mainPanel.Enabled = false;
            gridDetail.Enabled = false;
            gridProductCategories.Enabled = false;
            gridGLCodes.Enabled = false;
            txtNotes.Enabled = false;
            txtDeliveryInstructions.Enabled = false;

            // The warehouse is the first choice, so it is enabled and focused.
            cmbWarehouse.Enabled = true;
            // The supplier can be chosen once the warehouse combo has a value.
            cmbDestinations.Enabled = cmbWarehouse.Value != null;

            // Deletion is offered in search mode for a saved record when the user has delete
            // rights.
            DeleteButtonEnabled = canDelete && invTransferId != 0;

            // The order list cannot be typed into while searching.
            this.cmbOrders.ReadOnly = true;

            chkShowOnlyOrderItems.Enabled = false;
            // The order-items checkbox stays visible only for an unsaved purchase order or credit
            // with an order chosen, but it is disabled.
            chkShowOnlyOrderItems.Visible = (InvTransferType == TransferType.PurchaseCredit || InvTransferType == TransferType.PurchaseOrder) && invTransferId == 0 && cmbOrders.Value != null && cmbOrders.Value != DBNull.Value;

            cmbWarehouseSection.Enabled = false;
            tsTransferTimeLocal.Enabled = false;
            // Focus goes to the warehouse combo so the user can start the selection at once.
            cmbWarehouse.Focus();
        }

        /// <summary>
        /// In view mode, fields become read-only when canEdit is false, and the toolbar is
        /// refreshed from the current id and permissions.
        /// </summary>
        protected override void EnterViewMode()
        {
            base.EnterViewMode();

            // View mode re-enables the panels and grids, and the editors below are made read-only
            // according to canEdit.
            mainPanel.Enabled = true;
            gridDetail.Enabled = true;
            gridProductCategories.Enabled = true;
            gridGLCodes.Enabled = true;

            // A transfer opened from existing orders keeps its warehouse and supplier fixed.
            cmbWarehouse.Enabled = !loadTransfer;
            // A transfer opened with loadTransfer keeps its warehouse and supplier locked even in
            // view mode.
            cmbDestinations.Enabled = cmbWarehouse.Value != null && !loadTransfer;

            // Read-only rather than disabled keeps the values readable and selectable when the
            // status forbids edits.
            dtpDeliveryDate.ReadOnly = !canEdit;
            dtpOrderDate.ReadOnly = !canEdit;

            tsTransferTimeLocal.Enabled = true;
            tsTransferTimeLocal.ReadOnly = !canEdit;

            // The invoice and PO numbers follow the same rule as the other text fields.
            txtInvoiceNumber.ReadOnly = !canEdit;
            txtPONumber.ReadOnly = !canEdit;
            txtDeliveryInstructions.ReadOnly = !canEdit;
            txtNotes.ReadOnly = !canEdit;

            // Deletion also needs an editable status, so a Partial or closed transfer cannot be
            // deleted here.
            DeleteButtonEnabled = canDelete && invTransferId != 0 && canEdit;
            // The toolbar is refreshed here, so every return to view mode, after load, save, close
            // or cancel, updates button states.
            UpdateToolbarButtons();

            // Enabled only while it is still checked. Together with the disable in
            // ToggleSupplierOrAccountProductsOnly, the user can uncheck it once to widen the
            // product list.
            chkOnlySupplierProducts.Visible = showAllProducts && canEdit;
            chkOnlySupplierProducts.Enabled = showAllProducts && canEdit && chkOnlySupplierProducts.Checked;

            // Same rule as in EnterEditMode, so the order filter is usable before edit mode
            // starts.
            chkShowOnlyOrderItems.Enabled = canEdit && invTransferId == 0 && cmbOrders.Value != null && cmbOrders.Value != DBNull.Value;
            chkShowOnlyOrderItems.Visible = (InvTransferType == TransferType.PurchaseCredit || InvTransferType == TransferType.PurchaseOrder) && invTransferId == 0 && cmbOrders.Value != null && cmbOrders.Value != DBNull.Value;

            cmbOrders.Enabled = canEdit && invTransferId == 0;
            cmbWarehouseSection.Enabled = canEdit;

            // New is hidden when the form was opened for one given transfer.
            NewButtonVisible = canEnter && !loadTransfer;
        }

        #endregion

        #endregion

        #region Data methods

        /// <summary>
        /// Fetches the transfer and its product list for the selected warehouse, supplier and
        /// order, then rebuilds the UI. isBinding is set so value changes made during loading do
        /// not trigger edit mode or nested reloads.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            // Set first so that every combo, date and text change made while fetching and binding
            // is ignored by the handlers that check it.
            isBinding = true;
            // The key must be a boxed int, or this cast throws.
            invTransferId = (int)key;

            int warehouseId = 0;
            int destinationId = 0;
            int supplierId = 0;

            // An id of 0 with no order means a blank record. It is not treated as a loaded
            // transfer, so the warehouse and supplier stay selectable.
            if (invTransferId == 0 && orderId == 0)
            {
                loadTransfer = false;
            }
            // The is-int tests skip null and DBNull, leaving 0 for an empty warehouse or supplier.
            if (cmbWarehouse.Value is int)
            {
                warehouseId = (int)cmbWarehouse.Value;
            }
            // supplierId stays 0 in this method. Only ToggleSupplierOrAccountProductsOnly sends
            // the combo value as supplierId, for the sales return, invoice and credit types.
            if (cmbDestinations.Value is int)
            {
                // For sales orders and purchase types, the supplier combo value is sent as the
                // destination id.
                if (this.InvTransferType == TransferType.SalesOrder ||
                    this.InvTransferType == TransferType.PurchaseOrder ||
                    this.InvTransferType == TransferType.PurchaseCredit)
                {
                    destinationId = (int)cmbDestinations.Value;
                }
            }
            // A chosen order replaces the orderId given to the constructor, so the fetch uses the
            // order on screen.
            if (cmbOrders.Value is int)
            {
                orderId = (int)cmbOrders.Value;
            }

            // The "order items only" filter is used only when its checkbox is visible and an order
            // is set. Otherwise it is passed as false.
            Data = ClientProxy.Instance.GetWarehouseInvTransfer(invTransferId, (int)InvTransferType, warehouseId, destinationId, supplierId,
                chkOnlySupplierProducts.Checked, chkShowOnlyOrderItems.Visible && orderId != 0 ? chkShowOnlyOrderItems.Checked : false, orderId);

            // LoadUI binds the freshly fetched Data while isBinding is still true.
            LoadUI(invTransferId);

            // Planner quantities are applied after LoadUI, because they are written into the grid
            // rows that LoadUI just bound.
            if (purchasingPlannerModel != null)
            {
                 LoadPurchaseOrderFromPlanner();
            }

            // Cleared before base.LoadRecord, so the form reacts to user changes again once
            // loading is done.
            isBinding = false;

            // The base load runs last, after this form's data and UI are in place.
            base.LoadRecord(key);

            // There is no false path. Failures surface as exceptions from the server call or the
            // binding.
            return true;
        }

        #endregion

        #region Lifecycle methods

        protected override void GridDetailBeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // The column key decides which check applies. Other columns pass unchecked.
            var column = e.Cell.Column.Key;

            // For example, with OrderQty as the quantity column, typing 2.5 there is cancelled,
            // while clearing the cell is allowed.
            if (column.CompareTo(qtyColumnName) == 0)
            {
                if (e.NewValue != DBNull.Value)
                {
                    if (!(e.NewValue is int))
                    {
                        MessageBox.Show("Please enter a valid quantity (whole units only).");
                        e.Cancel = true;
                    }
                }
            }
            else if (column.CompareTo("Cost") == 0 || column.CompareTo("ExtendedCost") == 0)
            {
                // A cleared or non-decimal price is rejected, so Cost and ExtendedCost cannot be
                // cleared by editing them in the grid.
                if (e.NewValue == DBNull.Value || !(e.NewValue is decimal))
                {
                    MessageBox.Show("Please enter a valid price.");
                    e.Cancel = true;
                }
                else if (column.CompareTo(qtyColumnName) == 0 && column.CompareTo("ExtendedCost") == 0)
                {
                    MessageBox.Show("Please enter a quantity before entering the extended price");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Leaves edit mode as soon as a package is chosen, so the change is committed and the
        /// price cascade runs at once.
        /// </summary>
        protected override void GridDetailCellChanged(object sender, CellEventArgs e)
        {
            //Refresh the list on package combo in order to do "skip update on change" navigation.
            if (e.Cell.Column.Key == "ProductPackageId" && e.Cell.IsActiveCell)
            {
                // Leaving edit mode commits the package choice at once, which raises the
                // after-update handler that reprices the row.
                gridDetail.PerformAction(UltraGridAction.ExitEditMode);
                
            }
        }

        /// <summary>
        /// Keeps Cost and ExtendedCost consistent after a package, quantity, price or extended
        /// price edit. It then refreshes category and order totals.
        /// </summary>
        protected override void GridDetailAfterCellUpdated(object sender, CellEventArgs e)
        {
            //When the transfer quantity, price or package are changed, the ExtendedCost or Cost will
            //be recalculated and updated appropriately
            var row = e.Cell.Row;
            // The bound DataRow is read directly because the grid row's ListObject is the
            // DataRowView of the Product table.
            var dataRow = ((DataRowView)row.ListObject).Row;
            var columnKey = e.Cell.Column.Key;

            var productId = dataRow.Field<int>("Id");
            // A null package id means the product is priced per single unit.
            var productPackageId = dataRow.Field<int?>("ProductPackageId");
            // A null quantity counts as 0, and null Units counts as 1. Units is read here, before
            // a package change below overwrites it, so unitsPerPackage is the previous package's
            // size.
            var quantity = dataRow.Field<int?>(qtyColumnName) ?? 0;
            var rawPrice = dataRow.Field<decimal>("Cost");
            var unitsPerPackage = dataRow.Field<int?>("Units") ?? 1;

            // price starts as the row's current Cost. The package branches below may rescale it,
            // and the extended-price step uses the rescaled value.
            var price = rawPrice;
            var packageUnits = unitsPerPackage;

            var isPerUnitCost = false;

            if (productPackageId.HasValue)
            {
                // packageUnits is the size of the newly selected package. Find requires
                // ProductPackage to have a primary key on its id.
                packageUnits = (int) Data.Tables["ProductPackage"].Rows.Find(productPackageId.Value)["Units"];
            }

            // Read before the cascade. In the ExtendedCost branch it holds the value the user has
            // just entered.
            var ExtendedCost = (decimal)row.Cells["ExtendedCost"].Value;

            //Cascade changes to other calculated columns
            if (gridDetail.ActiveCell == null || gridDetail.ActiveCell.Column.Key == columnKey)
            {
                // If setting a cell here raises this handler again for Cost or ExtendedCost, the
                // active cell is still in the edited column, so the nested call skips this block
                // and the cascade does not repeat.
                if (columnKey.CompareTo("ProductPackageId") == 0)
                {
                    // A cleared package returns the row to single units.
                    if (e.Cell.Value == DBNull.Value)
                    {
                        // When the package is cleared, price goes back to a single unit. For
                        // example, 24.00 for a package of 12 becomes 2.00, and Units becomes 1.
                        var rate = price;

                        if (!isPerUnitCost)
                        {
                            //recalculate rate based on package units
                            rate = rate / Convert.ToDecimal(unitsPerPackage);
                        }
                        price = rate;

                        // The per-unit price is written as the new package price.
                        row.Cells["Cost"].Value = rate;

                        // PackageId and Units are reset to match a single unit, so computed totals
                        // use one unit per line.
                        row.Cells["PackageId"].Value = DBNull.Value;
                        row.Cells["Units"].Value = 1;
                    }
                    else
                    {
                        // dr is the same ProductPackage row whose Units already gave packageUnits
                        // above.
                        var dr = Data.Tables["ProductPackage"].Rows.Find((int) e.Cell.Value);

                        if (!isPerUnitCost)
                        {
                            //recalculate rate based on package units
                            price = price * packageUnits / unitsPerPackage;
                        }
                        // Rescales by the ratio of package sizes. For example, 24.00 for a package
                        // of 12 becomes 24.00 × 6 / 12 = 12.00 for a package of 6, and 2.00 per
                        // unit becomes 24.00 for a package of 12.
                        row.Cells["Cost"].Value = price;
                        // PackageId and Units are copied from the package row. Units then feeds
                        // the TotalOrderQty and TotalQty computed columns.
                        row.Cells["PackageId"].Value = dr["PackageId"];
                        row.Cells["Units"].Value = dr["Units"];
                    }
                }

                // A change to quantity, price or package recomputes ExtendedCost from quantity and
                // price.
                if (columnKey.CompareTo(qtyColumnName) == 0 || columnKey.CompareTo("Cost") == 0 ||
                    columnKey.CompareTo("ProductPackageId") == 0)
                {
                    // ExtendedCost is quantity times price, rounded to 2 places. For example, 3
                    // packages at 24.00 gives 72.00. Cost is written back only when the extended
                    // price actually changes.
                    var calc = MathHelper.Round(quantity*price, 2);

                    // Comparing first avoids writing an unchanged value back into the cell.
                    if ((decimal) row.Cells["ExtendedCost"].Value != calc)
                    {
                        row.Cells["ExtendedCost"].Value = calc;

                        if (columnKey != "Cost")
                        {
                            row.Cells["Cost"].Value = price;
                        }
                    }
                }
                else if (columnKey.CompareTo("ExtendedCost") == 0)
                {
                    // Editing the extended price derives the unit price: 50.00 over 4 gives 12.50.
                    // A zero quantity gives a price of 0 rather than dividing by zero.
                    var calc = 0m;
                    // The division is not rounded. For example, 10.00 over 3 gives 3.3333…, and
                    // the Cost column is formatted to show up to four decimals.
                    if (quantity != 0)
                    {
                        calc = ExtendedCost/quantity;
                    }
                    
                    // Cost is written only when the value differs, so an unchanged price causes no
                    // further cell update.
                    if ((decimal) row.Cells["Cost"].Value != calc)
                    {
                        row.Cells["Cost"].Value = calc;
                    }
                }

                // Category and order totals are refreshed after every cascade, so the displayed
                // total matches the rows.
                CalculateCategoryTotals();
                SetOrderTotal();
                // Fixed widths and autosizing keep the package and quantity columns readable after
                // the values change length.
                GridHelper.SetColumnFixedWidth(e.Cell.Band, "ProductPackageId");
                GridHelper.SetColumnFixedWidth(e.Cell.Band, qtyColumnName);
                GridHelper.AutoSizeGrid(gridDetail, PerformAutoSizeType.VisibleRows);
            }

            // Any grid edit puts the form in edit mode. Without enter permission this call does
            // nothing.
            EnterEditMode();
        }

        /// <summary>
        /// Rules for which cells can be edited. Nothing is editable without enter and edit rights
        /// and a chosen supplier. Quantity and package are always open. Cost needs price
        /// permission. ExtendedCost needs price permission and a nonzero quantity.
        /// </summary>
        protected override void GridDetailBeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A null quantity is treated as 0, which blocks editing ExtendedCost on that row.
            var quantity = gridDetail.ActiveRow.Cells[qtyColumnName].Value == DBNull.Value
                ? 0
                : (int) gridDetail.ActiveRow.Cells[qtyColumnName].Value;
            // A null supplier blocks all detail editing until a supplier is chosen.
            if (!canEnter || !canEdit || cmbDestinations.Value == null)
            {
                // For example, on a Partial transfer canEdit is false, so no detail cell can be
                // edited even with full permissions.
                e.Cancel = true;
            }

            else if (!gridDetail.ActiveCell.Column.Key.Equals(qtyColumnName) &&
                !gridDetail.ActiveCell.Column.Key.Equals("ProductPackageId") &&
                (!gridDetail.ActiveCell.Column.Key.Equals("Cost") &&
                     (!gridDetail.ActiveCell.Column.Key.Equals("ExtendedCost") || quantity == 0) ||
                 !canEditPrice))
            {
                // With price rights, quantity, package, Cost, and ExtendedCost on a row with
                // quantity 3 are all allowed. Without price rights only quantity and package pass.
                // Any other column, such as the description, is always refused.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The message is built from the label text. For example, "Credit Date:" gives "Credit Date
        /// is required".
        /// </summary>
        protected override bool ValidateRecord()
        {
            if (
                !Validator.ValidateDateEditorNotNull(dtpOrderDate,
                    "Date is required"))
            {
                // The order date is checked first, and validation stops at the first failure.
                return false;
            }
            if (
                !Validator.ValidateDateEditorNotNull(dtpDeliveryDate,
                    $"{lblDeliveryDate.Text.Replace(':', ' ')}is required"))
            {
                return false;
            }

            if (this.InvTransferType == TransferType.PurchaseOrder ||
                this.InvTransferType == TransferType.PurchaseCredit)
            {
                // A null supplier is sent as 0 to the invoice number check.
                var supplierId = cmbDestinations.Value == null ? 0 : (int) this.cmbDestinations.Value;
                // For purchase orders and credits, the supplier invoice number must be unique for
                // that supplier and transfer type. The current record is excluded by its id.
                if (ClientProxy.Instance.GetSupplierInvoiceNumberExists(invTransferId, txtInvoiceNumber.Text,
                    (int) this.InvTransferType, supplierId))
                {
                    // The duplicate check runs only for purchase orders and credits. Sales types
                    // skip straight to the final true.
                    MessageBox.Show("Please enter a unique invoice number", "Validation error");

                    return false;
                }

                // The section is required only while its selector is visible, and that depends on
                // the chosen warehouse.
                if (this.cmbWarehouseSection.Visible &&
                    !Validator.ValidateComboEditorItemNotNull(cmbWarehouseSection,
                        "Selected warehouse requires that an inventory section be specified"))
                {
                    return false;
                }
            }

            // Passing every check lets the base save continue.
            return true;
        }

        /// <summary>
        /// Commits grid and bound-editor edits, then sends only the changed rows to the server. The
        /// returned id replaces 0 for a new record.
        /// </summary>
        protected override void SaveRecord()
        {
            // Commits the cell being edited in the grid first, so its value is in the DataTable
            // before the bound edits are ended.
            gridDetail.PerformAction(UltraGridAction.ExitEditMode);
            // isBinding stays set while edits are committed, so value-changed handlers do not
            // re-enter edit mode during the save.
            isBinding = true;
            Binder.EndCurrentEdits(BindingContext, Data);

            // This is necessary if the binding was not edited directly buy a related editor
            if (Data.Tables[0].Rows[0].RowState == DataRowState.Unchanged)
            {
                // Marks the header row as modified so GetChanges always includes it. Without this,
                // a save with only detail edits would send details without their header.
                Data.Tables[0].Rows[0].SetModified();
            }

            isBinding = false;
            // Only added, modified or deleted rows are sent to the server.
            var dataSetChanges = Data.GetChanges();
            if (dataSetChanges != null)
            {
                // isNew is captured before invTransferId is overwritten by the server's response.
                var isNew = (invTransferId == 0);
                // The server returns the record id in its response, whether the record is new or
                // existing.
                var response = ClientProxy.Instance.SaveInvTransfer(dataSetChanges);
                // For a new record this replaces 0, so the id checks used by later saves and
                // toolbar states see a saved record.
                invTransferId = response.Id;
                // Maps server-assigned ids onto the detail rows. This must happen before
                // ResetModifiedRows, so later saves update those rows instead of inserting them
                // again.
                MapDetailIds(response);

                // Writing the id into the header and rebinding txtID replaces the "New" text with
                // the real id.
                Data.Tables["InvTransfer"].Rows[0]["Id"] = invTransferId;
                Binder.BindTextEditor(txtID, Data.Tables["InvTransfer"], "Id");
                // Only a first save assigns the invoice number, so later saves keep whatever
                // number is there.
                if (isNew)
                {
                    // Set the inv tranfer's invoice number to the id if required
                    if ((this.InvTransferType == TransferType.FinalSalesInvoice || this.InvTransferType == TransferType.SalesCredit))
                    {
                        // For a new sales invoice or credit, the invoice number becomes the new
                        // id. For example, id 1052 gives invoice number "1052".
                        this.Data.Tables["InvTransfer"].Rows[0]["InvoiceNumber"] = invTransferId.ToString();
                        Binder.BindTextEditor(this.txtInvoiceNumber, this.Data.Tables["InvTransfer"], "InvoiceNumber");
                    }
                }
            }
            //Print barcodes if receiving
            if (this.InvTransferType == TransferType.PurchaseOrder)
            {
                // Runs after every save of a purchase order, even when GetChanges returned
                // nothing.
                PrintFoodItemBarcodes();
            }
            //A transfer that received already recorded orders must close.
            if (loadTransfer)
            {
                // The base form reads ShouldClose, so a transfer opened with loadTransfer leaves
                // the screen after it is saved.
                ShouldClose = true;
            }

            // Runs last, after the barcode step has read the quantities from Data.
            ResetModifiedRows();
        }

        protected override void DeleteRecord()
        {
            if (
                MessageBox.Show(this, @"Delete transaction?", "Confirm", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes) return;
            ClientProxy.Instance.PerformOperation(() =>
            {
                // Deletion is a status change to Deleted on the server, not a removal of the rows.
                ClientProxy.Instance.UpdateInvTransferStatus(invTransferId, TransferStatus.Deleted);
                // The success message is shown only for a saved record. The form closes either
                // way.
                if (invTransferId != 0)
                {
                    MessageBox.Show($@"Transaction ID {txtID.Text} deleted.", @"Success");
                }
                // Close is inside the lambda, so the form stays open if the status update throws.
                Close();
            }, Cursor, "Error deleting transaction");
        }

        /// <summary>
        /// A transfer opened from existing orders closes on cancel. An unsaved new record is
        /// cleared and returns to search mode. A saved record only has its totals recalculated.
        /// </summary>
        protected override void CancelRecord()
        {
            // The base cancel runs first, and this form then decides whether to close, reset or
            // recalculate.
            base.CancelRecord();

            // A form opened for one given transfer closes instead of reverting to search.
            if (loadTransfer)
            {
                Close();
                return;
            }

            // An unsaved record has nothing to return to, so the selections are cleared and the
            // user starts again.
            if (invTransferId == 0)
            {
                Reset();
                EnterSearchMode();
            }
            else
            {
                // A saved record keeps its data, and only the totals are recomputed from the
                // current rows.
                CalculateCategoryTotals();
                SetOrderTotal();
            }
        }

        protected override void OnNew()
        {
            // Reset runs before the base New handler, so ids and selections are already cleared
            // when it runs.
            Reset();

            // After the base handler, the form returns to search mode for a fresh warehouse and
            // supplier choice.
            base.OnNew();

            EnterSearchMode();
        }

        /// <summary>
        /// Clears the selections and ids. isBinding suppresses the value-changed handlers, so
        /// clearing the combos does not start a reload.
        /// </summary>
        protected override void Reset()
        {
            // Set before clearing the combos, so their ValueChanged handlers do not call
            // EnterEditMode or LoadRecord.
            isBinding = true;

            // cmbSection is the base form's section combo. It is cleared along with the three
            // selectors on this form.
            cmbWarehouse.SelectedItem = null;
            cmbDestinations.SelectedItem = null;
            cmbOrders.SelectedItem = null;
            cmbSection.SelectedItem = null;

            // Both ids return to 0, so the next LoadRecord fetches a blank record unless a new
            // order is chosen.
            orderId = 0;
            invTransferId = 0;
            isBinding = false;
        }

        #endregion

        #region grid methods

        protected override void GridProductCategoriesInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The base layout runs first, and then the two total columns get their display names.
            base.GridProductCategoriesInitializeLayout(sender, e);
            var band = e.Layout.Bands[0];
            // The TotalQty column is shown under the package quantity column name, and
            // TotalReceived as "Received".
            GridHelper.RenameColumn(band, "TotalQty", PACKAGE_QTY_COLUMN);
            GridHelper.RenameColumn(band, "TotalReceived", "Received");
        }

        #endregion

        /// <summary>
        /// Offers barcode printing for food items received with a positive quantity. The label
        /// count is packages times units. For example, 2 packages of 6 gives 12.
        /// </summary>
        private void PrintFoodItemBarcodes()
        {
            // Reads the Product table directly, so rows hidden by the category filter are included
            // too.
            var productTable = this.Data.Tables["Product"];
            var products = new List<IssueFoodModel>();

            // Each product row is checked on its own. Only food items with a positive quantity
            // produce labels.
            foreach (DataRow row in productTable.Rows)
            {
                // IsFoodItem is read as a plain bool, so the column must not hold null.
                if (row.Field<bool>("IsFoodItem"))
                {
                    // A null quantity skips the row before the positive check.
                    if (row.Field<int?>(qtyColumnName) != null)
                    {
                        if (row.Field<int?>(qtyColumnName) > 0)
                        {
                            // Each selected row becomes one IssueFoodModel carrying its group,
                            // description and expiry date.
                            products.Add(new IssueFoodModel
                            {
                                ProductId = row.Field<int>("Id"),
                                Group = row.Field<string>("Group"),
                                Product = row.Field<string>(PRODUCT_DESCRIPTION_COLUMN),
                                ExpiryDate = row.Field<DateTime?>("ExpiryDate"),
                                Qty = row.Field<int>(qtyColumnName) * row.Field<int>("Units")
                            });
                        }
                    }
                }
            }

            // With no qualifying rows the prompt is skipped entirely.
            if (products.Count > 0)
            {
                // For example, two lines with 12 and 4 labels ask "Print 16 food item barcodes
                // now?".
                var message = $"Print {products.Sum(p => p.Qty)} food item barcodes now?";
                // The default button is No, so pressing Enter declines printing.
                if (MessageBox.Show(this, message, "Print barcodes", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The casts assume a warehouse is selected. The section may be null.
                    var warehouseId = (int)cmbWarehouse.Value;
                    // The section is read as a nullable int, so a warehouse without sections
                    // passes null.
                    var sectionId = (int?)cmbWarehouseSection.Value;

                    // The labels open in a separate form in the same MDI parent, with this
                    // warehouse and section.
                    var form = new IssueFoodForm(warehouseId, sectionId, products)
                    {
                        MdiParent = MdiParent
                    };

                    form.Show();
                }
            }
        }

        #region GLCodes
        private void gridGLCodes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The GL grid is formatted and its id columns hidden before the columns are
            // configured.
            GridHelper.FormatGridAlignment(gridGLCodes);
            // HideIDColumns takes the layout, while the detail grid uses HideIDColumn with the
            // grid itself.
            GridHelper.HideIDColumns(e.Layout);

            var band = e.Layout.Bands[0];

            GridHelper.RenameColumn(band, "GLCode", "GL Code");
            
            GridHelper.FormatColumn(band, "Value", "##,##0.00");
            // Charges cannot be negative, and the mask allows up to six whole digits and two
            // decimals, so 999999.99 is the largest entry.
            band.Columns["Value"].MinValue = 0;
            // The blank prompt character keeps the mask from showing placeholder marks in empty
            // positions.
            band.Columns["Value"].MaskInput = "nnnnnn.nn";
            band.Columns["Value"].PromptChar = ' ';

            // The GL code column keeps a fixed width sized to the visible rows.
            GridHelper.SetColumnFixedWidth(band, "GLCode", PerformAutoSizeType.VisibleRows, true);

            GridHelper.AutoSizeGrid(gridGLCodes, PerformAutoSizeType.VisibleRows);
        }

        private void gridGLCodes_CellChange(object sender, CellEventArgs e)
        {
            // Any typed change in the GL grid enters edit mode, as long as the user has enter
            // rights.
            EnterEditMode();
        }

        /// <summary>
        /// In the GL grid only the Value column can be edited.
        /// </summary>
        private void gridGLCodes_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // GL codes and their descriptions stay fixed, and only the charge amount can be typed.
            if (gridGLCodes.ActiveCell.Column.Key != "Value")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// UpdateData commits the cell to the GL table before totaling, because SetOrderTotal reads
        /// the table rather than the grid.
        /// </summary>
        private void gridGLCodes_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // UpdateMode is OnUpdate for this grid, so without this call the new Value would not
            // yet be in the table.
            gridGLCodes.UpdateData();

            SetOrderTotal();
        }

        private void gridGLCodes_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling is shared through GridHelper, with the GL grid passed as the target.
            GridHelper.KeyDown(this.gridGLCodes, sender, e);
        }
        #endregion

        #region gridDetail
        private void gridDetail_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.FormatGridAlignment(gridDetail);
            // The detail grid hides its id column, while the Id value stays available to code
            // through the row.
            GridHelper.HideIDColumn(gridDetail);

            var band = e.Layout.Bands[0];

            // Two header lines let the captions containing "\n" below show on two rows.
            band.ColHeaderLines = 2;
            // The named columns are passed to GridHelper.KeepNamedColumnsInBand. qtyColumnName
            // decides which quantity column is listed besides OrderQty.
            GridHelper.KeepNamedColumnsInBand(band,
                PRODUCT_NUMBER_COLUMN, PRODUCT_DESCRIPTION_COLUMN, 
                "ProductPackageId", "OrderQty", qtyColumnName, "Cost", 
                "ExtendedCost");
            // A drop-down list makes the user choose an existing package rather than type one.
            band.Columns["ProductPackageId"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            GridHelper.RenameColumn(band, "OrderQty", "Order\nQty");
            GridHelper.RenameColumn(band, "ProductPackageId", "Package");
            // Cost is labelled as a package price because its value is per package in use.
            GridHelper.RenameColumn(band, "Cost", "Package\nPrice");
            GridHelper.RenameColumn(band, "ExtendedCost", "Extended\nPrice");

            // Up to four decimals are shown so that a unit price derived from an extended price,
            // such as 3.3333, stays visible.
            GridHelper.FormatColumn(band, "Cost", "##,##0.00##");
            GridHelper.FormatColumn(band, "ExtendedCost", "##,##0.00");
            // The masks and minimum values stop negative or fractional quantities being entered.
            // The minimum of 0 applies to both prices as well.
            band.Columns["ExtendedCost"].MinValue = 0;
            band.Columns["ExtendedCost"].MaskInput = "nnnnnnnn.nn";
            band.Columns["ExtendedCost"].PromptChar = ' ';

            // The price mask allows three whole digits and four decimals, so 999.9999 is the
            // largest package price.
            band.Columns["Cost"].MaskInput = "nnn.nnnn";
            band.Columns["Cost"].MinValue = 0;
            band.Columns["Cost"].PromptChar = ' ';

            // Quantities cannot be negative, and the five-digit mask allows at most 99999.
            band.Columns[qtyColumnName].MinValue = 0;
            // A digits-only mask keeps fractional quantities out, along with the whole-number
            // check in GridDetailBeforeCellUpdate.
            band.Columns[qtyColumnName].MaskInput = "nnnnn";
            band.Columns[qtyColumnName].PromptChar = ' ';

            // Custom autosizing uses the first row, so it is skipped when the grid has no rows.
            if (gridDetail.Rows.Count > 0)
            {
                GridHelper.AutoSizeBandCustom(gridDetail.Rows.First(), true);
            }
            // Clearing width limits lets the description and group columns stretch with the grid.
            band.Columns[PRODUCT_DESCRIPTION_COLUMN].ResetMaxWidth();
            band.Columns["Group"].ResetMaxWidth();
            band.Columns[PRODUCT_DESCRIPTION_COLUMN].ResetMinWidth();
            band.Columns["Group"].ResetMinWidth();
            band.Columns[PACKAGE_QTY_COLUMN].ResetMaxWidth();
            // The package quantity column gets a minimum width of 50 even when another column is
            // the editable quantity.
            band.Columns[PACKAGE_QTY_COLUMN].MinWidth = 50;

            // Products are listed by description.
            GridHelper.SortGrid(gridDetail, PRODUCT_DESCRIPTION_COLUMN);
        }

        #endregion

        #region event handlers

        private void gridProductCategories_AfterRowActivate(object sender, EventArgs e)
        {
            // Selecting a category filters the detail grid to that category.
            FilterGridByProductCategory();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // The supplier combo is usable only when a real warehouse value is chosen, with null
            // and DBNull both counting as none.
            cmbDestinations.Enabled = cmbWarehouse.Value != null && cmbWarehouse.Value != DBNull.Value;
            // The supplier list is reloaded for the new warehouse before the section controls are
            // updated.
            RefreshDestinations();
            if (cmbWarehouse.SelectedItem != null)
            {
                // The section selector is shown only when the chosen warehouse has inventory
                // sections. ValidateRecord requires a section only while it is visible.
                var hasSections = ((DataRowView)cmbWarehouse.SelectedItem.ListObject).Row.Field<bool>("HasInventorySections");
                // The label and the selector are shown and hidden together.
                this.lblWarehouseSection.Visible = hasSections;
                this.cmbWarehouseSection.Visible = hasSections;
            }
            else
            {
                // With no warehouse selected the section controls are hidden.
                this.lblWarehouseSection.Visible = false;
                this.cmbWarehouseSection.Visible = false;
            }
        }

        /// <summary>
        /// Choosing a supplier starts a new transfer: the id is reset to 0 and the product list is
        /// loaded for that warehouse and supplier. Records opened from an existing transfer are not
        /// reloaded.
        /// </summary>
        private void cmbDestinations_ValueChanged(object sender, EventArgs e)
        {
            if (cmbDestinations.Value != null && cmbDestinations.Value != DBNull.Value && !this.loadTransfer)
            {
                // A new supplier starts with the supplier-only filter on, and LoadRecord passes
                // that flag to the server.
                chkOnlySupplierProducts.Checked = true;
                // Any previously loaded transfer is dropped, so the supplier choice always starts
                // a new record.
                invTransferId = 0;
                // Loads a new product list for the chosen warehouse and supplier.
                LoadRecord(invTransferId);
            }
        }

        private void cmbWarehouseSection_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                // A section change enters edit mode so the change can be saved.
                EnterEditMode();
            }
        }

        private void dtpDeliveryDate_ValueChanged(object sender, EventArgs e)
        {
            // Guarded by isBinding, so binding a loaded header does not enter edit mode and only
            // user changes do.
            if (!this.isBinding)
            {
                this.EnterEditMode();
            }
        }

        private void txtDeliveryInstructions_ValueChanged(object sender, EventArgs e)
        {
            // Same guard as the other text editors. Typing delivery instructions enters edit mode.
            if (!isBinding)
            {
                EnterEditMode();
            }
        }

        /// <summary>
        /// Only a user click reloads the products. Programmatic changes, such as setting Checked in
        /// cmbDestinations_ValueChanged, are ignored because the box is not focused.
        /// </summary>
        private void chkOnlySupplierProducts_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkOnlySupplierProducts.Focused)
            {
                return;
            }

            // Runs only for a click by the user.
            ToggleSupplierOrAccountProductsOnly();
        }

        /// <summary>
        /// Fetches the product list again with the supplier-only flag and merges it into Data,
        /// keeping the changes already made.
        /// </summary>
        private void ToggleSupplierOrAccountProductsOnly()
        {
            // The three ids start at 0, so an empty combo sends 0.
            int warehouseId = 0;
            int supplierId = 0;
            int destinationId = 0;

            // As in LoadRecord, only an int value is used as the warehouse id.
            if (cmbWarehouse.Value is int)
            {
                warehouseId = (int)cmbWarehouse.Value;
            }
            if (cmbDestinations.Value is int)
            {
                // Sales orders and purchase types send the supplier as the destination id, as
                // LoadRecord does.
                if (this.InvTransferType == TransferType.SalesOrder ||
                    this.InvTransferType == TransferType.PurchaseOrder ||
                    this.InvTransferType == TransferType.PurchaseCredit)
                {
                    destinationId = (int)cmbDestinations.Value;
                }
                else if (this.InvTransferType == TransferType.SalesReturn ||
                         this.InvTransferType == TransferType.FinalSalesInvoice ||
                         this.InvTransferType == TransferType.SalesCredit)
                {
                    // For example, on a SalesCredit form, supplier 9 is sent as supplierId 9 with
                    // destination 0.
                    supplierId = (int)cmbDestinations.Value;
                }
            }

            // The order filter is passed as false and the order id as 0 for this refetch.
            var products = ClientProxy.Instance.GetWarehouseInvTransfer(invTransferId, (int)InvTransferType, warehouseId,
                destinationId, supplierId, chkOnlySupplierProducts.Checked, false, 0);

            // Merge is called with preserveChanges set to true, so quantities the user has already
            // entered are not overwritten by the fetched rows.
            Data.Merge(products, true);

            // The value lists are reloaded so that any merged rows get their drop-down values.
            LoadGridValueLists();

            // The checkbox is disabled after one toggle, so the merge cannot be repeated from this
            // screen.
            chkOnlySupplierProducts.Enabled = false;
        }

        private void cmbOrders_ValueChanged(object sender, EventArgs e)
        {
            // Only a selection the user makes in the combo reloads the record. Changes from
            // binding are ignored.
            if (!isBinding && cmbOrders.IsInEditMode)
            {
                // Reloads with the new order. LoadRecord reads cmbOrders and replaces orderId.
                LoadRecord(this.invTransferId);
            }
        }

        private void chkShowOnlyOrderItems_CheckedChanged(object sender, EventArgs e)
        {
            // Binding or resetting the checkbox does not reload, so only a user toggle changes the
            // list.
            if (!isBinding)
            {
                // LoadRecord passes the checkbox value only while the box is visible and an order
                // is set, and passes false otherwise.
                LoadRecord(this.invTransferId);
            }
        }

        private void txtCheckNumber_TextChanged(object sender, EventArgs e)
        {
            // A check number change enters edit mode only outside binding.
            if (!isBinding)
            {
                EnterEditMode();
            }
        }

        private void dtpOrderDate_ValueChanged(object sender, EventArgs e)
        {
            // The order date follows the same guard as the delivery date.
            if (!isBinding)
            {
                EnterEditMode();
            }
        }

        private void txtNotes_ValueChanged(object sender, EventArgs e)
        {
            // Notes edits enter edit mode only when made by the user.
            if (!isBinding)
            {
                EnterEditMode();
            }
        }

        private void txtPONumber_ValueChanged(object sender, EventArgs e)
        {
            // PO number edits follow the same guard.
            if (!isBinding)
            {
                EnterEditMode();
            }
        }

        /// <summary>
        /// Unlike the other value-changed handlers, this one does not check isBinding.
        /// </summary>
        private void tsTransferTimeLocal_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void tsTransferTimeLocal_ValidationError(object sender, Infragistics.Win.UltraWinEditors.TimeSpanEditorValidationErrorEventArgs e)
        {
            // Replaces the editor's validation text with the expected hh:mm format.
            e.Message = "Enter a valid time in the format hh:mm (e.g. 16:45)";
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components, released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        /// <summary>
        /// Warehouse selector. Its ValueChanged reloads suppliers and shows or hides the section
        /// controls.
        /// </summary>
        private Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox cmbWarehouse;
        /// <summary>
        /// Supplier selector. Picking a value starts a new record unless loadTransfer is set.
        /// </summary>
        private Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox cmbDestinations;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        /// <summary>
        /// Panel holding the header editors. The mode methods enable or disable it as a whole.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel mainPanel;
        private Infragistics.Win.Misc.UltraLabel lblDeliveryDate;
        private Infragistics.Win.Misc.UltraLabel lblTransferDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnlySupplierProducts;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDeliveryInstructions;
        private Infragistics.Win.Misc.UltraLabel lblDeliveryInstructions;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtID;
        private Infragistics.Win.Misc.UltraLabel lblID;
        private Infragistics.Win.Misc.UltraLabel lblOrderTotal;
        /// <summary>
        /// Read-only display of SetOrderTotal's result. Its editor accepts values from 0 up to
        /// 10000000.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curOrderTotal;
        private Infragistics.Win.Misc.UltraLabel lblOrder;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInvoiceNumber;
        private Infragistics.Win.Misc.UltraLabel lblInvoiceNumber;
        protected Infragistics.Win.UltraWinGrid.UltraGrid gridGLCodes;
        /// <summary>
        /// Source-order combo, bound to the header's OrderId when an Orders table is loaded.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOrders;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowOnlyOrderItems;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCheckNumber;
        /// <summary>
        /// Shown only for purchase orders, and cleared for every other type by SetControlsVisible.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateWarehouseProductCosts;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpDeliveryDate;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpOrderDate;
        /// <summary>
        /// Shows the header's Signature image when LoadUI finds a non-empty byte array.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgSignature;
        private Infragistics.Win.Misc.UltraLabel lblSignature;
        private Infragistics.Win.Misc.UltraLabel lblPONumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPONumber;
        private Infragistics.Win.Misc.UltraLabel lblNotes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
        private Infragistics.Win.Misc.UltraLabel lblCheckNumber;
        private Infragistics.Win.Misc.UltraLabel lblWarehouseSection;
        /// <summary>
        /// Section selector, visible only for warehouses with inventory sections and required by
        /// ValidateRecord while visible.
        /// </summary>
        private Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox cmbWarehouseSection;
        /// <summary>
        /// Always hidden by LoadUI.
        /// </summary>
        private Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox cmbInvTransferCategory2;
        private Infragistics.Win.Misc.UltraLabel lblInvTransferCategory;
        private Infragistics.Win.Misc.UltraLabel lblTransactionTime;
        /// <summary>
        /// Transfer time editor, bound to TransferTime. InitializeComponent caps it at 23:59:59.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor tsTransferTimeLocal;

        /// <summary>
        /// Releases the designer components when disposing, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created none, so it is checked before
            // disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: creates the controls, applies localized resources and wires the event
        /// handlers defined above. Base-form controls are held in BeginInit and SuspendLayout until
        /// the whole setup is done.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseInvTransferForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.cmbDestinations = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.mainPanel = new Infragistics.Win.Misc.UltraPanel();
            this.tsTransferTimeLocal = new Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor();
            this.lblTransactionTime = new Infragistics.Win.Misc.UltraLabel();
            this.cmbInvTransferCategory2 = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.dtpDeliveryDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.dtpOrderDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.chkUpdateWarehouseProductCosts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbOrders = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPONumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblOrder = new Infragistics.Win.Misc.UltraLabel();
            this.txtID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkOnlySupplierProducts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblID = new Infragistics.Win.Misc.UltraLabel();
            this.lblTransferDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeliveryDate = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowOnlyOrderItems = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtPONumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCheckNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblInvoiceNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtInvoiceNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCheckNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblInvTransferCategory = new Infragistics.Win.Misc.UltraLabel();
            this.lblSignature = new Infragistics.Win.Misc.UltraLabel();
            this.txtDeliveryInstructions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDeliveryInstructions = new Infragistics.Win.Misc.UltraLabel();
            this.imgSignature = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblOrderTotal = new Infragistics.Win.Misc.UltraLabel();
            this.curOrderTotal = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.gridGLCodes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblNotes = new Infragistics.Win.Misc.UltraLabel();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblWarehouseSection = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouseSection = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.topPanel.ClientArea.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvTransferId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransferDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsTransferTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvTransferCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDestinations)).BeginInit();
            this.mainPanel.ClientArea.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsTransferTimeLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvTransferCategory2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOrderDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateWarehouseProductCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlySupplierProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnlyOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curOrderTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGLCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouseSection)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            resources.ApplyResources(this.topPanel, "topPanel");
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            // 
            // gridDetail
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridDetail.DisplayLayout.Appearance = appearance1;
            this.gridDetail.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.gridDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridDetail.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridDetail.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.gridDetail.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridDetail.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridDetail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridDetail.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.gridDetail.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridDetail.DisplayLayout.Override.CellAppearance = appearance5;
            this.gridDetail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridDetail.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDetail.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            resources.ApplyResources(appearance7, "appearance7");
            this.gridDetail.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.gridDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.gridDetail.DisplayLayout.Override.RowAppearance = appearance8;
            this.gridDetail.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridDetail.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridDetail.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridDetail.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.gridDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridDetail, "gridDetail");
            this.gridDetail.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridDetail_InitializeLayout);
            // 
            // gridProductCategories
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridProductCategories.DisplayLayout.Appearance = appearance10;
            this.gridProductCategories.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProductCategories.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProductCategories.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductCategories.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProductCategories.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProductCategories.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProductCategories.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridProductCategories.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.gridProductCategories.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridProductCategories.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridProductCategories.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductCategories.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridProductCategories.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProductCategories.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.gridProductCategories.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProductCategories.DisplayLayout.Override.CellAppearance = appearance14;
            this.gridProductCategories.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridProductCategories.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProductCategories.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            resources.ApplyResources(appearance16, "appearance16");
            this.gridProductCategories.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.gridProductCategories.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridProductCategories.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.gridProductCategories.DisplayLayout.Override.RowAppearance = appearance17;
            this.gridProductCategories.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProductCategories.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.gridProductCategories.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProductCategories.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridProductCategories, "gridProductCategories");
            this.gridProductCategories.AfterRowActivate += new System.EventHandler(this.gridProductCategories_AfterRowActivate);
            // 
            // cmbTransferStatus
            // 
            resources.ApplyResources(this.cmbTransferStatus, "cmbTransferStatus");
            // 
            // lblInvTransferId
            // 
            resources.ApplyResources(this.lblInvTransferId, "lblInvTransferId");
            // 
            // txtInvTransferId
            // 
            resources.ApplyResources(this.txtInvTransferId, "txtInvTransferId");
            // 
            // chkShowAllProducts
            // 
            resources.ApplyResources(this.chkShowAllProducts, "chkShowAllProducts");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.lblWarehouse.Appearance = appearance19;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbWarehouse
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance20;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // cmbDestinations
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.cmbDestinations.Appearance = appearance21;
            this.cmbDestinations.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbDestinations, "cmbDestinations");
            this.cmbDestinations.IntValue = 0;
            this.cmbDestinations.Item = null;
            this.cmbDestinations.LoadOnDemand = false;
            this.cmbDestinations.Name = "cmbDestinations";
            this.cmbDestinations.ValueChanged += new System.EventHandler(this.cmbDestinations_ValueChanged);
            // 
            // lblSupplier
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.lblSupplier.Appearance = appearance22;
            resources.ApplyResources(this.lblSupplier, "lblSupplier");
            this.lblSupplier.Name = "lblSupplier";
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            // 
            // mainPanel.ClientArea
            // 
            this.mainPanel.ClientArea.Controls.Add(this.tsTransferTimeLocal);
            this.mainPanel.ClientArea.Controls.Add(this.lblTransactionTime);
            this.mainPanel.ClientArea.Controls.Add(this.cmbInvTransferCategory2);
            this.mainPanel.ClientArea.Controls.Add(this.dtpDeliveryDate);
            this.mainPanel.ClientArea.Controls.Add(this.dtpOrderDate);
            this.mainPanel.ClientArea.Controls.Add(this.chkUpdateWarehouseProductCosts);
            this.mainPanel.ClientArea.Controls.Add(this.cmbOrders);
            this.mainPanel.ClientArea.Controls.Add(this.lblPONumber);
            this.mainPanel.ClientArea.Controls.Add(this.lblOrder);
            this.mainPanel.ClientArea.Controls.Add(this.txtID);
            this.mainPanel.ClientArea.Controls.Add(this.chkOnlySupplierProducts);
            this.mainPanel.ClientArea.Controls.Add(this.lblID);
            this.mainPanel.ClientArea.Controls.Add(this.lblTransferDate);
            this.mainPanel.ClientArea.Controls.Add(this.lblDeliveryDate);
            this.mainPanel.ClientArea.Controls.Add(this.chkShowOnlyOrderItems);
            this.mainPanel.ClientArea.Controls.Add(this.txtPONumber);
            this.mainPanel.ClientArea.Controls.Add(this.lblCheckNumber);
            this.mainPanel.ClientArea.Controls.Add(this.lblInvoiceNumber);
            this.mainPanel.ClientArea.Controls.Add(this.txtInvoiceNumber);
            this.mainPanel.ClientArea.Controls.Add(this.txtCheckNumber);
            this.mainPanel.ClientArea.Controls.Add(this.lblInvTransferCategory);
            this.mainPanel.Name = "mainPanel";
            // 
            // tsTransferTimeLocal
            // 
            resources.ApplyResources(this.tsTransferTimeLocal, "tsTransferTimeLocal");
            this.tsTransferTimeLocal.MaxValue = System.TimeSpan.Parse("23:59:59");
            this.tsTransferTimeLocal.Name = "tsTransferTimeLocal";
            this.tsTransferTimeLocal.SpinButtonVisible = false;
            this.tsTransferTimeLocal.ValidationError += new Infragistics.Win.UltraWinEditors.TimeSpanEditorValidationErrorHandler(this.tsTransferTimeLocal_ValidationError);
            this.tsTransferTimeLocal.ValueChanged += new System.EventHandler(this.tsTransferTimeLocal_ValueChanged);
            // 
            // lblTransactionTime
            // 
            resources.ApplyResources(appearance23, "appearance23");
            this.lblTransactionTime.Appearance = appearance23;
            resources.ApplyResources(this.lblTransactionTime, "lblTransactionTime");
            this.lblTransactionTime.Name = "lblTransactionTime";
            // 
            // cmbInvTransferCategory2
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            this.cmbInvTransferCategory2.Appearance = appearance24;
            this.cmbInvTransferCategory2.BackColor = System.Drawing.Color.White;
            this.cmbInvTransferCategory2.IntValue = 0;
            this.cmbInvTransferCategory2.Item = null;
            this.cmbInvTransferCategory2.LoadOnDemand = false;
            resources.ApplyResources(this.cmbInvTransferCategory2, "cmbInvTransferCategory2");
            this.cmbInvTransferCategory2.Name = "cmbInvTransferCategory2";
            this.cmbInvTransferCategory2.ValueChanged += new System.EventHandler(this.cmbWarehouseSection_ValueChanged);
            // 
            // dtpDeliveryDate
            // 
            resources.ApplyResources(this.dtpDeliveryDate, "dtpDeliveryDate");
            this.dtpDeliveryDate.Name = "dtpDeliveryDate";
            this.dtpDeliveryDate.ValueChanged += new System.EventHandler(this.dtpDeliveryDate_ValueChanged);
            // 
            // dtpOrderDate
            // 
            resources.ApplyResources(this.dtpOrderDate, "dtpOrderDate");
            this.dtpOrderDate.Name = "dtpOrderDate";
            this.dtpOrderDate.ValueChanged += new System.EventHandler(this.dtpOrderDate_ValueChanged);
            // 
            // chkUpdateWarehouseProductCosts
            // 
            resources.ApplyResources(this.chkUpdateWarehouseProductCosts, "chkUpdateWarehouseProductCosts");
            this.chkUpdateWarehouseProductCosts.Name = "chkUpdateWarehouseProductCosts";
            // 
            // cmbOrders
            // 
            this.cmbOrders.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbOrders, "cmbOrders");
            this.cmbOrders.Name = "cmbOrders";
            this.cmbOrders.ValueChanged += new System.EventHandler(this.cmbOrders_ValueChanged);
            // 
            // lblPONumber
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.lblPONumber.Appearance = appearance25;
            resources.ApplyResources(this.lblPONumber, "lblPONumber");
            this.lblPONumber.Name = "lblPONumber";
            // 
            // lblOrder
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.lblOrder.Appearance = appearance26;
            resources.ApplyResources(this.lblOrder, "lblOrder");
            this.lblOrder.Name = "lblOrder";
            // 
            // txtID
            // 
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            // 
            // chkOnlySupplierProducts
            // 
            this.chkOnlySupplierProducts.Checked = true;
            this.chkOnlySupplierProducts.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkOnlySupplierProducts, "chkOnlySupplierProducts");
            this.chkOnlySupplierProducts.Name = "chkOnlySupplierProducts";
            this.chkOnlySupplierProducts.CheckedChanged += new System.EventHandler(this.chkOnlySupplierProducts_CheckedChanged);
            // 
            // lblID
            // 
            resources.ApplyResources(appearance27, "appearance27");
            this.lblID.Appearance = appearance27;
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            // 
            // lblTransferDate
            // 
            resources.ApplyResources(appearance28, "appearance28");
            this.lblTransferDate.Appearance = appearance28;
            resources.ApplyResources(this.lblTransferDate, "lblTransferDate");
            this.lblTransferDate.Name = "lblTransferDate";
            // 
            // lblDeliveryDate
            // 
            resources.ApplyResources(appearance29, "appearance29");
            this.lblDeliveryDate.Appearance = appearance29;
            resources.ApplyResources(this.lblDeliveryDate, "lblDeliveryDate");
            this.lblDeliveryDate.Name = "lblDeliveryDate";
            // 
            // chkShowOnlyOrderItems
            // 
            this.chkShowOnlyOrderItems.Checked = true;
            this.chkShowOnlyOrderItems.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkShowOnlyOrderItems, "chkShowOnlyOrderItems");
            this.chkShowOnlyOrderItems.Name = "chkShowOnlyOrderItems";
            this.chkShowOnlyOrderItems.CheckedChanged += new System.EventHandler(this.chkShowOnlyOrderItems_CheckedChanged);
            // 
            // txtPONumber
            // 
            resources.ApplyResources(this.txtPONumber, "txtPONumber");
            this.txtPONumber.MaxLength = 20;
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.ValueChanged += new System.EventHandler(this.txtPONumber_ValueChanged);
            // 
            // lblCheckNumber
            // 
            resources.ApplyResources(appearance30, "appearance30");
            this.lblCheckNumber.Appearance = appearance30;
            resources.ApplyResources(this.lblCheckNumber, "lblCheckNumber");
            this.lblCheckNumber.Name = "lblCheckNumber";
            // 
            // lblInvoiceNumber
            // 
            resources.ApplyResources(appearance31, "appearance31");
            this.lblInvoiceNumber.Appearance = appearance31;
            resources.ApplyResources(this.lblInvoiceNumber, "lblInvoiceNumber");
            this.lblInvoiceNumber.Name = "lblInvoiceNumber";
            // 
            // txtInvoiceNumber
            // 
            resources.ApplyResources(this.txtInvoiceNumber, "txtInvoiceNumber");
            this.txtInvoiceNumber.MaxLength = 12;
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            // 
            // txtCheckNumber
            // 
            resources.ApplyResources(this.txtCheckNumber, "txtCheckNumber");
            this.txtCheckNumber.MaxLength = 20;
            this.txtCheckNumber.Name = "txtCheckNumber";
            this.txtCheckNumber.TextChanged += new System.EventHandler(this.txtCheckNumber_TextChanged);
            // 
            // lblInvTransferCategory
            // 
            resources.ApplyResources(appearance32, "appearance32");
            this.lblInvTransferCategory.Appearance = appearance32;
            resources.ApplyResources(this.lblInvTransferCategory, "lblInvTransferCategory");
            this.lblInvTransferCategory.Name = "lblInvTransferCategory";
            // 
            // lblSignature
            // 
            resources.ApplyResources(this.lblSignature, "lblSignature");
            resources.ApplyResources(appearance33, "appearance33");
            this.lblSignature.Appearance = appearance33;
            this.lblSignature.Name = "lblSignature";
            // 
            // txtDeliveryInstructions
            // 
            resources.ApplyResources(this.txtDeliveryInstructions, "txtDeliveryInstructions");
            this.txtDeliveryInstructions.MaxLength = 1000;
            this.txtDeliveryInstructions.Name = "txtDeliveryInstructions";
            this.txtDeliveryInstructions.ValueChanged += new System.EventHandler(this.txtDeliveryInstructions_ValueChanged);
            // 
            // lblDeliveryInstructions
            // 
            resources.ApplyResources(this.lblDeliveryInstructions, "lblDeliveryInstructions");
            resources.ApplyResources(appearance34, "appearance34");
            this.lblDeliveryInstructions.Appearance = appearance34;
            this.lblDeliveryInstructions.Name = "lblDeliveryInstructions";
            // 
            // imgSignature
            // 
            resources.ApplyResources(this.imgSignature, "imgSignature");
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.imgSignature.Appearance = appearance35;
            this.imgSignature.BackColor = System.Drawing.Color.White;
            this.imgSignature.BorderShadowColor = System.Drawing.Color.Empty;
            this.imgSignature.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.imgSignature.MaintainAspectRatio = false;
            this.imgSignature.Name = "imgSignature";
            // 
            // lblOrderTotal
            // 
            resources.ApplyResources(this.lblOrderTotal, "lblOrderTotal");
            resources.ApplyResources(appearance36, "appearance36");
            this.lblOrderTotal.Appearance = appearance36;
            this.lblOrderTotal.Name = "lblOrderTotal";
            // 
            // curOrderTotal
            // 
            resources.ApplyResources(this.curOrderTotal, "curOrderTotal");
            this.curOrderTotal.MaskInput = "{LOC}$ n,nnn,nnn.nn";
            this.curOrderTotal.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.curOrderTotal.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curOrderTotal.Name = "curOrderTotal";
            this.curOrderTotal.PromptChar = ' ';
            this.curOrderTotal.ReadOnly = true;
            // 
            // gridGLCodes
            // 
            resources.ApplyResources(this.gridGLCodes, "gridGLCodes");
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridGLCodes.DisplayLayout.Appearance = appearance37;
            this.gridGLCodes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridGLCodes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridGLCodes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.gridGLCodes.DisplayLayout.GroupByBox.Appearance = appearance38;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridGLCodes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            this.gridGLCodes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridGLCodes.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.gridGLCodes.DisplayLayout.MaxColScrollRegions = 1;
            this.gridGLCodes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridGLCodes.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridGLCodes.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            this.gridGLCodes.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridGLCodes.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridGLCodes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridGLCodes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridGLCodes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridGLCodes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            this.gridGLCodes.DisplayLayout.Override.CardAreaAppearance = appearance43;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            appearance44.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridGLCodes.DisplayLayout.Override.CellAppearance = appearance44;
            this.gridGLCodes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridGLCodes.DisplayLayout.Override.CellPadding = 0;
            appearance45.BackColor = System.Drawing.SystemColors.Control;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.gridGLCodes.DisplayLayout.Override.GroupByRowAppearance = appearance45;
            resources.ApplyResources(appearance46, "appearance46");
            this.gridGLCodes.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.gridGLCodes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridGLCodes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            this.gridGLCodes.DisplayLayout.Override.RowAppearance = appearance47;
            this.gridGLCodes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridGLCodes.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridGLCodes.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridGLCodes.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridGLCodes.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
            this.gridGLCodes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridGLCodes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridGLCodes.Name = "gridGLCodes";
            this.gridGLCodes.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.gridGLCodes.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridGLCodes_AfterCellUpdate);
            this.gridGLCodes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridGLCodes_InitializeLayout);
            this.gridGLCodes.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridGLCodes_CellChange);
            this.gridGLCodes.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridGLCodes_BeforeEnterEditMode);
            this.gridGLCodes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridGLCodes_KeyDown);
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            resources.ApplyResources(appearance49, "appearance49");
            this.lblNotes.Appearance = appearance49;
            this.lblNotes.Name = "lblNotes";
            // 
            // txtNotes
            // 
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.MaxLength = 4000;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ValueChanged += new System.EventHandler(this.txtNotes_ValueChanged);
            // 
            // lblWarehouseSection
            // 
            resources.ApplyResources(appearance50, "appearance50");
            this.lblWarehouseSection.Appearance = appearance50;
            resources.ApplyResources(this.lblWarehouseSection, "lblWarehouseSection");
            this.lblWarehouseSection.Name = "lblWarehouseSection";
            // 
            // cmbWarehouseSection
            // 
            appearance51.BackColor = System.Drawing.Color.White;
            this.cmbWarehouseSection.Appearance = appearance51;
            this.cmbWarehouseSection.BackColor = System.Drawing.Color.White;
            this.cmbWarehouseSection.IntValue = 0;
            this.cmbWarehouseSection.Item = null;
            this.cmbWarehouseSection.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouseSection, "cmbWarehouseSection");
            this.cmbWarehouseSection.Name = "cmbWarehouseSection";
            this.cmbWarehouseSection.ValueChanged += new System.EventHandler(this.cmbWarehouseSection_ValueChanged);
            // 
            // WarehouseInvTransferForm
            // 
            this.AuditButtonVisible = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmbWarehouseSection);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.imgSignature);
            this.Controls.Add(this.gridGLCodes);
            this.Controls.Add(this.curOrderTotal);
            this.Controls.Add(this.lblOrderTotal);
            this.Controls.Add(this.txtDeliveryInstructions);
            this.Controls.Add(this.lblDeliveryInstructions);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.cmbDestinations);
            this.Controls.Add(this.lblSupplier);
            this.Controls.Add(this.lblSignature);
            this.Controls.Add(this.lblWarehouseSection);
            this.DeleteButtonEnabled = false;
            this.DeleteButtonVisible = true;
            this.Name = "WarehouseInvTransferForm";
            this.NewButtonEnabled = false;
            this.NewButtonVisible = true;
            this.SearchButtonEnabled = false;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.WarehouseInvTransferForm_Load);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.chkShowAllProducts, 0);
            this.Controls.SetChildIndex(this.lblWarehouseSection, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblSignature, 0);
            this.Controls.SetChildIndex(this.gridProductCategories, 0);
            this.Controls.SetChildIndex(this.gridDetail, 0);
            this.Controls.SetChildIndex(this.lblSupplier, 0);
            this.Controls.SetChildIndex(this.cmbDestinations, 0);
            this.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.Controls.SetChildIndex(this.topPanel, 0);
            this.Controls.SetChildIndex(this.mainPanel, 0);
            this.Controls.SetChildIndex(this.lblDeliveryInstructions, 0);
            this.Controls.SetChildIndex(this.txtDeliveryInstructions, 0);
            this.Controls.SetChildIndex(this.lblOrderTotal, 0);
            this.Controls.SetChildIndex(this.curOrderTotal, 0);
            this.Controls.SetChildIndex(this.gridGLCodes, 0);
            this.Controls.SetChildIndex(this.imgSignature, 0);
            this.Controls.SetChildIndex(this.lblNotes, 0);
            this.Controls.SetChildIndex(this.txtNotes, 0);
            this.Controls.SetChildIndex(this.cmbWarehouseSection, 0);
            this.topPanel.ClientArea.ResumeLayout(false);
            this.topPanel.ClientArea.PerformLayout();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvTransferId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransferDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsTransferTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvTransferCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDestinations)).EndInit();
            this.mainPanel.ClientArea.ResumeLayout(false);
            this.mainPanel.ClientArea.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tsTransferTimeLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvTransferCategory2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOrderDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateWarehouseProductCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlySupplierProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnlyOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curOrderTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGLCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouseSection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
