namespace BrareTra.RALNOTEC.Common
{
    using System;
    using System.Net.Http;

    internal static class HttpRequestExtensions
    {
        /// <summary>
        /// Gets the timeout for a given <paramref name="message"/>.
        /// </summary>
        /// <param name="message">The message.</param>
        public static TimeSpan? GetTimeout(this HttpRequestMessage message)
        {
            object value;
            // The type check makes a value of another type stored under this key read as no
            // timeout instead of throwing on the cast.
            if (message.Properties.TryGetValue("System.Net.Http.RequestTimeout", out value) && value is TimeSpan)
                return (TimeSpan)value;
            return null;
        }

        /// <summary>
        /// Applies the given <paramref name="timeout"/> for the given <paramref name="message"/>
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="timeout">The timeout.</param>
        public static void SetTimeout(this HttpRequestMessage message, TimeSpan timeout)
        {
            // Overwrites any earlier value; the key must stay identical to the one GetTimeout
            // reads.
            message.Properties["System.Net.Http.RequestTimeout"] = timeout;
        }
    }
}
