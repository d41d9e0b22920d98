// Stand-in for BarcodeLib (barcode image library): Barcode.Encode draws the barcode through ZXing.Net.
using System;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace BarcodeLib
{
    public enum TYPE { CODE128, CODE39 }

    public class Barcode
    {
        public TYPE EncodedType { get; private set; }
        public string RawData { get; private set; }
        public Image EncodedImage { get; private set; }

        /// <summary>Draws the data as a barcode of the given type, width x height pixels, bars only.</summary>
        public Image Encode(TYPE type, string data, int width, int height)
        {
            var writer = new BarcodeWriter
            {
                Format = type == TYPE.CODE39 ? BarcodeFormat.CODE_39 : BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Width = width, Height = height, PureBarcode = true, Margin = 0 },
            };
            EncodedType = type;
            RawData = data;
            EncodedImage = writer.Write(data);
            return EncodedImage;
        }
    }
}
