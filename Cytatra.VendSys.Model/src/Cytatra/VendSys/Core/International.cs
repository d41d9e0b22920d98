using System;
using System.Linq;
using System.Threading;
using System.Globalization;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Date and number format helpers built on the current thread culture, plus fixed US formatting
    /// for values that must not vary by user locale.
    /// </summary>
    public static class International
    {
        private const string US_CULTURE = "en-US";

        public enum Language
        {
            EnglishUS,
            SpanishUS,
            Arabic
        }

        /// <summary>
        /// This property returns the current date format applicable for the current user with a two digit year
        /// </summary>
        public static string ShortDateFormat
        {
            get
            {
                // Single-letter day and month are padded to two digits so formatted dates keep a
                // fixed width, and a four-digit year is cut to two. For example, "M/d/yyyy"
                // becomes "MM/dd/yy".
                string sDate = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                // A plain Contains test is used, so a pattern that already holds "dd" is left
                // alone and never becomes "dddd".
                if (!sDate.Contains("dd"))
                    sDate = sDate.Replace("d", "dd");
                if (!sDate.Contains("MM"))
                    sDate = sDate.Replace("M", "MM");
                if (sDate.Contains("yyyy"))
                    sDate = sDate.Replace("yyyy", "yy");

                return sDate;
            }
        }
        public static string LongDateFormat
        {
            get
            {
                // Same padding as ShortDateFormat, but the year is widened to four digits. For
                // example, "dd/MM/yy" becomes "dd/MM/yyyy".
                string sDate = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

                if (!sDate.Contains("dd"))
                    sDate = sDate.Replace("d", "dd");
                if (!sDate.Contains("MM"))
                    sDate = sDate.Replace("M", "MM");
                // Replacing "yy" when "yyyy" is absent also turns a single "y" pattern into
                // nothing different, since only "yy" matches.
                if (!sDate.Contains("yyyy"))
                    sDate = sDate.Replace("yy", "yyyy");


                return sDate;
            }
        }

        public static string ShortDateAndTimeFormat
        {
            get
            {
                return ShortDateNoYearFormat + " HH:mm";
            }
        }

        public static string ShortDateAndTime12HourFormat
        {
            get
            {
                return ShortDateNoYearFormat + " hh:mm tt";
            }
        }

        public static string ShortDateNoYearFormat
        {
            get
            {
                // A day above 12 tells the two orders apart. If the culture's short date for 25
                // October begins with "25", the culture puts the day first.
                DateTime dt = new DateTime(2012, 10, 25);
                // Only two orders are detected: cultures that put the year first still get
                // month-first "MM/dd".
                string dateFormat = "MM/dd";
                if (dt.ToShortDateString().StartsWith("25"))
                    dateFormat = "dd/MM";

                return dateFormat;
            }
        }

        public static string LongDateAndTimeFormat
        {
            get
            {
                // Same day-first probe as ShortDateNoYearFormat. The result always uses a
                // two-digit year and a 12-hour clock with seconds.
                DateTime dt = new DateTime(2012, 10, 25);
                string dateFormat = "MM/dd/yy";
                if (dt.ToShortDateString().StartsWith("25"))
                    dateFormat = "dd/MM/yy";

                return dateFormat + " hh:mm:ss tt";
            }
        }

        public static string ExportDateFormat
        {
            get
            {
                // Same padding as LongDateFormat, then slashes become dashes. For example,
                // "M/d/yyyy" becomes "MM-dd-yyyy". Other separators such as "." are kept.
                string sDate = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

                if (!sDate.Contains("dd"))
                    sDate = sDate.Replace("d", "dd");
                if (!sDate.Contains("MM"))
                    sDate = sDate.Replace("M", "MM");
                if (!sDate.Contains("yyyy"))
                    sDate = sDate.Replace("yy", "yyyy");

                sDate = sDate.Replace('/', '-');

                return sDate;
            }
        }

        /// <summary>
        /// This function formats any decimal field according to US culture
        /// </summary>
        /// <param name="value">Value to be formatted</param>
        /// <returns>Decimal formatted in US culture</returns>
        public static string FormatUSDecimal(decimal value)
        {
            return FormatUSDecimalNullable(value, 2);
        }
        
        /// <summary>
        /// This function formats any decimal field according to US culture
        /// </summary>
        /// <param name="value">Value to be formatted</param>
        /// <param name="decimalPlaces">Number of decimal places to include in the formatted value</param>
        /// <returns>Decimal formatted in US culture</returns>
        public static string FormatUSDecimal(decimal value, int decimalPlaces)
        {
            return FormatUSDecimalNullable(value, decimalPlaces);
        }
        
        /// <summary>
        /// This function formats any nullable decimal field according to US culture
        /// </summary>
        /// <param name="value">Value to be formatted</param>
        /// <returns>Nullable decimal formatted in US culture</returns>
        public static string FormatUSDecimalNullable(decimal? value)
        {
            return FormatUSDecimalNullable(value, 2);
        }
        
        /// <summary>
        /// This function formats any nullable decimal field according to US culture
        /// </summary>
        /// <param name="value">Value to be formatted</param>
        /// <param name="decimalDigits">Number of decimal places to include in the formatted value</param>
        /// <returns>Nullable decimal formatted in US culture</returns>
        public static string FormatUSDecimalNullable(decimal? value, int decimalDigits)
        {
            if (value.HasValue)
            {
                // The false argument ignores user overrides from Control Panel, so the output
                // depends only on the culture's defaults. A new instance is created each call, so
                // the digit settings below do not leak into the shared culture.
                NumberFormatInfo provider = new CultureInfo(US_CULTURE, false).NumberFormat;

                provider.CurrencyDecimalDigits = decimalDigits;
                provider.NumberDecimalDigits = decimalDigits;

                // The "F" format applies the digit count set above, without group separators.
                // For example, 1.5m formats as "1.50" with two decimal places.
                return value.Value.ToString("F", provider);
            }

            return string.Empty;
        }
        
        /// <summary>
        /// This function formats any nullable datetime value according to US culture
        /// </summary>
        /// <param name="dateTime">Nullable DateTime to be formatted</param>
        /// <returns>Nullable DateTime formatted in US culture</returns>
        public static string FormatUSDateTime(DateTime? dateTime)
        {
            if (dateTime.HasValue)
            {
                return FormatUSDateTime(dateTime.Value);
            }
            
            return string.Empty;
        }
        
        /// <summary>
        /// This function formats any datetime value according to US culture
        /// </summary>
        /// <param name="dateTime">DateTime to be formatted</param>
        /// <returns>DateTime formatted in US culture</returns>
        public static string FormatUSDateTime(DateTime dateTime)
        {
            // Like FormatUSDecimalNullable, this culture ignores any user overrides, because
            // useUserOverride is false.
            CultureInfo culture = new CultureInfo(US_CULTURE, false);
            return dateTime.ToString(culture);
        }

        /// <summary>
        /// Method for setting the selected culture
        /// </summary>
        /// <param name="selectedLanguage"></param>
        public static void SetCurrentLanguage(string selectedLanguage)
        {
            // CreateSpecificCulture maps a neutral name such as "es" to a specific culture,
            // because formatting needs a region. The UI culture can stay neutral for resource
            // lookup.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(selectedLanguage);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(selectedLanguage);
        }
    }
}
