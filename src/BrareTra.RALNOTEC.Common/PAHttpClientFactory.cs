namespace BrareTra.RALNOTEC.Common
{
    using System;
    using System.Net.Http;

    /// <summary>
    /// Factory class that provides for the creation of HTTP client objects with a preset timeout.
    /// </summary>
    internal static class PAHttpClientFactory
    {
        /// <summary>
        /// Creates an HttpClient with the default timeout
        /// </summary>
        /// <param name="messageHandler">Optional message handler to use in the HttpClient object.</param>
        /// <returns>HttpClient with the default timeout</returns>
        public static HttpClient Create(HttpMessageHandler messageHandler = null)
        {
            // An empty base URL leaves BaseAddress unset, so callers must send absolute request
            // URIs.
            return PAHttpClientFactory.Create(string.Empty, messageHandler);
        }

        /// <summary>
        /// Creates an HttpClient with the default timeout
        /// </summary>
        /// <param name="baseUrl">Optional base address to specify in the HttpClient object.</param>
        /// <param name="messageHandler">Optional message handler to use in the HttpClient object.</param>
        /// <returns>HttpClient with the default timeout</returns>
        public static HttpClient Create(string baseUrl, HttpMessageHandler messageHandler)
        {
            var client = (messageHandler == null) ? new HttpClient() : new HttpClient(messageHandler);
            // Every client from this factory gets 30 seconds instead of HttpClient's own default;
            // this is the default timeout the summaries mean.
            client.Timeout = TimeSpan.FromSeconds(30);
            // Null or empty skips BaseAddress; any other string must be an absolute URI, or the
            // Uri constructor throws.
            if (!string.IsNullOrEmpty(baseUrl))
                client.BaseAddress = new Uri(baseUrl);
            return client;
        }

        /// <summary>
        /// Creates an HttpClient with the default timeout
        /// </summary>
        /// <param name="baseUrl">Base address to specify in the HttpClient object.</param>
        /// <returns>HttpClient with the default timeout</returns>
        public static HttpClient Create(string baseUrl)
        {
            return PAHttpClientFactory.Create(baseUrl, null);
        }
    }
}
