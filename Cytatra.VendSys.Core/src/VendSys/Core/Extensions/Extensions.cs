using System;
using System.IO;
using System.Net;
using Cytatra.VendSys.Model.Enums;
using Newtonsoft.Json;

namespace Cytatra.VendSys.Core.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The text with the characters HTML gives meaning to written as entities.
        /// </summary>
        public static string EscapeHtml(this string text)
        {
            return WebUtility.HtmlEncode(text);
        }
    }

    public static class FileInfoExtensions
    {
        /// <summary>
        /// True when another program holds the file open so that it cannot be opened for writing.
        /// </summary>
        public static bool IsFileLocked(this FileInfo file)
        {
            try
            {
                using (file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
            }
            catch (IOException)
            {
                return true;
            }

            return false;
        }
    }

    public static class ObjectExtensions
    {
        /// <summary>
        /// A deep copy made by writing the object to JSON and reading it back.
        /// </summary>
        public static T CloneJson<T>(this T source)
        {
            if (ReferenceEquals(source, null))
            {
                return default(T);
            }

            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }
    }

    public static class TransferTypeExtensions
    {
        /// <summary>
        /// Purchase orders, purchase invoices and purchase credits.
        /// </summary>
        public static bool IsPurchase(this TransferType transferType)
        {
            return transferType == TransferType.PurchaseOrder
                || transferType == TransferType.PurchaseInvoice
                || transferType == TransferType.PurchaseCredit;
        }
    }
}
