using BarcodeLib;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.Core.Barcodes
{
    /// <summary>Utility class for handling various tasks related to barcodes</summary>
    public class BarcodeHelper
    {
        /// <summary>
        /// Only these two types are offered, and each maps onto one BarcodeLib TYPE.
        /// </summary>
        public enum BarcodeType { Code128, Code39 }

        private Barcode barcode;
        private TYPE barcodeType;

        /// <summary>Create a new instance of our BarcodeHelper, verify that the requested barcode
        /// type is supported.</summary>
        public BarcodeHelper(BarcodeType type = BarcodeType.Code128)
        {
            // One Barcode instance is reused by every encode call on this helper.
            barcode = new Barcode();

            switch (type)
            {
                case BarcodeType.Code128:
                    barcodeType = TYPE.CODE128;
                    break;
                case BarcodeType.Code39:
                    barcodeType = TYPE.CODE39;
                    break;
                // Reached only when an out-of-range integer is cast to BarcodeType.
                default:
                    throw new NotSupportedException(Strings.BarcodeTypeNotSupported);
            }
        }

        /// <summary>Get a barcode image from the given string</summary>
        /// <param name="stringToEncode">The string we will use to create our barcode</param>
        /// <returns>A barcode image built from the given input</returns>
        public Image GetBarcodeImage(string stringToEncode)
        {
            // The output is always 280 by 30, and the input goes to BarcodeLib unchecked.
            return barcode.Encode(barcodeType, stringToEncode, 280, 30);
        }

        /// <summary>Get a barcode bitmap from the given string</summary>
        /// <param name="stringToEncode">The string we will use to create our barcode</param>
        /// <returns>A barcode bitmap built from the given input</returns>
        public Bitmap GetBarcodeBitmap(string stringToEncode)
        {
            // Returns a new Bitmap built from the encoded image.
            using (Image image = GetBarcodeImage(stringToEncode))
            {
                return new Bitmap(image);
            }
        }

        /// <summary>Get a barcode byte array from the given input</summary>
        /// <param name="stringToEncode">The string we will use to create our barcode</param>
        /// <returns>A barcode byte array built from the given input</returns>
        public byte[] GetBarcodeByteArray(string stringToEncode)
        {
            Image barcode = GetBarcodeImage(stringToEncode);
            MemoryStream stream = new MemoryStream();
            // PNG bytes; ToArray returns the whole buffer whatever the stream position.
            barcode.Save(stream, ImageFormat.Png);
            return stream.ToArray();
        }
    }
}
