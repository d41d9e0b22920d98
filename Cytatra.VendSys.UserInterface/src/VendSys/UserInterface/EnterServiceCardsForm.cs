/*
 * Loads, shows, checks and saves one service visit for a vending asset. LoadRecord fetches a
 * DataSet by restock id, or takes one from NewServiceCardDialog when the id is zero. It binds the
 * first row of table 0 to the header editors, and shows table 1 in the detail grid with two
 * computed columns added. OnSave runs ValidateRecord over every detail row, then SaveRecord sends
 * the whole DataSet through ClientProxy and reloads the card. Data, restockRow and
 * keepRestockPending are shared across these steps, so LoadRecord must succeed before anything
 * reads restockRow or RestockId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class EnterServiceCardsForm : BaseDataForm
    {
        private DataSet dsServices;
        /// <summary>
        /// Added to the toolbar by the parameterless constructor and disabled there; LoadRecord
        /// enables it only when GetAssetPhotos returns at least one photo for the loaded restock.
        /// </summary>
        private ToolStripItem viewPhotosButton;
        /// <summary>
        /// Reads the Id column of restockRow, so it is only usable after LoadRecord has set that
        /// row; SaveRecord reads it to reload the card it just saved.
        /// </summary>
        private int RestockId
        {
            get
            {
                return restockRow.Field<int>("Id");
            }
        }
        /// <summary>
        /// The first row of Data.Tables[0], set by LoadRecord and cleared to null when nothing was
        /// found or loading failed; SaveRecord writes DateEntered and BagNumber into it, and
        /// DeleteRecord checks it for null.
        /// </summary>
        private DataRow restockRow;
        /// <summary>
        /// When true, SaveRecord keeps the existing DateEntered and passes true to
        /// SaveServiceMachine; LoadRecord and SaveRecord both reset it to false, so it never
        /// carries over from one card to the next.
        /// </summary>
        private bool keepRestockPending;

        private bool CashMeterReset
        {
            get
            {
                return chkCashMeterReset.Checked;
            }
        }

        /// <summary>
        /// Turns the editor value into a long: DBNull becomes 0, a boxed int is widened through
        /// Convert, and any other value must already be a boxed long for the unboxing cast to
        /// succeed.
        /// </summary>
        private long LastMeter
        {
            get
            {
                if (txtLastMeter.Value == DBNull.Value)
                    return 0;
                else if (txtLastMeter.Value is Int32)
                    return Convert.ToInt64(txtLastMeter.Value);
                else
                    return (long)txtLastMeter.Value;
            }
        }

        /// <summary>
        /// Same conversion rules as LastMeter, applied to the current cash meter editor.
        /// </summary>
        private long CashMeter
        {
            get
            {
                if (txtCashMeter.Value == DBNull.Value)
                    return 0;
                else if (txtCashMeter.Value is Int32)
                    return Convert.ToInt64(txtCashMeter.Value);
                else
                    return (long)txtCashMeter.Value;
            }
        }

        /// <summary>
        /// Each of these reads the bound value of its currency editor through
        /// ConvertDbValue&lt;decimal&gt; on every access; nothing is cached.
        /// </summary>
        private decimal Coins { get { return this.ConvertDbValue<decimal>(curCoins.Value); } }
        private decimal Bills { get { return this.ConvertDbValue<decimal>(curBills.Value); } }
        private decimal CardSales { get { return this.ConvertDbValue<decimal>(curCardSales.Value); } }
        private decimal TwoTierCashlessAmount { get { return this.ConvertDbValue<decimal>(curTwoTierCashlessAmount.Value); } }
        private decimal CoinRefunds { get { return this.ConvertDbValue<decimal>(curCoinRefunds.Value); } }
        private decimal BillRefunds { get { return this.ConvertDbValue<decimal>(curBillRefunds.Value); } }
        private decimal CoinCommission { get { return this.ConvertDbValue<decimal>(curCoinCommission.Value); } }
        private decimal BillCommission { get { return this.ConvertDbValue<decimal>(curBillCommission.Value); } }
        private decimal CoinTestVends { get { return this.ConvertDbValue<decimal>(curCoinTestVends.Value); } }
        private decimal BillTestVends { get { return this.ConvertDbValue<decimal>(curBillTestVends.Value); } }
        private decimal BillsIntoRecycler { get { return this.ConvertDbValue<decimal>(curBillsIntoRecycler.Value); } }
        private decimal BillsToChangeFund { get { return this.ConvertDbValue<decimal>(curBillsToChangeFund.Value); } }
        private decimal CoinsToChanger { get { return this.ConvertDbValue<decimal>(curCoinsToChanger.Value); } }

        /// <summary>
        /// Adds coins, bills, card sales and the two-tier cashless amount, and leaves out refunds,
        /// commissions, test vends and the recycler and change-fund amounts. For example, 12.50 +
        /// 40.00 + 7.25 + 0 gives 59.75. ValidateRecord reads the txtTotalCash editor rather than
        /// this property.
        /// </summary>
        private decimal TotalCash
        {
            get
            {
                return Coins + Bills + CardSales + TwoTierCashlessAmount;
            }
        }

        private const int COL_WIDTH = 45;
        private const int PRICE_WIDTH = 35;
        private const int START_WIDTH = 35;
        private const int PAR_WIDTH = 35;
        private const int PRODUCT_WIDTH = 90;
        private const int FILLS_WIDTH = 35;
        private const int UNITS_WIDTH = 40;
        /// <summary>
        /// Set only by the second constructor; the Load handler opens this card when it is non-zero
        /// and otherwise leaves the form in search mode.
        /// </summary>
        private int cardId;

        private IContainer components;
        private Panel panel1;
        private Panel panelRight;
        private RegionComboBox cmbRegion;
        private RouteComboBox cmbServiceRoute;
        private UltraLabel lblDateScheduled;
        private UltraLabel lblDateServiced;
        private UltraLabel lblAccount;
        private UltraLabel lblLocation;
        private UltraLabel lblModel;
        private UltraLabel lblServiceRoute;
        private UltraLabel lblServiceAction;
        private UltraLabel lblServiceID;
        private UltraLabel lblTotalCash;
        private UltraLabel lblCardSales;
        private UltraLabel lblBills;
        private UltraLabel lblCoins;
        private UltraLabel lblMeterOverShort;
        private UltraLabel lblCashMeter;
        private UltraLabel lblLastMeter;
        private UltraLabel lblCashOverShort;
        private UltraLabel lblDate;
        private UltraLabel lblRegion;
        private UltraLabel lblRoute;
        private RouteComboBox cmbRoute;
        private UltraGrid gridServices;
        private UltraComboEditor cmbRestockType;
        private UltraGrid gridServiceDetail;
        private UltraTextEditor txtAccountNumber;
        private UltraTextEditor txtAssetModel;
        private UltraTextEditor txtLocation;
        private UltraTextEditor txtAccountName;
        private UltraTextEditor txtAssetNumber;
        private UltraNumericEditor txtCashMeter;
        private UltraNumericEditor txtLastMeter;
        private UltraCheckEditor chkCashMeterReset;
        private UltraNumericEditor txtMeterVariance;
        private UltraNumericEditor curBills;
        private UltraNumericEditor curCoins;
        private UltraTextEditor txtServiceID;
        private UltraNumericEditor curCardSales;
        private UltraNumericEditor txtCashVariance;
        private UltraNumericEditor txtTotalCash;
        private CustomDateTimeEditor dtpDateServiced;
        private CustomDateTimeEditor dtpDateScheduled;
        private CustomDateTimeEditor dtpScheduleDate;
        private UltraLabel lblMeterOnlyMachine;
        private UltraTextEditor txtAddress;
        private UltraLabel lblAddress;
        private UltraLabel lblCreated;
        private UltraLabel txtDriverNotes;
        private UltraTextEditor txtNotes;
        private UltraTextEditor txtDateEntered;
        private UltraTextEditor txtDatePrinted;
        private UltraLabel ultraLabel1;
        private UltraNumericEditor txtLastCashlessMeter;
        private UltraNumericEditor txtCashlessMeter;
        private UltraLabel ultraLabel2;
        private UltraLabel lblLastCashless;
        private UltraLabel lblCashBag;
        private CustomLinkLabel linkAsset;
        private CustomLinkLabel linkAccount;
        private UltraNumericEditor curCoinsToChanger;
        private UltraNumericEditor curBillsToChangeFund;
        private UltraLabel lblCoinsToChanger;
        private UltraLabel lblBillsToChangeFund;
        private LinkLabel lnkPreviousRestock;
        private LinkLabel lnkNextRestock;
        private UltraNumericEditor curTokens;
        private UltraNumericEditor curCoupons;
        private UltraLabel lblTokens;
        private UltraLabel lblCoupons;
        private UltraNumericEditor curBillsIntoRecycler;
        private UltraLabel lblBillsIntoRecycler;
        private UltraNumericEditor curBillRefunds;
        private UltraLabel lblCommission;
        private UltraLabel lblCoinHeader;
        private UltraLabel lblBillHeader;
        private UltraNumericEditor curCoinTestVends;
        private UltraNumericEditor curCoinCommission;
        private UltraNumericEditor curCoinRefunds;
        private UltraNumericEditor curBillTestVends;
        private UltraNumericEditor curBillCommission;
        private UltraLabel lblTestVends;
        private UltraLabel lblRefunds;
        private UltraLabel lblTimeServiced;
        private UltraTextEditor txtVisitNumber;
        private UltraLabel ultraLabel3;
        private UltraMaskedEdit edtTimeServiced;
        private UltraButton btnSaveLeaveOpen;
        private System.Windows.Forms.Button btnForecastDetail;
        private System.Windows.Forms.Button btnCashVariance;
        private System.Windows.Forms.Button btnServiceHistory;
        private System.Windows.Forms.Button btnViewDEX;
        private System.Windows.Forms.Button btnClearDEX;
        private System.Windows.Forms.Button btnReOpen;
        private CustomDateTimeEditor dtpDateDeposited;
        private UltraLabel lblDateDeposited;
        private UltraLabel lblRecalcCash;
        private UltraLabel lblRecalcMeter;
        private UltraLabel lblCashlessVends;
        private UltraNumericEditor curTwoTierCashlessAmount;
        private UltraLabel lblTwoTierCashlessAmount;
        private UltraNumericEditor numCashlessVends;
        private UltraButton btnPrint;
        private UltraNumericEditor numBagNumber;

        /// <summary>
        /// Starts true; the constructors clear it for users who hold the plain service-card
        /// permission but not the withheld-form permission, or when false is passed in.
        /// </summary>
        private bool allowEditing = true;

        /// <summary>
        /// Before any controls exist, a user holding neither service-card permission has a
        /// SecurityException passed to Core.Security.AccessDenied. A user who has only the plain
        /// permission is marked read-only.
        /// </summary>
        public EnterServiceCardsForm()
        {
            if (!Core.Security.HasPermission(Permission.ENTERSERVICECARD) && !Core.Security.HasPermission(Permission.ENTERSERVICECARD_WITHHELDFORM))
                Core.Security.AccessDenied(new System.Security.SecurityException("You do not have permission to view this form"));

            if (Core.Security.HasPermission(Permission.ENTERSERVICECARD) && !Core.Security.HasPermission(Permission.ENTERSERVICECARD_WITHHELDFORM))
            {
                allowEditing = false;
            }

            InitializeComponent();
            this.SearchButtonVisible = false;
            // The photo button sits at the right end of the toolbar and stays disabled until a
            // loaded card has photos.
            viewPhotosButton = this.ToolStrip.Items.Add("View Photos", Properties.Resources.camera);
            viewPhotosButton.Alignment = ToolStripItemAlignment.Right;
            viewPhotosButton.Enabled = false;
            viewPhotosButton.Click += new EventHandler(viewPhotosButton_Click);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the permission checks and toolbar setup run
        /// before the id and editing flag are applied.
        /// </summary>
        public EnterServiceCardsForm(int id, bool allowEditing)
            : this()
        {
            cardId = id;
            // Passing false always makes the form read-only. Passing true is applied only when the
            // user holds the withheld-form permission; otherwise the value set by the parameterless
            // constructor stays.
            if (!allowEditing || Core.Security.HasPermission(Permission.ENTERSERVICECARD_WITHHELDFORM))
            {
                this.allowEditing = allowEditing;
            }
        }

        private void EnterServiceCardsForm_Load(object sender, EventArgs e)
        {
            // Showing the form and pumping messages first lets the window paint before the region
            // load and record load make their server calls.
            this.Show();
            Application.DoEvents();
            dtpScheduleDate.Date = Core.Utility.TodayWithoutTimezone;
            LoadRegionCombo();
            EnterSearchMode();
            
            // A zero cardId comes from the parameterless constructor and leaves the form in the
            // search mode entered above.
            if (cardId != 0)
            {
                LoadRecord(cardId);
                // Send the mode change to the back of the message queue
                // so the data can bind to the combobox.
                BeginInvoke(new Action(this.EnterViewMode));
            }
            // Uses the same permission test that made the form read-only in the constructor; those
            // users also lose the New and Delete buttons.
            if (Cytatra.VendSys.Core.Security.HasPermission(Model.Enums.Permission.ENTERSERVICECARD) && !Cytatra.VendSys.Core.Security.HasPermission(Model.Enums.Permission.ENTERSERVICECARD_WITHHELDFORM))
            {
                NewButtonVisible = false;
                DeleteButtonVisible = false;
            }
        }

        /// <summary>
        /// Fills the region combo inside ClientProxy.PerformOperation, passing the form's cursor
        /// and an error text for that operation.
        /// </summary>
        private void LoadRegionCombo()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbRegion.Load(false, false);
            }, this.Cursor, "Error loading regions");
        }

        /// <summary>
        /// Reads the first restock row, so Data must already be loaded with at least one row. A
        /// null type is treated as Group. MeterOnly hides the detail grid, and FoodMenu skips the
        /// par warnings.
        /// </summary>
        private int GetPlanogramType()
        {
            DataRow card = Data.Tables[0].Rows[0];
            // The cast needs the column to hold a boxed int; DBNull falls back to Group.
            if (card["PlanogramType"] != DBNull.Value)
                return (int)card["PlanogramType"];
            else
                return (int)PlanogramType.Group;
        }

        #region Load, Save, Delete

        /// <summary>
        /// The steps run in order: validate, save (which also reloads the card), accept changes,
        /// flag the matching list row, then return to view mode. Any exception is shown through
        /// ErrorHandler, and the cursor is restored in finally.
        /// </summary>
        protected override void OnSave()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ValidateRecord())
                {
                    SaveRecord();
                    // Runs after SaveRecord's reload, so it applies to the freshly loaded DataSet
                    // and leaves its rows marked unchanged.
                    Data.AcceptChanges();

                    // update id in restockrow
                    if (gridServices.ActiveRow != null &&
                        (int)gridServices.ActiveRow.Cells["RestockId"].Value == Convert.ToInt32(txtServiceID.Value))
                    {
                        gridServices.ActiveRow.Cells["Entered"].Value = true;
                    }
                    EnterViewMode();
                    txtServiceID.Focus();
                    txtServiceID.SelectAll();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Stamps DateEntered with local time unless the pending flag is set, and writes -1 for an
        /// empty bag number. EndCurrentEdit runs before the DataSet goes to SaveServiceMachine.
        /// Afterwards the recalculation labels are hidden, the flag is reset, and the card is
        /// reloaded from the server.
        /// </summary>
        protected override void SaveRecord()
        {
            if (!keepRestockPending)
                restockRow["DateEntered"] = DateTime.Now;

            //Can't save a null in a DB integer nullable field so pass -1
            if (numBagNumber.Value == null)
                restockRow["BagNumber"] = -1;

            EndCurrentEdit();
            ClientProxy.Instance.SaveServiceMachine(Data, keepRestockPending);
            lblRecalcCash.Visible = lblRecalcMeter.Visible = false;
            keepRestockPending = false;
            // RestockId is read from the old restockRow before LoadRecord replaces Data and
            // restockRow.
            LoadRecord(RestockId);
        }

        /// <summary>
        /// Two checks run on the card header first, then every detail row is checked in order. A
        /// hard error stops at the first failing row and returns false. The par warnings let the
        /// user continue, and ticking "Ignore remaining warnings" suppresses the later par warnings
        /// for all following rows.
        /// </summary>
        protected override bool ValidateRecord()
        {
            string caption = "Validation error";
            // Counts the detail rows that can take cash. For example, a total of 25.00 with no
            // such rows is rejected, because the cash would not be applied to anything.
            int itemCount = Data.Tables[1].Select("CanApportionCash = true").Length;
            // A null total counts as 0, so the two cash checks only apply when a positive total
            // was entered.
            decimal totalCash = (txtTotalCash.Value == null) ? 0 : (decimal)txtTotalCash.Value;

            if (totalCash > 0 && itemCount == 0)
            {
                MessageBox.Show(this, "The cash entered will not be applied. Please add a metered or vended item to the planogram before saving this card.", caption);
                return false;
            }
            if (totalCash > 0 && GetRestockType() == RestockType.Service)
            {
                MessageBox.Show(this, "Cash cannot be entered on a service, change the service action to Collect.", caption);
                return false;
            }

            bool ignoreRemainingWarnings = false;
            bool metered, vended;
            string productClass, lane, product;
            int? waste, fills, endingQty, par, familyId;
            bool familyItemSelected;

            foreach (DataRow row in Data.Tables[1].Rows)
            {
                // Metered and Vended are stored as ints compared with 1; the cast needs boxed int
                // values in those columns.
                metered = (int)row["Metered"] == 1;
                vended = (int)row["Vended"] == 1;
                productClass = row["ProductClassId"].ToString();
                fills = row.Field<int?>("QtyIn");
                waste = row.Field<int?>("Waste");
                endingQty = row.Field<int?>("EndQty");
                par = row.Field<int?>("Par");
                familyId = row.Field<int?>("ProductFamilyId");
                familyItemSelected = row.Field<bool>("FamilyItemSelected");
                lane = row["Lane"].ToString();

                // Builds the label used in the messages, such as "A3 Chips" when the lane is A3,
                // or just the product name when the lane is empty.
                product = string.Format("{0}{1}", ((string.IsNullOrEmpty(lane)) ? "" : "" + lane + " "), row["Product"]);

                // Fills are required for vended rows. Waste is required for non-metered rows
                // outside product class "B". An ending quantity is required only on a Normal
                // restock.
                if (!fills.HasValue && vended)
                {
                    MessageBox.Show(this, string.Format("Please enter fills for {0}.", product), caption);
                    return false;
                }
                if (!metered && productClass != "B" && !waste.HasValue)
                {
                    MessageBox.Show(this, string.Format("Please enter waste for {0}.", product), caption);
                    return false;
                }
                if (!endingQty.HasValue && GetRestockType() == VendSys.Model.Enums.RestockType.Normal)
                {
                    MessageBox.Show(this, string.Format("Please enter the ending quantity/meter for {0}.", product), caption);
                    return false;
                }
                // A null waste makes the lifted comparison false, though such rows are already
                // stopped by the missing-waste check above.
                if (!metered && productClass != "B" && waste < 0)
                {
                    MessageBox.Show(this, string.Format("Waste cannot be negative for {0}.", product), caption);
                    return false;
                }
                if (endingQty.HasValue && GetRestockType() == VendSys.Model.Enums.RestockType.Normal && endingQty < 0)
                {
                    MessageBox.Show(this, string.Format("End quantity be negative for {0}.", product), caption);
                    return false;
                }
                // For example, a non-metered row with 10 fills and an ending quantity of 8 is
                // rejected on a Normal restock, since the machine cannot end with fewer than were
                // just loaded.
                if (!metered && endingQty.HasValue && fills.HasValue && endingQty < fills && GetRestockType() == VendSys.Model.Enums.RestockType.Normal)
                {
                    MessageBox.Show(this, string.Format("Ending quantity must be at least equal to fills for {0}.", product), caption);
                    return false;
                }
                // Par warnings are not raised for FoodMenu planograms.
                if (fills.HasValue && par.HasValue && fills > par && !ignoreRemainingWarnings && GetPlanogramType() != (int)PlanogramType.FoodMenu)
                {
                    // Any answer other than Yes ends validation with false. The checkbox value is
                    // stored only when Yes is chosen, and from then on all three par checks are
                    // skipped for this row and the rest.
                    bool ignore;
                    if (OptionMessageBox.Show(this, string.Format("Fills are greater than par for {0}.  Save anyway?", product), "Validation warning", "Ignore remaining warnings", MessageBoxButtons.YesNo, out ignore) != System.Windows.Forms.DialogResult.Yes)
                        return false;
                    ignoreRemainingWarnings = ignore;
                }
                if (waste.HasValue && par.HasValue && waste > par && !ignoreRemainingWarnings && GetPlanogramType() != (int)PlanogramType.FoodMenu)
                {
                    bool ignore;
                    if(OptionMessageBox.Show(this, string.Format("Waste is greater than par for {0}.  Save anyway?", product), "Validation warning", "Ignore remaining warnings", MessageBoxButtons.YesNo, out ignore) != System.Windows.Forms.DialogResult.Yes)
                        return false;
                    ignoreRemainingWarnings = ignore;
                }
                if (!metered && endingQty.HasValue && par.HasValue && endingQty > par && !ignoreRemainingWarnings && GetPlanogramType() != (int)PlanogramType.FoodMenu)
                {
                    bool ignore;
                    if(OptionMessageBox.Show(this, string.Format("Ending quantity is greater than par for {0}.  Save anyway?", product), "Validation warning", "Ignore remaining warnings", MessageBoxButtons.YesNo, out ignore) != System.Windows.Forms.DialogResult.Yes)
                        return false;
                    ignoreRemainingWarnings = ignore;
                }
                // A row tied to a product family must have one of the family's items chosen; the
                // message names the lane rather than the product.
                if (familyId != null && !familyItemSelected)
                {
                    MessageBox.Show(this, string.Format("Please select a product item for family in lane {0}.", lane), caption);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the base cancel, then returns the form to search mode.
        /// </summary>
        protected override void CancelRecord()
        {
            base.CancelRecord();
            EnterSearchMode();
        }

        /// <summary>
        /// After the base delete, a loaded card is not removed. Instead its restock type is set to
        /// Unvisited and saved through base.OnSave directly, not through this form's OnSave
        /// override.
        /// </summary>
        protected override void DeleteRecord()
        {
            base.DeleteRecord();

            if (restockRow != null)
            {
                // NOTE: This will wipe the data on the current service card, but allow users to re-enter it
            	restockRow["RestockTypeId"] = VendSys.Model.Enums.RestockType.Unvisited;
                base.OnSave();
            }
        }

        /// <summary>
        /// Needs an int key; zero opens NewServiceCardDialog, and cancelling that returns false
        /// before Data is touched. IsBinding stays true for the whole binding phase and is cleared
        /// in finally. The method returns true only after a full load, and returns false when the
        /// card is not found or an exception occurs.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            if (!(key is int))
                throw new ArgumentException("Key must be of type int");

            int restockId = (int)key;
            bool isNew = false;
            DataSet isNewSet = null;

            // Reset on every load so a pending save mode never carries over to another card.
            keepRestockPending = false;

            // Create new record if id was zero
            if (restockId == 0)
            {
                using (NewServiceCardDialog newDialog = new NewServiceCardDialog())
                {
                    if (newDialog.ShowDialog() != DialogResult.OK)
                        return false;
                    else
                    {
                        restockId = newDialog.RestockId;
                        isNew = true;
                        isNewSet = newDialog.RestockDataSet;
                    }
                }
            }

            try
            {
                Cursor = Cursors.WaitCursor;

                // Load data
                if (isNew)
                    Data = isNewSet;
                else
                    Data = ClientProxy.Instance.GetServiceMachineByRestockId(restockId);

                IsBinding = true;

                // Load tables
                DataTable  dtRestock     = Data.Tables[0],
                           dtServiceData = Data.Tables[1],
                           dtRoutes      = Data.Tables[2],
                           dtRestockType = Data.Tables[3];

                // Check for missing rows
                if(dtRestock.Rows.Count > 0)
                {
                    restockRow = dtRestock.Rows[0]; // Get first restock
                }
                else
                {
                    restockRow = null;
                    // Returning here still runs finally, which sees the null restockRow and
                    // switches back to search mode.
                    MessageBox.Show(String.Format("Service ID {0} not found.", restockId));
                    return false;
                }

                // Bind controls
                Binder.BindTextEditor(txtServiceID, dtRestock, "Id");
                Binder.BindTextEditor(txtAssetNumber, dtRestock, "AssetNumber");
                Binder.BindTextEditor(txtAssetModel, dtRestock, "AssetModel");
                Binder.BindTextEditor(txtAccountNumber, dtRestock, "AccountNumber");
                Binder.BindTextEditor(txtAccountName, dtRestock, "AccountName");
				Binder.BindTextEditor(txtAddress, dtRestock, "Address");
                Binder.BindTextEditor(txtDatePrinted, dtRestock, "DatePrinted");
                Binder.BindTextEditor(txtDateEntered, dtRestock, "DateEntered");
                Binder.BindTextEditor(txtLocation, dtRestock, "Location");
                Binder.BindNumericEditorNullable(numBagNumber, dtRestock, "BagNumber");
                Binder.BindTextEditor(txtVisitNumber, dtRestock, "VisitNumber");
                Binder.BindControl(linkAccount, "Id", dtRestock, "AccountId");
                Binder.BindControl(linkAsset, "Id", dtRestock, "AssetId");
                Binder.BindControl(btnViewDEX, "Enabled", dtRestock, "HasDEX");


                // The route and restock-type combos are filled from tables 2 and 3 and bound to
                // the matching id columns of the header row.
                Binder.LoadAndBindComboEditor(cmbServiceRoute, dtRoutes, "Id", "Description", dtRestock, "ServiceRouteId", true);
                Binder.LoadAndBindComboEditor(cmbRestockType, dtRestockType, "Id", "Description", dtRestock, "RestockTypeId", true);
                Binder.BindDateTimeEditor(dtpDateServiced, dtRestock, "DateServiced", false);
                Binder.BindMaskedEdit(edtTimeServiced, dtRestock, "TimeServiced");
                Binder.BindDateTimeEditor(dtpDateScheduled, dtRestock, "ScheduleDate", true);
                Binder.BindNumericEditor(txtCashMeter, dtRestock, "SalesMeter");
				Binder.BindNumericEditor(txtLastMeter, dtRestock, "LastMeter");
                Binder.BindCheckEditor(chkCashMeterReset, dtRestock, "CashMeterReset");
                Binder.BindNumericEditor(txtCashlessMeter, dtRestock, "CashlessMeter");
                Binder.BindNumericEditor(txtLastCashlessMeter, dtRestock, "LastCashlessMeter");
                Binder.BindNumericEditor(curCoins, dtRestock, "CountedCoins");
                Binder.BindNumericEditor(curBills, dtRestock, "CountedBills");
                Binder.BindNumericEditor(curCoupons, dtRestock, "CountedCoupons");
                Binder.BindNumericEditor(curTokens, dtRestock, "CountedTokens");
                Binder.BindNumericEditor(curCardSales, dtRestock, "CardSales");
                Binder.BindNumericEditor(curTwoTierCashlessAmount, dtRestock, "TwoTierCashlessAmount");
                Binder.BindNumericEditor(numCashlessVends, dtRestock, "CashlessVends");
				Binder.BindDateTimeEditor(dtpDateDeposited, dtRestock, "DateDeposited",true);
                Binder.BindNumericEditor(curCoinRefunds, dtRestock, "CoinRefunds");
                Binder.BindNumericEditor(curBillRefunds, dtRestock, "BillRefunds");
                Binder.BindNumericEditor(curCoinCommission, dtRestock, "CoinCommission");
                Binder.BindNumericEditor(curBillCommission, dtRestock, "BillCommission");
                Binder.BindNumericEditor(curCoinTestVends, dtRestock, "CoinTestVends");
                Binder.BindNumericEditor(curBillTestVends, dtRestock, "BillTestVends");
                Binder.BindNumericEditor(curBillsIntoRecycler, dtRestock, "BillsIntoRecycler");
                Binder.BindNumericEditor(curBillsToChangeFund, dtRestock, "BillsToChangeFund");
                Binder.BindNumericEditor(curCoinsToChanger, dtRestock, "CoinsToChanger");
                Binder.BindTextEditor(txtNotes, dtRestock, "Notes");
                Binder.BindNumericEditor(txtCashVariance, dtRestock, "CashVariance");
                Binder.BindNumericEditor(txtMeterVariance, dtRestock, "MeterVariance");

                 // Set up calculated columns
                dtServiceData.Columns.Add("ComputedEndQty", typeof(int), "StartQty + QtyIn + ServiceQtyIn - Waste");
                // Vended rows sell ComputedEndQty - EndQty, and metered rows sell EndQty -
                // StartQty - Waste. The result is scaled by UnitMultiplier, and a
                // HasPreviousRestock of 0 forces it to 0. For example, 17 - 12 = 5 with a
                // multiplier of 1 gives 5, and a meter going from 1450 to 1500 with no waste gives
                // 50.
                dtServiceData.Columns.Add("UnitsSold", typeof(long), "UnitMultiplier * HasPreviousRestock * (Vended * (ComputedEndQty - EndQty) + (Metered * (EndQty - StartQty - Waste)))");

                // Set up the data grid
                if (GetPlanogramType() == (int)PlanogramType.MeterOnly)
                {
                    gridServiceDetail.Visible = false;
                    lblMeterOnlyMachine.Visible = true;
                }
                else
                {
                    gridServiceDetail.Visible = true;
                    lblMeterOnlyMachine.Visible = false;
                    // Clearing the DataSource first makes the grid rebind to the new table even
                    // when the form is reloaded.
                    gridServiceDetail.DataSource = null;
                    gridServiceDetail.DataSource = dtServiceData;
                }

                // Set up panel
                RestockTypeChanged();
                UpdateTotalCash();
                EnterViewMode();

                // Photos are looked up by restock id and serviced date, wrapped in
                // ClientProxy.TryCatch with its own error text, separate from this method's catch.
                ClientProxy.TryCatch(() =>
                {
                    List<AssetPhotoModel> result = ClientProxy.Instance.GetAssetPhotos(0, dtpDateServiced.Date, restockId);
                    viewPhotosButton.Enabled = result.Count > 0;
                }, Cursor, "Error loading photos");

                return true;
            }
            catch (Exception e)
            {
                // A failed load clears restockRow, so finally returns the form to search mode and
                // the method returns false.
                ErrorHandler.Display(new ApplicationException("Error loading service card", e));
                restockRow = null;
            }
            finally
            {
                Cursor = Cursors.Default;
                IsBinding = false;
                if (restockRow == null)
                {
                    EnterSearchMode();
                }
            }
            return false;
        }
        #endregion
    }
}
