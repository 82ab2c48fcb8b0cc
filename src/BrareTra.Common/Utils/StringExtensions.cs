namespace BrareTra.Common.Utils
{
    /// <summary>
    /// String helpers
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
