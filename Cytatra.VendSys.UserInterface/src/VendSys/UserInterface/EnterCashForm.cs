/*
 * Loads one route's service cash from the server into an editable grid and writes edited rows back
 * one request at a time. Region, then route, then the date mode and pickers lead to
 * LoadServiceCash, which replaces dsCash and dtCash and rebinds the grid. Any cell change raises
 * CellValueChanged, which enters edit mode and locks the selectors until Save accepts every change
 * or Cancel rejects them. Coin counter events arrive off the UI thread, are marshalled by Invoke
 * into ProcessCoinCounterMessage, and are written into dtCash rows before Save(true) runs. Key
 * presses are timed to spot scanner input, which selects the matching row so the next unlabelled
 * reading lands there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Coin_Counters;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Enters cash per service for one route over a single date or a date range. The grid is bound
    /// to the first table returned by GetServiceCash, and changes are tracked on that DataTable and
    /// sent row by row by Save. Coin counter readings arrive through CoinCounterListener and are
    /// matched to rows by Label C, or are dropped onto a row from the unassigned list.
    /// </summary>
    public class EnterCashForm : Form
    {
        /// <summary>
        /// True while the DataTable holds unsaved entries. Any grid cell change sets it, and a full
        /// save, cancel or reload clears it.
        /// </summary>
        private bool inEditMode;
        /// <summary>
        /// Only UpdateTotals sets and clears this flag. Nothing else writes it, so the cell-change
        /// handler treats it purely as a marker that a total recalculation is already under way.
        /// </summary>
        private bool _updatingTotals;
        /// <summary>
        /// The DataSet from the last GetServiceCash that returned. It stays null until a load
        /// succeeds, and a failed load leaves the previous set in place. Export and Print hand on
        /// the whole set, while editing works on its first table.
        /// </summary>
        private DataSet dsCash;
        /// <summary>
        /// First table of dsCash and the grid's data source. Its row states drive GetChanges in
        /// Save and RejectChanges in Cancel, and the coin counter matches readings with Select on
        /// it.
        /// </summary>
        private DataTable dtCash;
        /// <summary>
        /// Created anew by each StartCoinCounter. StopCoinCounter unsubscribes and stops it but
        /// keeps the reference, so btnTest_Click can still call Test on a stopped listener.
        /// </summary>
        private CoinCounterListener ccListener;
        /// <summary>
        /// Accumulates every received chunk and message line while the form is open. Only AppendLog
        /// writes it and nothing here clears it, so a newly opened log form is seeded with the full
        /// history.
        /// </summary>
        private string coinCounterLog = string.Empty;
        /// <summary>
        /// At most one log window is kept. btnLog_Click replaces it once the previous one has been
        /// disposed.
        /// </summary>
        private EnterCashLogForm logForm;
        /// <summary>
        /// Sums the string lengths of received data chunks since the last start. StartCoinCounter
        /// resets it to zero after the listener starts.
        /// </summary>
        private int bytesReceived;
        /// <summary>
        /// The row a coin counter message was applied to, kept so HandleCoinCounterError can write
        /// the error onto it.
        /// </summary>
        private DataGridViewRow currentRow;
        /// <summary>
        /// Time of the last key press, used to tell scanner input from typing.
        /// </summary>
        private DateTime lastBarcodeChar;
        /// <summary>
        /// Characters keyed since the last gap longer than BARCODE_CHAR_THRESHOLD. HandleKeyDown
        /// passes it to HandleBarcode on a fast Enter and then empties it.
        /// </summary>
        private string barcodeBuilder = string.Empty;

        // The barcode scanner is simulating keystrokes.  An enter key might
        // indicate the end of the barcode or the operator pressing enter.
        // If the Enter key is pressed within this threshold after a keypress
        // then it's assumed to be barcode scanner.
        private const int BARCODE_CHAR_THRESHOLD = 500;

        private System.ComponentModel.IContainer components = null;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.Label lblRoute;
        private Cytatra.VendSys.UserControls.DataGridViewNavigator gridCash;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private Infragistics.Win.Misc.UltraGroupBox grpCoinCounter;
        private Infragistics.Win.Misc.UltraLabel lblCoinCounterStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btnStartCoinCounter;
        private Infragistics.Win.Misc.UltraButton btnStopCoinCounter;
        private System.Windows.Forms.Label lblUnassignedCash;
        private Infragistics.Win.UltraWinListView.UltraListView lstUnassignedCash;
        private Infragistics.Win.Misc.UltraButton btnTest;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpDate;
        private Infragistics.Win.Misc.UltraButton btnSettings;
        /// <summary>
        /// Hidden test control whose designer items carry the values 0 to 9. btnTest_Click casts
        /// the selected value to int and passes it to the listener's Test method.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTestNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTestSequenceNumber;
        private Infragistics.Win.Misc.UltraButton btnLog;
        private Infragistics.Win.Misc.UltraLabel lblDataReceived;
        private Infragistics.Win.Misc.UltraLabel lblRecv;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optServiceDate;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpTo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblTotalCoins;
        private Infragistics.Win.Misc.UltraLabel lblTotalBills;
        private Infragistics.Win.Misc.UltraLabel lblTotalCounted;
        private Infragistics.Win.Misc.UltraLabel lblTotalCash;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblBagsCounted;
        private Infragistics.Win.Misc.UltraLabel lblBagsRemaining;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnPrint;

        /// <summary>
        /// Value 1 is the first option, which is checked by default. Value 2 selects the From/To
        /// range.
        /// </summary>
        private bool UseSingleDate => ((int)optServiceDate.Value == 1);

        /// <summary>
        /// Only builds the controls and sets the starting dates. Setting the pickers can raise
        /// ValueChanged, but dtpDate_ValueChanged loads nothing until both a region and a route
        /// have values, so the first load happens only after the user picks them.
        /// </summary>
        public EnterCashForm()
        {
            this.InitializeComponent();
            // Range mode starts as yesterday to today.
            dtpDate.Date = DateTime.Today;
            dtpFrom.Date = DateTime.Today.AddDays(-1);
            dtpTo.Date = DateTime.Today;
        }

        /// <summary>
        /// Null amounts count as zero. Total cash is coins plus bills only; refunds, card sales,
        /// coupons and tokens are left out. For example, rows of 12.50/40.00 and 3.25/null show
        /// 15.75 coins, 40.00 bills and 55.75 cash.
        /// </summary>
        private void UpdateTotals()
        {
            // While this is true, gridCash_CellValueChanged skips recalculating.
            _updatingTotals = true;

            var coinTotal = decimal.Zero;
            var billTotal = decimal.Zero;
            var bagsRemaining = 0;
            var bagsCounted = 0;

            // Reads values through the grid rows rather than dtCash, so it sums exactly the rows
            // the grid is showing. An unbound or empty grid gives zero totals and zero bag counts.
            foreach (DataGridViewRow dr in gridCash.Rows)
            {
                var coins = decimal.Zero;
                var bills = decimal.Zero;

                if (dr.Cells["Coins"].Value != DBNull.Value)
                {
                    coins = Convert.ToDecimal(dr.Cells["Coins"].Value);
                }

                if (dr.Cells["Bills"].Value != DBNull.Value)
                {
                    bills = Convert.ToDecimal(dr.Cells["Bills"].Value);
                }

                coinTotal += coins;
                billTotal += bills;

                // Only rows with a bag number are counted, and a DBNull Bag # gives an empty
                // string. For example, three bagged rows with one Counted stamp give 1 counted and
                // 2 remaining.
                if (!string.IsNullOrEmpty(dr.Cells["Bag #"].Value.ToString()))
                {
                    // A bag counts as counted once Counted holds any value, whether it came from
                    // the server or was stamped by a successful Save in this session.
                    if (dr.Cells["Counted"].Value != DBNull.Value)
                    {
                        bagsCounted ++;
                    }
                    else
                    {
                        bagsRemaining ++;
                    }
                }
            }

            // The "C" format uses the current culture's currency symbol and decimal places, so
            // 15.75 shows as $15.75 under en-US.
            lblTotalCoins.Text = coinTotal.ToString("C");
            lblTotalBills.Text = billTotal.ToString("C");

            lblBagsCounted.Text = bagsCounted.ToString();
            lblBagsRemaining.Text = bagsRemaining.ToString();

            lblTotalCash.Text = (coinTotal + billTotal).ToString("C");

            _updatingTotals = false;
        }

        /// <summary>
        /// Runs after the form first appears. EnterEditMode(false) sets the initial button and
        /// picker states before any data exists, and UpdateTotals fills the labels with zero values
        /// for the empty grid.
        /// </summary>
        private void EnterCashForm_Shown(object sender, System.EventArgs e)
        {
            this.LoadRegions();
            this.EnterEditMode(false);
            this.UpdateTotals();
        }

        /// <summary>
        /// Picking a region reloads the route list. Clearing the region only disables the route
        /// box, and the grid is left bound to whatever was last loaded.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                this.LoadRoutes();
            }
            else
            {
                cmbRoute.Enabled = false;
            }
        }

        /// <summary>
        /// The route box is disabled in edit mode, so a user can only change the route when there
        /// are no unsaved entries. Clearing it unbinds the grid, but dtCash still refers to the old
        /// table.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, System.EventArgs e)
        {
            if (cmbRoute.SelectedItem != null)
            {
                this.LoadServiceCash();
            }
            else
            {
                this.gridCash.DataSource = null;
                EnterEditMode(false);
            }
        }

        /// <summary>
        /// The prompt appears only with unsaved entries, and No is the default button, so pressing
        /// Enter keeps the form open. The listener is stopped only once closing goes ahead, which
        /// unsubscribes the form before it is disposed.
        /// </summary>
        private void EnterCashForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Close
            if (inEditMode)
            {
                if (MessageBox.Show(this, "Warning!  Entered cash data will be lost, are you sure you want to close?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            this.StopCoinCounter();
        }

        /// <summary>
        /// Also handles dtpFrom and dtpTo. The pickers are disabled in edit mode, so the user
        /// cannot reload over unsaved entries from here.
        /// </summary>
        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.Value != null && cmbRoute.Value != null)
            {
                this.LoadServiceCash();
            }
        }

        #region Loading
        /// <summary>
        /// When PerformOperation returns false, route selection stays disabled, because routes can
        /// only be loaded for a region.
        /// </summary>
        private void LoadRegions()
        {
            if (!ClientProxy.Instance.PerformOperation(() => cmbRegion.Load(false),
                                      this.Cursor,
                                      "Error loading regions"))
            {
                cmbRoute.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the route box for the selected region and enables it. A failure shows the error
        /// and disables the box, and the finally block restores the cursor in both cases.
        /// </summary>
        private void LoadRoutes()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.cmbRoute.LoadFromRegion(cmbRegion.RegionId, false);

                cmbRoute.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading routes", ex));
                cmbRoute.Enabled = false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Every column named below must exist in the returned table, because a missing name yields
        /// no grid column and the next property access throws. The outer catch then reports "Error
        /// loading service cash", and the finally block still runs EnterEditMode(false).
        /// </summary>
        private void LoadServiceCash()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // In single date mode only the date part is used, and it runs from midnight to the
                // following midnight.
                var from = dtpDate.Date;
                // Single date mode covers one whole day, for example from the 5th at 00:00 up to
                // the 6th at 00:00.
                var to = dtpDate.Date.AddDays(1);

                if (!UseSingleDate)
                {
                    // Range mode uses the full date and time from the pickers, whose input masks
                    // include the time.
                    from = dtpFrom.DateTimeWithoutTimeZone;
                    to = dtpTo.DateTimeWithoutTimeZone;
                }
                
                // The new DataSet replaces the old one, so any unsaved edits on the previous table
                // are dropped. The route box, pickers and option set that trigger this method are
                // all disabled in edit mode.
                this.dsCash = ClientProxy.Instance.GetServiceCash(cmbRoute.RouteId, from, to);
                this.dtCash = this.dsCash.Tables[0];

                // Each load builds a new DataSet, so this client-only column is added once per
                // table. It holds the row's save error and drives the red row colour.
                this.dtCash.Columns.Add("Error", typeof(string));

                // Binding comes before the column settings below, because the grid generates its
                // columns from the table at this point.
                gridCash.DataSource = this.dtCash;
                // Error, Id and Barcode stay in the table but are hidden. HandleBarcode and the
                // coin counter still match on Barcode, and CellFormatting still reads Error.
                gridCash.Columns["Error"].Visible = false;
                gridCash.Columns["Id"].Visible = false;
                gridCash.Columns["Barcode"].Visible = false;
                // "#0.00" always shows two decimals and at least one integer digit. For example, 5
                // shows as 5.00 and 0.5 as 0.50.
                gridCash.Columns["Coins"].DefaultCellStyle.Format = "#0.00";
                gridCash.Columns["Bills"].DefaultCellStyle.Format = "#0.00";
                gridCash.Columns["CardSales"].DefaultCellStyle.Format = "#0.00";
                gridCash.Columns["CardSales"].HeaderText = "Card Sales";
                gridCash.Columns["BillRefunds"].HeaderText = "Refunds (Bills)";
                gridCash.Columns["BillRefunds"].DefaultCellStyle.Format = "#0.00";
                gridCash.Columns["CoinRefunds"].HeaderText = "Refunds (Coins)";
                gridCash.Columns["CoinRefunds"].DefaultCellStyle.Format = "#0.00";
                gridCash.Columns["Coins"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridCash.Columns["Bills"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridCash.Columns["CardSales"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridCash.Columns["BillRefunds"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridCash.Columns["CoinRefunds"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridCash.Columns["Coupons"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridCash.Columns["Tokens"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Each width starts at its minimum. AutoResizeColumns further down fits the
                // columns to their content but cannot go below these minimums.
                gridCash.Columns["Coins"].MinimumWidth = 50;
                gridCash.Columns["Coins"].Width = 50;
                gridCash.Columns["Bills"].MinimumWidth = 50;
                gridCash.Columns["Bills"].Width = 50;
                gridCash.Columns["CardSales"].MinimumWidth = 55;
                gridCash.Columns["CardSales"].Width = 55;
                gridCash.Columns["BillRefunds"].MinimumWidth = 55;
                gridCash.Columns["BillRefunds"].Width = 55;
                gridCash.Columns["CoinRefunds"].MinimumWidth = 55;
                gridCash.Columns["CoinRefunds"].Width = 55;
                gridCash.Columns["Coupons"].MinimumWidth = 55;
                gridCash.Columns["Coupons"].Width = 55;
                gridCash.Columns["Tokens"].MinimumWidth = 55;
                gridCash.Columns["Tokens"].Width = 55;
                gridCash.Columns["Svc ID"].MinimumWidth = 60;
                gridCash.Columns["Svc ID"].Width = 60;
                gridCash.Columns["Asset"].MinimumWidth = 60;
                gridCash.Columns["Asset"].Width = 60;
                gridCash.Columns["Model"].Width = 50;
                gridCash.Columns["Model"].Visible = false;
                gridCash.Columns["Account #"].MinimumWidth = 60;
                gridCash.Columns["Account #"].Width = 60;
                gridCash.Columns["Account"].MinimumWidth = 120;
                // Account takes up whatever width the other columns leave, and never drops below
                // 120 pixels.
                gridCash.Columns["Account"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                gridCash.Columns["Bag #"].MinimumWidth = 50;
                gridCash.Columns["Bag #"].Width = 50;
                gridCash.Columns["Counted"].MinimumWidth = 75;
                gridCash.Columns["Counted"].DefaultCellStyle.Format = International.ShortDateAndTimeFormat;

                // Sizes the columns from cell content alone, so long header texts do not widen
                // them.
                gridCash.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);

                // Coins is the first editable amount column. gridCash_SelectionChanged uses the
                // same Coins index to decide when to open the editor automatically.
                this.gridCash.FirstColumnIndex = this.gridCash.Columns["Coins"].Index;

                // Totals are refreshed for the new rows here, because binding the grid alone does
                // not update the labels.
                this.UpdateTotals();
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading service cash", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // EnterEditMode disables Export, so Export and Print are enabled after it. They
                // are enabled even when the load failed, and their handlers only check dsCash for
                // null.
                this.EnterEditMode(false);
                btnExport.Enabled = true;
                btnPrint.Enabled = true;
            }
        }
        #endregion

        #region Save

        /// <summary>
        /// Export is disabled on every call here, and only LoadServiceCash turns it back on. Route
        /// stays disabled until a region is picked, only the pickers of the chosen date mode are
        /// enabled, and none of the selectors can be changed while there are unsaved entries.
        /// </summary>
        private void EnterEditMode(bool inEditMode)
        {
            // The parameter shadows the field, so the assignment has to go through
            // this.inEditMode.
            this.inEditMode = inEditMode;

            this.btnSave.Enabled = inEditMode;
            this.btnCancel.Enabled = inEditMode;
            this.btnExport.Enabled = false;

            this.cmbRegion.Enabled = !inEditMode;
            // Route is enabled only outside edit mode and only once a region has been picked.
            this.cmbRoute.Enabled = (!inEditMode && cmbRegion.SelectedItem != null);
            this.dtpDate.Enabled = !inEditMode && this.UseSingleDate;
            this.dtpFrom.Enabled = !inEditMode && !this.UseSingleDate;
            this.dtpTo.Enabled = !inEditMode && !this.UseSingleDate;
            this.optServiceDate.Enabled = !inEditMode;
        }

        /// <summary>
        /// Passing false routes any unexpected failure to ErrorHandler.Display, not to the coin
        /// counter error dialog.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            this.Save(false);
        }

        /// <summary>
        /// The button is enabled only in edit mode, but the check is still made before asking. No
        /// is the default answer.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (this.inEditMode)
            {
                if (MessageBox.Show(this, "Warning!  Entered cash data will be lost, are you sure you want to cancel?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            // Reverts every row, including the Error column, to the values from the last load or
            // successful save.
            this.dtCash.RejectChanges();
            this.EnterEditMode(false);
        }

        /// <summary>
        /// Sends each changed row to the server on its own, then finds that row in the grid by Svc
        /// ID. A row that saved gets Counted stamped and Error cleared, and a row that failed gets
        /// the exception text in Error. The fromCoinCounter flag only decides how an unexpected
        /// exception is reported.
        /// </summary>
        private void Save(bool fromCoinCounter)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Commits the value still being typed in the grid into the DataTable. Without
                // this, GetChanges misses the last edited cell.
                BindingContext[this.dtCash].EndCurrentEdit();

                // The builder collects one entry per failed row, so a single dialog at the end
                // lists every failure.
                var hadErrors = false;
                var sb = new StringBuilder();

                // GetChanges copies the changed rows into a separate table, so writing to
                // changeSet would not reach dtCash. Results are written back through the grid rows
                // instead.
                var changeSet = this.dtCash.GetChanges();

                if (changeSet != null)
                {
                    foreach (DataRow dr in changeSet.Rows)
                    {
                        // These casts unbox, so the columns must be decimal, and int for Coupons
                        // and Tokens. Any other column type throws, and the outer catch reports
                        // it.
                        var coins = dr.IsNull("Coins") ? 0 : (decimal)dr["Coins"];
                        var bills = dr.IsNull("Bills") ? 0 : (decimal)dr["Bills"];
                        var coinRefunds = dr.IsNull("CoinRefunds") ? 0 : (decimal)dr["CoinRefunds"];
                        var billRefunds = dr.IsNull("BillRefunds") ? 0 : (decimal)dr["BillRefunds"];
                        var cardSales = dr.IsNull("CardSales") ? 0 : (decimal)dr["CardSales"];
                        var coupons = dr.IsNull("Coupons") ? 0 : (int)dr["Coupons"];
                        var tokens = dr.IsNull("Tokens") ? 0 : (int)dr["Tokens"];

                        // Every amount must lie between 0 and 9999.99 inclusive. Rows earlier in
                        // the loop have already been sent to the server by the time a bad row
                        // returns here.
                        if ((coins < 0 || coins > 9999.99M) ||
                            (bills < 0 || bills > 9999.99M) ||
                            (coinRefunds < 0 || coinRefunds > 9999.99M) ||
                            (billRefunds < 0 || billRefunds > 9999.99M) ||
                            (cardSales < 0 || cardSales > 9999.99M) ||
                            (coupons < 0 || coupons > 9999.99M) ||
                            (tokens < 0 || tokens > 9999.99M))
                        {
                            // Coupons and Tokens are ints that are widened to decimal for the
                            // comparison, so 9999 passes and 10000 is rejected.
                            MessageBox.Show(this, string.Format("Values for machine {0} must be positive and less than 9999.99.", dr["Asset"]));
                            // The finally block still restores the cursor. AcceptChanges and
                            // leaving edit mode are skipped, so every changed row stays pending,
                            // including those already sent.
                            return;
                        }

                        var serviceId = dr.Field<int>("Svc Id");
                        // One request is made per changed row, each a root holding a single sc
                        // element. Amounts go through International.FormatUSDecimal rather than
                        // the thread culture's format.
                        var xmlSC = new StringBuilder("<root>");

                        // For service 17 the request text begins <root><sc><id>17</id><coins>,
                        // followed by the remaining amount elements in this order.
                        xmlSC.AppendFormat("<sc><id>{0}</id>", serviceId);
                        xmlSC.AppendFormat("<coins>{0}</coins>", International.FormatUSDecimal(coins));
                        xmlSC.AppendFormat("<bills>{0}</bills>", International.FormatUSDecimal(bills));
                        xmlSC.AppendFormat("<coinRefunds>{0}</coinRefunds>", International.FormatUSDecimal(coinRefunds));
                        xmlSC.AppendFormat("<billRefunds>{0}</billRefunds>", International.FormatUSDecimal(billRefunds));
                        xmlSC.AppendFormat("<cardSales>{0}</cardSales>", International.FormatUSDecimal(cardSales));
                        xmlSC.AppendFormat("<coupons>{0}</coupons>", coupons);
                        xmlSC.AppendFormat("<tokens>{0}</tokens>", tokens);
                        xmlSC.Append("</sc>");
                        xmlSC.Append("</root>");

                        try
                        {
                            // The call is made once per changed row. If it throws, the catch below
                            // records the failure and the loop moves on to the next row.
                            ClientProxy.Instance.SaveServiceCash(cmbRoute.RouteId, xmlSC.ToString());

                            // Setting Counted below raises CellValueChanged, which puts the form
                            // back into edit mode and recalculates the totals. The
                            // EnterEditMode(false) after AcceptChanges is what leaves edit mode at
                            // the end.
                            this.UpdateTotals();

                            // The (int) cast unboxes Svc ID, so it only works while that column
                            // holds non-null ints.
                            foreach (DataGridViewRow row in gridCash.Rows)
                            {
                                if ((int)row.Cells["Svc ID"].Value == serviceId)
                                {
                                    // Counted is stamped with local time only when it is empty, so
                                    // later saves keep the first time.
                                    if (row.Cells["Counted"].Value == DBNull.Value)
                                    {
                                        row.Cells["Counted"].Value = DateTime.Now;
                                    }

                                    // An empty string clears the red colour, because
                                    // CellFormatting treats an empty string the same as DBNull.
                                    row.Cells["Error"].Value = string.Empty;
                                    // Commits the cell writes above into the bound row, so
                                    // AcceptChanges later keeps the new Counted and Error values.
                                    gridCash.EndEdit();
                                }
                            }
                        }
                        catch (Exception saveEx)
                        {
                            // Recording the failure instead of rethrowing lets the remaining
                            // changed rows still be sent.
                            hadErrors = true;

                            // The dialog text goes through StripSQLPrefix, while the row's Error
                            // cell keeps the raw exception message.
                            sb.AppendLine(string.Format("Error saving cash on collect {0} - {1}", serviceId, ErrorHandler.StripSQLPrefix(saveEx.Message)));
                            sb.AppendLine();

                            foreach (DataGridViewRow row in gridCash.Rows)
                            {
                                if ((int)row.Cells["Svc ID"].Value == serviceId)
                                {
                                    row.Cells["Error"].Value = saveEx.Message;
                                }
                            }
                        }
                    }
                }

                // Repaints the grid right away so the green or red row colours show before any
                // dialog appears.
                gridCash.Update();

                // Changes are accepted only when every row saved. After any failure, every row in
                // the change set, the saved ones included, stays changed and is sent again on the
                // next save.
                if (!hadErrors)
                {
                    // Also commits the Counted stamps and cleared errors, so a later Cancel
                    // reverts only to this state.
                    this.dtCash.AcceptChanges();
                    this.EnterEditMode(false);
                }
                else
                {
                    // This dialog is modal and appears for coin counter saves as well as manual
                    // ones.
                    MessageBox.Show(this, sb.ToString(), "Error saving cash", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                // Coin counter saves report through HandleCoinCounterError, which opens a
                // non-modal dialog and marks currentRow.
                if (!fromCoinCounter)
                {
                    ErrorHandler.Display(new ApplicationException("Error saving cash", ex));
                }
                else
                {
                    // Save runs on the UI thread in every caller here, and Invoke called on the
                    // owning thread runs the delegate directly.
                    this.Invoke(new Action<Exception>(this.HandleCoinCounterError), ex);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// currentRow is the row that was selected when the message arrived. It need not be the row
        /// that Label C matched, so the error can end up on a different row than the one written.
        /// </summary>
        private void HandleCoinCounterError(Exception ex)
        {
            var edh = new ErrorHandlerDialog(ex, false, null);
            edh.MdiParent = MdiParent;
            edh.Show();

            if (currentRow != null)
            {
                currentRow.Cells["Error"].Value = ex.Message;
            }
        }
        #endregion

        #region Grid Events
        private void gridCash_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Ensure we only allow the edit of certain columns
            var cell = this.gridCash[e.ColumnIndex, e.RowIndex];
            var col = cell.OwningColumn;

            // Only the amount columns can be edited. Clicking any other cell selects its row
            // instead.
            if (col.Name != "Coins" &&
                col.Name != "Bills" &&
                col.Name != "CoinRefunds" &&
                col.Name != "BillRefunds" &&
                col.Name != "Coupons" &&
                col.Name != "Tokens" &&
                col.Name != "CardSales")
            {
                e.Cancel = true;
                // Selecting the whole row gives a click on a read-only cell a visible result
                // instead of an editor.
                cell.OwningRow.Selected = true;
            }
        }

        private void gridCash_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every cell change, including amounts set by the coin counter and Counted stamped by
            // Save, puts the form into edit mode.
            this.EnterEditMode(true);

            if (!_updatingTotals)
            {
                this.UpdateTotals();
            }
        }

        /// <summary>
        /// A single click opens the editor at once. CellBeginEdit still cancels it for the
        /// read-only columns.
        /// </summary>
        private void gridCash_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridCash.CurrentCell != null)
            {
                gridCash.BeginEdit(true);
            }
        }

        private void gridCash_SelectionChanged(object sender, EventArgs e)
        {
            // Editing starts automatically only in Coins and the columns to its right.
            if (gridCash.CurrentCell != null && gridCash.CurrentCell.ColumnIndex >= gridCash.Columns["Coins"].Index)
            {
                // Passing true selects the cell's existing text, so typing replaces the value
                // instead of appending to it.
                gridCash.BeginEdit(true);
            }
        }

        /// <summary>
        /// A move is allowed anywhere over the grid. gridCash_DragDrop decides which row, if any,
        /// receives the cash.
        /// </summary>
        private void gridCash_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Finds the row under the drop point, asks before overwriting existing cash, then writes
        /// the message's coins and bills and saves. Save(true) sends every pending change, not only
        /// this row.
        /// </summary>
        private void gridCash_DragDrop(object sender, DragEventArgs e)
        {
            foreach (DataGridViewRow dataRow in gridCash.Rows)
            {
                // e.X and e.Y are screen coordinates, and the row's accessibility bounds are in
                // screen coordinates too, so no PointToClient conversion is needed.
                if (dataRow.AccessibilityObject.Bounds.Contains(e.X, e.Y))
                {
                    // Asks only when coins or bills are above zero. Yes overwrites, while No and
                    // Cancel both leave the row alone.
                    if ((!(dataRow.Cells["Coins"].Value is DBNull) && (decimal)dataRow.Cells["Coins"].Value > decimal.Zero) ||
                        (!(dataRow.Cells["Bills"].Value is DBNull) && (decimal)dataRow.Cells["Bills"].Value > decimal.Zero))
                    {
                        // The third button, Cancel, is the default, so pressing Enter leaves the
                        // row unchanged.
                        var dialogResult = MessageBox.Show(this, "The selected service already has cash allocated to it, are you sure you want to overwrite the existing values?", "Cash already allocated", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);

                        if (dialogResult == DialogResult.Cancel)
                        {
                            return;
                        }

                        if (dialogResult == DialogResult.No)
                        {
                            return;
                        }
                    }

                    try
                    {
                        // The drag data is the CoinCounterMessage that AddUnassignedCash stored in
                        // the list item's Tag.
                        var message = (CoinCounterMessage)e.Data.GetData(typeof(CoinCounterMessage));

                        // Writing the cells raises CellValueChanged, which enters edit mode and
                        // makes the row Modified, so Save sees it.
                        dataRow.Cells["Coins"].Value = message.Coins;
                        dataRow.Cells["Bills"].Value = message.Bills;

                        // Save catches its own exceptions, so the list item below is removed
                        // whether or not the server accepted the amounts.
                        this.Save(true);

                        // The item key is the message's hash code string, the same key
                        // AddUnassignedCash gave it.
                        lstUnassignedCash.Items.Remove(lstUnassignedCash.Items[message.GetHashCode().ToString()]);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Display(ex);
                    }
                    // Only the first row containing the point is handled, and a drop outside every
                    // row changes nothing.
                    return;
                }
            }
        }

        /// <summary>
        /// Raised when a cell value cannot be parsed or committed, for example "abc" typed into
        /// Coins.
        /// </summary>
        private void gridCash_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Suppresses the default DataError exception and keeps the invalid value from being
            // committed.
            e.ThrowException = false;
            e.Cancel = true;

            MessageBox.Show(this, "Value entered is not valid", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Runs for every cell being formatted, so the row colour is worked out again each time and
        /// follows the current Counted and Error values.
        /// </summary>
        private void gridCash_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var gridRow = this.gridCash.Rows[e.RowIndex];

            // A grid row that is not bound to the table has no DataRowView and is left uncoloured.
            var rowView = (DataRowView)gridRow.DataBoundItem;
            
            if (rowView != null)
            {
                // A row neither counted nor in error gets no colour.
                var backColor = Color.Empty;

                if (!rowView.Row.IsNull("Counted"))
                {
                    // A pale green marks a row that has a Counted time.
                    backColor = Color.FromArgb(225, 245, 225);
                }

                // Red is checked after green, so a counted row with a save error shows red.
                // Field<string> returns null for DBNull, which counts as no error.
                if (!string.IsNullOrEmpty(rowView.Row.Field<string>("Error")))
                {
                    backColor = Color.FromArgb(245, 225, 225);
                }

                gridRow.DefaultCellStyle.BackColor = backColor;
            }
        }
        #endregion

        #region Coin Counter

        private void btnStartCoinCounter_Click(object sender, EventArgs e)
        {
            this.StartCoinCounter();
        }

        private void btnStopCoinCounter_Click(object sender, EventArgs e)
        {
            this.StopCoinCounter();
        }

        /// <summary>
        /// The buttons are switched before the listener starts, so a second click cannot start a
        /// second listener. Both catches switch them back.
        /// </summary>
        private void StartCoinCounter()
        {
            try
            {
                btnStartCoinCounter.Enabled = false;
                btnStopCoinCounter.Enabled = true;
                btnSettings.Enabled = false;

                // Uses the current port settings. The settings button stays disabled while the
                // listener runs, so the settings can only change while it is stopped.
                this.ccListener = new CoinCounterListener(PortSettings.CurrentSettings);
                this.ccListener.OnMessageReceived += ccListener_OnMessageReceived;
                this.ccListener.OnDataReceived += this.ccListener_OnDataReceived;
                this.ccListener.Start();
                this.bytesReceived = 0;

                // The log button is enabled only after Start has returned without throwing.
                btnLog.Enabled = true;

                btnStartCoinCounter.Enabled = false;
                btnStopCoinCounter.Enabled = true;

                lblCoinCounterStatus.Text = "Running.";
                lblCoinCounterStatus.Appearance.BackColor = Color.Green;
                lblCoinCounterStatus.Appearance.AlphaLevel = 10;
            }
            catch (System.UnauthorizedAccessException ex)
            {
                // Both catches put the buttons back so Start can be tried again after changing the
                // settings.
                MessageBox.Show(this, string.Format("The selected port is invalid or is already in use.  Check that only one copy of VendSys is running.  ({0})", ex.Message), "Port error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnStartCoinCounter.Enabled = true;
                btnStopCoinCounter.Enabled = false;
                btnSettings.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, string.Format("Error starting coin counter interface, please check your port settings ({0}).", ex.Message), "Port error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnStartCoinCounter.Enabled = true;
                btnStopCoinCounter.Enabled = false;
                btnSettings.Enabled = true;
            }
        }

        private void ccListener_OnDataReceived(string data)
        {
            // Listener events are marshalled to the UI thread with Invoke. A closing form returns
            // early because Invoke on a disposed form throws.
            if (this.Disposing || this.IsDisposed)
            {
                return;
            }

            // Invoke blocks the listener's thread until the label and the log have been updated on
            // the UI thread.
            this.Invoke(new Action<string>(this.UpdateDataReceived), data);
        }

        private void UpdateDataReceived(string data)
        {
            // A callback already queued when the form closes can reach disposed controls, and that
            // case is ignored below.
            try
            {
                this.bytesReceived += data.Length;

                // For example, 1234567 shows as 1,234,567, and 0 shows as 0.
                this.lblRecv.Text = this.bytesReceived.ToString("#,###,##0");
                
                // Each entry starts with a time such as 14:03:07:125, then "Received:", a line
                // break and the raw data.
                this.AppendLog(string.Format("{0:HH:mm:ss:fff} Received:\r\n{1}", DateTime.Now, data));
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
        }

        /// <summary>
        /// Must run on the UI thread because it touches logForm. Both callers reach it through
        /// Invoke.
        /// </summary>
        private void AppendLog(string logText)
        {
            // The whole accumulated log is passed to the log form each time, not just the new
            // text.
            this.coinCounterLog += logText;

            if (this.logForm != null)
            {
                this.logForm.UpdateLog(this.coinCounterLog);
            }
        }

        /// <summary>
        /// Called by the Stop button and by FormClosing, and does nothing if the listener was never
        /// started. The handlers are removed before Stop so that no further events reach the form.
        /// </summary>
        private void StopCoinCounter()
        {
            if (ccListener != null)
            {
                this.ccListener.OnDataReceived -= this.ccListener_OnDataReceived;
                this.ccListener.OnMessageReceived -= ccListener_OnMessageReceived;
                this.ccListener.Stop();

                btnStartCoinCounter.Enabled = true;
                btnStopCoinCounter.Enabled = false;
                btnSettings.Enabled = true;

                lblCoinCounterStatus.Text = "Stopped.";
                lblCoinCounterStatus.Appearance.BackColor = Color.Red;
                lblCoinCounterStatus.Appearance.AlphaLevel = 10;
            }
        }

        /// <summary>
        /// Matches ProcessCoinCounterMessage so that it can be passed to Invoke. Invoke returns the
        /// bool boxed as an object, and the caller casts it back.
        /// </summary>
        private delegate bool CoinCounterMessageDelegate(CoinCounterMessage ccMsg);

        /// <summary>
        /// Returns false when the form is closing or when processing threw. It returns true
        /// otherwise, including when the cash went to the unassigned list.
        /// </summary>
        private bool ccListener_OnMessageReceived(object sender, CoinCounterMessageReceivedEventArgs e)
        {
            if (this.Disposing || this.IsDisposed)
            {
                return false;
            }

            // Invoke runs the processing on the form's UI thread and blocks until it returns, so
            // the listener receives its true/false result. Because the lock is held across the
            // call, a second caller locking the same MDI parent waits until the first message has
            // been processed.
            lock (this.MdiParent)
            {
                return (bool)this.Invoke(new CoinCounterMessageDelegate(ProcessCoinCounterMessage), e.Message);
            }
        }
        /// <summary>
        /// Chooses the row for a reading. Label C is tried against Barcode, then Bag #, then Svc
        /// ID, and an empty Label C uses the selected row. A reading with no target is added to the
        /// unassigned list. Save(true) runs at the end, and the method returns false only when
        /// processing threw.
        /// </summary>
        private bool ProcessCoinCounterMessage(CoinCounterMessage ccMsg)
        {
            try
            {
                // The message is logged before any matching, so readings that later fail still
                // appear in the log.
                this.AppendLog(string.Format("{0:HH:mm:ss:fff} Message:{1}\r\n", DateTime.Now, ccMsg.RawMessage));

                // This is reset for every message. HandleCoinCounterError writes the error onto
                // whichever row is picked here.
                currentRow = null;

                // The current cell takes priority. SelectedRows is used only when no cell is
                // current.
                if (this.gridCash.CurrentCell != null)
                {
                    currentRow = this.gridCash.CurrentCell.OwningRow;
                }
                else if (this.gridCash.SelectedRows.Count > 0)
                {
                    currentRow = this.gridCash.SelectedRows[0];
                }

                // Does this coin counter label c have a valid value?
                if (ccMsg.LabelC != string.Empty)
                {
                    int labelNumber = 0;

                    // A null LabelC gets past the outer test and lands here as "Label C blank".
                    // Only an empty string takes the current-row branch.
                    if (!string.IsNullOrEmpty(ccMsg.LabelC))
                    {
                        // Single quotes are doubled because the label is placed inside a
                        // DataTable.Select string literal, so O'Neil becomes 'O''Neil'. Only the
                        // first matching row is filled.
                        var matchingBarcodes = this.dtCash.Select(string.Format("[Barcode] = '{0}'", ccMsg.LabelC.Trim().Replace("'", "''")));

                        if (matchingBarcodes.Length > 0)
                        {
                            var drow = matchingBarcodes[0];
                            // Writing to the DataRow marks it Modified, which is what lets the
                            // Save at the end of this method send it.
                            drow["Coins"] = ccMsg.Coins;
                            drow["Bills"] = ccMsg.Bills;

                            gridCash.Update();
                        }
                        else
                        {
                            // A numeric label is tried against Bag # before Svc ID, so the bag
                            // wins when both match. For example, "1042" fills the row with Bag #
                            // 1042 even if another row has Svc ID 1042.
                            if (int.TryParse(ccMsg.LabelC, out labelNumber))
                            {
                                // Both lookups run before either result is used. labelNumber is
                                // already an int, so the filter needs no quoting.
                                var matchingRows = this.dtCash.Select(string.Format("[Svc ID] = {0}", labelNumber));
                                var matchingBags = this.dtCash.Select(string.Format("[Bag #] = {0}", labelNumber));

                                if (matchingBags.Length > 0)
                                {
                                    var drow = matchingBags[0];
                                    drow["Coins"] = ccMsg.Coins;
                                    drow["Bills"] = ccMsg.Bills;

                                    gridCash.Update();
                                }
                                else if (matchingRows.Length > 0)
                                {
                                    var drow = matchingRows[0];
                                    drow["Coins"] = ccMsg.Coins;
                                    drow["Bills"] = ccMsg.Bills;

                                    gridCash.Update();
                                }
                                else
                                {
                                    // The number matched neither a bag nor a service, so the
                                    // reading is kept with its reason for a later drag and drop.
                                    AddUnassignedCash(ccMsg, "Label C no match bag #, barcode or Svc ID");
                                }
                            }
                            else
                            {
                                // A Label C that is neither a barcode nor an int is parked with
                                // this reason.
                                AddUnassignedCash(ccMsg, "Label C invalid number");
                            }
                        }
                    }
                    else
                    {
                        AddUnassignedCash(ccMsg, "Label C blank");
                    }
                }
                else
                {
                    // Unlabelled cash lands on the current row only when that row has neither
                    // coins nor bills, so a reading never overwrites an amount already there.
                    // Anything else goes to the unassigned list, from which it can be dragged onto
                    // a row.
                    if (currentRow != null && currentRow.Cells["Coins"].Value == DBNull.Value && currentRow.Cells["Bills"].Value == DBNull.Value)
                    {
                        ((DataRowView)currentRow.DataBoundItem)["Coins"] = ccMsg.Coins;
                        ((DataRowView)currentRow.DataBoundItem)["Bills"] = ccMsg.Bills;

                        // With the current cell cleared, the next unlabelled message can only find
                        // a row through SelectedRows.
                        gridCash.CurrentCell = null;
                    }
                    else
                    {
                        // Reached when nothing is selected or the selected row already holds an
                        // amount.
                        AddUnassignedCash(ccMsg, "No row selected / Label C blank");
                    }
                }

                // A save runs for every message. When nothing changed, GetChanges returns null and
                // no server call is made.
                this.Save(true);

                // True also covers readings that were parked in the unassigned list, because those
                // were handled without an exception.
                return true;
            }
            catch (Exception ex)
            {
                // The log receives the full exception text, while the list entry shows only the
                // short message.
                AppendLog(string.Format("{0:HH:mm:ss:fff} Exception in ProcessCoinCounterMessage:{1}\r\n", DateTime.Now, ex.ToString()));
                AddUnassignedCash(ccMsg, ex.Message);

                return false;
            }
        }

        /// <summary>
        /// Adds a reading to the unassigned list together with its reason, then selects it and
        /// scrolls it into view. Dragging it onto a grid row applies it.
        /// </summary>
        private void AddUnassignedCash(CoinCounterMessage ccMsg, string error)
        {
            // Keyed by the message hash code so that gridCash_DragDrop can find and remove this
            // item after a drop.
            var lvItem = new UltraListViewItem(ccMsg.GetHashCode().ToString());
            lvItem.Tag = ccMsg;
            // Label A is the value of the main column. The sub-items that follow fill the other
            // columns.
            lvItem.Value = ccMsg.LabelA;
            lstUnassignedCash.Items.Add(lvItem);
            // SubItems indices follow the designer's SubItemColumns order: LabelB, LabelC, Coins,
            // Bills, Error.
            lvItem.SubItems[0].Value = ccMsg.LabelB;
            lvItem.SubItems[1].Value = ccMsg.LabelC;
            lvItem.SubItems[2].Value = ccMsg.Coins;
            lvItem.SubItems[3].Value = ccMsg.Bills;

            lvItem.SubItems[4].Value = error;

            lvItem.Appearance.Image = null;

            // Selecting only the new item makes it the one lstUnassignedCash_MouseDown would start
            // dragging.
            lstUnassignedCash.SelectedItems.Clear();
            lstUnassignedCash.SelectedItems.Add(lvItem);
            lvItem.Activate();
            lvItem.BringIntoView();
        }

        /// <summary>
        /// Does nothing until a listener has been created. The test number must be one of the
        /// numeric items, because its value is cast to int.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            if (this.ccListener != null)
            {
                ccListener.Test((int)cmbTestNumber.Value, txtTestSequenceNumber.Text);
            }
        }

        /// <summary>
        /// Any mouse press starts a drag while an item is selected. DoDragDrop does not return
        /// until the drop or cancel has finished.
        /// </summary>
        private void lstUnassignedCash_MouseDown(object sender, MouseEventArgs e)
        {
            if (lstUnassignedCash.SelectedItems.Count > 0)
            {
                // The message itself is the drag payload, and gridCash_DragDrop reads it back by
                // type.
                this.lstUnassignedCash.DoDragDrop(lstUnassignedCash.SelectedItems[0].Tag, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// The dialog is modal. The button is disabled while the listener runs, so port settings
        /// only change while it is stopped.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            var frm = new CoinCounterSettingsDialog();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Pressing CTRL+SHIFT+T will display the Coin Counter test buttons.
        /// </summary>
        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            // This handler is attached to the form's KeyDown and to lblCoinCounterStatus.KeyDown.
            // With KeyPreview on, the form sees keys before the focused control does.
            if (e.Control && e.Shift && e.KeyCode == Keys.T)
            {
                btnTest.Visible = !btnTest.Visible;
                cmbTestNumber.Visible = btnTest.Visible;
                txtTestSequenceNumber.Visible = btnTest.Visible;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && barcodeBuilder.Length > 0)
            {
                // Check if the time of the enter key is less than the threshold, if it is then it's likely to be the 
                // barcode reader otherwise its the user pressing enter.
                if ((DateTime.Now - this.lastBarcodeChar).TotalMilliseconds < BARCODE_CHAR_THRESHOLD)
                {
                    // Suppressing the key press stops the Enter from reaching KeyPress, so no
                    // carriage return is added to the builder. For example, with the last
                    // character at 200 ms and Enter at 450 ms, the 250 ms gap is under 500 ms, so
                    // the input is treated as a barcode.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    HandleBarcode(barcodeBuilder);
                    barcodeBuilder = string.Empty;
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so every character typed anywhere on the form feeds the builder,
        /// including amounts typed into cells. Digits keyed within 500 ms of each other and
        /// followed by Enter within 500 ms are handled as a barcode.
        /// </summary>
        private void EnterCashForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // An inter-key-press time above the threshold resets the builder.
            if ((DateTime.Now - this.lastBarcodeChar).TotalMilliseconds > BARCODE_CHAR_THRESHOLD)
            {
                barcodeBuilder = string.Empty;
            }

            // The time is stored after the gap check, so each gap is measured from the previous
            // key. For example, keys at 0, 100 and 700 ms leave only the third key in the builder.
            this.lastBarcodeChar = DateTime.Now;
            barcodeBuilder += e.KeyChar.ToString();
        }

        /// <summary>
        /// Selects the first grid row whose Barcode or Bag # text equals the scanned text. A scan
        /// that matches nothing leaves the selection as it was.
        /// </summary>
        private void HandleBarcode(string barcode)
        {
            // Pending edits are saved first because the scan moves the current cell to the
            // matching row.
            if (inEditMode)
            {
                // Save the current edits
                Save(false);
            }

            // Find the row with a matching barcode
            foreach (DataGridViewRow gvRow in gridCash.Rows)
            {
                // A DBNull value gives an empty string, so rows without a barcode or bag can only
                // match an empty scan, which HandleKeyDown never passes on. Only the first match
                // is selected.
                if (gvRow.Cells["Barcode"].Value.ToString() == barcode || gvRow.Cells["Bag #"].Value.ToString() == barcode)
                {
                    gvRow.Selected = true;
                    // Making this row current is what lets the next coin counter reading without a
                    // Label C land on it, because ProcessCoinCounterMessage takes the current
                    // cell's row first.
                    this.gridCash.CurrentCell = gvRow.Cells["Bag #"];

                    // Scrolls the row to the top of the visible area.
                    this.gridCash.FirstDisplayedScrollingRowIndex = gvRow.Index;

                    this.gridCash.PerformLayout();
                    break;
                }
            }
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            // Only one log form exists at a time. A new one is created after the previous one was
            // closed, and it is filled with the log collected so far.
            if (this.logForm == null || this.logForm.IsDisposed)
            {
                this.logForm = new EnterCashLogForm();
                this.logForm.FormClosed += this.logForm_FormClosed;
                this.logForm.MdiParent = this.MdiParent;
                this.logForm.Show();
                // The log is filled after Show, from everything collected so far.
                this.logForm.UpdateLog(this.coinCounterLog);
            }
        }

        private void logForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.btnLog.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Applies the same picker rule as EnterEditMode and reloads when a route is chosen. The
        /// finally block in LoadServiceCash then calls EnterEditMode(false), which sets the pickers
        /// again.
        /// </summary>
        private void optServiceDate_ValueChanged(object sender, EventArgs e)
        {
            if (this.UseSingleDate)
            {
                dtpDate.Enabled = true;
                dtpFrom.Enabled = false;
                dtpTo.Enabled = false;
            }
            else
            {
                dtpDate.Enabled = false;
                dtpFrom.Enabled = true;
                dtpTo.Enabled = true;
            }

            if (cmbRegion.Value != null && cmbRoute.Value != null)
            {
                this.LoadServiceCash();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dsCash != null)
            {
                // The full DataSet is exported, and InitializeGridExport trims it to the listed
                // columns.
                ExcelHelper.ExportToExcel(this.dsCash, this, this.InitializeGridExport);
            }
        }

        /// <summary>
        /// Layout callback for the export grid. It shapes the first band, which shows the cash
        /// table, before the data is written out.
        /// </summary>
        private void InitializeGridExport(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Two header lines let the \n in the renamed headers wrap.
            band.ColHeaderLines = 2;

            // Row filter buttons are turned off for the exported layout.
            e.Layout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            band.Override.AllowColSizing = AllowColSizing.Synchronized;
            band.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            // Sizes the columns from the visible rows before AutoFitStyle stretches them across
            // the width.
            band.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            band.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Only show certain fields
            GridHelper.KeepNamedColumnsInBand(band,
                                              new string[] { "Svc ID", "Asset", "Type", "Account #", "Account", "Location", "Bag #", "Counted", "Coins", "Bills", "BillRefunds", "CoinRefunds", "CardSales", "Coupons", "Tokens" });

            // Rename some headers to support wrapping
            GridHelper.RenameColumn(band, "BillRefunds", "Refunds\n(Bills)");
            GridHelper.RenameColumn(band, "CoinRefunds", "Refunds\n(Coins)");
            GridHelper.RenameColumn(band, "CardSales", "Card\nSales");
            // Applied last, so the minimum widths take into account the kept columns and the
            // renamed two-line headers.
            GridHelper.SetColumnMinWidths(band);
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            if (dsCash != null)
            {
                // Printed dates are date only, while a range-mode load also used the time of day.
                // In single date mode, From and To are both the chosen day.
                var from = this.dtpFrom.Date.ToShortDateString();
                var to = this.dtpTo.Date.ToShortDateString();

                if (UseSingleDate)
                {
                    from = this.dtpDate.Date.ToShortDateString();
                    to = from;
                }

                // The same DataSet the grid edits is passed on, so at the time of the call it
                // holds any unsaved entries as well.
                var frm = new EnterCashPrintForm(cmbRegion.Description, cmbRoute.Description, from, to, dsCash);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
        }

        /// <summary>
        /// Disposes the designer components. The coin counter listener is not touched here, since
        /// FormClosing stops it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides layout from the resources, this sets the behaviour the code depends on:
        /// KeyPreview, drop support on the grid with no user-added or deleted rows, option values 1
        /// and 2 for the date mode, date-and-time masks on From and To, and every event hookup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterCashForm));
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("colLabelB");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("colLabelC");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("colCoins");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn4 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("colBills");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn5 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Error");
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lblRegion = new System.Windows.Forms.Label();
            this.lblRoute = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpCoinCounter = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblCoinCounterStatus = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnStopCoinCounter = new Infragistics.Win.Misc.UltraButton();
            this.btnStartCoinCounter = new Infragistics.Win.Misc.UltraButton();
            this.btnSettings = new Infragistics.Win.Misc.UltraButton();
            this.lblUnassignedCash = new System.Windows.Forms.Label();
            this.lstUnassignedCash = new Infragistics.Win.UltraWinListView.UltraListView();
            this.btnTest = new Infragistics.Win.Misc.UltraButton();
            this.cmbTestNumber = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtTestSequenceNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDataReceived = new Infragistics.Win.Misc.UltraLabel();
            this.btnLog = new Infragistics.Win.Misc.UltraButton();
            this.lblRecv = new Infragistics.Win.Misc.UltraLabel();
            this.optServiceDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblTo = new System.Windows.Forms.Label();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotalCoins = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotalBills = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotalCounted = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotalCash = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBagsCounted = new Infragistics.Win.Misc.UltraLabel();
            this.lblBagsRemaining = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.gridCash = new Cytatra.VendSys.UserControls.DataGridViewNavigator();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.dtpFrom = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.dtpTo = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grpCoinCounter)).BeginInit();
            this.grpCoinCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstUnassignedCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTestNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestSequenceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optServiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRegion
            // 
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblRoute
            // 
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpCoinCounter
            // 
            this.grpCoinCounter.Controls.Add(this.lblCoinCounterStatus);
            this.grpCoinCounter.Controls.Add(this.ultraLabel2);
            this.grpCoinCounter.Controls.Add(this.btnStopCoinCounter);
            this.grpCoinCounter.Controls.Add(this.btnStartCoinCounter);
            resources.ApplyResources(this.grpCoinCounter, "grpCoinCounter");
            this.grpCoinCounter.Name = "grpCoinCounter";
            // 
            // lblCoinCounterStatus
            // 
            appearance24.AlphaLevel = ((short)(10));
            appearance24.BackColor = System.Drawing.Color.Red;
            appearance24.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance24.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance24.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance24, "appearance24");
            this.lblCoinCounterStatus.Appearance = appearance24;
            this.lblCoinCounterStatus.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Dashed;
            resources.ApplyResources(this.lblCoinCounterStatus, "lblCoinCounterStatus");
            this.lblCoinCounterStatus.Name = "lblCoinCounterStatus";
            this.lblCoinCounterStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.ultraLabel2.Appearance = appearance25;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // btnStopCoinCounter
            // 
            this.btnStopCoinCounter.AcceptsFocus = false;
            resources.ApplyResources(this.btnStopCoinCounter, "btnStopCoinCounter");
            this.btnStopCoinCounter.Name = "btnStopCoinCounter";
            this.btnStopCoinCounter.Click += new System.EventHandler(this.btnStopCoinCounter_Click);
            // 
            // btnStartCoinCounter
            // 
            this.btnStartCoinCounter.AcceptsFocus = false;
            resources.ApplyResources(this.btnStartCoinCounter, "btnStartCoinCounter");
            this.btnStartCoinCounter.Name = "btnStartCoinCounter";
            this.btnStartCoinCounter.Click += new System.EventHandler(this.btnStartCoinCounter_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.AcceptsFocus = false;
            resources.ApplyResources(this.btnSettings, "btnSettings");
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // lblUnassignedCash
            // 
            resources.ApplyResources(this.lblUnassignedCash, "lblUnassignedCash");
            this.lblUnassignedCash.Name = "lblUnassignedCash";
            // 
            // lstUnassignedCash
            // 
            resources.ApplyResources(this.lstUnassignedCash, "lstUnassignedCash");
            this.lstUnassignedCash.MainColumn.AutoSizeMode = Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.AllItems;
            this.lstUnassignedCash.MainColumn.Key = "colLabelA";
            this.lstUnassignedCash.MainColumn.Text = resources.GetString("lstUnassignedCash.MainColumn.Text");
            this.lstUnassignedCash.MainColumn.Width = 60;
            this.lstUnassignedCash.Name = "lstUnassignedCash";
            ultraListViewSubItemColumn1.Key = "colLabelB";
            resources.ApplyResources(ultraListViewSubItemColumn1, "ultraListViewSubItemColumn1");
            ultraListViewSubItemColumn1.Width = 60;
            ultraListViewSubItemColumn2.Key = "colLabelC";
            resources.ApplyResources(ultraListViewSubItemColumn2, "ultraListViewSubItemColumn2");
            ultraListViewSubItemColumn2.Width = 60;
            resources.ApplyResources(appearance3, "appearance3");
            ultraListViewSubItemColumn3.HeaderAppearance = appearance3;
            ultraListViewSubItemColumn3.Key = "colCoins";
            resources.ApplyResources(appearance4, "appearance4");
            ultraListViewSubItemColumn3.SubItemAppearance = appearance4;
            resources.ApplyResources(ultraListViewSubItemColumn3, "ultraListViewSubItemColumn3");
            ultraListViewSubItemColumn3.Width = 75;
            resources.ApplyResources(appearance5, "appearance5");
            ultraListViewSubItemColumn4.HeaderAppearance = appearance5;
            ultraListViewSubItemColumn4.Key = "colBills";
            resources.ApplyResources(appearance6, "appearance6");
            ultraListViewSubItemColumn4.SubItemAppearance = appearance6;
            resources.ApplyResources(ultraListViewSubItemColumn4, "ultraListViewSubItemColumn4");
            ultraListViewSubItemColumn4.Width = 75;
            ultraListViewSubItemColumn5.Key = "Error";
            ultraListViewSubItemColumn5.Width = 150;
            this.lstUnassignedCash.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2,
            ultraListViewSubItemColumn3,
            ultraListViewSubItemColumn4,
            ultraListViewSubItemColumn5});
            this.lstUnassignedCash.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lstUnassignedCash.ViewSettingsDetails.AllowColumnMoving = false;
            this.lstUnassignedCash.ViewSettingsDetails.AutoFitColumns = Infragistics.Win.UltraWinListView.AutoFitColumns.ResizeAllColumns;
            this.lstUnassignedCash.ViewSettingsDetails.FullRowSelect = true;
            this.lstUnassignedCash.ViewSettingsDetails.ImageSize = new System.Drawing.Size(0, 0);
            this.lstUnassignedCash.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstUnassignedCash_MouseDown);
            // 
            // btnTest
            // 
            resources.ApplyResources(this.btnTest, "btnTest");
            this.btnTest.Name = "btnTest";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // cmbTestNumber
            // 
            this.cmbTestNumber.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem2.DataValue = 0;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = 1;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = 2;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = 3;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = 4;
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            valueListItem7.DataValue = 5;
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            valueListItem8.DataValue = 6;
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem8.ForceApplyResources = "";
            valueListItem9.DataValue = 7;
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem9.ForceApplyResources = "";
            valueListItem10.DataValue = 8;
            resources.ApplyResources(valueListItem10, "valueListItem10");
            valueListItem10.ForceApplyResources = "";
            valueListItem12.DataValue = 9;
            resources.ApplyResources(valueListItem12, "valueListItem12");
            valueListItem12.ForceApplyResources = "";
            this.cmbTestNumber.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem12});
            resources.ApplyResources(this.cmbTestNumber, "cmbTestNumber");
            this.cmbTestNumber.Name = "cmbTestNumber";
            // 
            // txtTestSequenceNumber
            // 
            resources.ApplyResources(this.txtTestSequenceNumber, "txtTestSequenceNumber");
            this.txtTestSequenceNumber.Name = "txtTestSequenceNumber";
            // 
            // lblDataReceived
            // 
            resources.ApplyResources(this.lblDataReceived, "lblDataReceived");
            resources.ApplyResources(appearance26, "appearance26");
            this.lblDataReceived.Appearance = appearance26;
            this.lblDataReceived.Name = "lblDataReceived";
            // 
            // btnLog
            // 
            this.btnLog.AcceptsFocus = false;
            resources.ApplyResources(this.btnLog, "btnLog");
            this.btnLog.Name = "btnLog";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // lblRecv
            // 
            resources.ApplyResources(this.lblRecv, "lblRecv");
            appearance27.AlphaLevel = ((short)(10));
            appearance27.BackColor = System.Drawing.Color.LightGray;
            appearance27.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance27.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance27.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance27, "appearance27");
            this.lblRecv.Appearance = appearance27;
            this.lblRecv.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblRecv.Name = "lblRecv";
            // 
            // optServiceDate
            // 
            resources.ApplyResources(appearance28, "appearance28");
            this.optServiceDate.Appearance = appearance28;
            this.optServiceDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optServiceDate.CheckedIndex = 0;
            resources.ApplyResources(appearance29, "appearance29");
            valueListItem1.Appearance = appearance29;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            resources.ApplyResources(appearance30, "appearance30");
            valueListItem11.Appearance = appearance30;
            valueListItem11.DataValue = 2;
            resources.ApplyResources(valueListItem11, "valueListItem11");
            valueListItem11.ForceApplyResources = "";
            this.optServiceDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem11});
            this.optServiceDate.ItemSpacingVertical = 10;
            resources.ApplyResources(this.optServiceDate, "optServiceDate");
            this.optServiceDate.Name = "optServiceDate";
            this.optServiceDate.TextIndentation = 5;
            this.optServiceDate.ValueChanged += new System.EventHandler(this.optServiceDate_ValueChanged);
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            resources.ApplyResources(appearance31, "appearance31");
            this.ultraLabel1.Appearance = appearance31;
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            resources.ApplyResources(appearance32, "appearance32");
            this.ultraLabel3.Appearance = appearance32;
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // lblTotalCoins
            // 
            resources.ApplyResources(this.lblTotalCoins, "lblTotalCoins");
            appearance33.AlphaLevel = ((short)(10));
            appearance33.BackColor = System.Drawing.Color.LightGray;
            appearance33.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance33.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance33.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance33, "appearance33");
            this.lblTotalCoins.Appearance = appearance33;
            this.lblTotalCoins.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblTotalCoins.Name = "lblTotalCoins";
            // 
            // lblTotalBills
            // 
            resources.ApplyResources(this.lblTotalBills, "lblTotalBills");
            appearance34.AlphaLevel = ((short)(10));
            appearance34.BackColor = System.Drawing.Color.LightGray;
            appearance34.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance34.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance34.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance34, "appearance34");
            this.lblTotalBills.Appearance = appearance34;
            this.lblTotalBills.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblTotalBills.Name = "lblTotalBills";
            // 
            // lblTotalCounted
            // 
            resources.ApplyResources(this.lblTotalCounted, "lblTotalCounted");
            resources.ApplyResources(appearance35, "appearance35");
            this.lblTotalCounted.Appearance = appearance35;
            this.lblTotalCounted.Name = "lblTotalCounted";
            // 
            // lblTotalCash
            // 
            resources.ApplyResources(this.lblTotalCash, "lblTotalCash");
            appearance36.AlphaLevel = ((short)(10));
            appearance36.BackColor = System.Drawing.Color.LightGray;
            appearance36.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance36.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance36.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance36, "appearance36");
            this.lblTotalCash.Appearance = appearance36;
            this.lblTotalCash.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblTotalCash.Name = "lblTotalCash";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            resources.ApplyResources(appearance37, "appearance37");
            this.ultraLabel4.Appearance = appearance37;
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            resources.ApplyResources(appearance38, "appearance38");
            this.ultraLabel5.Appearance = appearance38;
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // lblBagsCounted
            // 
            resources.ApplyResources(this.lblBagsCounted, "lblBagsCounted");
            appearance39.AlphaLevel = ((short)(10));
            appearance39.BackColor = System.Drawing.Color.LightGray;
            appearance39.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance39.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance39.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance39, "appearance39");
            this.lblBagsCounted.Appearance = appearance39;
            this.lblBagsCounted.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblBagsCounted.Name = "lblBagsCounted";
            // 
            // lblBagsRemaining
            // 
            resources.ApplyResources(this.lblBagsRemaining, "lblBagsRemaining");
            appearance40.AlphaLevel = ((short)(10));
            appearance40.BackColor = System.Drawing.Color.LightGray;
            appearance40.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance40.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance40.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance40, "appearance40");
            this.lblBagsRemaining.Appearance = appearance40;
            this.lblBagsRemaining.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblBagsRemaining.Name = "lblBagsRemaining";
            // 
            // dtpDate
            // 
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // gridCash
            // 
            this.gridCash.AllowDrop = true;
            this.gridCash.AllowUserToAddRows = false;
            this.gridCash.AllowUserToDeleteRows = false;
            this.gridCash.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridCash, "gridCash");
            this.gridCash.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridCash.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCash.FirstColumnIndex = 0;
            this.gridCash.GridColor = System.Drawing.SystemColors.Control;
            this.gridCash.MultiSelect = false;
            this.gridCash.Name = "gridCash";
            this.gridCash.RowHeadersVisible = false;
            this.gridCash.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridCash_CellBeginEdit);
            this.gridCash.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCash_CellClick);
            this.gridCash.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCash_CellFormatting);
            this.gridCash.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCash_CellValueChanged);
            this.gridCash.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridCash_DataError);
            this.gridCash.SelectionChanged += new System.EventHandler(this.gridCash_SelectionChanged);
            this.gridCash.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridCash_DragDrop);
            this.gridCash.DragOver += new System.Windows.Forms.DragEventHandler(this.gridCash_DragOver);
            // 
            // cmbRoute
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance1;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance2;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // dtpFrom
            // 
            resources.ApplyResources(this.dtpFrom, "dtpFrom");
            this.dtpFrom.MaskInput = "{date} {time}";
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Nullable = false;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // dtpTo
            // 
            resources.ApplyResources(this.dtpTo, "dtpTo");
            this.dtpTo.MaskInput = "{date} {time}";
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Nullable = false;
            this.dtpTo.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // EnterCashForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.lblTotalCash);
            this.Controls.Add(this.lblBagsRemaining);
            this.Controls.Add(this.lblTotalBills);
            this.Controls.Add(this.lblTotalCounted);
            this.Controls.Add(this.lblBagsCounted);
            this.Controls.Add(this.lblTotalCoins);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.optServiceDate);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.txtTestSequenceNumber);
            this.Controls.Add(this.lblRecv);
            this.Controls.Add(this.cmbTestNumber);
            this.Controls.Add(this.btnLog);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblDataReceived);
            this.Controls.Add(this.lstUnassignedCash);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.grpCoinCounter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gridCash);
            this.Controls.Add(this.lblUnassignedCash);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblRoute);
            this.Controls.Add(this.lblRegion);
            this.Controls.Add(this.cmbRoute);
            this.Controls.Add(this.cmbRegion);
            this.KeyPreview = true;
            this.Name = "EnterCashForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EnterCashForm_FormClosing);
            this.Shown += new System.EventHandler(this.EnterCashForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnterCashForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grpCoinCounter)).EndInit();
            this.grpCoinCounter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstUnassignedCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTestNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestSequenceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optServiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
