/*
 * Rounds decimals half away from zero, then renders them as grouped-number or currency text in the
 * current culture, so the printed digits always match the rounded value.
 */
using System;

namespace BrareTra.RALNOTEC.Common
{
    public static class DecimalExtensionMethods
    {
        /// <summary>
        /// A midpoint goes away from zero: 2.345m to two places gives 2.35 and -2.345m gives -2.35,
        /// where plain Math.Round would give 2.34 and -2.34; decimalPlaces outside 0 to 28 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static decimal ToDecimalPlaces(this decimal d, int decimalPlaces)
        {
            return Math.Round(d, decimalPlaces, MidpointRounding.AwayFromZero);
        }

        public static string AsDecimalFormat(this decimal d, int decimalPlaces)
        {
            // With 2 places the format string is "N2", so 1234.5m becomes 1,234.50 in an en-US
            // culture.
            return d.ToDecimalPlaces(decimalPlaces).ToString("N" + decimalPlaces);
        }

        public static string AsCurrencyFormat(this decimal d, int decimalPlaces)
        {
            return d.ToDecimalPlaces(decimalPlaces).ToString("C" + decimalPlaces);
        }
    }
}
