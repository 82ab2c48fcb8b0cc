using System;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.Utility
{
    /// <summary>
    /// Paper size measurements
    /// </summary>
    public static class PAPaperSizeUtils
    {
        /// <summary>
        /// Converts a measurement into the whole numbers paper sizes are kept in:
        /// hundredths of an inch for inches, tenths of a millimetre for metric units
        /// </summary>
        /// <param name="value">The measurement in the given units</param>
        /// <param name="units">The units of the measurement</param>
        /// <returns>The measurement as kept for a paper size</returns>
        public static decimal Convert(decimal value, PAPaperSizeUnits units = PAPaperSizeUnits.Inches)
        {
            switch (units)
            {
                case PAPaperSizeUnits.Millimetres:
                    return Math.Round(value * 10M);
                case PAPaperSizeUnits.Centimetres:
                    return Math.Round(value * 100M);
                default:
                    return Math.Round(value * 100M);
            }
        }
    }
}
