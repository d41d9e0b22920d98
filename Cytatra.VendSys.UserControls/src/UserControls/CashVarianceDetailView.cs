/*
 * Fills a panel of read-only labels from the cash variance model held in the model field, and lets
 * the user open related restock views from it. DataBind writes every label, formatting amounts
 * through BindDecimal and BindInt so negative values turn red. It then switches an extra mode on
 * or off depending on how many restocks the model covers. In that mode, SetAdditionalRestocksView
 * gives selected count labels a red border, a click handler and a Tag naming a column, and it
 * records each label's original border color in designerBorderColors so
 * DisableAdditionalRestocksView can restore it. The two link labels raise broker events carrying a
 * restock id parsed back from their own text.
 */
namespace Cytatra.VendSys.UserControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Cytatra.VendSys.Core.Events;
    using Cytatra.VendSys.Model;
    using Infragistics.Win.Misc;
    using Infragistics.Win;

    /// <summary>
    /// Displays a view of a cash variance detail.
    /// </summary>
    public partial class CashVarianceDetailView : UserControl
    {
        /// <summary>
        /// Binds the data.
        /// </summary>
        public void DataBind()
        {
            // lnkRestockId_LinkClicked reads this text back with int.Parse, so it must stay a
            // plain integer.
            this.lnkRestockId.Text = this.model.RestockId.ToString();
            // When there is no previous restock, the link shows "none"; the click handler's
            // TryParse then fails, and nothing is fired.
            this.lnkRestockIdLast.Text = this.model.RestockIdLast.HasValue ? this.model.RestockIdLast.Value.ToString() : "none";
            this.txtAssetNumber.Text = this.model.AssetNumber;
            this.txtRoute.Text = this.model.Route;
            this.txtAccountName.Text = this.model.AccountName;
            this.txtLocation.Text = this.model.Location;
            this.lblDateServiced.Text = this.model.DateServiced.ToLongDateString();
            // If there is no previous service date, the label is blank rather than showing a
            // default date.
            this.lblDateServicedLast.Text = this.model.DateServicedLast.HasValue ? this.model.DateServicedLast.Value.ToLongDateString() : string.Empty;
            this.txtCashVarianceType.Text = this.model.CashVarianceType;
            this.cashVarianceTypeMessage.Message = this.model.CashVarianceTypeMessage;
            this.txtPlanogramType.Text = this.model.PlanogramType;
            this.txtPlanogramTypeLast.Text = this.model.PlanogramTypeLast;
            this.planogramTypeMessage.Message = this.model.PlanogramTypeMessage;
            this.txtDexId.Text = this.model.DexId;
            this.txtDexIdLast.Text = this.model.DexIdLast;
            this.dexIdMessage.Message = this.model.DexIdMessage;
            this.txtDexModel.Text = this.model.DexModel;
            // Counts go through BindInt: null becomes blank, and a negative value is drawn in red,
            // for example a read delta of -2.
            this.BindInt(this.txtDexReads, this.model.DexReads);
            this.BindInt(this.txtDexReadsLast, this.model.DexReadsLast);
            this.BindInt(this.txtDexReadsDelta, this.model.DexReadsDelta);
            this.dexReadsMessage.Message = this.model.DexReadsMessage;
            this.BindInt(this.txtDoorOpens, this.model.DoorOpens);
            this.BindInt(this.txtDoorOpensLast, this.model.DoorOpensLast);
            this.BindInt(this.txtDoorOpensDelta, this.model.DoorOpensDelta);
            this.doorOpensMessage.Message = this.model.DoorOpensMessage;
            // Amounts go through BindDecimal, which always shows two decimals in the current
            // culture, so 12.5 shows as "12.50".
            this.BindDecimal(this.txtCashIn, this.model.CashIn);
            this.BindDecimal(this.txtCashInLast, this.model.CashInLast);
            this.BindDecimal(this.txtCashInDelta, this.model.CashInDelta);
            this.BindDecimal(this.txtSalesMeter, this.model.SalesMeter);
            this.BindDecimal(this.txtSalesMeterLast, this.model.SalesMeterLast);
            this.BindDecimal(this.txtSalesMeterDelta, this.model.SalesMeterDelta);
            this.salesMeterMessage.Message = this.model.SalesMeterMessage;
            this.BindDecimal(this.txtCoinsIntoCashbox, this.model.CoinsIntoCashBox);
            this.BindDecimal(this.txtCoinsIntoCashboxLast, this.model.CoinsIntoCashBoxLast);
            this.BindDecimal(this.txtCoinsIntoCashboxDelta, this.model.CoinsIntoCashBoxDelta);
            this.BindDecimal(this.txtCountedCoins, this.model.CountedCoins);
            this.BindDecimal(this.txtTokenValue, this.model.TokenValue);
            this.BindDecimal(this.txtCoinsToChanger, this.model.CoinsToChanger);
            this.BindDecimal(this.txtCoinRefunds, this.model.CoinRefunds);
            this.BindDecimal(this.txtCoinCommission, this.model.CoinCommission);
            this.BindDecimal(this.txtCoinTestVends, this.model.CoinTestVends);
            // Several model values are repeated in a second layout group, so a change to one
            // property may need every label that shows it updated.
            this.BindDecimal(this.txtCoinsIntoCashboxDelta2, this.model.CoinsIntoCashBoxDelta);
            this.BindDecimal(this.txtCoinVariance, this.model.CoinVariance);
            this.coinVarianceMessage.Message = this.model.CoinVarianceMessage;
            this.BindDecimal(this.txtCoinsToTubes, this.model.CoinsIntoTubes);
            this.BindDecimal(this.txtCoinsToTubesLast, this.model.CoinsIntoTubesLast);
            this.BindDecimal(this.txtCoinsToTubesDelta, this.model.CoinsIntoTubesDelta);
            this.BindDecimal(this.txtChangeDispensed, this.model.ChangeDispensed);
            this.BindDecimal(this.txtChangeDispensedLast, this.model.ChangeDispensedLast);
            this.BindDecimal(this.txtChangeDispensedDelta, this.model.ChangeDispensedDelta);
            this.BindDecimal(this.txtChangeManuallyDispensed, this.model.ChangeManuallyDispensed);
            this.BindDecimal(this.txtChangeManuallyDispensedLast, this.model.ChangeManuallyDispensedLast);
            this.BindDecimal(this.txtChangeManuallyDispensedDelta, this.model.ChangeManuallyDispensedDelta);
            this.BindDecimal(this.txtChangerTubeValue, this.model.ChangerTubeValue);
            this.BindDecimal(this.txtChangerTubeValueLast, this.model.ChangerTubeValueLast);
            this.BindDecimal(this.txtChangerTubeValueDelta, this.model.ChangerTubeValueDelta);
            this.BindDecimal(this.txtChangerTubeValueDelta2, this.model.ChangerTubeValueDelta);
            this.BindDecimal(this.txtCoinsToChanger2, this.model.CoinsToChanger);
            this.BindDecimal(this.txtBillsToChangeFund2, this.model.BillsToChangeFund);
            this.BindDecimal(this.txtChangeDispensedDelta2, this.model.ChangeDispensedDelta);
            this.BindDecimal(this.txtChangeManuallyDispensedDelta2, this.model.ChangeManuallyDispensedDelta);
            this.BindDecimal(this.txtCoinsToTubesDelta2, this.model.CoinsIntoTubesDelta);
            this.BindDecimal(this.txtCoinChangerVariance, this.model.CoinChangerVariance);
            this.changerVarianceMessage.Message = this.model.ChangerVarianceMessage;
            this.BindDecimal(this.txtBillsIn, this.model.BillsIn);
            this.BindDecimal(this.txtBillsInLast, this.model.BillsInLast);
            this.BindDecimal(this.txtBillsInDelta, this.model.BillsInDelta);
            this.billsInMessage.Message = this.model.BillsInMessage;
            this.BindDecimal(this.txtBillsDispensed, this.model.BillsDispensed);
            this.BindDecimal(this.txtBillsDispensedLast, this.model.BillsDispensedLast);
            this.BindDecimal(this.txtBillsDispensedDelta, this.model.BillsDispensedDelta);
            this.BindDecimal(this.txtBillsFilled2, this.model.BillsFilled);
            this.BindDecimal(this.txtBillsFilledLast2, this.model.BillsFilledLast);
            this.BindDecimal(this.txtBillsFilledDelta2, this.model.BillsFilledDelta);
            this.BindDecimal(this.txtRecyclerToStacker, this.model.BillsRecyclerToCashBox);
            this.BindDecimal(this.txtRecyclerToStackerLast, this.model.BillsRecyclerToCashBoxLast);
            this.BindDecimal(this.txtRecyclerToStackerDelta, this.model.BillsRecyclerToCashBoxDelta);
            this.BindDecimal(this.txtCountedBills, this.model.CountedBills);
            this.BindDecimal(this.txtBillsToChangeFund, this.model.BillsToChangeFund);
            this.BindDecimal(this.txtBillRefunds, this.model.BillRefunds);
            this.BindDecimal(this.txtBillTestVends, this.model.BillTestVends);
            this.BindDecimal(this.txtBillCommission, this.model.BillCommission);
            this.BindDecimal(this.txtBillsIntoRecycler, this.model.BillsIntoRecycler);
            this.BindDecimal(this.txtBillsInDelta2, this.model.BillsInDelta);
            this.BindDecimal(this.txtRecyclerToStackerDelta3, this.model.BillsRecyclerToCashBoxDelta);
            this.BindDecimal(this.txtBillsDispensedDelta2, this.model.BillsDispensedDelta);
            this.BindDecimal(this.txtBillsVariance, this.model.BillVariance);
            this.billsVarianceMessage.Message = this.model.BillVarianceMessage;
            this.BindDecimal(this.txtRecyclerToStacker2, this.model.BillsRecyclerToCashBox);
            this.BindDecimal(this.txtRecyclerToStackerLast2, this.model.BillsRecyclerToCashBoxLast);
            this.BindDecimal(this.txtRecyclerToStackerDelta2, this.model.BillsRecyclerToCashBoxDelta);
            this.BindDecimal(this.txtBillsFilled, this.model.BillsFilled);
            this.BindDecimal(this.txtBillsFilledLast, this.model.BillsFilledLast);
            this.BindDecimal(this.txtBillsFilledDelta, this.model.BillsFilledDelta);
            this.BindDecimal(this.txtBillsManuallyDispensed, this.model.BillsManuallyDispensed);
            this.BindDecimal(this.txtBillsManuallyDispensedLast, this.model.BillsManuallyDispensedLast);
            this.BindDecimal(this.txtBillsManuallyDispensedDelta, this.model.BillsManuallyDispensedDelta);
            this.BindDecimal(this.txtBillsToRecycler, this.model.BillsToRecycler);
            this.BindDecimal(this.txtBillsToRecyclerLast, this.model.BillsToRecyclerLast);
            this.BindDecimal(this.txtBillsToRecyclerDelta, this.model.BillsToRecyclerDelta);
            this.BindDecimal(this.txtRecyclerValue, this.model.RecyclerValue);
            this.BindDecimal(this.txtRecyclerValueLast, this.model.RecyclerValueLast);
            this.BindDecimal(this.txtRecyclerValueDelta, this.model.RecyclerValueDelta);
            this.BindDecimal(this.txtBillsDispensed2, this.model.BillsDispensed);
            this.BindDecimal(this.txtBillsDispensedLast2, this.model.BillsDispensedLast);
            this.BindDecimal(this.txtBillsDispensedDelta2, this.model.BillsDispensedDelta);
            this.BindDecimal(this.txtBillsDispensedDelta3, this.model.BillsDispensedDelta);
            this.BindDecimal(this.txtRecyclerValue2, this.model.RecyclerValueDelta);
            this.BindDecimal(this.txtBillsDispensedDelta4, this.model.BillsDispensedDelta);
            this.BindDecimal(this.txtBillsManuallyDispensedDelta2, this.model.BillsManuallyDispensedDelta);
            this.BindDecimal(this.txtRecyclerToStackerDelta4, this.model.BillsRecyclerToCashBoxDelta);
            this.BindDecimal(this.txtBillsToRecyclerDelta2, this.model.BillsToRecyclerDelta);
            this.BindDecimal(this.txtBillRecyclerVariance, this.model.BillRecyclerVariance);
            this.BindDecimal(this.txtBillsIntoRecycler2, this.model.BillsIntoRecycler);
            this.recyclerVarianceMessage.Message = this.model.RecyclerVarianceMessage;
            this.BindDecimal(this.txtCashlessMeter, this.model.CashlessMeter);
            this.BindDecimal(this.txtCashlessMeterLast, this.model.CashlessMeterLast);
            this.BindDecimal(this.txtCashlessMeterDelta, this.model.CashlessMeterDelta);
            this.cashlessMeterMessage.Message = this.model.CashlessMeterMessage;
            this.BindDecimal(this.txtFreeVendMeter, this.model.FreeVendMeter);
            this.BindDecimal(this.txtFreeVendMeterLast, this.model.FreeVendMeterLast);
            this.BindDecimal(this.txtFreeVendMeterDelta, this.model.FreeVendMeterDelta);
            this.BindDecimal(this.txtTestVendMeter, this.model.TestVendMeter);
            this.BindDecimal(this.txtTestVendMeterLast, this.model.TestVendMeterLast);
            this.BindDecimal(this.txtTestVendMeterDelta, this.model.TestVendMeterDelta);
            this.BindDecimal(this.txtVendTokenMeter, this.model.VendTokenMeter);
            this.BindDecimal(this.txtVendTokenMeterLast, this.model.VendTokenMeterLast);
            this.BindDecimal(this.txtVendTokenMeterDelta, this.model.VendTokenMeterDelta);
            this.BindDecimal(this.txtValueTokenMeter, this.model.ValueTokenMeter);
            this.BindDecimal(this.txtValueTokenMeterLast, this.model.ValueTokenMeterLast);
            this.BindDecimal(this.txtValueTokenMeterDelta, this.model.ValueTokenMeterDelta);

            // The result depends only on the restock count: 2 or more switches the extra mode on,
            // and 1 or 0 switches it off. Calling Disable on every bind clears marks left by an
            // earlier model that covered several restocks.
            if (this.model.RestocksIncluded > 1)
            {
                this.EnableAdditionalRestocksView();
            }
            else
            {
                this.DisableAdditionalRestocksView();
            }
        }

        /// <summary>
        /// Maps each label that has ever been marked to its border color from before its first
        /// marking. Entries are only added and never removed, so each Disable call restores every
        /// label that was marked at any point.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<UltraLabel, Color> designerBorderColors = new System.Collections.Generic.Dictionary<UltraLabel, Color>();

        /// <summary>
        /// Undoes the marking done by SetAdditionalRestocksView, label by label, and hides the
        /// restock count label.
        /// </summary>
        private void DisableAdditionalRestocksView()
        {
            this.lblRestocksIncluded.Visible = false;

            // Only the labels marked by SetAdditionalRestocksView are put back to their designer look.
            foreach (var pair in this.designerBorderColors)
            {
                var control = pair.Key;
                control.Appearance.BorderColor = pair.Value;
                control.BorderStyleOuter = UIElementBorderStyle.Default;
                // Detaching the handler means clicks no longer open the restock dialog. Removing a
                // handler that is not attached does nothing, so this is harmless for labels that
                // were restored before.
                control.Click -= this.Control_Click;
                // Control_Click casts Tag without checking it. Clearing the tag together with the
                // handler keeps the two in step.
                control.Tag = null;
            }
        }

        /// <summary>
        /// Shows the restock count label and marks each count label, pairing each one with the
        /// column name and caption passed to the restock dialog.
        /// </summary>
        private void EnableAdditionalRestocksView()
        {
            this.lblRestocksIncluded.Visible = true;

            this.SetAdditionalRestocksView(this.txtCountedCoins, "CountedCoins", "Coins counted");
            this.SetAdditionalRestocksView(this.txtCountedBills, "CountedBills", "Bills counted");
            this.SetAdditionalRestocksView(this.txtTokenValue, "TokenValue", "Tokens counted");
            this.SetAdditionalRestocksView(this.txtCoinRefunds, "CoinRefunds", "Coin refunds");
            this.SetAdditionalRestocksView(this.txtBillRefunds, "BillRefunds", "Bill refunds");
            this.SetAdditionalRestocksView(this.txtCoinsToChanger, "CoinsToChanger", "Coins to changer");
            // A label that appears in two layout groups is marked twice with the same column, so
            // either copy opens the same view.
            this.SetAdditionalRestocksView(this.txtCoinsToChanger2, "CoinsToChanger", "Coins to changer");
            this.SetAdditionalRestocksView(this.txtBillsToChangeFund, "BillsToChangeFund", "Bills to change fund");
            this.SetAdditionalRestocksView(this.txtBillsToChangeFund2, "BillsToChangeFund", "Bills to change fund");
            this.SetAdditionalRestocksView(this.txtCoinCommission, "CoinCommission", "Coin commission");
            this.SetAdditionalRestocksView(this.txtBillCommission, "BillCommission", "Bill commission");
            this.SetAdditionalRestocksView(this.txtCoinTestVends, "CoinTestVends", "Coin test vends");
            this.SetAdditionalRestocksView(this.txtBillTestVends, "BillTestVends", "Bill test vends");
            this.SetAdditionalRestocksView(this.txtBillsIntoRecycler, "BillsIntoRecycler", "Bills into recycler");
            this.SetAdditionalRestocksView(this.txtBillsIntoRecycler2, "BillsIntoRecycler", "Bills into recycler");
        }

        /// <summary>
        /// Marks one label as clickable. The call can run more than once for the same label without
        /// saving the wrong color or stacking handlers.
        /// </summary>
        private void SetAdditionalRestocksView(UltraLabel control, string columnName, string columnCaption)
        {
            // The color is stored only on the first call. Without this check, a second Enable
            // would store Red, and Disable could never restore the designer color.
            if (!this.designerBorderColors.ContainsKey(control))
                this.designerBorderColors[control] = control.Appearance.BorderColor;
            control.Appearance.BorderColor = Color.Red;
            control.BorderStyleInner = UIElementBorderStyle.Solid;
            control.BorderStyleOuter = UIElementBorderStyle.Solid;
            // Removing and then adding the handler leaves exactly one subscription, however many
            // times the label is marked. Otherwise one click would open the dialog once per
            // earlier bind.
            control.Click -= this.Control_Click;
            control.Click += this.Control_Click;
            // Control_Click reads the column name (Item1) and caption (Item2) from this tag.
            control.Tag = new Tuple<string, string>(columnName, columnCaption);
        }

        /// <summary>
        /// Opens a modal restock dialog for the clicked label's column, using the current restock
        /// id and the model's restock list.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {
            // If the sender is not an UltraLabel, the result is null and the click is ignored.
            var control = sender as UltraLabel;

            if (control != null)
            {
                // Labels get this handler only from SetAdditionalRestocksView, which always sets
                // the tag to this tuple type at the same time.
                var columnNameCaptionPair = (Tuple<string, string>)control.Tag;

                // The using block disposes the form once the modal dialog returns.
                using (var restockForm = new CashVarianceDetailRestockForm(this.model.RestockId, this.model.Restocks, columnNameCaptionPair))
                {
                    // ShowDialog blocks until the dialog closes, with this control as its owner.
                    restockForm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Writes a nullable amount into a label with two decimals and sets its text color by sign.
        /// </summary>
        private void BindDecimal(UltraLabel label, decimal? value)
        {
            // The "N2" format adds group separators and rounds to two places, so 1234.567 shows as
            // "1,234.57" in cultures that use commas and points.
            label.Text = value.HasValue ? value.Value.ToString("N2") : string.Empty;

            // A lifted comparison on a null value gives false, so a blank label falls to the
            // default color. Setting the color in both branches clears red left over from an
            // earlier negative value.
            if (value < 0)
            { 
                label.Appearance.ForeColor = Color.Red;
            }
            else
            {
                label.Appearance.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Same as BindDecimal but for whole counts, which are shown without a number format.
        /// </summary>
        private void BindInt(UltraLabel label, int? value)
        {
            label.Text = value.HasValue ? value.Value.ToString() : string.Empty;

            // As with amounts, null compares false, so blank labels use the window text color, and
            // a negative delta such as -1 is shown in red.
            if (value < 0)
            {
                label.Appearance.ForeColor = Color.Red;
            }
            else
            {
                label.Appearance.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Raises OpenRestock with the id of the restock on display, for whatever subscribers the
        /// event broker has.
        /// </summary>
        private void lnkRestockId_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // int.Parse throws FormatException if the link text is not an integer. DataBind always
            // writes RestockId here as a plain number.
            EventBroker.FireEvent(EventType.OpenRestock, new EventParameter(this, int.Parse(this.lnkRestockId.Text)));
        }

        /// <summary>
        /// Raises OpenRestockLast only when a previous restock exists.
        /// </summary>
        private void lnkRestockIdLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int restockId = 0;

            // TryParse fails on the "none" text that DataBind writes when there is no previous
            // restock, so the click does nothing then.
            if (int.TryParse(this.lnkRestockIdLast.Text, out restockId))
            {
                EventBroker.FireEvent(EventType.OpenRestockLast, new EventParameter(this, restockId));
            }
        }

        /// <summary>
        /// Releases unmanaged and optionally managed resources
        /// </summary>
        /// <param name="disposing"><see langword="true" /> to release both managed and unmanaged resources; <see langword="false" /> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not from a
            // finalizer. The null check covers a control that has no designer components.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // The base UserControl must still dispose its own resources and child controls, so
            // this call runs in both cases.
            base.Dispose(disposing);
        }
    }
}
