/*
 * Converts between System.Drawing colours and packed 0xRRGGBB integers or hex strings. Alpha is
 * dropped on output, and integer input always gives an opaque colour.
 */
using System;
using System.Drawing;

namespace Cytatra.QuameZo.Core
{
    public static class ColorHelper
    {
        public static Color GetColorFromInt(int rgb)
        {
            // Example: 0x336699 gives red 0x33 (51), green 0x66 (102) and blue 0x99 (153). Any
            // bits above the low 24 are masked away.
            int red = (rgb >> 16) & 0xFF;
            int green = (rgb >> 8) & 0xFF;
            int blue = rgb & 0xFF;

            return Color.FromArgb(red, green, blue);
        }

        public static Color GetColorFromHex(string hexColor)
        {
            // Adds the leading '#' that ColorTranslator.FromHtml needs to read the value as hex,
            // so "FF0000" and "#FF0000" give the same colour.
            if (!hexColor.StartsWith("#")) hexColor = "#" + hexColor;
            return ColorTranslator.FromHtml(hexColor);
        }

        public static string GetHexFromColor(Color? c)
        {
            if (c == null) return null;
            return "#" + c.Value.R.ToString("X2") + c.Value.G.ToString("X2") + c.Value.B.ToString("X2");
        }
    }
}
