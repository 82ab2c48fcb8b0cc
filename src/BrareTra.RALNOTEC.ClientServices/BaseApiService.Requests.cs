using NLog;
using Newtonsoft.Json;
using BrareTra.PPC;
using BrareTra.RALNOTEC.Common;
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.ClientServices
{
    public abstract partial class BaseAPIService
    {
        private HttpClient _httpClient;

        /// <summary>
        /// The logger of the web API services
        /// </summary>
        protected static readonly NLog.Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The formatter that writes request bodies as JSON with the settings of <see cref="Serializer"/>
        /// </summary>
        protected static readonly JsonMediaTypeFormatter jsonFormatter = new JsonMediaTypeFormatter { SerializerSettings = Serializer.Settings };

        /// <summary>
        /// The base address of the web API, ending in "/"
        /// </summary>
        protected string WebApiBaseUri { get { return _baseUri.EndsWith("/") ? _baseUri : _baseUri + "/"; } }

        /// <summary>
        /// The client of this service, sending its requests with the service's headers and authorization
        /// </summary>
        protected HttpClient httpClient { get { return _httpClient ?? (_httpClient = CreateClient()); } }

        /// <summary>
        /// The product name the service sends as its user agent
        /// </summary>
        protected string Name { get { return "PASDK"; } }

        #region Request Helpers

        /// <summary>
        /// Creates a client for the web API: relative addresses resolve against <see cref="WebApiBaseUri"/> and each
        /// request gets the service's headers and authorization
        /// </summary>
        /// <param name="authorize">False to send the requests without the service's authorization</param>
        /// <returns>The client</returns>
        protected HttpClient CreateClient(bool authorize = true)
        {
            return PAHttpClientFactory.Create(WebApiBaseUri, new ServiceRequestHandler(this, authorize) { InnerHandler = BuildHandler() });
        }

        /// <summary>
        /// Gives access to the JSON objects at an address
        /// </summary>
        /// <param name="url">The absolute address</param>
        /// <param name="authorize">True to send the requests with the service's authorization</param>
        /// <returns>The resource at the address</returns>
        protected WebApiResource GetWebApiService(string url, bool authorize)
        {
            return new WebApiResource(authorize ? httpClient : CreateClient(false), url);
        }

        /// <summary>
        /// Creates a request for a path of the web API
        /// </summary>
        /// <param name="verb">The HTTP verb</param>
        /// <param name="name">The product name sent as user agent</param>
        /// <param name="path">The path relative to the web API base address, with any query string</param>
        /// <param name="body">The object sent as JSON body, if any</param>
        /// <returns>The request</returns>
        protected HttpRequestMessage CreateHttpRequest(HttpVerbs verb, string name, string path, object body = null)
        {
            var request = new HttpRequestMessage(new HttpMethod(verb.ToString()), WebApiBaseUri + path);
            request.Headers.UserAgent.Add(new ProductInfoHeaderValue(name, "7.1"));
            if (body != null)
            {
                request.Content = new ObjectContent(body.GetType(), body, jsonFormatter);
            }
            return request;
        }

        /// <summary>
        /// Sends a request and returns the result the web API answered
        /// </summary>
        /// <param name="request">The request</param>
        /// <returns>The result</returns>
        protected async Task<APIResult> SendRequestAsync(HttpRequestMessage request)
        {
            return await ParseAPIResponseAsync<APIResult>(await SendAsync(request).ConfigureAwait(false)).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends a request and returns the result the web API answered, with its data
        /// </summary>
        /// <typeparam name="T">The type of the data</typeparam>
        /// <param name="request">The request</param>
        /// <returns>The result</returns>
        protected async Task<APIResult<T>> SendRequestAsync<T>(HttpRequestMessage request)
        {
            return await ParseAPIResponseAsync<APIResult<T>>(await SendAsync(request).ConfigureAwait(false)).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends a request to an address of the web API and returns the result it answered
        /// </summary>
        /// <param name="url">The address; "~/" stands for the web API base address</param>
        /// <param name="method">The HTTP method</param>
        /// <param name="content">Null, the <see cref="HttpContent"/> to send, or "name=value" parameters (sent in the
        /// query string of a GET or DELETE, as a form otherwise)</param>
        /// <returns>The result</returns>
        protected async Task<APIResult> GetResponseAsync(string url, HttpMethod method, object content)
        {
            return await SendAndParseAsync<APIResult>(CreateRequest(url, method, content)).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends a request to an address of the web API and returns the result it answered, with its data
        /// </summary>
        /// <typeparam name="T">The type of the data</typeparam>
        /// <param name="url">The address; "~/" stands for the web API base address</param>
        /// <param name="method">The HTTP method</param>
        /// <param name="content">Null, the <see cref="HttpContent"/> to send, or "name=value" parameters (sent in the
        /// query string of a GET or DELETE, as a form otherwise)</param>
        /// <returns>The result</returns>
        protected async Task<APIResult<T>> GetResponseAsync<T>(string url, HttpMethod method, object content)
        {
            return await SendAndParseAsync<APIResult<T>>(CreateRequest(url, method, content)).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the result of a web API response
        /// </summary>
        /// <param name="response">The response</param>
        /// <returns>The result</returns>
        protected Task<APIResult> HandleAPIResultResponseAsync(HttpResponseMessage response)
        {
            return ParseAPIResponseAsync<APIResult>(response);
        }

        /// <summary>
        /// Reads the result of a web API response, with its data
        /// </summary>
        /// <typeparam name="T">The type of the data</typeparam>
        /// <param name="response">The response</param>
        /// <returns>The result</returns>
        protected Task<APIResult<T>> HandleAPIResultResponseAsync<T>(HttpResponseMessage response)
        {
            return ParseAPIResponseAsync<APIResult<T>>(response);
        }

        /// <summary>
        /// Reads the result of a web API response: the JSON result in its body, failed when the status is not a success;
        /// a response without a result in its body gives a result that follows its status
        /// </summary>
        /// <typeparam name="TEnvelope">The type of the result</typeparam>
        /// <param name="response">The response</param>
        /// <returns>The result</returns>
        protected async Task<TEnvelope> ParseAPIResponseAsync<TEnvelope>(HttpResponseMessage response) where TEnvelope : APIResult, new()
        {
            _lastStatus = response.StatusCode;

            var body = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);

            TEnvelope result = null;
            if (!string.IsNullOrWhiteSpace(body))
            {
                try
                {
                    result = Serializer.Deserialize<TEnvelope>(body);
                }
                catch (JsonException) when (!response.IsSuccessStatusCode)
                {
                    logger.Debug("The failed response of {0} has no result in its body.", response.RequestMessage?.RequestUri);
                }
            }

            if (result == null)
            {
                result = new TEnvelope();
                result.Success = response.IsSuccessStatusCode;
                if (!response.IsSuccessStatusCode)
                {
                    result.Message = response.ReasonPhrase;
                }
            }
            else if (!response.IsSuccessStatusCode)
            {
                result.Success = false;
            }

            result.HttpStatus = response.StatusCode;
            return result;
        }

        /// <summary>
        /// Makes the service send the given ticket as its authorization
        /// </summary>
        /// <param name="ticket">The ticket; an empty one leaves the current authorization</param>
        protected void UseTicket(string ticket)
        {
            if (!string.IsNullOrEmpty(ticket))
            {
                _ticket = ticket;
            }
        }

        private HttpRequestMessage CreateRequest(string url, HttpMethod method, object content)
        {
            var address = url.StartsWith("~/") ? WebApiBaseUri + url.Substring(2) : url;
            var parts = content as string[];
            HttpContent httpContent = null;

            if (parts != null)
            {
                if (method == HttpMethod.Get || method == HttpMethod.Delete)
                {
                    if (parts.Length > 0)
                    {
                        address += (address.Contains("?") ? "&" : "?") + string.Join("&", parts.Select(p => SplitPart(p)).Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value)));
                    }
                }
                else
                {
                    httpContent = new FormUrlEncodedContent(parts.Select(p => SplitPart(p)));
                }
            }
            else if (content != null)
            {
                httpContent = content as HttpContent ?? new ObjectContent(content.GetType(), content, jsonFormatter);
            }

            var request = new HttpRequestMessage(method, address);
            request.Content = httpContent;
            return request;
        }

        private static KeyValuePair<string, string> SplitPart(string part)
        {
            var index = part.IndexOf('=');
            return index < 0
                ? new KeyValuePair<string, string>(part, string.Empty)
                : new KeyValuePair<string, string>(part.Substring(0, index), part.Substring(index + 1));
        }

        /// <summary>
        /// Sends a request and reads the result of its response; a request that got no response gives a failed result
        /// with the exception that ended it
        /// </summary>
        private async Task<TEnvelope> SendAndParseAsync<TEnvelope>(HttpRequestMessage request) where TEnvelope : APIResult, new()
        {
            HttpResponseMessage response;
            try
            {
                response = await SendAsync(request).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                var failed = new TEnvelope { Exception = ex };
                failed.AddRequestFailedError(request.RequestUri.ToString());
                return failed;
            }
            return await ParseAPIResponseAsync<TEnvelope>(response).ConfigureAwait(false);
        }

        private async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request)
        {
            ClearErrors();
            try
            {
                return await httpClient.SendAsync(request).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                _lastException = ex;
                throw;
            }
        }

        private static HttpMessageHandler BuildHandler()
        {
            return new WebRequestHandler
            {
                ServerCertificateValidationCallback = RemoteCertificateValidationCallback,
                UseDefaultCredentials = true,
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
                CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore)
            };
        }

        /// <summary>
        /// Gives each request of a service client the service's headers and authorization
        /// </summary>
        private class ServiceRequestHandler : DelegatingHandler
        {
            private readonly BaseAPIService service;
            private readonly bool authorize;

            public ServiceRequestHandler(BaseAPIService service, bool authorize)
            {
                this.service = service;
                this.authorize = authorize;
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                if (request.Headers.UserAgent.Count == 0)
                {
                    request.Headers.UserAgent.Add(new ProductInfoHeaderValue(service.Name, "7.1"));
                }
                if (request.Headers.Accept.Count == 0)
                {
                    request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                }
                request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
                request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));
                request.Headers.CacheControl = new CacheControlHeaderValue() { NoCache = true, NoStore = true };
                if (authorize && request.Headers.Authorization == null)
                {
                    service.AddAuthorization(request);
                }
                return base.SendAsync(request, cancellationToken);
            }
        }

        #endregion
    }
}
