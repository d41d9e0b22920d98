/*
 * Collects a bag-number range and a barcode pattern (prefix, zero-padded start number, suffix) and
 * previews the resulting bag and barcode pairs. Every editor's change event calls RefreshBagsList,
 * which reads the same public properties the caller reads after the dialog closes. The preview and
 * the result therefore always agree. OK sets DialogResult only after a width check and a user
 * confirmation.
 */
using System;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AddCashBagsDialog : BaseBlankForm
    {
        public int StartingBagNumber
        {
            get
            {
                // An empty editor holds DBNull, so the bag number falls back to 1 instead of
                // failing the cast.
                if (txtStart.Value != DBNull.Value)
                    return (int)txtStart.Value;
                else
                    return 1;
            }
        }

        public int BagCount
        {
            get
            {
                if (txtCount.Value != DBNull.Value)
                    return (int)txtCount.Value;
                else
                    return 1;
            }
        }

        public string BarcodePrefix
        {
            get
            {
                return txtBarcodePrefix.Text;
            }
        }

        public string BarcodeSuffix
        {
            get
            {
                return txtBarcodeSuffix.Text;
            }
        }

        public string BarcodeStart
        {
            get
            {
                return txtBarcodeStart.Text;
            }
        }

        public int BarcodeStartInt
        {
            get
            {
                // Parses the masked text rather than Value, so leading zeros in the text do not
                // matter here. Returns 1 when the editor is empty.
                if (txtBarcodeStart.Value != DBNull.Value)
                    return Int32.Parse(txtBarcodeStart.Text);
                else
                    return 1;
            }
        }

        public int BarcodeDigits
        {
            get
            {
                // Counts every typed character, including leading zeros, so "00012" gives 5. This
                // width drives both the padding in the preview and the limit checked by
                // btnOk_Click.
                return txtBarcodeStart.Text.Length;
            }
        }

        public AddCashBagsDialog()
        {
            InitializeComponent();

            RefreshBagsList();
        }

        private void RefreshBagsList()
        {
            lstBags.BeginUpdate();
            lstBags.Items.Clear();

            // The preview stops at 100 rows however large BagCount is.
            for (int i = 0; i < this.BagCount && i < 100; i++)
            {
                // Prepends eight zeros, then keeps the last BarcodeDigits characters. For example,
                // start "0042" with i = 3 gives "0000000045", trimmed to "0045".
                string barcodeNumber = "00000000" + (this.BarcodeStartInt + i).ToString();

                string bagAndBarcode;
                bagAndBarcode = string.Format("Bag {0}\t Barcode {1}", (this.StartingBagNumber + i), this.BarcodePrefix + barcodeNumber.Substring(barcodeNumber.Length - this.BarcodeDigits) + this.BarcodeSuffix);

                lstBags.Items.Add(bagAndBarcode);
            }
            if (this.BagCount > 100)
            {
                lstBags.Items.Add("  (first 100 bags shown)");
            }
            lstBags.EndUpdate();
        }

        private void txtBarcode_ValueChanged(object sender, EventArgs e)
        {
            RefreshBagsList();
        }

        private void txtStart_ValueChanged(object sender, EventArgs e)
        {
            RefreshBagsList();
        }

        private void txtCount_ValueChanged(object sender, EventArgs e)
        {
            RefreshBagsList();
        }

        private void txtBarcodeStart_ValueChanged(object sender, EventArgs e)
        {
            RefreshBagsList();
        }

        private void txtBarcodeStart_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {
            RefreshBagsList();

        }

        /// <summary>
        /// Rejects the batch when the last barcode, BarcodeStartInt + BagCount - 1, exceeds
        /// 10^BarcodeDigits - 1. Example: start "001" with three digits allows at most 999 bags.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            //check to see if the number of zeroes on the start number is enough to fit the number the number of bags
            //too many bags for leading zeroes?

            long maxBarcodesWithDigits = (long)Math.Pow(10, this.BarcodeDigits) - 1;
            // Casting to long keeps the sum from overflowing int. Example: start "98" has two
            // digits and a limit of 99, so 5 bags end at 102 and are rejected.
            if ((long)this.BarcodeStartInt + this.BagCount - 1 > maxBarcodesWithDigits)
            {
                Cytatra.VendSys.Core.Validator.ShowValidationMessage(string.Format("The barcode starting number {0} does not have enough leading zeroes for {1} bags", this.BarcodeStart, this.BagCount));
                return;
            }

            // Answering No leaves DialogResult unset, so the dialog stays open for editing.
            if (MessageBox.Show(string.Format("Are you sure you want to add {0} cash bags?", this.BagCount), "Confirm bag creation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            this.DialogResult = DialogResult.OK; //'declare success
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
