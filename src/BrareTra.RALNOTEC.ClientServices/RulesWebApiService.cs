using System;
using System.Text;
using System.Threading.Tasks;

using System.Net.Http;
using System.Net.Http.Headers;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <see cref="BrareTra.RALNOTEC.WebAPI.RulesController"/>
    public class RulesWebApiService : BaseAPIService, IRulesWebApiService
    {
        public RulesWebApiService(string uri) : base(uri)
        {
        }

        /// <para>POST: api/rules/clientsettings</para>
        public async Task<APIResult<ClientSettings>> GetClientSettingsAsync(string computerName)
        {
            return await ParseAPIResponseAsync<APIResult<ClientSettings>>(await httpClient
                    .PostAsync(WebApiBaseUri + "rules/clientsettings", new StringContent("\"" + computerName + "\"", Encoding.UTF8, "application/json"))
                    .ConfigureAwait(false))
                    .ConfigureAwait(false);
        }

        /// <summary>
        /// Uploads job to server to get it processed with a client agnostic output
        /// </summary>
       public async Task<APIResult<ProcessJobResult>> ProcessJobAsync(JobSubmission job, PAJobProcessingStage startStage, PAJobProcessingStage stopAfterStage)
        {
            return await ParseAPIResponseAsync<APIResult<ProcessJobResult>>(await httpClient
                    .PostAsync(WebApiBaseUri + "rules/processjob/" +
                               job.PAJobStatus.TrackingNumber + "/" +
                               ((int)startStage).ToString() + "/" +
                               ((int)stopAfterStage).ToString(),
                    new ObjectContent<JobSubmission>(job, jsonFormatter))
                    .ConfigureAwait(false))
                    .ConfigureAwait(false);
        }

        /// <summary>
        /// Report a job cancellation to the server so it will show up in the log with a reason
        /// </summary>
        /// <param name="job">Job the cancellation event occurred for</param>
        /// <param name="cancelReason">Reason the job was cancelled</param>
        /// <param name="customCancelEvent">Custom cancellation string</param>
        public async Task<APIResult> AddJobCancelEventAsync(JobSubmission job, PAJobCancellationReason cancelReason, string customCancelEvent)
        {
            return await ParseAPIResponseAsync<APIResult>(await httpClient
                    .PostAsync(WebApiBaseUri + "rules/canceljob/" + job.PAJobStatus.TrackingNumber + "/" + Enum.GetName(typeof(PAJobCancellationReason), cancelReason) + "/" + Uri.EscapeDataString(customCancelEvent),
                    new StringContent(string.Empty))
                    .ConfigureAwait(false))
                    .ConfigureAwait(false);
        }
    }
}
