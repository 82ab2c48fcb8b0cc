/*
 * Provides the base for HTTP clients of one server. Derived services pass a path, which is
 * appended to the base URI, to the protected Write and Execute helpers. Each helper adds
 * compression and user-agent headers and optional credentials, sends on one static shared
 * HttpClient, and fills an APIResult through ValidateResults. Authentication goes through the
 * Authorize methods, which send on a second static client via ExecuteAuth and, on success, keep
 * the returned access token in the token dictionary and in _ticket, where AddAuthorization reads
 * it. Unless the base URI contains api-key, call an Authorize method before any helper with
 * requireAuth set; failures are recorded in the Last properties rather than thrown, and the
 * request helpers catch only HttpRequestException.
 */
using NLog;
using BrareTra.RALNOTEC.Common;
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.ClientServices
{
    public abstract partial class BaseAPIService : IWebApiService
    {
        /// <summary>
        /// Status of the latest response; cleared to 0 by ClearErrors.
        /// </summary>
        private HttpStatusCode _lastStatus;
        /// <summary>
        /// Exception from the latest failed send; the request helpers store only
        /// HttpRequestException, while ExecuteAuth stores any exception.
        /// </summary>
        private Exception _lastException;
        /// <summary>
        /// Set only by the Authorize paths, and ClearErrors does not reset it.
        /// </summary>
        private string _lastAuthError;
        protected string _baseUri;
        private string _ticket; //this is the auth ticket from the server - when its there its our best chance to authenticate it wll succeed
        /// <summary>
        /// Value written into the api-key header by the request helpers and by AddAuthorization.
        /// </summary>
        private string _api_key;

        /// <summary>
        /// Shared by every instance and every base URI, and created lazily by BuildHttpClient on
        /// first use.
        /// </summary>
        static HttpClient client = null;
        static HttpClient _clientAuth = null; //make this a separate client for writing auth data as its threadsafe to do so
        /// <summary>
        /// Per-instance store that holds the access token under the key "token"; the Token property
        /// reads it back.
        /// </summary>
        Dictionary<string, string> _tokenHolder = new Dictionary<string, string>();
        /// <summary>
        /// Guards creation of the static _clientAuth when several instances are constructed at the
        /// same time.
        /// </summary>
        static object locker = new object();
        /// <summary>
        /// The XML formatter here is configured to use XmlSerializer instead of the data contract
        /// serializer.
        /// </summary>
        static List<MediaTypeFormatter> clientFormatters = new List<MediaTypeFormatter>()
        {
            new XmlMediaTypeFormatter() { UseXmlSerializer = true }
        };

        /// <summary>
        /// Only stores the base URI and prepares the shared auth client; no network call is made
        /// here.
        /// </summary>
        public BaseAPIService(string uri)
        {
            _baseUri = uri;
            // This block runs only until BuildHttpClient first creates the static client, so
            // _clientAuth keeps the base address of whichever instance built it.
            if (client == null)
            {
                client = null;  //this guarantees that our ssl options are correct
                //this code builds the static storage for our token
                lock (locker)
                {
                    // The check is repeated inside the lock so that two constructors racing here
                    // build only one auth client.
                    if (_clientAuth == null)
                    {
                        _clientAuth = this.BuildAuthHttpClient();
                    }
                }

                // These fields are rebuilt only if they are null.
                if (_tokenHolder == null)
                {
                    _tokenHolder = new Dictionary<string, string>();
                }

                if (locker == null)
                {
                    locker = new object();
                }

                if (clientFormatters == null)
                {
                    clientFormatters = new List<MediaTypeFormatter>()
                {
                   new XmlMediaTypeFormatter() { UseXmlSerializer = true }
                };
                }
            }
        }

        /// <summary>
        /// The last result code from the server
        /// </summary>
        public HttpStatusCode LastStatus { get { return _lastStatus; } }

        /// <summary>
        /// The last exception from a request
        /// </summary>
        public Exception LastException { get { return _lastException; } }
        /// <summary>
        /// Last error from Authentication
        /// </summary>
        public string LastAuthError { get { return _lastAuthError; } }


        #region Server Auth Authentication

        /// <summary>
        /// Authorize the service against the supplied token or the current stored token
        /// </summary>
        /// <param name="token"></param>
        /// <param name="authCookieName"></param>
        /// <returns></returns>
        public async Task<bool> AuthorizeAsync(string token = "", string authCookieName = "")
        {
            //if we have a token passed use it otherwise get the current logon value
            var authToken = string.IsNullOrEmpty(token) ? this.Token : token;
            // The ticket is set before the request is built so that AddAuthorization sends the
            // supplied or stored token; if both are empty, no Authorization header is added.
            _ticket = authToken;
            HttpRequestMessage request;

            // With a cookie name, the query asks the server to return the ticket in that cookie;
            // the name is appended exactly as given.
            if (string.IsNullOrEmpty(authCookieName))
            {
                request = new HttpRequestMessage(HttpMethod.Get, _baseUri + "/system/ticket/authenticate");
                AddHeaders(request);

            }
            else
            {
                request = new HttpRequestMessage(HttpMethod.Get, _baseUri + "/system/ticket/authenticate?headerMode=cookie&cookieName=" + authCookieName);
                AddHeaders(request);

            }

            // This request is the only one built by the Authorize methods that carries
            // credentials; ExecuteAuth replaces _ticket with the server's new token on success.
            AddAuthorization(request);
            return await ExecuteAuth(request);
        }
        /// <summary>
        /// Authorize as a server using a server/server token
        /// </summary>
        /// <returns></returns>
        public async Task<bool> AuthorizeServerAsync(Guid callingServer, int impersonateUserId = 0)
        {
            // A user id of 0 means no impersonation; for example, 42 yields
            // "?impersonatingUserId=42".
            string impersonate = impersonateUserId == 0 ? "" : "?impersonatingUserId=" + impersonateUserId.ToString();
            // The "N" format writes the GUID as 32 hex digits with no hyphens, so it forms a
            // single path segment.
            var request = new HttpRequestMessage(HttpMethod.Get, _baseUri + "/system/ticket/authenticate/" + callingServer.ToString("N") + impersonate);
            AddHeaders(request);

            return await ExecuteAuth(request);
        }
        /// <summary>
        /// Authenticate the user against the underdrying PA7Service with a supplied username or password
        /// </summary>
        /// <param name="authentType"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="cardEncoded"></param>
        /// <returns></returns>
        public async Task<bool> AuthorizeAsync(PAAuthenticationOption authentType, string userName, string password, bool cardEncoded = false)
        {
            //first we get the auth token
            HttpRequestMessage request;

            // Sends an OAuth password grant that asks for a token in the response.
            request = new HttpRequestMessage(HttpMethod.Post, _baseUri + "/oauth/authorize?response_type=token");
            AddHeaders(request);

            var encoding = System.Text.UnicodeEncoding.UTF8;
            // WebUtility.UrlEncode percent-encodes non-ASCII characters, so the form body is ASCII
            // either way; the choice mainly changes the charset declared on the content.
            if (!cardEncoded) { encoding = System.Text.Encoding.ASCII; }
            // Only the user name and password are URL-encoded, because the client id and grant
            // type are fixed literals.
            request.Content = new StringContent(string.Format("username={0}&password={1}&client_id={2}&grant_type={3}&response_type=token", WebUtility.UrlEncode(userName), WebUtility.UrlEncode(password), "PASDK", "password"), encoding, "application/x-www-form-urlencoded");

            return await ExecuteAuth(request);
        }

        /// <summary>
        /// Returns null when no authorization has succeeded yet, because TryGetValue leaves the out
        /// value at default.
        /// </summary>
        public string Token { get { string token; _tokenHolder.TryGetValue("token", out token); return token; } }

        #endregion

        /// <summary>
        /// Does not touch LastAuthError, which keeps its value across calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ClearErrors() { _lastStatus = 0; _lastException = null; }

        #region Helper Executes

        /// <summary>
        /// Execute a GET method and write the response to a stream
        /// </summary>
        /// <param name="method"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected async Task<APIResult> WriteAPIResultsAsync(string method, Stream outputTo, bool requireAuth = false, int timeout = 100000)
        {
            // The result is returned even when the send throws HttpRequestException; in that case
            // only LastException tells the caller why.
            var result = new APIResult();

            var client = BuildHttpClient();
            var uribuilder = new UriBuilder(_baseUri + method);

            var request = new HttpRequestMessage(HttpMethod.Get, uribuilder.Uri);
            // The shared client's own Timeout is infinite, so this per-request value (default
            // 100000 ms, i.e. 100 s) is the limit applied to the request.
            request.SetTimeout(TimeSpan.FromMilliseconds(timeout));

            request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
            request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));
            request.Headers.UserAgent.Add(new ProductInfoHeaderValue("PASDK", "7.1"));

            // A base URI containing "api-key" in any case sends the key header whether or not
            // requireAuth is set, and then no ticket is sent.
            if (this._baseUri.ToLower().Contains("api-key"))
            {
                request.Headers.Add("api-key", _api_key);
            }
            else if (requireAuth)
            {
                AddAuthorization(request);
            }

            HttpResponseMessage response;

            try
            {
                response = await client.SendAsync(request).ConfigureAwait(false);
                _lastStatus = response.StatusCode;

                // ValidateResults decides Success; the body is copied to the caller's stream only
                // for a successful response, so outputTo is left unchanged on an error.
                await ValidateResults(response, result).ConfigureAwait(false);
                if (result.Success)
                {
                    using (var responsestream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                        responsestream.CopyTo(outputTo);

                }

            }

            catch (HttpRequestException HEx)
            {
                //something went badly wrong - likely a permissions problem
                _lastException = HEx;
            }
            return result;
        }


        /// <summary>
        /// Executes and returns results as a POST with a result don't forget to 
        /// decorate your clas with [DataContract] members with [DataMember] or your 
        /// posts will return with all nulls
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="method"></param>
        /// <param name="toPost"></param>
        /// <param name="requireAuth"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected async Task<APIResult<T>> ExecuteAPIPostAsync<T, Y>(string method, Y toPost, bool requireAuth = false, int timeout = 100000, bool usePut = false)
        {
            // Returns a typed result whose Data stays unset unless the server answers with a
            // success status.
            var result = new APIResult<T>();
            var client = BuildHttpClient();

            HttpResponseMessage response;

            try
            {
                var uribuilder = new UriBuilder(_baseUri + method);

                var request = new HttpRequestMessage(usePut ? HttpMethod.Put : HttpMethod.Post, uribuilder.Uri);
                request.SetTimeout(TimeSpan.FromMilliseconds(timeout));
                request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
                request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));
                request.Headers.UserAgent.Add(new ProductInfoHeaderValue("PASDK", "7.1"));

                if (this._baseUri.ToLower().Contains("api-key"))
                {
                    request.Headers.Add("api-key", _api_key);
                }
                else if (requireAuth)
                {
                    AddAuthorization(request);
                }

                // The body is sent as JSON even though the shared client's default Accept header
                // asks for XML; the response is parsed by whatever formatter matches its content
                // type.
                request.Content = new ObjectContent(typeof(Y), toPost, new JsonMediaTypeFormatter());
                response = await client.SendAsync(request).ConfigureAwait(false);
                _lastStatus = response.StatusCode;

                await ValidateResults(response, result).ConfigureAwait(false);
                if (result.Success)
                {
                    // ReadAsAsync throws if the body cannot be parsed as T; that exception is not
                    // an HttpRequestException and reaches the caller.
                    var dataresult = await response.Content.ReadAsAsync<T>().ConfigureAwait(false);

                    result.Data = dataresult;
                }
            }
            catch (HttpRequestException HEx)
            {
                //something went badly wrong - likely a permissions problem
                _lastException = HEx;
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected async Task<APIResult> ExecuteAPIPostAsync<T>(string method, T toPost, bool requireAuth = false, int timeout = 100000, bool usePut = false)
        {
            var result = new APIResult();
            var client = BuildHttpClient();

            HttpResponseMessage response;

            try
            {
                var uribuilder = new UriBuilder(_baseUri + method);

                var request = new HttpRequestMessage(usePut ? HttpMethod.Put : HttpMethod.Post, uribuilder.Uri);
                request.SetTimeout(TimeSpan.FromMilliseconds(timeout));
                request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
                request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));
                request.Headers.UserAgent.Add(new ProductInfoHeaderValue("PASDK", "7.1"));

                if (this._baseUri.ToLower().Contains("api-key"))
                {
                    request.Headers.Add("api-key", _api_key);
                }
                else if (requireAuth)
                {
                    AddAuthorization(request);
                }
                request.Content = new ObjectContent(typeof(T), toPost, new JsonMediaTypeFormatter());
                response = await client.SendAsync(request).ConfigureAwait(false);
                _lastStatus = response.StatusCode;
                await ValidateResults(response, result).ConfigureAwait(false);
            }
            catch (HttpRequestException HEx)
            {
                //something went badly wrong - likely a permissions problem
                _lastException = HEx;
            }

            return result;
        }


        /// <summary>
        /// Executes and returns an APIResult
        /// </summary>
        /// <param name="method">A string with a method and any QueryStrings</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected async Task<APIResult> ExecuteAPIAsync(string method, bool requireAuth = false, string httpType = "GET", int timeout = 100000)
        {
            var result = new APIResult();
            var client = BuildHttpClient();
            HttpMethod htm;
            // An unrecognised name maps to GET, and a null name also falls back to GET through the
            // catch, because ToUpper throws on null.
            try { htm = StringtoHttpMethod(httpType); } catch { htm = HttpMethod.Get; }

            var uribuilder = new UriBuilder(_baseUri + method);

            var request = new HttpRequestMessage(htm, uribuilder.Uri);
            request.SetTimeout(TimeSpan.FromMilliseconds(timeout));

            request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
            request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));
            request.Headers.UserAgent.Add(new ProductInfoHeaderValue("PASDK", "7.1"));

            if (this._baseUri.ToLower().Contains("api-key"))
            {
                request.Headers.Add("api-key", _api_key);
            }
            else if (requireAuth)
            {
                AddAuthorization(request);
            }
            HttpResponseMessage response;
            // Only the send is inside the try, so a malformed URI built above throws to the caller
            // instead of being recorded.
            try
            {
                response = await client.SendAsync(request).ConfigureAwait(false);
                _lastStatus = response.StatusCode;
                await ValidateResults(response, result).ConfigureAwait(false);
            }
            catch (HttpRequestException HEx)
            {
                //something went badly wrong - likely a permissions problem
                _lastException = HEx;
            }

            return result;
        }

        /// <summary>
        /// Executes and returns an APIResult (of strongly typed type T)
        /// </summary>
        /// <typeparam name="T">The result type of the collection</typeparam>
        /// <param name="method">A string with a method and any QueryStrings</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected async Task<APIResult<T>> ExecuteAPIAsync<T>(string method, bool requireAuth = false, string httpType = "GET", int timeout = 100000)
        {
            // Same as the untyped overload, but on success it also deserializes the body into
            // Data.
            var result = new APIResult<T>();
            var client = BuildHttpClient();

            HttpMethod htm;
            try { htm = StringtoHttpMethod(httpType); } catch { htm = HttpMethod.Get; }

            var uribuilder = new UriBuilder(_baseUri + method);

            var request = new HttpRequestMessage(htm, uribuilder.Uri);
            request.SetTimeout(TimeSpan.FromMilliseconds(timeout));

            request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
            request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));
            request.Headers.UserAgent.Add(new ProductInfoHeaderValue("PASDK", "7.1"));

            if (this._baseUri.ToLower().Contains("api-key"))
            {
                request.Headers.Add("api-key", _api_key);
            }
            else if (requireAuth)
            {
                AddAuthorization(request);
            }
            HttpResponseMessage response;
            try
            {
                response = await client.SendAsync(request).ConfigureAwait(false);
                _lastStatus = response.StatusCode;
                await ValidateResults(response, result).ConfigureAwait(false);
                if (result.Success)
                {
                    // A 400 response with validation errors never reaches this line, because
                    // ValidateResults has already set Success to false.
                    var dataresult = await response.Content.ReadAsAsync<T>().ConfigureAwait(false);

                    result.Data = dataresult;
                }
            }
            catch (HttpRequestException HEx)
            {
                //something went badly wrong - likely a permissions problem
                _lastException = HEx;
            }

            return result;
        }
        #endregion

        #region helpers

        /// <summary>
        /// Add our header token in the "Authorization" header for API Applications where required
        /// </summary>
        /// <param name="request"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddAuthorization(HttpRequestMessage request, bool AsBase64Encoded = false)
        {
            // Priority order: an api-key base URI wins, then a stored ticket, then a non-empty key
            // on its own.
            if (this._baseUri.ToLower().Contains("api-key"))
            {
                request.Headers.Add("api-key", _api_key);
            }

            else if (!String.IsNullOrEmpty(this._ticket))
            {
                if (AsBase64Encoded)
                {
                    // Basic mode sends Base64 of the UTF-8 bytes of the ticket; for example, "abc"
                    // becomes "YWJj".
                    var toenc = Encoding.UTF8.GetBytes(this._ticket); ;
                    request.Headers.Authorization = new AuthenticationHeaderValue("Basic", System.Convert.ToBase64String(toenc));
                }
                else
                {
                    // The ticket is passed as the header scheme with no parameter, so the header
                    // value is the raw ticket with no scheme word in front.
                    request.Headers.Authorization = new AuthenticationHeaderValue(_ticket);
                }
            }

            else if (!String.IsNullOrEmpty(this._api_key))
            {
                request.Headers.Add("api-key", _api_key);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddHeaders(HttpRequestMessage request)
        {
            // Same three headers the request helpers add inline; only the Authorize methods use
            // this helper.
            request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
            request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));
            request.Headers.UserAgent.Add(new ProductInfoHeaderValue("PASDK", "7.1"));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        //translate our Http methods from strings
        private HttpMethod StringtoHttpMethod(string name)
        {
            // The comparison ignores case, so "post" and "Post" both yield POST; PATCH, HEAD and
            // any other name become GET.
            var probe = name.ToUpper();
            switch (probe)
            {
                case "GET":
                    {
                        return HttpMethod.Get;
                    }
                case "PUT":
                    {
                        return HttpMethod.Put;
                    }
                case "POST":
                    {
                        return HttpMethod.Post;
                    }
                case "DELETE":
                    {
                        return HttpMethod.Delete;
                    }
                default:
                    {
                        return HttpMethod.Get;
                    }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// Returns a static client for our General GET reads
        /// </summary>
        /// <returns></returns>
        private HttpClient BuildHttpClient()
        {
            // Created once and reused by every later request from any instance; the BaseAddress
            // comes from the first caller, but requests use absolute URIs built from each
            // instance's own base.
            if (client == null)
            {
                // The timeout handler wraps the WebRequestHandler, which supplies the process's
                // default Windows credentials, the certificate check and a no-store cache policy.
                client = new HttpClient(new HttpClientTimeoutHandler { InnerHandler = new WebRequestHandler
                {
                    ServerCertificateValidationCallback = RemoteCertificateValidationCallback,
                    UseDefaultCredentials = true,
                    CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore)
                } })
                {
                    BaseAddress = new Uri(_baseUri),
                    Timeout = System.Threading.Timeout.InfiniteTimeSpan
                };

                // The default Accept is replaced with application/xml, and each request gets
                // no-cache and no-store directives.
                client.DefaultRequestHeaders.Accept.Clear();

                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/xml"));

                client.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue() { NoCache = true, NoStore = true };
            }

            return client; ;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private HttpClient BuildAuthHttpClient()
        {

            // Assigns the static field directly as well as returning it, so ExecuteAuth can call
            // it for its side effect alone.
            _clientAuth = new HttpClient(new WebRequestHandler
            {
                ServerCertificateValidationCallback = RemoteCertificateValidationCallback,
                UseDefaultCredentials = true,
                CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore)
            })
            {
                // No timeout handler and no Timeout override are set, so HttpClient's standard
                // 100-second timeout applies to auth requests.
                BaseAddress = new Uri(_baseUri),
            };

            _clientAuth.DefaultRequestHeaders.Accept.Clear();
            _clientAuth.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/xml"));
            _clientAuth.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue() { NoCache = true, NoStore = true };

            return _clientAuth;
        }

        /// <summary>
        /// Just execute the current request - for auth methods which aren't true APIResults just return true
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private async Task<bool> ExecuteAuth(HttpRequestMessage request)
        {
            // The return value is ignored because BuildAuthHttpClient already stores the new
            // client in _clientAuth.
            if (_clientAuth == null) { BuildAuthHttpClient(); }

            HttpResponseMessage response;
            // Any send failure, including a rejected certificate or a timeout, is stored and
            // turned into false instead of being thrown.
            try
            {
                response = await _clientAuth.SendAsync(request).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                _lastException = ex;
                return false;
            }

            // LastStatus is updated only on failure, so after a successful authorization it still
            // holds the previous request's status.
            if (!response.IsSuccessStatusCode)
            {
                _lastStatus = response.StatusCode;
                _lastAuthError = await ReadAuthErrorAsync(response).ConfigureAwait(false);
                return false;
            }
            else
            {

                // A parse error here is outside the try and reaches the caller.
                TokenResult token = await response.Content.ReadAsAsync<TokenResult>().ConfigureAwait(false);

                // Any body that deserializes to a TokenResult counts as success and whatever
                // access_token holds is stored; a null result, such as from an empty body, falls
                // through to reading an error description.
                if (token != null)
                {
                    _tokenHolder["token"] = token.access_token;
                    _ticket = token.access_token;
                    return true;
                }
                else
                {
                    var error = await response.Content.ReadAsAsync<TokenError>().ConfigureAwait(false);
                    if (error != null)
                    {
                        _lastAuthError = error.error_description;
                        return false;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// The error description of a refused authorization, or the status text when the answer carries none
        /// </summary>
        private static async Task<string> ReadAuthErrorAsync(HttpResponseMessage response)
        {
            // The parse runs inside a try so that a body that cannot be read as TokenError still
            // leaves a usable message.
            try
            {
                var error = await response.Content.ReadAsAsync<TokenError>().ConfigureAwait(false);
                if (error != null && !string.IsNullOrEmpty(error.error_description))
                {
                    return error.error_description;
                }
            }
            catch (Exception)
            {
                // not a JSON error answer
            }
            // Falls back to the HTTP reason text, such as "Unauthorized" for a 401.
            return response.ReasonPhrase;
        }

        //helper deserialization utility classes
        private class TokenResult
        {
            /// <summary>
            /// Property names are lower-case with underscores so they match the keys of the
            /// server's JSON token answer.
            /// </summary>
            public string access_token { get; set; }
            public string invalid_grant { get; set; }
        }

        private class TokenError
        {
            public string error { get; set; }
            /// <summary>
            /// Read both from refused answers in ReadAuthErrorAsync and from a success answer that
            /// has no token.
            /// </summary>
            public string error_description { get; set; }
        }


        /// <summary>
        /// Parameters are typed object, which still converts to the certificate-validation delegate
        /// because its reference-type parameters allow contravariance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        //the SSL Validation Callback of our own clients: the server's certificate must be valid
        private static bool RemoteCertificateValidationCallback
            (object sender, object certificate, object chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // A rejected certificate makes SendAsync throw, which the helpers record in
            // LastException.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// Check the response and record its status and validation errors in the result
        /// </summary>
        /// <param name="reponse"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private async Task ValidateResults(HttpResponseMessage response, ValidateResult result)
        {
            // A null result is allowed in the checks below, and in that case only LastStatus is
            // affected.
            if (response == null)
            {
                if (result != null) { result.Success = false; }
                return;
            }

            // Any failure other than 400 ends here with Success false and Errors untouched; for
            // example, a 404 returns straight away.
            if (!response.IsSuccessStatusCode && response.StatusCode != System.Net.HttpStatusCode.BadRequest)
            {
                _lastStatus = response.StatusCode;
                if (result != null) { result.Success = false; }
                return;
            }


            var validresult = new List<ValidationError>();
            // Only a 400 answer is read as a list of validation errors; other statuses keep the
            // empty list.
            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {
                validresult = await response.Content.ReadAsAsync<List<ValidationError>>().ConfigureAwait(false);
            }

            // For example, a 400 carrying two errors appends both to result.Errors and sets
            // Success false.
            if (validresult.Count > 0)
            {
                foreach (var valid in validresult)
                {
                    if (result != null) { result.Errors.Add(valid); }
                }

                if (result != null)
                {
                    result.Success = false;
                }
                return;
            }
            else { if (result != null) result.Success = response.IsSuccessStatusCode; result.Errors = new List<ValidationError>(); }
        }


        #endregion

    }
}
