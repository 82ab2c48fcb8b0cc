namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// Extension Methods 
    /// </summary>
    public static class EmbeddedExtensions
    {
        /// <summary>
        /// Truncate to specified length and optionally add ellipsis.
        /// </summary>
        /// <param name="toTrim"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public static string ToEllipsis(this string toTrim, int maxLength)
        {
            if (string.IsNullOrWhiteSpace(toTrim))
                return toTrim;
            if (toTrim.Length <= maxLength) return toTrim;
            return toTrim.Substring(0, (maxLength - 3)) + "...";
        }
    }
}
