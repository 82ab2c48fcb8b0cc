namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// Checks of the arguments of the web API calls
    /// </summary>
    public static class ArgumentExtensions
    {
        /// <summary>
        /// Throws a <see cref="ResultException"/> when the value is not set (zero)
        /// </summary>
        /// <param name="value">The value</param>
        /// <param name="name">The name of the argument shown in the error</param>
        public static void FailIfNullOrEmpty(this int value, string name)
        {
            if (value == 0)
            {
                throw new ResultException(new Models.ValidateResult(name, false, name + " is required."));
            }
        }

        /// <summary>
        /// Throws a <see cref="ResultException"/> when the value is null or empty
        /// </summary>
        /// <param name="value">The value</param>
        /// <param name="name">The name of the argument shown in the error</param>
        public static void FailIfNullOrEmpty(this string value, string name)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new ResultException(new Models.ValidateResult(name, false, name + " is required."));
            }
        }
    }
}
