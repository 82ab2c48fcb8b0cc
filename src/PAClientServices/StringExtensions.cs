namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// String helpers of the client services
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Tells whether a string is null or empty
        /// </summary>
        /// <param name="value">The string</param>
        /// <returns>True when the string is null or empty</returns>
        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
