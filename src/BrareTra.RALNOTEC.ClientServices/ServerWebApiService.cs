/*
 * Wraps a set of server HTTP endpoints as async methods that each return an APIResult. Every
 * method follows the same path: it gets a client from the base class through CreateClient, sends a
 * GET to a path relative to the uri given to the constructor, and passes the response to
 * HandleAPIResultResponseAsync to build the result. The class keeps no state of its own, so its
 * methods can be called in any order. ConfigureAwait(false) on each await lets the continuation
 * run without going back to the caller's synchronization context.
 */
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net;
using System.Threading.Tasks;
using NLog;

namespace BrareTra.RALNOTEC.ClientServices
{
    public class ServerWebApiService : BaseAPIService, IServerWebApiService, IWebApiService
    {
        /// <summary>
        /// The uri is only passed on to the base class, which resolves the relative request paths
        /// used below.
        /// </summary>
        public ServerWebApiService(string uri) : base(uri)
        {
        }

        public async Task<APIResult> PingAsync()
        {
            var client = CreateClient();
            // The response is not checked here; HandleAPIResultResponseAsync reads its status and
            // body.
            var responseMsg = await client.GetAsync("service/mdm/ping").ConfigureAwait(false);
            return await this.HandleAPIResultResponseAsync(responseMsg).ConfigureAwait(false);
        }

        public async Task<APIResult> RefreshReadersAsync()
        {
            var client = CreateClient();
            var responseMsg = await client.GetAsync("assignments/readers/reload").ConfigureAwait(false);
            return await this.HandleAPIResultResponseAsync(responseMsg).ConfigureAwait(false);
        }

        public async Task<APIResult> RefreshSpoolMonitorAsync()
        {
            var client = CreateClient();
            var responseMsg = await client.GetAsync("service/spoolmanager/refresh").ConfigureAwait(false);
            return await this.HandleAPIResultResponseAsync(responseMsg).ConfigureAwait(false);
        }

        public async Task<APIResult> RefreshServerAsync()
        {
            var client = CreateClient();
            var responseMsg = await client.GetAsync("service/mdm/refresh").ConfigureAwait(false);
            return await this.HandleAPIResultResponseAsync(responseMsg).ConfigureAwait(false);
        }

        public async Task<APIResult> RefreshLicensingAsync()
        {
            var client = CreateClient();
            var responseMsg = await client.GetAsync("certificates/reload").ConfigureAwait(false);
            return await this.HandleAPIResultResponseAsync(responseMsg).ConfigureAwait(false);
        }

        public async Task<APIResult<ServerInfo>> GetInfoAsync()
        {
            var client = CreateClient();
            var responseMsg = await client.GetAsync("service/mdm/info").ConfigureAwait(false);
            // The generic overload is used so that the returned APIResult is typed to the
            // ServerInfo payload.
            return await this.HandleAPIResultResponseAsync<ServerInfo>(responseMsg).ConfigureAwait(false);
        }

        public async Task<APIResult> CanAccessJobsAsync(string jobsPath)
        {
            // A null or empty path returns early and sends no request.
            if (!string.IsNullOrEmpty(jobsPath))
            {
                var client = CreateClient();
                // Encoding stops the path from breaking the query string; for example "C:\jobs
                // dir" is sent as "C%3A%5Cjobs+dir".
                var responseMsg = await client.GetAsync($"releaser/diagnostics/test?jobspath={WebUtility.UrlEncode(jobsPath)}").ConfigureAwait(false);
                return await this.HandleAPIResultResponseAsync(responseMsg).ConfigureAwait(false);
            }
            else
            {
                // The result is built locally from this message, so callers get an APIResult from
                // both branches.
                return new APIResult("jobsPath not set.");
            }
        }

        public async Task<APIResult<ServerStatistics>> GetStatisticsAsync()
        {
            var client = CreateClient();
            var responseMsg = await client.GetAsync("service/mdm/statistics").ConfigureAwait(false);
            return await this.HandleAPIResultResponseAsync<ServerStatistics>(responseMsg).ConfigureAwait(false);
        }

        public async Task<APIResult<List<QueueStatus>>> GetQueuesStatus()
        {
            var client = CreateClient();
            var responseMsg = await client.GetAsync("service/mdm/queues/status").ConfigureAwait(false);
            // Same pattern as the other typed calls, with the payload typed as a list of
            // QueueStatus entries.
            return await this.HandleAPIResultResponseAsync<List<QueueStatus>>(responseMsg).ConfigureAwait(false);
        }
    }
}
