using System;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// A a few simple math helper functions.
    /// </summary>
    public static class MathHelper
    {
        /// <summary>
        /// Uses the AwayFromZero rounding style.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="decimalPlaces"></param>
        /// <returns></returns>
        public static decimal Round(decimal value, int decimalPlaces)
        {
            // A midpoint goes away from zero, so 2.345 at two places gives 2.35 and -2.345 gives
            // -2.35. The default would give 2.34.
            return Math.Round(value, decimalPlaces, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Rounding to 5 decimals, for use with GPS coordinates.
        /// </summary>
        /// <param name="coordinate"></param>
        /// <returns></returns>
        public static double RoundGpsCoordinate(double coordinate)
        {
            // Five places is about one metre of latitude. This uses the default banker's rounding
            // on a binary double, unlike Round above.
            return Math.Round(coordinate, 5);
        }
    }
}
