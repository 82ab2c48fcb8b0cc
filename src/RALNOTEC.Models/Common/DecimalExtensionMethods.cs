using System;

namespace BrareTra.RALNOTEC.Common
{
    public static class DecimalExtensionMethods
    {
        /// <summary>
        /// Rounds to a number of decimal places, midpoints away from zero
        /// </summary>
        public static decimal ToDecimalPlaces(this decimal d, int decimalPlaces)
        {
            return Math.Round(d, decimalPlaces, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Formats as a number with a number of decimal places in the current culture
        /// </summary>
        public static string AsDecimalFormat(this decimal d, int decimalPlaces)
        {
            return d.ToDecimalPlaces(decimalPlaces).ToString("N" + decimalPlaces);
        }

        /// <summary>
        /// Formats as an amount of money with a number of decimal places in the current culture
        /// </summary>
        public static string AsCurrencyFormat(this decimal d, int decimalPlaces)
        {
            return d.ToDecimalPlaces(decimalPlaces).ToString("C" + decimalPlaces);
        }
    }
}
