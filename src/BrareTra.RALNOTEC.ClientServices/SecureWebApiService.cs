/*
 * Posts a mobile job as JSON to the server's secure endpoint and returns the parsed typed result,
 * using the HTTP client, base URI and formatter inherited from the base class.
 */
using System;
using System.Threading.Tasks;

using System.Net.Http;
using System.Net.Http.Headers;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.ClientServices
{
    public class SecureWebApiService : BaseAPIService, ISecureWebApiService
    {
        public SecureWebApiService(string uri) : base(uri)
        {
        }

       public async Task<APIResult<SecureSubmitResult>> SubmitMobileJobAsync(MobileJob toSubmit)
        {
            // The response is awaited first and then parsed; neither await resumes on the caller's
            // synchronization context.
            return await ParseAPIResponseAsync<APIResult<SecureSubmitResult>>(await httpClient
                    .PostAsync(WebApiBaseUri + "secure/mobile", new ObjectContent<MobileJob>(toSubmit, jsonFormatter))
                    .ConfigureAwait(false))
                    .ConfigureAwait(false);
        }
    }
}
