/*
 * Checks user input on the screens and reports failures in a warning box. Each Validate method
 * returns true when the input passes. Otherwise it shows the message through Fail, focuses the
 * control if there is one, and returns false. IsFalse works the other way round: it returns true
 * on failure and focuses nothing.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Checks of the user's input on the screens: each Validate method shows the given message and
    /// puts the focus on the control when the input is not valid, and returns whether it is.
    /// </summary>
    public static class Validator
    {
        private static readonly Regex EmailPattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        /// <summary>
        /// Five digits with an optional four-digit suffix, or letter-digit-letter, an optional
        /// space, then digit-letter-digit, in either case. 12345-6789 and a1b 2c3 pass; 1234 fails.
        /// </summary>
        private static readonly Regex ZipCodePattern = new Regex(@"^(\d{5}(-\d{4})?|[A-Za-z]\d[A-Za-z] ?\d[A-Za-z]\d)$");

        public static void ShowValidationMessage(string message)
        {
            MessageBox.Show(message, "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static bool ShowYesNoQuestion(IWin32Window owner, string caption, string question)
        {
            return MessageBox.Show(owner, question, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>Shows the message when the condition is false; true means the input failed the check.</summary>
        public static bool IsFalse(bool condition, string message)
        {
            if (!condition) ShowValidationMessage(message);
            return !condition;
        }

        /// <summary>
        /// Always returns false. So in cond || Fail(...), the short-circuit shows the message only
        /// when cond is false, and the whole expression is then false.
        /// </summary>
        private static bool Fail(Control control, string message)
        {
            ShowValidationMessage(message);
            if (control != null) control.Focus();
            return false;
        }

        public static bool ValidateStringNotNullOrEmpty(string value, string message)
        {
            return !string.IsNullOrEmpty(value) || Fail(null, message);
        }

        public static bool ValidateTextBoxNotEmpty(Control textBox, string message)
        {
            // The text is trimmed, so a box holding only spaces fails.
            return textBox.Text.Trim().Length > 0 || Fail(textBox, message);
        }

        public static bool ValidateUltraTextBoxNotEmpty(Control textBox, string message)
        {
            return ValidateTextBoxNotEmpty(textBox, message);
        }

        public static bool IsComboEditorItemNull(UltraComboEditor combo)
        {
            return combo.SelectedItem == null;
        }

        public static bool ValidateComboEditorItemNotNull(UltraComboEditor combo, string message)
        {
            return !IsComboEditorItemNull(combo) || Fail(combo, message);
        }

        public static bool ValidateGridComboItemNotNull(UltraCombo combo, string message)
        {
            return combo.SelectedRow != null || Fail(combo, message);
        }

        public static bool ValidateDateEditorNotNull(UltraDateTimeEditor editor, string message)
        {
            return editor.Value != null || Fail(editor, message);
        }

        public static bool ValidateDateEditorNullOrFuture(UltraDateTimeEditor editor, string message)
        {
            // An empty value passes. Otherwise the time of day is dropped and the date must be
            // after today, so today itself fails.
            return editor.Value == null || Convert.ToDateTime(editor.Value).Date > DateTime.Today || Fail(editor, message);
        }

        /// <summary>The start date must be earlier than the end date (both set).</summary>
        public static bool ValidateDateEditorRange(UltraDateTimeEditor fromEditor, UltraDateTimeEditor toEditor, string message)
        {
            // The start must be strictly earlier, so equal dates fail. An empty editor converts to
            // DateTime.MinValue, so an empty start date passes this check.
            return Convert.ToDateTime(fromEditor.Value) < Convert.ToDateTime(toEditor.Value) || Fail(fromEditor, message);
        }

        public static bool ValidateNumericEditorValueNotNull(Control editor, string message)
        {
            return editor.Text.Trim().Length > 0 || Fail(editor, message);
        }

        public static bool ValidateCurrencyEditorValueNotNull(Control editor, decimal min, decimal max, string message)
        {
            decimal value;
            // The currency style in the current culture allows a symbol, group separators and
            // parentheses, and the bounds are inclusive. With min 0 and max 100, 100 passes and
            // 100.01 fails.
            return (decimal.TryParse(editor.Text, System.Globalization.NumberStyles.Currency, null, out value) && value >= min && value <= max) || Fail(editor, message);
        }

        /// <summary>The control holds a number from min to max; the message names the field.</summary>
        public static bool ValidateDecimal(Control editor, decimal min, decimal max, string fieldName)
        {
            decimal value;
            // The number style allows a sign, a decimal point and group separators, but no
            // currency symbol. With fieldName quantity, min 1 and max 10, the message reads Enter
            // a quantity from 1 to 10.
            return (decimal.TryParse(editor.Text, System.Globalization.NumberStyles.Number, null, out value) && value >= min && value <= max)
                || Fail(editor, string.Format("Enter a {0} from {1} to {2}", fieldName, min, max));
        }

        public static bool ValidateNumericEditorValue<T>(Control editor, T min, T max, string fieldName) where T : struct, IConvertible
        {
            // Both bounds go through IConvertible.ToDecimal, so a double bound outside decimal's
            // range throws OverflowException.
            return ValidateDecimal(editor, min.ToDecimal(null), max.ToDecimal(null), fieldName);
        }

        public static bool ValidateInt32(Control editor, int min, int max, string fieldName)
        {
            int value;
            // Default integer parsing is used, so 1,000 and 2.0 fail.
            return (int.TryParse(editor.Text, out value) && value >= min && value <= max)
                || Fail(editor, string.Format("Enter a whole number {0} from {1} to {2}", fieldName, min, max));
        }

        public static bool ValidateDecimalEqualTo(Control editor, decimal expected, string message)
        {
            decimal value;
            // Decimal equality ignores trailing zeros, so 10.00 equals an expected 10.
            return (decimal.TryParse(editor.Text, out value) && value == expected) || Fail(editor, message);
        }

        /// <summary>An OCS price is set, not negative and has no more than 2 decimal places.</summary>
        public static bool ValidateOCSPrice(int priceTypeId, decimal? price, string description)
        {
            // Rounding to two places must leave the price unchanged: 1.50 passes and 1.005 fails.
            // Null and negative prices fail, and zero passes.
            return (price.HasValue && price.Value >= 0 && decimal.Round(price.Value, 2) == price.Value)
                || Fail(null, string.Format("The price of {0} must be a positive amount with no more than 2 decimal places", description));
        }

        public static bool ValidateEmail(string email, string message, bool allowEmpty)
        {
            // Null or whitespace-only input counts as empty and passes only when allowEmpty is
            // set.
            if (string.IsNullOrWhiteSpace(email)) return allowEmpty || Fail(null, message);
            return EmailPattern.IsMatch(email.Trim()) || Fail(null, message);
        }

        /// <summary>A list of addresses separated by ';' or ','.</summary>
        public static bool ValidateEmails(string emails, string message, bool allowEmpty)
        {
            if (string.IsNullOrWhiteSpace(emails)) return allowEmpty || Fail(null, message);
            return emails.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).All(e => EmailPattern.IsMatch(e.Trim())) || Fail(null, message);
        }

        /// <summary>NNNNN, NNNNN-NNNN, ANA NAN or ANANAN.</summary>
        public static bool ValidateZipCode(string zipCode, string message, bool allowEmpty)
        {
            if (string.IsNullOrWhiteSpace(zipCode)) return allowEmpty || Fail(null, message);
            return ZipCodePattern.IsMatch(zipCode.Trim()) || Fail(null, message);
        }
    }
}
