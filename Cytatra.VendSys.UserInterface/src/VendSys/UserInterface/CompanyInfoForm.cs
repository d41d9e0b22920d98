/*
 * Loads, edits and saves the one company settings record, plus a company logo and a test e-mail.
 * On load, the state, price type and tax group lists are filled first. LoadRecord then fetches a
 * DataSet from the client proxy, shows any stored logo, binds each editor to a column of the first
 * row and ends in view mode. Any change in an editor calls EnterEditMode, which only users with
 * the integration permission get past. When saving, ValidateRecord checks the entries; SaveRecord
 * then pushes pending edits into the row, copies every column into a CompanyInfoModel and sends it
 * to the proxy. The logo upload and the test e-mail work outside that save cycle: the logo is sent
 * at once, and the test uses the values currently typed on the e-mail tab.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.UserControls;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Summary description for CompanyInfo.
    /// </summary>
    public class CompanyInfoForm : BaseDataForm
    {
        /// <summary>
        /// Disposed in Dispose when the form is disposed with disposing set to true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCity;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtZipCode;
        /// <summary>
        /// A drop-down list whose items come from GetStates in LoadCombos, so only a listed code
        /// can be picked and bound to State.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbState;
        private Infragistics.Win.Misc.UltraLabel lblAddress2;
        private Infragistics.Win.Misc.UltraLabel lblState;
        private Infragistics.Win.Misc.UltraLabel lblCity;
        private Infragistics.Win.Misc.UltraLabel lblZipCode;
        private Infragistics.Win.Misc.UltraLabel lblAddress1;
        private Infragistics.Win.Misc.UltraLabel lblAccountName;
        /// <summary>
        /// Used only by btnUpload_Click. The designer sets its default extension and allows
        /// multi-dotted extensions.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private Infragistics.Win.Misc.UltraButton btnUpload;
        /// <summary>
        /// Not data-bound. Its image comes from the Logo column in LoadRecord or from a file chosen
        /// in btnUpload_Click.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numRoyaltyPercent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPlanogramType;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowCommissionDeductions;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numForecastAlpha;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowOverpicking;
        private Infragistics.Win.Misc.UltraLabel lblForecastAlpha;
        private Infragistics.Win.Misc.UltraLabel lblCompanyImage;
        private Infragistics.Win.Misc.UltraLabel lblSalesInvoiceMessage;
        private UltraTextEditor txtSalesInvoiceMessage;
        private Infragistics.Win.Misc.UltraLabel lblSalesInvoiceReplyEmail;
        private UltraTextEditor txtSalesInvoiceReplyEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private UltraTextEditor txtPurchaseOrderSendEmail;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbStartingWeekday;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseWarehouseAddress;
        /// <summary>
        /// Enabled only while chkEmailDriverSalesOrders is checked;
        /// chkEmailDriverSalesOrders_CheckedChanged keeps the two in step.
        /// </summary>
        private UltraTextEditor txtSalesOrderEmail;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEmailDriverSalesOrders;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutocreateInvoicesFromLightSpeed;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoqueryQuickBooksAR;
        private Infragistics.Win.Misc.UltraLabel lblNextDayDeliveryCutoff;
        /// <summary>
        /// Shows only the time ("hh:mm tt") and spins in one-hour steps. SaveRecord reads its
        /// column as DateTime?, so an empty value is saved as null.
        /// </summary>
        private CustomDateTimeEditor dtpNextDayDeliveryCutoff;
        private UltraNumericEditor numAlertItemSoldoutLastServices;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private UltraNumericEditor numAlertNoSaleItemDays;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel lblAlertNoSaleItemDays;
        private UltraCheckEditor chkRequireInventoryCategory;
        private UltraCheckEditor chkRequireRouteForSalesInvoices;
        /// <summary>
        /// Holds up to 1000 characters and is bound to the BillChangerTagMessage column, not to a
        /// column named after the control.
        /// </summary>
        private UltraTextEditor txtBillChanger;
        private Infragistics.Win.Misc.UltraLabel lblBillChanger;
        /// <summary>
        /// This editor and the warning-hours editor below both accept 1 to 999, start at 1 and
        /// share the numForecastAlpha_ValueChanged handler.
        /// </summary>
        private UltraNumericEditor numNoRemoteConnectionCriticalHours;
        private UltraNumericEditor numNoRemoteConnectionWarningHours;
        private Infragistics.Win.Misc.UltraLabel lblCritical;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel lblRemoteConnectionWarnings;
        private UltraCheckEditor chkServiceCallNotifyOpenDispatchedOnly;
        /// <summary>
        /// Holds up to 50 characters. Its ValueChanged handler also serves both Vistar text boxes.
        /// </summary>
        private UltraTextEditor txtBlueWorldOperatorCode;
        private Infragistics.Win.Misc.UltraLabel lblBlueWorldOperatorCode;
        private UltraCheckEditor chkCountCouponsAsBills;
        private UltraNumericEditor numMonthlyTelemetryFee;
        private Infragistics.Win.Misc.UltraLabel lblMonthlyTelemetryFee;
        /// <summary>
        /// Set only while LoadCombos fills the lists, so cmbState_ValueChanged does not put the
        /// form into edit mode when items are loaded.
        /// </summary>
        private bool loadingStates;
        /// <summary>
        /// Holds two tabs. The first tab's panel carries the general settings and the second tab's
        /// panel carries the e-mail server settings and the test button.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSettings;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Sends a test message built from the unsaved text in the e-mail boxes; it does not touch
        /// the bound record.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton btnSendTestEmail;
        private UltraTextEditor txtEmailCcAll;
        private Infragistics.Win.Misc.UltraLabel lblEmailCcAll;
        private UltraCheckEditor chkEmailUseSSL;
        /// <summary>
        /// A plain text box limited to five characters, so letters can be typed. ValidateRecord
        /// enforces the numeric range, and SaveRecord turns an empty column into port 0.
        /// </summary>
        private UltraTextEditor txtEmailPort;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private UltraTextEditor txtEmailDomain;
        private Infragistics.Win.Misc.UltraLabel lblEmailDomain;
        /// <summary>
        /// The '*' password character only masks what is shown. The value is bound, validated and
        /// saved like any other text column.
        /// </summary>
        private UltraTextEditor txtEmailPassword;
        private Infragistics.Win.Misc.UltraLabel lblEmailPassword;
        private UltraTextEditor txtEmailUsername;
        private Infragistics.Win.Misc.UltraLabel lblEmailUsername;
        private UltraTextEditor txtEmailServer;
        private Infragistics.Win.Misc.UltraLabel lblEmailServer;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMonthlyTelemetryAndCashlessFee;
        private Infragistics.Win.Misc.UltraLabel lblMonthlyTelemetryAndCashlessFee;
        /// <summary>
        /// Unlike the other three fee editors, its mask allows three decimals instead of two.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numCashlessPercentFee;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numCashlessPervendFee;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private PriceTypeComboBox cmbDefaultPriceType;
        private UltraCheckEditor chkHidePaymentInfoOnInvoices;
        private Infragistics.Win.Misc.UltraLabel lblDefaultTaxGroup;
        private TaxGroupComboBox cmbTaxGroup;
        private Infragistics.Win.Misc.UltraLabel lblSortPickSheets;
        private UltraOptionSet optSortPickSheets;
        /// <summary>
        /// Placed on the form itself rather than on a tab. It is bound with the nullable text
        /// binder, and ValidateRecord applies no e-mail check to it.
        /// </summary>
        private UltraTextEditor txtOfficeEmailForDriverNotes;
        private Infragistics.Win.Misc.UltraLabel lblOfficeEmailForDriverNotes;
        private UltraCheckEditor chkZeroQuantityLineItemsOnSales;
        /// <summary>
        /// Limited to six characters. ValidateRecord rejects a non-empty value that int.TryParse
        /// cannot read.
        /// </summary>
        private UltraTextEditor txtVistarTradingPartnerId;
        /// <summary>
        /// Limited to 15 characters and saved as typed; ValidateRecord does not check it.
        /// </summary>
        private UltraTextEditor txtVistarCustomerId;
        private Infragistics.Win.Misc.UltraLabel lblVistarTradingPartnerId;
        private Infragistics.Win.Misc.UltraLabel lblVistarCustomerId;
    private UltraNumericEditor numDefaultPurchasingPlannerWeeks;
    private Infragistics.Win.Misc.UltraLabel ultraLabel13;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBillRentalsByLocation;
    /// <summary>
    /// Runs after InitializeComponent on purpose: the designer turns the New, Delete and Search
    /// buttons on, and these lines must come later to hide them again.
    /// </summary>
    public CompanyInfoForm()
        {

            InitializeComponent();

            //overrides of base class visible options
            this.SearchButtonVisible = false;
            // The inherited tool strip is shown explicitly. The three flags that follow hide
            // single buttons, not the strip.
            this.toolStrip.Visible = true;
            this.NewButtonVisible = false;
            this.DeleteButtonVisible = false;
        }

        /// <summary>
        /// Combos are filled before LoadRecord so that the bound State code, price type id and tax
        /// group id have items to match when the record is bound.
        /// </summary>
        private void CompanyInfoForm_Load(object sender, EventArgs e)
        {
            //load the form
            ClientProxy.Instance.PerformOperation(() => this.LoadCombos(), this.Cursor, "Error loading states.");

            // Passing null is harmless because LoadRecord ignores its key. Its bindings fire the
            // ValueChanged handlers, and its final EnterViewMode returns the form to view mode
            // afterwards.
            this.LoadRecord(null);

        }
        private void LoadCombos()
        {
            

            // Fetched before the flag is raised, so a failure in this call leaves loadingStates
            // false.
            DataSet states = ClientProxy.Instance.GetStates(false);

            // Only cmbState's handler reads this flag. If the price type or tax group loads change
            // their combo's value, those handlers still call EnterEditMode, and LoadRecord's
            // closing EnterViewMode undoes it.
            this.loadingStates = true;

            // Value and display member are both "Code", so the State column stores the code shown
            // in the list.
            Binder.LoadComboEditor(this.cmbState, states.Tables[0], "Code", "Code");

            // Filled here so that the DefaultPriceTypeId bound later in LoadRecord has an item to
            // match.
            this.cmbDefaultPriceType.Load();
            this.cmbTaxGroup.Load(false);

            // Cleared once all three lists are loaded, so a State change made after this point
            // puts the form into edit mode.
            this.loadingStates = false;

        }

        /// <summary>
        /// The key is ignored; there is a single company record, always read from the first row of
        /// the first table. An empty table throws on Rows[0] and is reported through ErrorHandler.
        /// The result is always true.
        /// </summary>
        public override bool LoadRecord(object key)
        {

            // A failure in the fetch or in any binding skips the rest of the bindings and
            // EnterViewMode, and goes to ErrorHandler instead.
            try
            {
                // The base form's Data property holds this DataSet until the next load. SaveRecord
                // reads Tables[0].Rows[0] from it again.
                this.Data = ClientProxy.Instance.GetCompanyInfo();

                // SaveRecord ends the edit through BindingContext for this same table object, so
                // bindings must use this table as their source for pending control values to reach
                // the row.
                DataTable dt = this.Data.Tables[0];

                //set up the logo image (if it exists)...
                if (dt.Rows[0]["Logo"] != DBNull.Value)
                {
                    // The stream is left open because GDI+ needs the source stream for the whole
                    // life of an image made by Image.FromStream. When Logo is DBNull the picture
                    // box keeps whatever image it already had.
                    MemoryStream ms = new MemoryStream((byte[])dt.Rows[0]["Logo"]);
                    picLogo.Image = Image.FromStream(ms);
                }

                //now bind to the right controls..
                Binder.BindTextEditor(txtName, dt, "CompanyName");
                Binder.BindTextEditor(txtAddress1, dt, "Address1");
                Binder.BindTextEditor(txtAddress2, dt, "Address2");

                Binder.BindTextEditor(txtCity, dt, "City");
                // Binding works only because LoadCombos already filled the list; a code missing
                // from the list has no item to select.
                Binder.BindComboEditor(cmbState, dt, "State");
                Binder.BindTextEditor(txtZipCode, dt, "ZipCode");

                Binder.BindTextEditor(txtSalesInvoiceMessage, dt, "SalesInvoiceMessage");
                Binder.BindTextEditor(txtSalesInvoiceReplyEmail, dt, "SalesInvoiceReplyEmail");

                Binder.BindTextEditor(txtPurchaseOrderSendEmail, dt, "PurchaseOrderSendEmail");
                Binder.BindTextEditor(txtSalesOrderEmail, dt, "SalesOrderEmail");
                // Binding this checkbox raises its CheckedChanged event, which enables or disables
                // the sales order e-mail box to match the loaded value.
                Binder.BindCheckEditor(chkEmailDriverSalesOrders, dt, "EmailDriverSalesOrders");

                Binder.BindCheckEditor(this.chkUseWarehouseAddress, dt, "UseWarehouseAddressOnSalesInvoices");
                Binder.BindCheckEditor(this.chkRequireRouteForSalesInvoices, dt, "RequireRouteForSalesInvoices");

                // Planogram items carry the values 1, 2 and 3; the list is drop-down only, so no
                // other value can be typed.
                Binder.BindComboEditor(this.cmbPlanogramType, dt, "DefaultPlanogramType");
                // The editor limits royalty to 0 to 100.00: MaxValue is 10000 at scale 2, and the
                // mask allows three decimals.
                Binder.BindNumericEditor(this.numRoyaltyPercent, dt, "Royalty");

                Binder.BindCheckEditor(this.chkShowCommissionDeductions, dt, "ShowCommissionDeductions");

                Binder.BindCheckEditor(this.chkAllowOverpicking, dt, "PrekitAllowOverPicking");
                // The editor limits alpha to 0.00 to 1.00 (MaxValue 100 at scale 2, MinValue 0),
                // with a default of 1.
                Binder.BindNumericEditor(this.numForecastAlpha, dt, "PrekitForecastAlpha");
                // Weekday items are bytes 1 to 7, which matches the Field<byte> read in
                // SaveRecord.
                Binder.BindComboEditor(this.cmbStartingWeekday, dt, "StartingWeekday");

                Binder.BindCheckEditor(this.chkAutocreateInvoicesFromLightSpeed, dt, "AutocreateInvoicesFromLightSpeed");
                Binder.BindCheckEditor(this.chkAutoqueryQuickBooksAR, dt, "AutoqueryQuickBooksAR");
                Binder.BindDateTimeEditorWithTime(this.dtpNextDayDeliveryCutoff, dt, "NextDayDeliveryCutoffTime", true);

                // Both alert editors are limited to 1 to 999 and start at 1.
                Binder.BindNumericEditor(this.numAlertNoSaleItemDays, dt, "AlertNoSaleItemDays");
                Binder.BindNumericEditor(this.numAlertItemSoldoutLastServices, dt, "AlertItemSoldoutLastServices");
                Binder.BindCheckEditor(this.chkRequireInventoryCategory, dt, "RequireInventoryCategory");

                // The warning and critical hour editors are bound separately. Each is limited to 1
                // to 999 on its own, and the code does not compare the two values.
                Binder.BindNumericEditor(this.numNoRemoteConnectionWarningHours, dt, "NoRemoteConnectionWarningHours");
                Binder.BindNumericEditor(this.numNoRemoteConnectionCriticalHours, dt, "NoRemoteConnectionCriticalHours");
                Binder.BindCheckEditor(this.chkServiceCallNotifyOpenDispatchedOnly, dt, "ServiceCallNotifyOpenDispatchedOnly");

                //blue world
                Binder.BindTextEditor(this.txtBlueWorldOperatorCode, dt, "BlueWorldOperatorCode");
                Binder.BindCheckEditor(this.chkCountCouponsAsBills, dt, "CountCouponsAsBills");

                // Bound to an integer id column. SaveRecord reads it as int?, so an empty
                // selection is saved as null.
                Binder.BindComboEditor(this.cmbDefaultPriceType, dt, "DefaultPriceTypeId");
                Binder.BindCheckEditor(this.chkHidePaymentInfoOnInvoices, dt, "HidePaymentInfoOnInvoices");
                Binder.BindComboEditor(this.cmbTaxGroup, dt, "DefaultTaxGroupId");

                // This is the only text box bound through the nullable variant. SaveRecord reads
                // it with Field<string>, which returns null for DBNull.
                Binder.BindTextEditorNullable(this.txtOfficeEmailForDriverNotes, dt, "OfficeEmailForDriverNotes");

                // Each fee editor accepts 0 to 100.00 or empty, which is why SaveRecord reads
                // these fees as decimal?.
                Binder.BindNumericEditor(this.numMonthlyTelemetryFee, dt, "MonthlyTelemetryFee");
                Binder.BindNumericEditor(this.numMonthlyTelemetryAndCashlessFee, dt, "MonthlyTelemetryAndCashlessFee");
                Binder.BindNumericEditor(this.numCashlessPervendFee, dt, "CashlessPervendFee");
                Binder.BindNumericEditor(this.numCashlessPercentFee, dt, "CashlessPercentFee");

                Binder.BindCheckEditor(this.chkZeroQuantityLineItemsOnSales, dt, "ZeroQuantityLineItemsOnSales");

                // The two options carry 0 and 1, and the first one is checked by default.
                Binder.BindOptionSet(this.optSortPickSheets, dt, "PickSheetSortBy");

                Binder.BindTextEditor(this.txtVistarCustomerId, dt, "VistarCustomerId");
                Binder.BindTextEditor(this.txtVistarTradingPartnerId, dt, "VistarTradingPartnerId");

                // The editor limits weeks to 1 to 52.
                Binder.BindNumericEditor(this.numDefaultPurchasingPlannerWeeks, dt, "DefaultPurchasingPlannerWeeks");

                Binder.BindCheckEditor(this.chkBillRentalsByLocation, dt, "BillRentalsByLocation");

                Binder.BindTextEditor(this.txtEmailServer, dt, "EmailServer");
                // A text box bound to a column that SaveRecord reads as int?, so the binding must
                // convert between text and number in both directions.
                Binder.BindTextEditor(this.txtEmailPort, dt, "EmailPort");
                Binder.BindTextEditor(this.txtEmailUsername, dt, "EmailUsername");
                // The password is stored in the row like the other e-mail fields and goes back to
                // the server through the model on save.
                Binder.BindTextEditor(this.txtEmailPassword, dt, "EmailPassword");
                Binder.BindTextEditor(this.txtEmailDomain, dt, "EmailDomain");
                Binder.BindTextEditor(this.txtEmailCcAll, dt, "EmailCcAll");
                Binder.BindCheckEditor(this.chkEmailUseSSL, dt, "EmailUseSSL");

                Binder.BindTextEditor(this.txtBillChanger, dt, "BillChangerTagMessage");

                //finally enter view mode
                EnterViewMode();

            }
            catch (Exception ex)
            {

                // The error is shown, but the method still returns true.
                ErrorHandler.Display(ex);
            }
            finally
            {
                // Runs whether or not loading failed, so the cursor is never left in another state
                // by this method.
                this.Cursor = Cursors.Default;
            }

            return true;

        }
        /// <summary>
        /// An empty port is allowed. Otherwise it must be an integer from 1 to 65535: "25" passes,
        /// "0" and "70000" fail.
        /// </summary>
        protected override bool ValidateRecord()
        {
            // Checks run in order and stop at the first failure, so the user sees one message per
            // save attempt. The Length test runs first, so Validator is never called for an empty
            // port.
            if (txtEmailPort.Text.Length > 0 && !Validator.ValidateInt32(txtEmailPort, 1, 65535, "email port"))
            {
                return false;
            }
            // An empty server passes; any space in it fails.
            if (txtEmailServer.Text != null && txtEmailServer.Text.Contains(" "))
            {
                // Only spaces are rejected; any other characters in the server name reach
                // SaveRecord unchanged.
                MessageBox.Show(this, "Enter a valid email server (spaces are not allowed)", "Validation error");
                return false;
            }

            // An empty box is judged by Validator according to the third argument. That argument
            // is true here and for the purchase order address.
            if (!Validator.ValidateEmail(txtSalesInvoiceReplyEmail.Text, "Enter a valid email for sales invoice replies", true))
                return false;

            // The third argument follows the inverse of the checkbox. It matches the other two
            // addresses only while driver sales orders are not e-mailed.
            if (!Validator.ValidateEmail(txtSalesOrderEmail.Text, "Enter a valid email for driver sales orders", !chkEmailDriverSalesOrders.Checked))
                return false;

            if (!Validator.ValidateEmail(txtPurchaseOrderSendEmail.Text, "Enter a valid email for purchase invoice replies",
                true))
                return false;

            // A default tax group is required; a default price type is not.
            if (Validator.IsComboEditorItemNull(this.cmbTaxGroup))
            {
                // IsComboEditorItemNull on the custom tax group combo decides this; an empty id
                // would otherwise reach SaveRecord as null.
                MessageBox.Show(this, "Please select a Default Tax Group", "Validation error");
                return false;
            }

            // The parsed number is discarded, because the id is saved as a string. An empty box
            // skips the check. int.TryParse also accepts a leading sign or surrounding spaces, so
            // "-12" passes and "12A" fails.
            int vistarTradingPartnerId = 0;
            if (txtVistarTradingPartnerId.Text.Length > 0 && ! int.TryParse(txtVistarTradingPartnerId.Text, out vistarTradingPartnerId))
            {
                // The message and caption come from the Strings resources, not from literals as in
                // the other checks.
                MessageBox.Show(this, Strings.CompanyInfoForm_VistarTradingPartnerIdNotNumeric,Strings.Error);
                return false;
            }
            // Reached only when every check above has passed.
            return true;
        }
        /// <summary>
        /// Builds the model from the bound DataRow, not from the controls. Every value must
        /// therefore reach the row before it is read.
        /// </summary>
        protected override void SaveRecord()
        {
            //this method gets called by the base form's event handler.

            //Force the edit to complete before saving.
            this.BindingContext[this.Data.Tables[0]].EndCurrentEdit();

            // Non-nullable Field<T> reads throw InvalidCastException on DBNull, so those columns
            // must hold values. The fees, price type, tax group and cutoff time are read as
            // nullable and may be empty.
            DataRow dataRow = this.Data.Tables[0].Rows[0];

            //convert from dataset to model
            CompanyInfoModel model = new CompanyInfoModel();

            // Field<string> returns null for DBNull, so empty text columns become null in the
            // model rather than throwing.
            model.CompanyName = dataRow.Field<string>("CompanyName");
            model.Address1 = dataRow.Field<string>("Address1");
            model.Address2 = dataRow.Field<string>("Address2");
            model.City = dataRow.Field<string>("City");
            model.State = dataRow.Field<string>("State");
            model.Zipcode = dataRow.Field<string>("ZipCode");

            // Field<int> needs an int column. The planogram items carry int values 1, 2 and 3,
            // which fits this read.
            model.DefaultPlanogramType = dataRow.Field<int>("DefaultPlanogramType");
            // Non-nullable read: the editor allows no empty value, so the column is expected to
            // hold a decimal from 0 to 100.00.
            model.Royalty = dataRow.Field<decimal>("Royalty");

            model.ShowCommissionDeductions = dataRow.Field<bool>("ShowCommissionDeductions");

            // Column lookup by name tolerates a difference in case, as with
            // "PrekitAllowOverPicking" in the binding. This holds only while no two columns differ
            // just by case.
            model.PrekitAllowOverpicking = dataRow.Field<bool>("PrekitAllowOverpicking");
            // Read as decimal; for example 0.25 from the editor becomes 0.25 in the model
            // unchanged.
            model.PrekitForecastAlpha = dataRow.Field<decimal>("PrekitForecastAlpha");

            model.SalesInvoiceReplyEmail = dataRow.Field<string>("SalesInvoiceReplyEmail");
            model.SalesInvoiceMessage = dataRow.Field<string>("SalesInvoiceMessage");

            model.EmailServer = dataRow.Field<string>("EmailServer");
            // An empty port column is read as null and then replaced by 0; a stored 25 stays 25.
            model.EmailPort = dataRow.Field<int?>("EmailPort") ?? 0;
            model.EmailUsername = dataRow.Field<string>("EmailUsername");
            model.EmailPassword = dataRow.Field<string>("EmailPassword");
            model.EmailDomain = dataRow.Field<string>("EmailDomain");
            model.EmailUseSsl = dataRow.Field<bool>("EmailUseSSL");
            model.EmailCcAll = dataRow.Field<string>("EmailCcAll");

            
            model.PurchaseOrderSendEmail = dataRow.Field<string>("PurchaseOrderSendEmail");

            // Field<byte> requires the column itself to be typed byte; a wider integer column
            // throws InvalidCastException here.
            model.StartingWeekday = dataRow.Field<byte>("StartingWeekday");

            model.UseWarehouseAddressOnSalesInvoices = dataRow.Field<bool>("UseWarehouseAddressOnSalesInvoices");
            model.SalesOrderEmail = dataRow.Field<string>("SalesOrderEmail");
            model.EmailDriverSalesOrders = dataRow.Field<bool>("EmailDriverSalesOrders");

            model.AutocreateInvoicesFromLightSpeed = dataRow.Field<bool>("AutocreateInvoicesFromLightSpeed");

            model.AutoqueryQuickBooksAR = dataRow.Field<bool>("AutoqueryQuickBooksAR");

            // Nullable read, so a row with no cutoff time saves null instead of throwing.
            model.NextDayDeliveryCutoffTime = dataRow.Field<DateTime?>("NextDayDeliveryCutoffTime");
            // Non-nullable int reads; both alert editors start at 1 and cannot go below it, so the
            // columns normally hold a value.
            model.AlertNoSaleItemDays = dataRow.Field<int>("AlertNoSaleItemDays");
            model.AlertItemSoldoutLastServices = dataRow.Field<int>("AlertItemSoldoutLastServices");

            model.RequireRouteForSalesInvoices = dataRow.Field<bool>("RequireRouteForSalesInvoices");
            model.RequireInventoryCategory = dataRow.Field<bool>("RequireInventoryCategory");

            model.BillChangerTagMessage = dataRow.Field<string>("BillChangerTagMessage");

            // Both hour values are copied as they are; nothing here orders warning before
            // critical.
            model.NoRemoteConnectionWarningHours = dataRow.Field<int>("NoRemoteConnectionWarningHours");
            model.NoRemoteConnectionCriticalHours = dataRow.Field<int>("NoRemoteConnectionCriticalHours");
            model.ServiceCallNotifyOpenDispatchedOnly = dataRow.Field<bool>("ServiceCallNotifyOpenDispatchedOnly");

            model.BlueWorldOperatorCode = dataRow.Field<string>("BlueWorldOperatorCode");
            model.CountCouponsAsBills = dataRow.Field<bool>("CountCouponsAsBills");

            model.MonthlyTelemetryFee = dataRow.Field<decimal?>("MonthlyTelemetryFee");
            model.MonthlyTelemetryAndCashlessFee = dataRow.Field<decimal?>("MonthlyTelemetryAndCashlessFee");
            // Same case tolerance as above: the binding uses "CashlessPervendFee".
            model.CashlessPerVendFee = dataRow.Field<decimal?>("CashlessPerVendFee");
            model.CashlessPercentFee = dataRow.Field<decimal?>("CashlessPercentFee");

            // The price type may be null because validation does not require it. The tax group is
            // read the same way, though ValidateRecord requires a selection.
            model.DefaultPriceTypeId = dataRow.Field<int?>("DefaultPriceTypeId");
            model.HidePaymentInfoOnInvoices = dataRow.Field<bool>("HidePaymentInfoOnInvoices");
            model.DefaultTaxGroupId = dataRow.Field<int?>("DefaultTaxGroupId");

            // Holds 0 or 1, the values carried by the two pick sheet options.
            model.PickSheetSortBy = dataRow.Field<int>("PickSheetSortBy");

            model.OfficeEmailForDriverNotes = dataRow.Field<string>("OfficeEmailForDriverNotes");

            model.ZeroQuantityLineItemsOnSales = dataRow.Field<bool>("ZeroQuantityLineItemsOnSales");

            model.VistarCustomerId = dataRow.Field<string>("VistarCustomerId");
            // Kept as a string, so a value such as "-12" that passed validation is saved exactly
            // as typed.
            model.VistarTradingPartnerId = dataRow.Field<string>("VistarTradingPartnerId");

            // The editor keeps this column between 1 and 52.
            model.DefaultPurchasingPlannerWeeks = dataRow.Field<int>("DefaultPurchasingPlannerWeeks");

            model.BillRentalsByLocation = dataRow.Field<bool>("BillRentalsByLocation");

            // The logo is not part of this model; it is saved separately when it is uploaded.
            ClientProxy.Instance.SaveCompanyInfo(model);

        }

        /// <summary>
        /// Without the integration permission the form never leaves view mode, so every
        /// ValueChanged handler below does nothing for that user.
        /// </summary>
        protected override void EnterEditMode()
        {
            // The early return also skips base.EnterEditMode, so the base form's edit state never
            // changes for this user.
            if (!Security.HasPermission(Permission.VENDSYS_INTEGRATION_MGMT))
                return;

            // Set on every entry to edit mode, so a change to the logo permission is picked up the
            // next time the mode changes.
            this.btnUpload.Enabled = Security.HasPermission(Permission.VENDSYS_UPLOAD_LOGO);

            base.EnterEditMode();
        }

        /// <summary>
        /// Called at the end of a successful LoadRecord, which undoes any edit mode that binding
        /// triggered.
        /// </summary>
        protected override void EnterViewMode()
        {
            // Upload depends only on the logo permission, in view mode as well as edit mode.
            this.btnUpload.Enabled = Security.HasPermission(Permission.VENDSYS_UPLOAD_LOGO);

            base.EnterViewMode();
        }

        protected override void OnAudit()
        {
            // The request names only the table, which fits the single company row that LoadRecord
            // reads.
            ShowAuditHistory(new GetAuditRequest { TableName = "CompanyInfo" });
        }

        //events to control state...
        private void txtName_ValueChanged(object sender, EventArgs e)
        {
            // Every ValueChanged and CheckedChanged handler below does just this one call. Because
            // binding in LoadRecord fires them too, the form relies on the EnterViewMode at the
            // end of LoadRecord.
            this.EnterEditMode();
        }
        private void txtAddress1_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }
        private void txtAddress2_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtCity_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }
        private void txtZipCode_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// Only this combo checks loadingStates; the other handlers rely on LoadRecord ending in
        /// view mode.
        /// </summary>
        private void cmbState_ValueChanged(object sender, EventArgs e)
        {
            if (!this.loadingStates)
            {
                this.EnterEditMode();
            }
        }

        /// <summary>
        /// The logo is saved to the server at once, outside Save and Cancel. The picture box and
        /// Security.Logo are updated before the server call.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the logo, Security.Logo and the server untouched.
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                //get the file name
                string imageFileName = this.openFileDialog.FileName;

                //read the file content  into FileStream
                ClientProxy.Instance.PerformOperation(() =>
                    {
                        // Opened read-only. A file that has vanished or is locked throws inside
                        // the lambda, which PerformOperation receives along with the text "Error
                        // uploading image".
                        FileStream fs = new FileStream(imageFileName, FileMode.Open, FileAccess.Read);

                        // The buffer is sized to the whole file; for example, a 20480-byte file
                        // gets a 20480-byte array, which is sent to the server unchanged.
                        byte[] imageData = new byte[fs.Length];
                        // Files larger than int.MaxValue bytes make Convert.ToInt32 throw.
                        fs.Read(imageData, 0, Convert.ToInt32(fs.Length));    // Read file contents
                        fs.Close();

                        //assign to the Picture Box
                        Image newImage = Image.FromStream(new MemoryStream(imageData));
                        // Image.FromStream runs before these assignments, so a file that is not an
                        // image throws before either one changes and before the server call.
                        // Security.Logo and the picture box get the same Image instance.
                        Security.Logo = newImage;
                        picLogo.Image = newImage;

                        //Save the company logo
                        ClientProxy.Instance.SaveCompanyImage(imageData);
                    }, this.Cursor, "Error uploading image");

            }
        }

        /// <summary>
        /// Also wired to CheckedValueChanged of the LightSpeed and QuickBooks checkboxes, so those
        /// controls depend on this handler too.
        /// </summary>
        private void chkShowCommissionDeductions_CheckedValueChanged(object sender, EventArgs e)
        {
            // Because this handler is shared, a change to any of the three checkboxes puts the
            // form into edit mode.
            this.EnterEditMode();
        }

        private void chkAllowOverpicking_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }
        private void numRoyaltyPercent_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void cmbPlanogramType_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// Also handles both alert editors and both remote-connection hour editors.
        /// </summary>
        private void numForecastAlpha_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }
        /// <summary>
        /// Uses the values currently in the text boxes, not the saved record, so unsaved mail
        /// settings can be tested. Cancelling either prompt aborts the send. An empty or
        /// non-numeric port throws, and the message is shown in the error box.
        /// </summary>
        private void btnSendTestEmail_Click(object sender, EventArgs e)
        {
            // Any exception, including the port check below and failures in Email.Send, ends in
            // the "Email error" message box rather than leaving the handler.
            try
            {
                string smtpTo = null;
                string smtpFrom = null;

                // Both prompts are created up front; the sender prompt is shown first and the
                // recipient prompt only after it returns OK.
                TextInputDialog frmSend = new TextInputDialog("Email sender", "Please enter the senders email address:", 100);
                TextInputDialog frmTo = new TextInputDialog("Enter recipient", "Please enter the recipients email address:", 100);

                if (frmSend.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                if (frmTo.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // The two addresses are passed on as typed; this handler does not check their
                // format.
                smtpFrom = frmSend.InputText;
                smtpTo = frmTo.InputText;

                int port;
                // Only parsing is checked here. The 1 to 65535 range applied by ValidateRecord is
                // not repeated, so "70000" parses and reaches the Email constructor.
                if (!int.TryParse(txtEmailPort.Text, out port))
                {
                    throw new ApplicationException("Email port is invalid");
                }

                // Built from the unsaved box values and the SSL checkbox, so the saved record
                // plays no part in the test.
                Email email = new Email(txtEmailServer.Text, port, txtEmailUsername.Text, txtEmailPassword.Text, txtEmailDomain.Text, this.chkEmailUseSSL.Checked);
                // The CC-all address from the form is copied on the test message as well.
                email.Send(smtpFrom, smtpTo, this.txtEmailCcAll.Text, "VendSys Test", "This is a test email from VendSys, please ignore.", null, false, null);
                // Shown only when Send returned without throwing.
                MessageBox.Show(this, "Email sent successfully!", "Success");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Email error");
            }
        }
        private void txtSalesInvoiceMessage_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtSalesInvoiceReplyEmail_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtEmailServer_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtEmailUsername_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }
        private void txtEmailPassword_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtEmailDomain_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }
        private void chkEmailUseSSL_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtEmailPort_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtEmailCcAll_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtPurchaseOrderSendEmail_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void cmbStartingWeekday_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// Also wired to CheckedValueChanged of chkEmailDriverSalesOrders.
        /// </summary>
        private void chkUseWarehouseAddress_CheckedValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// Runs during binding as well, so the address box is enabled or disabled to match the
        /// loaded value.
        /// </summary>
        private void chkEmailDriverSalesOrders_CheckedChanged(object sender, EventArgs e)
        {
            // The box follows the checkbox even when EnterEditMode below returns early for a user
            // without the integration permission.
            this.txtSalesOrderEmail.Enabled = chkEmailDriverSalesOrders.Checked;
            this.EnterEditMode();
        }

        private void txtSalesOrderEmail_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkAutocreateInvoicesFromLightSpeed_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkAutoqueryQuickBooksAR_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void dtpNextDayDeliveryCutoff_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkRequireRouteForSalesInvoices_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkRequireInventoryCategory_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtBillChanger_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkServiceCallNotifyOpenDispatchedOnly_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// Shared with both Vistar text boxes.
        /// </summary>
        private void txtBlueWorldOperatorCode_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkCountCouponsAsBills_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void numMonthlyTelemetryFee_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void numMonthlyTelemetryAndCashlessFee_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void numCashlessPervendFee_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void numCashlessPercentFee_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void cmbDefaultPriceType_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkHidePaymentInfoOnInvoices_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void cmbTaxGroup_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void optSortPickSheets_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtOfficeEmailForDriverNotes_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkZeroQuantityLineItemsOnSales_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void numDefaultPurchasingPlannerWeeks_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkBillRentalsByLocation_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container before the base form disposes the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The designer sets New, Delete and Search visible; the constructor hides them after this
        /// call.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyInfoForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement1 = new Infragistics.Shared.DateTimeIncrement();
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
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkZeroQuantityLineItemsOnSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.optSortPickSheets = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblSortPickSheets = new Infragistics.Win.Misc.UltraLabel();
            this.lblDefaultTaxGroup = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTaxGroup = new Cytatra.VendSys.UserControls.TaxGroupComboBox();
            this.chkHidePaymentInfoOnInvoices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDefaultPriceType = new Cytatra.VendSys.UserControls.PriceTypeComboBox();
            this.numCashlessPercentFee = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.numCashlessPervendFee = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.numMonthlyTelemetryAndCashlessFee = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblMonthlyTelemetryAndCashlessFee = new Infragistics.Win.Misc.UltraLabel();
            this.txtVistarTradingPartnerId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtVistarCustomerId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtBlueWorldOperatorCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numMonthlyTelemetryFee = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblVistarTradingPartnerId = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblVistarCustomerId = new Infragistics.Win.Misc.UltraLabel();
            this.lblMonthlyTelemetryFee = new Infragistics.Win.Misc.UltraLabel();
            this.lblBlueWorldOperatorCode = new Infragistics.Win.Misc.UltraLabel();
            this.chkCountCouponsAsBills = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowCommissionDeductions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblBillChanger = new Infragistics.Win.Misc.UltraLabel();
            this.chkServiceCallNotifyOpenDispatchedOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtBillChanger = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkAutocreateInvoicesFromLightSpeed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkRequireInventoryCategory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoqueryQuickBooksAR = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numAlertItemSoldoutLastServices = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbPlanogramType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numNoRemoteConnectionCriticalHours = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numRoyaltyPercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numNoRemoteConnectionWarningHours = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.numDefaultPurchasingPlannerWeeks = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numAlertNoSaleItemDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbStartingWeekday = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCritical = new Infragistics.Win.Misc.UltraLabel();
            this.lblNextDayDeliveryCutoff = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.chkAllowOverpicking = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpNextDayDeliveryCutoff = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblRemoteConnectionWarnings = new Infragistics.Win.Misc.UltraLabel();
            this.lblForecastAlpha = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.numForecastAlpha = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblAlertNoSaleItemDays = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSendTestEmail = new Infragistics.Win.Misc.UltraButton();
            this.txtEmailCcAll = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmailCcAll = new Infragistics.Win.Misc.UltraLabel();
            this.chkEmailUseSSL = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtEmailPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmailDomain = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmailDomain = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmailPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmailPassword = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmailUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmailUsername = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmailServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmailServer = new Infragistics.Win.Misc.UltraLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtZipCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblAddress2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblState = new Infragistics.Win.Misc.UltraLabel();
            this.lblCity = new Infragistics.Win.Misc.UltraLabel();
            this.lblZipCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddress1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccountName = new Infragistics.Win.Misc.UltraLabel();
            this.btnUpload = new Infragistics.Win.Misc.UltraButton();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblCompanyImage = new Infragistics.Win.Misc.UltraLabel();
            this.lblSalesInvoiceMessage = new Infragistics.Win.Misc.UltraLabel();
            this.txtSalesInvoiceMessage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSalesInvoiceReplyEmail = new Infragistics.Win.Misc.UltraLabel();
            this.txtSalesInvoiceReplyEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPurchaseOrderSendEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkUseWarehouseAddress = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtSalesOrderEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkEmailDriverSalesOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkRequireRouteForSalesInvoices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tabSettings = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.txtOfficeEmailForDriverNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblOfficeEmailForDriverNotes = new Infragistics.Win.Misc.UltraLabel();
            this.chkBillRentalsByLocation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroQuantityLineItemsOnSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optSortPickSheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHidePaymentInfoOnInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCashlessPercentFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCashlessPervendFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonthlyTelemetryAndCashlessFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVistarTradingPartnerId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVistarCustomerId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlueWorldOperatorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonthlyTelemetryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCountCouponsAsBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCommissionDeductions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServiceCallNotifyOpenDispatchedOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillChanger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutocreateInvoicesFromLightSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireInventoryCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoqueryQuickBooksAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertItemSoldoutLastServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlanogramType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoRemoteConnectionCriticalHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRoyaltyPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoRemoteConnectionWarningHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDefaultPurchasingPlannerWeeks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertNoSaleItemDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStartingWeekday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowOverpicking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNextDayDeliveryCutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForecastAlpha)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailCcAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailUseSSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailDomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesInvoiceMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesInvoiceReplyEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseOrderSendEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseWarehouseAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrderEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailDriverSalesOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireRouteForSalesInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            this.tabSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeEmailForDriverNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillRentalsByLocation)).BeginInit();
            this.SuspendLayout();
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
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel2);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkBillRentalsByLocation);
            this.panel2.Controls.Add(this.chkZeroQuantityLineItemsOnSales);
            this.panel2.Controls.Add(this.optSortPickSheets);
            this.panel2.Controls.Add(this.lblSortPickSheets);
            this.panel2.Controls.Add(this.lblDefaultTaxGroup);
            this.panel2.Controls.Add(this.cmbTaxGroup);
            this.panel2.Controls.Add(this.chkHidePaymentInfoOnInvoices);
            this.panel2.Controls.Add(this.ultraLabel12);
            this.panel2.Controls.Add(this.cmbDefaultPriceType);
            this.panel2.Controls.Add(this.numCashlessPercentFee);
            this.panel2.Controls.Add(this.ultraLabel11);
            this.panel2.Controls.Add(this.numCashlessPervendFee);
            this.panel2.Controls.Add(this.ultraLabel9);
            this.panel2.Controls.Add(this.numMonthlyTelemetryAndCashlessFee);
            this.panel2.Controls.Add(this.lblMonthlyTelemetryAndCashlessFee);
            this.panel2.Controls.Add(this.txtVistarTradingPartnerId);
            this.panel2.Controls.Add(this.txtVistarCustomerId);
            this.panel2.Controls.Add(this.txtBlueWorldOperatorCode);
            this.panel2.Controls.Add(this.numMonthlyTelemetryFee);
            this.panel2.Controls.Add(this.lblVistarTradingPartnerId);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.lblVistarCustomerId);
            this.panel2.Controls.Add(this.lblMonthlyTelemetryFee);
            this.panel2.Controls.Add(this.lblBlueWorldOperatorCode);
            this.panel2.Controls.Add(this.chkCountCouponsAsBills);
            this.panel2.Controls.Add(this.chkShowCommissionDeductions);
            this.panel2.Controls.Add(this.lblBillChanger);
            this.panel2.Controls.Add(this.chkServiceCallNotifyOpenDispatchedOnly);
            this.panel2.Controls.Add(this.txtBillChanger);
            this.panel2.Controls.Add(this.chkAutocreateInvoicesFromLightSpeed);
            this.panel2.Controls.Add(this.chkRequireInventoryCategory);
            this.panel2.Controls.Add(this.chkAutoqueryQuickBooksAR);
            this.panel2.Controls.Add(this.numAlertItemSoldoutLastServices);
            this.panel2.Controls.Add(this.cmbPlanogramType);
            this.panel2.Controls.Add(this.ultraLabel7);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.numNoRemoteConnectionCriticalHours);
            this.panel2.Controls.Add(this.numRoyaltyPercent);
            this.panel2.Controls.Add(this.numNoRemoteConnectionWarningHours);
            this.panel2.Controls.Add(this.ultraLabel5);
            this.panel2.Controls.Add(this.numDefaultPurchasingPlannerWeeks);
            this.panel2.Controls.Add(this.numAlertNoSaleItemDays);
            this.panel2.Controls.Add(this.cmbStartingWeekday);
            this.panel2.Controls.Add(this.lblCritical);
            this.panel2.Controls.Add(this.lblNextDayDeliveryCutoff);
            this.panel2.Controls.Add(this.ultraLabel8);
            this.panel2.Controls.Add(this.chkAllowOverpicking);
            this.panel2.Controls.Add(this.ultraLabel10);
            this.panel2.Controls.Add(this.dtpNextDayDeliveryCutoff);
            this.panel2.Controls.Add(this.lblRemoteConnectionWarnings);
            this.panel2.Controls.Add(this.lblForecastAlpha);
            this.panel2.Controls.Add(this.ultraLabel6);
            this.panel2.Controls.Add(this.ultraLabel13);
            this.panel2.Controls.Add(this.numForecastAlpha);
            this.panel2.Controls.Add(this.lblAlertNoSaleItemDays);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // chkZeroQuantityLineItemsOnSales
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.chkZeroQuantityLineItemsOnSales.Appearance = appearance2;
            this.chkZeroQuantityLineItemsOnSales.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkZeroQuantityLineItemsOnSales, "chkZeroQuantityLineItemsOnSales");
            this.chkZeroQuantityLineItemsOnSales.Name = "chkZeroQuantityLineItemsOnSales";
            this.chkZeroQuantityLineItemsOnSales.CheckedChanged += new System.EventHandler(this.chkZeroQuantityLineItemsOnSales_CheckedChanged);
            // 
            // optSortPickSheets
            // 
            this.optSortPickSheets.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optSortPickSheets.CheckedIndex = 0;
            valueListItem11.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem11.DataValue = 0;
            resources.ApplyResources(valueListItem11, "valueListItem11");
            valueListItem11.ForceApplyResources = "";
            valueListItem12.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem12.DataValue = 1;
            resources.ApplyResources(valueListItem12, "valueListItem12");
            valueListItem12.ForceApplyResources = "";
            this.optSortPickSheets.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem11,
            valueListItem12});
            this.optSortPickSheets.ItemSpacingVertical = 4;
            resources.ApplyResources(this.optSortPickSheets, "optSortPickSheets");
            this.optSortPickSheets.Name = "optSortPickSheets";
            this.optSortPickSheets.ValueChanged += new System.EventHandler(this.optSortPickSheets_ValueChanged);
            // 
            // lblSortPickSheets
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblSortPickSheets.Appearance = appearance3;
            resources.ApplyResources(this.lblSortPickSheets, "lblSortPickSheets");
            this.lblSortPickSheets.Name = "lblSortPickSheets";
            // 
            // lblDefaultTaxGroup
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblDefaultTaxGroup.Appearance = appearance4;
            resources.ApplyResources(this.lblDefaultTaxGroup, "lblDefaultTaxGroup");
            this.lblDefaultTaxGroup.Name = "lblDefaultTaxGroup";
            // 
            // cmbTaxGroup
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.cmbTaxGroup.Appearance = appearance5;
            this.cmbTaxGroup.BackColor = System.Drawing.Color.White;
            this.cmbTaxGroup.IntValue = 0;
            this.cmbTaxGroup.Item = null;
            this.cmbTaxGroup.LoadOnDemand = false;
            resources.ApplyResources(this.cmbTaxGroup, "cmbTaxGroup");
            this.cmbTaxGroup.Name = "cmbTaxGroup";
            this.cmbTaxGroup.ValueChanged += new System.EventHandler(this.cmbTaxGroup_ValueChanged);
            // 
            // chkHidePaymentInfoOnInvoices
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.chkHidePaymentInfoOnInvoices.Appearance = appearance6;
            this.chkHidePaymentInfoOnInvoices.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkHidePaymentInfoOnInvoices, "chkHidePaymentInfoOnInvoices");
            this.chkHidePaymentInfoOnInvoices.Name = "chkHidePaymentInfoOnInvoices";
            this.chkHidePaymentInfoOnInvoices.CheckedChanged += new System.EventHandler(this.chkHidePaymentInfoOnInvoices_CheckedChanged);
            // 
            // ultraLabel12
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraLabel12.Appearance = appearance7;
            resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
            this.ultraLabel12.Name = "ultraLabel12";
            // 
            // cmbDefaultPriceType
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.cmbDefaultPriceType.Appearance = appearance8;
            this.cmbDefaultPriceType.BackColor = System.Drawing.Color.White;
            this.cmbDefaultPriceType.IntValue = 0;
            this.cmbDefaultPriceType.Item = null;
            this.cmbDefaultPriceType.LoadOnDemand = false;
            resources.ApplyResources(this.cmbDefaultPriceType, "cmbDefaultPriceType");
            this.cmbDefaultPriceType.Name = "cmbDefaultPriceType";
            this.cmbDefaultPriceType.ValueChanged += new System.EventHandler(this.cmbDefaultPriceType_ValueChanged);
            // 
            // numCashlessPercentFee
            // 
            resources.ApplyResources(this.numCashlessPercentFee, "numCashlessPercentFee");
            this.numCashlessPercentFee.MaskInput = "nnn.nnn";
            this.numCashlessPercentFee.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            131072});
            this.numCashlessPercentFee.MinValue = 0;
            this.numCashlessPercentFee.Name = "numCashlessPercentFee";
            this.numCashlessPercentFee.Nullable = true;
            this.numCashlessPercentFee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numCashlessPercentFee.ValueChanged += new System.EventHandler(this.numCashlessPercentFee_ValueChanged);
            // 
            // ultraLabel11
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.ultraLabel11.Appearance = appearance9;
            resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
            this.ultraLabel11.Name = "ultraLabel11";
            // 
            // numCashlessPervendFee
            // 
            resources.ApplyResources(this.numCashlessPervendFee, "numCashlessPervendFee");
            this.numCashlessPervendFee.MaskInput = "nnn.nn";
            this.numCashlessPervendFee.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            131072});
            this.numCashlessPervendFee.MinValue = 0;
            this.numCashlessPervendFee.Name = "numCashlessPervendFee";
            this.numCashlessPervendFee.Nullable = true;
            this.numCashlessPervendFee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numCashlessPervendFee.ValueChanged += new System.EventHandler(this.numCashlessPervendFee_ValueChanged);
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraLabel9.Appearance = appearance10;
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // numMonthlyTelemetryAndCashlessFee
            // 
            resources.ApplyResources(this.numMonthlyTelemetryAndCashlessFee, "numMonthlyTelemetryAndCashlessFee");
            this.numMonthlyTelemetryAndCashlessFee.MaskInput = "nnn.nn";
            this.numMonthlyTelemetryAndCashlessFee.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            131072});
            this.numMonthlyTelemetryAndCashlessFee.MinValue = 0;
            this.numMonthlyTelemetryAndCashlessFee.Name = "numMonthlyTelemetryAndCashlessFee";
            this.numMonthlyTelemetryAndCashlessFee.Nullable = true;
            this.numMonthlyTelemetryAndCashlessFee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMonthlyTelemetryAndCashlessFee.ValueChanged += new System.EventHandler(this.numMonthlyTelemetryAndCashlessFee_ValueChanged);
            // 
            // lblMonthlyTelemetryAndCashlessFee
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblMonthlyTelemetryAndCashlessFee.Appearance = appearance11;
            resources.ApplyResources(this.lblMonthlyTelemetryAndCashlessFee, "lblMonthlyTelemetryAndCashlessFee");
            this.lblMonthlyTelemetryAndCashlessFee.Name = "lblMonthlyTelemetryAndCashlessFee";
            // 
            // txtVistarTradingPartnerId
            // 
            resources.ApplyResources(this.txtVistarTradingPartnerId, "txtVistarTradingPartnerId");
            this.txtVistarTradingPartnerId.MaxLength = 6;
            this.txtVistarTradingPartnerId.Name = "txtVistarTradingPartnerId";
            this.txtVistarTradingPartnerId.ValueChanged += new System.EventHandler(this.txtBlueWorldOperatorCode_ValueChanged);
            // 
            // txtVistarCustomerId
            // 
            resources.ApplyResources(this.txtVistarCustomerId, "txtVistarCustomerId");
            this.txtVistarCustomerId.MaxLength = 15;
            this.txtVistarCustomerId.Name = "txtVistarCustomerId";
            this.txtVistarCustomerId.ValueChanged += new System.EventHandler(this.txtBlueWorldOperatorCode_ValueChanged);
            // 
            // txtBlueWorldOperatorCode
            // 
            resources.ApplyResources(this.txtBlueWorldOperatorCode, "txtBlueWorldOperatorCode");
            this.txtBlueWorldOperatorCode.MaxLength = 50;
            this.txtBlueWorldOperatorCode.Name = "txtBlueWorldOperatorCode";
            this.txtBlueWorldOperatorCode.ValueChanged += new System.EventHandler(this.txtBlueWorldOperatorCode_ValueChanged);
            // 
            // numMonthlyTelemetryFee
            // 
            resources.ApplyResources(this.numMonthlyTelemetryFee, "numMonthlyTelemetryFee");
            this.numMonthlyTelemetryFee.MaskInput = "nnn.nn";
            this.numMonthlyTelemetryFee.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            131072});
            this.numMonthlyTelemetryFee.MinValue = 0;
            this.numMonthlyTelemetryFee.Name = "numMonthlyTelemetryFee";
            this.numMonthlyTelemetryFee.Nullable = true;
            this.numMonthlyTelemetryFee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMonthlyTelemetryFee.ValueChanged += new System.EventHandler(this.numMonthlyTelemetryFee_ValueChanged);
            // 
            // lblVistarTradingPartnerId
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance12, "appearance12");
            this.lblVistarTradingPartnerId.Appearance = appearance12;
            resources.ApplyResources(this.lblVistarTradingPartnerId, "lblVistarTradingPartnerId");
            this.lblVistarTradingPartnerId.Name = "lblVistarTradingPartnerId";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.ultraLabel1.Appearance = appearance13;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // lblVistarCustomerId
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance14, "appearance14");
            this.lblVistarCustomerId.Appearance = appearance14;
            resources.ApplyResources(this.lblVistarCustomerId, "lblVistarCustomerId");
            this.lblVistarCustomerId.Name = "lblVistarCustomerId";
            // 
            // lblMonthlyTelemetryFee
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblMonthlyTelemetryFee.Appearance = appearance15;
            resources.ApplyResources(this.lblMonthlyTelemetryFee, "lblMonthlyTelemetryFee");
            this.lblMonthlyTelemetryFee.Name = "lblMonthlyTelemetryFee";
            // 
            // lblBlueWorldOperatorCode
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance16, "appearance16");
            this.lblBlueWorldOperatorCode.Appearance = appearance16;
            resources.ApplyResources(this.lblBlueWorldOperatorCode, "lblBlueWorldOperatorCode");
            this.lblBlueWorldOperatorCode.Name = "lblBlueWorldOperatorCode";
            // 
            // chkCountCouponsAsBills
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.chkCountCouponsAsBills.Appearance = appearance17;
            this.chkCountCouponsAsBills.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkCountCouponsAsBills, "chkCountCouponsAsBills");
            this.chkCountCouponsAsBills.Name = "chkCountCouponsAsBills";
            this.chkCountCouponsAsBills.CheckedChanged += new System.EventHandler(this.chkCountCouponsAsBills_CheckedChanged);
            // 
            // chkShowCommissionDeductions
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.chkShowCommissionDeductions.Appearance = appearance18;
            this.chkShowCommissionDeductions.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkShowCommissionDeductions, "chkShowCommissionDeductions");
            this.chkShowCommissionDeductions.Name = "chkShowCommissionDeductions";
            this.chkShowCommissionDeductions.CheckedValueChanged += new System.EventHandler(this.chkShowCommissionDeductions_CheckedValueChanged);
            // 
            // lblBillChanger
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance19, "appearance19");
            this.lblBillChanger.Appearance = appearance19;
            resources.ApplyResources(this.lblBillChanger, "lblBillChanger");
            this.lblBillChanger.Name = "lblBillChanger";
            // 
            // chkServiceCallNotifyOpenDispatchedOnly
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.chkServiceCallNotifyOpenDispatchedOnly.Appearance = appearance20;
            this.chkServiceCallNotifyOpenDispatchedOnly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkServiceCallNotifyOpenDispatchedOnly, "chkServiceCallNotifyOpenDispatchedOnly");
            this.chkServiceCallNotifyOpenDispatchedOnly.Name = "chkServiceCallNotifyOpenDispatchedOnly";
            this.chkServiceCallNotifyOpenDispatchedOnly.CheckedChanged += new System.EventHandler(this.chkServiceCallNotifyOpenDispatchedOnly_CheckedChanged);
            // 
            // txtBillChanger
            // 
            resources.ApplyResources(this.txtBillChanger, "txtBillChanger");
            this.txtBillChanger.MaxLength = 1000;
            this.txtBillChanger.Name = "txtBillChanger";
            this.txtBillChanger.ValueChanged += new System.EventHandler(this.txtBillChanger_ValueChanged);
            // 
            // chkAutocreateInvoicesFromLightSpeed
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.chkAutocreateInvoicesFromLightSpeed.Appearance = appearance21;
            this.chkAutocreateInvoicesFromLightSpeed.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkAutocreateInvoicesFromLightSpeed, "chkAutocreateInvoicesFromLightSpeed");
            this.chkAutocreateInvoicesFromLightSpeed.Name = "chkAutocreateInvoicesFromLightSpeed";
            this.chkAutocreateInvoicesFromLightSpeed.CheckedChanged += new System.EventHandler(this.chkAutocreateInvoicesFromLightSpeed_CheckedChanged);
            this.chkAutocreateInvoicesFromLightSpeed.CheckedValueChanged += new System.EventHandler(this.chkShowCommissionDeductions_CheckedValueChanged);
            // 
            // chkRequireInventoryCategory
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.chkRequireInventoryCategory.Appearance = appearance22;
            this.chkRequireInventoryCategory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkRequireInventoryCategory, "chkRequireInventoryCategory");
            this.chkRequireInventoryCategory.Name = "chkRequireInventoryCategory";
            this.chkRequireInventoryCategory.CheckedChanged += new System.EventHandler(this.chkRequireInventoryCategory_CheckedChanged);
            // 
            // chkAutoqueryQuickBooksAR
            // 
            resources.ApplyResources(appearance23, "appearance23");
            this.chkAutoqueryQuickBooksAR.Appearance = appearance23;
            this.chkAutoqueryQuickBooksAR.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkAutoqueryQuickBooksAR, "chkAutoqueryQuickBooksAR");
            this.chkAutoqueryQuickBooksAR.Name = "chkAutoqueryQuickBooksAR";
            this.chkAutoqueryQuickBooksAR.CheckedChanged += new System.EventHandler(this.chkAutoqueryQuickBooksAR_CheckedChanged);
            this.chkAutoqueryQuickBooksAR.CheckedValueChanged += new System.EventHandler(this.chkShowCommissionDeductions_CheckedValueChanged);
            // 
            // numAlertItemSoldoutLastServices
            // 
            resources.ApplyResources(this.numAlertItemSoldoutLastServices, "numAlertItemSoldoutLastServices");
            this.numAlertItemSoldoutLastServices.MaskInput = "nnn";
            this.numAlertItemSoldoutLastServices.MaxValue = 999;
            this.numAlertItemSoldoutLastServices.MinValue = 1;
            this.numAlertItemSoldoutLastServices.Name = "numAlertItemSoldoutLastServices";
            this.numAlertItemSoldoutLastServices.Value = 1;
            this.numAlertItemSoldoutLastServices.ValueChanged += new System.EventHandler(this.numForecastAlpha_ValueChanged);
            // 
            // cmbPlanogramType
            // 
            this.cmbPlanogramType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem2.DataValue = 1;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem1.DataValue = 2;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem10.DataValue = 3;
            resources.ApplyResources(valueListItem10, "valueListItem10");
            valueListItem10.ForceApplyResources = "";
            this.cmbPlanogramType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2,
            valueListItem1,
            valueListItem10});
            resources.ApplyResources(this.cmbPlanogramType, "cmbPlanogramType");
            this.cmbPlanogramType.Name = "cmbPlanogramType";
            this.cmbPlanogramType.ValueChanged += new System.EventHandler(this.cmbPlanogramType_ValueChanged);
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.ultraLabel7.Appearance = appearance24;
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.ultraLabel2.Appearance = appearance25;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // numNoRemoteConnectionCriticalHours
            // 
            resources.ApplyResources(this.numNoRemoteConnectionCriticalHours, "numNoRemoteConnectionCriticalHours");
            this.numNoRemoteConnectionCriticalHours.MaskInput = "nnn";
            this.numNoRemoteConnectionCriticalHours.MaxValue = 999;
            this.numNoRemoteConnectionCriticalHours.MinValue = 1;
            this.numNoRemoteConnectionCriticalHours.Name = "numNoRemoteConnectionCriticalHours";
            this.numNoRemoteConnectionCriticalHours.Value = 1;
            this.numNoRemoteConnectionCriticalHours.ValueChanged += new System.EventHandler(this.numForecastAlpha_ValueChanged);
            // 
            // numRoyaltyPercent
            // 
            resources.ApplyResources(this.numRoyaltyPercent, "numRoyaltyPercent");
            this.numRoyaltyPercent.MaskInput = "nnn.nnn";
            this.numRoyaltyPercent.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            131072});
            this.numRoyaltyPercent.MinValue = 0;
            this.numRoyaltyPercent.Name = "numRoyaltyPercent";
            this.numRoyaltyPercent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numRoyaltyPercent.ValueChanged += new System.EventHandler(this.numRoyaltyPercent_ValueChanged);
            // 
            // numNoRemoteConnectionWarningHours
            // 
            resources.ApplyResources(this.numNoRemoteConnectionWarningHours, "numNoRemoteConnectionWarningHours");
            this.numNoRemoteConnectionWarningHours.MaskInput = "nnn";
            this.numNoRemoteConnectionWarningHours.MaxValue = 999;
            this.numNoRemoteConnectionWarningHours.MinValue = 1;
            this.numNoRemoteConnectionWarningHours.Name = "numNoRemoteConnectionWarningHours";
            this.numNoRemoteConnectionWarningHours.Value = 1;
            this.numNoRemoteConnectionWarningHours.ValueChanged += new System.EventHandler(this.numForecastAlpha_ValueChanged);
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.ultraLabel5.Appearance = appearance26;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // numDefaultPurchasingPlannerWeeks
            // 
            resources.ApplyResources(this.numDefaultPurchasingPlannerWeeks, "numDefaultPurchasingPlannerWeeks");
            this.numDefaultPurchasingPlannerWeeks.MaskInput = "nn";
            this.numDefaultPurchasingPlannerWeeks.MaxValue = 52;
            this.numDefaultPurchasingPlannerWeeks.MinValue = 1;
            this.numDefaultPurchasingPlannerWeeks.Name = "numDefaultPurchasingPlannerWeeks";
            this.numDefaultPurchasingPlannerWeeks.Value = 1;
            this.numDefaultPurchasingPlannerWeeks.ValueChanged += new System.EventHandler(this.numDefaultPurchasingPlannerWeeks_ValueChanged);
            // 
            // numAlertNoSaleItemDays
            // 
            resources.ApplyResources(this.numAlertNoSaleItemDays, "numAlertNoSaleItemDays");
            this.numAlertNoSaleItemDays.MaskInput = "nnn";
            this.numAlertNoSaleItemDays.MaxValue = 999;
            this.numAlertNoSaleItemDays.MinValue = 1;
            this.numAlertNoSaleItemDays.Name = "numAlertNoSaleItemDays";
            this.numAlertNoSaleItemDays.Value = 1;
            this.numAlertNoSaleItemDays.ValueChanged += new System.EventHandler(this.numForecastAlpha_ValueChanged);
            // 
            // cmbStartingWeekday
            // 
            this.cmbStartingWeekday.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem3.DataValue = ((byte)(1));
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = ((byte)(2));
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = ((byte)(3));
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = ((byte)(4));
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            valueListItem7.DataValue = ((byte)(5));
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            valueListItem8.DataValue = ((byte)(6));
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem8.ForceApplyResources = "";
            valueListItem9.DataValue = ((byte)(7));
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem9.ForceApplyResources = "";
            this.cmbStartingWeekday.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9});
            resources.ApplyResources(this.cmbStartingWeekday, "cmbStartingWeekday");
            this.cmbStartingWeekday.Name = "cmbStartingWeekday";
            this.cmbStartingWeekday.ValueChanged += new System.EventHandler(this.cmbStartingWeekday_ValueChanged);
            // 
            // lblCritical
            // 
            resources.ApplyResources(appearance27, "appearance27");
            this.lblCritical.Appearance = appearance27;
            resources.ApplyResources(this.lblCritical, "lblCritical");
            this.lblCritical.Name = "lblCritical";
            // 
            // lblNextDayDeliveryCutoff
            // 
            resources.ApplyResources(appearance28, "appearance28");
            this.lblNextDayDeliveryCutoff.Appearance = appearance28;
            resources.ApplyResources(this.lblNextDayDeliveryCutoff, "lblNextDayDeliveryCutoff");
            this.lblNextDayDeliveryCutoff.Name = "lblNextDayDeliveryCutoff";
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(appearance29, "appearance29");
            this.ultraLabel8.Appearance = appearance29;
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // chkAllowOverpicking
            // 
            resources.ApplyResources(appearance30, "appearance30");
            this.chkAllowOverpicking.Appearance = appearance30;
            this.chkAllowOverpicking.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkAllowOverpicking, "chkAllowOverpicking");
            this.chkAllowOverpicking.Name = "chkAllowOverpicking";
            this.chkAllowOverpicking.CheckedChanged += new System.EventHandler(this.chkAllowOverpicking_CheckedChanged);
            // 
            // ultraLabel10
            // 
            resources.ApplyResources(appearance31, "appearance31");
            this.ultraLabel10.Appearance = appearance31;
            resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
            this.ultraLabel10.Name = "ultraLabel10";
            // 
            // dtpNextDayDeliveryCutoff
            // 
            this.dtpNextDayDeliveryCutoff.DateTime = new System.DateTime(2016, 2, 25, 0, 0, 0, 0);
            this.dtpNextDayDeliveryCutoff.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dtpNextDayDeliveryCutoff.FormatString = "hh:mm tt";
            resources.ApplyResources(this.dtpNextDayDeliveryCutoff, "dtpNextDayDeliveryCutoff");
            this.dtpNextDayDeliveryCutoff.MaskInput = "{time}";
            this.dtpNextDayDeliveryCutoff.Name = "dtpNextDayDeliveryCutoff";
            this.dtpNextDayDeliveryCutoff.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            dateTimeIncrement1.Hours = 1;
            this.dtpNextDayDeliveryCutoff.SpinIncrement = dateTimeIncrement1;
            this.dtpNextDayDeliveryCutoff.Value = new System.DateTime(2016, 2, 25, 0, 0, 0, 0);
            this.dtpNextDayDeliveryCutoff.ValueChanged += new System.EventHandler(this.dtpNextDayDeliveryCutoff_ValueChanged);
            // 
            // lblRemoteConnectionWarnings
            // 
            resources.ApplyResources(appearance32, "appearance32");
            this.lblRemoteConnectionWarnings.Appearance = appearance32;
            resources.ApplyResources(this.lblRemoteConnectionWarnings, "lblRemoteConnectionWarnings");
            this.lblRemoteConnectionWarnings.Name = "lblRemoteConnectionWarnings";
            // 
            // lblForecastAlpha
            // 
            resources.ApplyResources(appearance33, "appearance33");
            this.lblForecastAlpha.Appearance = appearance33;
            resources.ApplyResources(this.lblForecastAlpha, "lblForecastAlpha");
            this.lblForecastAlpha.Name = "lblForecastAlpha";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(appearance34, "appearance34");
            this.ultraLabel6.Appearance = appearance34;
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // ultraLabel13
            // 
            resources.ApplyResources(appearance35, "appearance35");
            this.ultraLabel13.Appearance = appearance35;
            resources.ApplyResources(this.ultraLabel13, "ultraLabel13");
            this.ultraLabel13.Name = "ultraLabel13";
            // 
            // numForecastAlpha
            // 
            resources.ApplyResources(this.numForecastAlpha, "numForecastAlpha");
            this.numForecastAlpha.MaskInput = "n.nnn";
            this.numForecastAlpha.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.numForecastAlpha.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.numForecastAlpha.Name = "numForecastAlpha";
            this.numForecastAlpha.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numForecastAlpha.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numForecastAlpha.ValueChanged += new System.EventHandler(this.numForecastAlpha_ValueChanged);
            // 
            // lblAlertNoSaleItemDays
            // 
            resources.ApplyResources(appearance36, "appearance36");
            this.lblAlertNoSaleItemDays.Appearance = appearance36;
            resources.ApplyResources(this.lblAlertNoSaleItemDays, "lblAlertNoSaleItemDays");
            this.lblAlertNoSaleItemDays.Name = "lblAlertNoSaleItemDays";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panel1);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSendTestEmail);
            this.panel1.Controls.Add(this.txtEmailCcAll);
            this.panel1.Controls.Add(this.lblEmailCcAll);
            this.panel1.Controls.Add(this.chkEmailUseSSL);
            this.panel1.Controls.Add(this.txtEmailPort);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.txtEmailDomain);
            this.panel1.Controls.Add(this.lblEmailDomain);
            this.panel1.Controls.Add(this.txtEmailPassword);
            this.panel1.Controls.Add(this.lblEmailPassword);
            this.panel1.Controls.Add(this.txtEmailUsername);
            this.panel1.Controls.Add(this.lblEmailUsername);
            this.panel1.Controls.Add(this.txtEmailServer);
            this.panel1.Controls.Add(this.lblEmailServer);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnSendTestEmail
            // 
            resources.ApplyResources(this.btnSendTestEmail, "btnSendTestEmail");
            this.btnSendTestEmail.Name = "btnSendTestEmail";
            this.btnSendTestEmail.Click += new System.EventHandler(this.btnSendTestEmail_Click);
            // 
            // txtEmailCcAll
            // 
            resources.ApplyResources(this.txtEmailCcAll, "txtEmailCcAll");
            this.txtEmailCcAll.MaxLength = 50;
            this.txtEmailCcAll.Name = "txtEmailCcAll";
            this.txtEmailCcAll.ValueChanged += new System.EventHandler(this.txtEmailCcAll_ValueChanged);
            // 
            // lblEmailCcAll
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance37, "appearance37");
            this.lblEmailCcAll.Appearance = appearance37;
            resources.ApplyResources(this.lblEmailCcAll, "lblEmailCcAll");
            this.lblEmailCcAll.Name = "lblEmailCcAll";
            // 
            // chkEmailUseSSL
            // 
            resources.ApplyResources(this.chkEmailUseSSL, "chkEmailUseSSL");
            this.chkEmailUseSSL.Name = "chkEmailUseSSL";
            this.chkEmailUseSSL.CheckedChanged += new System.EventHandler(this.chkEmailUseSSL_CheckedChanged);
            // 
            // txtEmailPort
            // 
            resources.ApplyResources(this.txtEmailPort, "txtEmailPort");
            this.txtEmailPort.MaxLength = 5;
            this.txtEmailPort.Name = "txtEmailPort";
            this.txtEmailPort.ValueChanged += new System.EventHandler(this.txtEmailPort_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance38, "appearance38");
            this.ultraLabel3.Appearance = appearance38;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // txtEmailDomain
            // 
            resources.ApplyResources(this.txtEmailDomain, "txtEmailDomain");
            this.txtEmailDomain.MaxLength = 50;
            this.txtEmailDomain.Name = "txtEmailDomain";
            this.txtEmailDomain.ValueChanged += new System.EventHandler(this.txtEmailDomain_ValueChanged);
            // 
            // lblEmailDomain
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance39, "appearance39");
            this.lblEmailDomain.Appearance = appearance39;
            resources.ApplyResources(this.lblEmailDomain, "lblEmailDomain");
            this.lblEmailDomain.Name = "lblEmailDomain";
            // 
            // txtEmailPassword
            // 
            resources.ApplyResources(this.txtEmailPassword, "txtEmailPassword");
            this.txtEmailPassword.MaxLength = 50;
            this.txtEmailPassword.Name = "txtEmailPassword";
            this.txtEmailPassword.PasswordChar = '*';
            this.txtEmailPassword.ValueChanged += new System.EventHandler(this.txtEmailPassword_ValueChanged);
            // 
            // lblEmailPassword
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance40, "appearance40");
            this.lblEmailPassword.Appearance = appearance40;
            resources.ApplyResources(this.lblEmailPassword, "lblEmailPassword");
            this.lblEmailPassword.Name = "lblEmailPassword";
            // 
            // txtEmailUsername
            // 
            resources.ApplyResources(this.txtEmailUsername, "txtEmailUsername");
            this.txtEmailUsername.MaxLength = 50;
            this.txtEmailUsername.Name = "txtEmailUsername";
            this.txtEmailUsername.ValueChanged += new System.EventHandler(this.txtEmailUsername_ValueChanged);
            // 
            // lblEmailUsername
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance41, "appearance41");
            this.lblEmailUsername.Appearance = appearance41;
            resources.ApplyResources(this.lblEmailUsername, "lblEmailUsername");
            this.lblEmailUsername.Name = "lblEmailUsername";
            // 
            // txtEmailServer
            // 
            resources.ApplyResources(this.txtEmailServer, "txtEmailServer");
            this.txtEmailServer.MaxLength = 100;
            this.txtEmailServer.Name = "txtEmailServer";
            this.txtEmailServer.ValueChanged += new System.EventHandler(this.txtEmailServer_ValueChanged);
            // 
            // lblEmailServer
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance42, "appearance42");
            this.lblEmailServer.Appearance = appearance42;
            resources.ApplyResources(this.lblEmailServer, "lblEmailServer");
            this.lblEmailServer.Name = "lblEmailServer";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "*.jpg";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            this.openFileDialog.SupportMultiDottedExtensions = true;
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.ValueChanged += new System.EventHandler(this.txtName_ValueChanged);
            // 
            // txtAddress1
            // 
            resources.ApplyResources(this.txtAddress1, "txtAddress1");
            this.txtAddress1.MaxLength = 50;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.ValueChanged += new System.EventHandler(this.txtAddress1_ValueChanged);
            // 
            // txtAddress2
            // 
            resources.ApplyResources(this.txtAddress2, "txtAddress2");
            this.txtAddress2.MaxLength = 50;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.ValueChanged += new System.EventHandler(this.txtAddress2_ValueChanged);
            // 
            // txtCity
            // 
            resources.ApplyResources(this.txtCity, "txtCity");
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.ValueChanged += new System.EventHandler(this.txtCity_ValueChanged);
            // 
            // txtZipCode
            // 
            resources.ApplyResources(this.txtZipCode, "txtZipCode");
            this.txtZipCode.MaxLength = 10;
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.ValueChanged += new System.EventHandler(this.txtZipCode_ValueChanged);
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbState, "cmbState");
            this.cmbState.Name = "cmbState";
            this.cmbState.ValueChanged += new System.EventHandler(this.cmbState_ValueChanged);
            // 
            // lblAddress2
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance43, "appearance43");
            this.lblAddress2.Appearance = appearance43;
            resources.ApplyResources(this.lblAddress2, "lblAddress2");
            this.lblAddress2.Name = "lblAddress2";
            // 
            // lblState
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance44, "appearance44");
            this.lblState.Appearance = appearance44;
            resources.ApplyResources(this.lblState, "lblState");
            this.lblState.Name = "lblState";
            // 
            // lblCity
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance45, "appearance45");
            this.lblCity.Appearance = appearance45;
            resources.ApplyResources(this.lblCity, "lblCity");
            this.lblCity.Name = "lblCity";
            // 
            // lblZipCode
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance46, "appearance46");
            this.lblZipCode.Appearance = appearance46;
            resources.ApplyResources(this.lblZipCode, "lblZipCode");
            this.lblZipCode.Name = "lblZipCode";
            // 
            // lblAddress1
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance47, "appearance47");
            this.lblAddress1.Appearance = appearance47;
            resources.ApplyResources(this.lblAddress1, "lblAddress1");
            this.lblAddress1.Name = "lblAddress1";
            // 
            // lblAccountName
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance48, "appearance48");
            this.lblAccountName.Appearance = appearance48;
            resources.ApplyResources(this.lblAccountName, "lblAccountName");
            this.lblAccountName.Name = "lblAccountName";
            // 
            // btnUpload
            // 
            resources.ApplyResources(this.btnUpload, "btnUpload");
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // picLogo
            // 
            appearance49.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance49.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picLogo.Appearance = appearance49;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            resources.ApplyResources(this.picLogo, "picLogo");
            this.picLogo.Name = "picLogo";
            // 
            // lblCompanyImage
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance50, "appearance50");
            this.lblCompanyImage.Appearance = appearance50;
            resources.ApplyResources(this.lblCompanyImage, "lblCompanyImage");
            this.lblCompanyImage.Name = "lblCompanyImage";
            // 
            // lblSalesInvoiceMessage
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance51, "appearance51");
            this.lblSalesInvoiceMessage.Appearance = appearance51;
            resources.ApplyResources(this.lblSalesInvoiceMessage, "lblSalesInvoiceMessage");
            this.lblSalesInvoiceMessage.Name = "lblSalesInvoiceMessage";
            // 
            // txtSalesInvoiceMessage
            // 
            resources.ApplyResources(this.txtSalesInvoiceMessage, "txtSalesInvoiceMessage");
            this.txtSalesInvoiceMessage.MaxLength = 1000;
            this.txtSalesInvoiceMessage.Name = "txtSalesInvoiceMessage";
            this.txtSalesInvoiceMessage.ValueChanged += new System.EventHandler(this.txtSalesInvoiceMessage_ValueChanged);
            // 
            // lblSalesInvoiceReplyEmail
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance52, "appearance52");
            this.lblSalesInvoiceReplyEmail.Appearance = appearance52;
            resources.ApplyResources(this.lblSalesInvoiceReplyEmail, "lblSalesInvoiceReplyEmail");
            this.lblSalesInvoiceReplyEmail.Name = "lblSalesInvoiceReplyEmail";
            // 
            // txtSalesInvoiceReplyEmail
            // 
            resources.ApplyResources(this.txtSalesInvoiceReplyEmail, "txtSalesInvoiceReplyEmail");
            this.txtSalesInvoiceReplyEmail.MaxLength = 200;
            this.txtSalesInvoiceReplyEmail.Name = "txtSalesInvoiceReplyEmail";
            this.txtSalesInvoiceReplyEmail.ValueChanged += new System.EventHandler(this.txtSalesInvoiceReplyEmail_ValueChanged);
            // 
            // ultraLabel4
            // 
            appearance53.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance53, "appearance53");
            this.ultraLabel4.Appearance = appearance53;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // txtPurchaseOrderSendEmail
            // 
            resources.ApplyResources(this.txtPurchaseOrderSendEmail, "txtPurchaseOrderSendEmail");
            this.txtPurchaseOrderSendEmail.MaxLength = 200;
            this.txtPurchaseOrderSendEmail.Name = "txtPurchaseOrderSendEmail";
            this.txtPurchaseOrderSendEmail.ValueChanged += new System.EventHandler(this.txtPurchaseOrderSendEmail_ValueChanged);
            // 
            // chkUseWarehouseAddress
            // 
            resources.ApplyResources(this.chkUseWarehouseAddress, "chkUseWarehouseAddress");
            this.chkUseWarehouseAddress.Name = "chkUseWarehouseAddress";
            this.chkUseWarehouseAddress.CheckedValueChanged += new System.EventHandler(this.chkUseWarehouseAddress_CheckedValueChanged);
            // 
            // txtSalesOrderEmail
            // 
            resources.ApplyResources(this.txtSalesOrderEmail, "txtSalesOrderEmail");
            this.txtSalesOrderEmail.MaxLength = 200;
            this.txtSalesOrderEmail.Name = "txtSalesOrderEmail";
            this.txtSalesOrderEmail.ValueChanged += new System.EventHandler(this.txtSalesOrderEmail_ValueChanged);
            // 
            // chkEmailDriverSalesOrders
            // 
            resources.ApplyResources(appearance54, "appearance54");
            this.chkEmailDriverSalesOrders.Appearance = appearance54;
            resources.ApplyResources(this.chkEmailDriverSalesOrders, "chkEmailDriverSalesOrders");
            this.chkEmailDriverSalesOrders.Name = "chkEmailDriverSalesOrders";
            this.chkEmailDriverSalesOrders.CheckedChanged += new System.EventHandler(this.chkEmailDriverSalesOrders_CheckedChanged);
            this.chkEmailDriverSalesOrders.CheckedValueChanged += new System.EventHandler(this.chkUseWarehouseAddress_CheckedValueChanged);
            // 
            // chkRequireRouteForSalesInvoices
            // 
            resources.ApplyResources(this.chkRequireRouteForSalesInvoices, "chkRequireRouteForSalesInvoices");
            this.chkRequireRouteForSalesInvoices.Name = "chkRequireRouteForSalesInvoices";
            this.chkRequireRouteForSalesInvoices.CheckedChanged += new System.EventHandler(this.chkRequireRouteForSalesInvoices_CheckedChanged);
            // 
            // tabSettings
            // 
            resources.ApplyResources(this.tabSettings, "tabSettings");
            this.tabSettings.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSettings.Controls.Add(this.ultraTabPageControl1);
            this.tabSettings.Controls.Add(this.ultraTabPageControl2);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            this.tabSettings.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // txtOfficeEmailForDriverNotes
            // 
            resources.ApplyResources(this.txtOfficeEmailForDriverNotes, "txtOfficeEmailForDriverNotes");
            this.txtOfficeEmailForDriverNotes.MaxLength = 200;
            this.txtOfficeEmailForDriverNotes.Name = "txtOfficeEmailForDriverNotes";
            this.txtOfficeEmailForDriverNotes.ValueChanged += new System.EventHandler(this.txtOfficeEmailForDriverNotes_ValueChanged);
            // 
            // lblOfficeEmailForDriverNotes
            // 
            appearance55.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance55, "appearance55");
            this.lblOfficeEmailForDriverNotes.Appearance = appearance55;
            resources.ApplyResources(this.lblOfficeEmailForDriverNotes, "lblOfficeEmailForDriverNotes");
            this.lblOfficeEmailForDriverNotes.Name = "lblOfficeEmailForDriverNotes";
            // 
            // chkBillRentalsByLocation
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.chkBillRentalsByLocation.Appearance = appearance1;
            this.chkBillRentalsByLocation.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkBillRentalsByLocation, "chkBillRentalsByLocation");
            this.chkBillRentalsByLocation.Name = "chkBillRentalsByLocation";
            this.chkBillRentalsByLocation.CheckedChanged += new System.EventHandler(this.chkBillRentalsByLocation_CheckedChanged);
            // 
            // CompanyInfoForm
            // 
            this.AuditButtonEnabled = false;
            this.AuditButtonVisible = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblOfficeEmailForDriverNotes);
            this.Controls.Add(this.txtOfficeEmailForDriverNotes);
            this.Controls.Add(this.tabSettings);
            this.Controls.Add(this.chkRequireRouteForSalesInvoices);
            this.Controls.Add(this.chkEmailDriverSalesOrders);
            this.Controls.Add(this.chkUseWarehouseAddress);
            this.Controls.Add(this.txtSalesInvoiceMessage);
            this.Controls.Add(this.txtPurchaseOrderSendEmail);
            this.Controls.Add(this.txtSalesOrderEmail);
            this.Controls.Add(this.txtSalesInvoiceReplyEmail);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.txtZipCode);
            this.Controls.Add(this.cmbState);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.lblCompanyImage);
            this.Controls.Add(this.lblZipCode);
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.lblSalesInvoiceReplyEmail);
            this.Controls.Add(this.lblSalesInvoiceMessage);
            this.Controls.Add(this.lblAccountName);
            this.DeleteButtonVisible = true;
            this.Name = "CompanyInfoForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.CompanyInfoForm_Load);
            this.Controls.SetChildIndex(this.lblAccountName, 0);
            this.Controls.SetChildIndex(this.lblSalesInvoiceMessage, 0);
            this.Controls.SetChildIndex(this.lblSalesInvoiceReplyEmail, 0);
            this.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.Controls.SetChildIndex(this.lblAddress1, 0);
            this.Controls.SetChildIndex(this.lblZipCode, 0);
            this.Controls.SetChildIndex(this.lblCompanyImage, 0);
            this.Controls.SetChildIndex(this.lblCity, 0);
            this.Controls.SetChildIndex(this.lblState, 0);
            this.Controls.SetChildIndex(this.lblAddress2, 0);
            this.Controls.SetChildIndex(this.cmbState, 0);
            this.Controls.SetChildIndex(this.txtZipCode, 0);
            this.Controls.SetChildIndex(this.txtCity, 0);
            this.Controls.SetChildIndex(this.txtAddress2, 0);
            this.Controls.SetChildIndex(this.txtAddress1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.btnUpload, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.txtSalesInvoiceReplyEmail, 0);
            this.Controls.SetChildIndex(this.txtSalesOrderEmail, 0);
            this.Controls.SetChildIndex(this.txtPurchaseOrderSendEmail, 0);
            this.Controls.SetChildIndex(this.txtSalesInvoiceMessage, 0);
            this.Controls.SetChildIndex(this.chkUseWarehouseAddress, 0);
            this.Controls.SetChildIndex(this.chkEmailDriverSalesOrders, 0);
            this.Controls.SetChildIndex(this.chkRequireRouteForSalesInvoices, 0);
            this.Controls.SetChildIndex(this.tabSettings, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtOfficeEmailForDriverNotes, 0);
            this.Controls.SetChildIndex(this.lblOfficeEmailForDriverNotes, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroQuantityLineItemsOnSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optSortPickSheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHidePaymentInfoOnInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCashlessPercentFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCashlessPervendFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonthlyTelemetryAndCashlessFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVistarTradingPartnerId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVistarCustomerId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlueWorldOperatorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonthlyTelemetryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCountCouponsAsBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCommissionDeductions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServiceCallNotifyOpenDispatchedOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillChanger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutocreateInvoicesFromLightSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireInventoryCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoqueryQuickBooksAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertItemSoldoutLastServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlanogramType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoRemoteConnectionCriticalHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRoyaltyPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoRemoteConnectionWarningHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDefaultPurchasingPlannerWeeks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertNoSaleItemDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStartingWeekday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowOverpicking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNextDayDeliveryCutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForecastAlpha)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailCcAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailUseSSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesInvoiceMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesInvoiceReplyEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseOrderSendEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseWarehouseAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrderEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailDriverSalesOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireRouteForSalesInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            this.tabSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeEmailForDriverNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillRentalsByLocation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
