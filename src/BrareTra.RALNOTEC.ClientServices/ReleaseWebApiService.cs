using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrareTra.RALNOTEC.Models;

using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;

using NLog;
using System.Diagnostics;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <see cref="BrareTra.RALNOTEC.WebAPI.ReleaseController"/>
    public class ReleaseWebApiService : BaseReleaseJobAPIService, IReleaseWebApiService
    {
        public ReleaseWebApiService(string uri) : base(uri)
        {
        }

        /// <summary>
        /// Fetches and writes the job identified to the specified stream.
        /// </summary>
        /// <param name="jobIdentifier">The identifier of the job to be downloaded</param>
        /// <param name="destination">The destination to which to write the job</param>
        public async Task<APIResult> GetPayloadForJobAsync(string jobIdentifier, Stream destination)
        {
            logger.Trace("Begin ReleaseWebApiService.GetPayloadForJobAsync");
            APIResult toReturn = new APIResult();


            using HttpResponseMessage response = await httpClient.GetAsync(WebApiBaseUri + "release/getpayloadforjob/" + jobIdentifier, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false);
            if (response.IsSuccessStatusCode == true)
            {
                await response.Content.CopyToAsync(destination);
                toReturn.Success = true;
            }
            else
            {
                toReturn.Message = response.ReasonPhrase;
                toReturn.Success = false;
            }

            return toReturn;
        }

        /// <summary>
        /// Returns a particular queue
        /// </summary>
        /// <param name="queueId">Unique queue identifier for queue you want to reterieve</param>
        /// <returns>Queue object</returns>
        public async Task<APIResult<ReleaseQueue>> GetReleaseQueueAsync(int queueId)
        {
            return await ParseAPIResponseAsync<APIResult<ReleaseQueue>>(await httpClient
                    .GetAsync(WebApiBaseUri + "release/queue/" + queueId)
                    .ConfigureAwait(false))
                    .ConfigureAwait(false);
        }

        /// <summary>
        /// Gets a list of release queues for user
        /// </summary>
        /// <returns>List of queues</returns>
        public async Task<APIResult<List<ReleaseQueue>>> GetReleaseQueuesForUserAsync()
        {
            logger.Trace("Begin ReleaseWebApiService.GetReleaseQueuesForUser");
            return await ParseAPIResponseAsync<APIResult<List<ReleaseQueue>>>(await httpClient.GetAsync(WebApiBaseUri + "release/queuesforuser/").ConfigureAwait(false)).ConfigureAwait(false);
        }

        /// <summary>
        /// Deletes all jobs from the specified queue
        /// </summary>
        /// <param name="queueId">Identifies the queue from which to delete jobs</param>
        public async Task<APIResult> DeleteJobsForQueueAsync(int queueId)
        {
            return await ParseAPIResponseAsync<APIResult>(await httpClient.DeleteAsync(WebApiBaseUri + "release/deletejobsforqueue/" + queueId)
                .ConfigureAwait(false))
                .ConfigureAwait(false);
        }
    }
}
