using System;
using System.Drawing;
using System.Linq;

namespace Cytatra.VendSys.UserInterface
{
    public static class Colors
    {
        public static Color GetColorGradient(Color c1, Color c2, int min, int max, int value, int alpha)
        {
            // The ratio uses value minus min over the span, then clamps to 0..1.
            // Example: min 0, max 10, value 5 gives halfway.
            double ratio = Math.Max(Math.Min(1.0, (double)(value - min) / (max - min)), 0.0);
            return Color.FromArgb(alpha,
                (int)(c1.R * (1.0 - ratio) + c2.R * ratio),
                         (int)(c1.G * (1.0 - ratio) + c2.G * ratio),
                         (int)(c1.B * (1.0 - ratio) + c2.B * ratio));
        }
    }
}
