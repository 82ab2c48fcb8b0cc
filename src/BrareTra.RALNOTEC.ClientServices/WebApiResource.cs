using BrareTra.PPC;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// An address of a web API that JSON objects are read from
    /// </summary>
    public class WebApiResource
    {
        private readonly HttpClient client;
        private readonly string url;

        /// <summary>
        /// Creates the resource
        /// </summary>
        /// <param name="client">The client that sends the requests</param>
        /// <param name="url">The absolute address</param>
        public WebApiResource(HttpClient client, string url)
        {
            this.client = client;
            this.url = url;
        }

        /// <summary>
        /// Reads the object at the address
        /// </summary>
        /// <typeparam name="T">The type of the object</typeparam>
        /// <param name="mediaType">The media type asked for</param>
        /// <returns>The object, or the default of its type when the response has no body</returns>
        public Task<T> GetAsync<T>(MediaTypeHeaderValue mediaType)
        {
            return ReadAsync<T>(url, mediaType);
        }

        /// <summary>
        /// Reads the object at a resource under the address
        /// </summary>
        /// <typeparam name="T">The type of the object</typeparam>
        /// <param name="resource">The name of the resource, appended to the address</param>
        /// <param name="mediaType">The media type asked for</param>
        /// <returns>The object, or the default of its type when the response has no body</returns>
        public Task<T> GetAsync<T>(string resource, MediaTypeHeaderValue mediaType)
        {
            return ReadAsync<T>(url + Uri.EscapeDataString(resource), mediaType);
        }

        private async Task<T> ReadAsync<T>(string address, MediaTypeHeaderValue mediaType)
        {
            using var request = new HttpRequestMessage(HttpMethod.Get, address);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(mediaType.MediaType));
            using var response = await client.SendAsync(request).ConfigureAwait(false);
            var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return string.IsNullOrWhiteSpace(body) ? default(T) : Serializer.Deserialize<T>(body);
        }
    }
}
