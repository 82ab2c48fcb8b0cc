// Stand-in for the RALNOTEC print-management server's service API (MDM service, reloads, diagnostics):
// ping, reload/refresh of its parts, its information, the jobs-path check, and statistics and queue status
// computed from its state; see RalnotecServer.cs.
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Models;
using System.IO;
using System.Linq;
using System.Net;

namespace RalnotecServer
{
    public partial class RalnotecServer
    {
        [Route("GET", "service/mdm/ping")]
        private ApiReply Ping(ApiRequest request)
        {
            return Ok();
        }

        [Route("GET", "assignments/readers/reload")]
        [Route("GET", "service/spoolmanager/refresh")]
        [Route("GET", "service/mdm/refresh")]
        [Route("GET", "certificates/reload")]
        private ApiReply Reload(ApiRequest request)
        {
            var part = request.Path.Trim('/').ToLowerInvariant();
            int count;
            Data.Reloads.TryGetValue(part, out count);
            Data.Reloads[part] = count + 1;
            return Ok();
        }

        [Route("GET", "service/mdm/info")]
        private ApiReply GetInfo(ApiRequest request)
        {
            return Ok(Data.ServerInfo);
        }

        /// <summary>
        /// Whether this server can reach the folder the jobs are kept in
        /// </summary>
        [Route("GET", "releaser/diagnostics/test")]
        private ApiReply TestJobsPath(ApiRequest request)
        {
            var jobsPath = request.Query["jobspath"];
            return Directory.Exists(jobsPath) ? Ok() : Fail(HttpStatusCode.NotFound, "The jobs path " + jobsPath + " cannot be accessed.");
        }

        [Route("GET", "service/mdm/statistics")]
        private ApiReply GetStatistics(ApiRequest request)
        {
            return Ok(new ServerStatistics
            {
                ApiServerId = Data.ApiServerId,
                ClientsServedPerDay = Data.ClientsServed.Count,
                NumQueues = Data.Queues.Count,
                NumUnreleasedSecureJobs = Data.HeldJobs.Count(h => h.Job.Releasable)
            });
        }

        [Route("GET", "service/mdm/queues/status")]
        private ApiReply GetQueuesStatus(ApiRequest request)
        {
            return Ok(Data.Queues.Select(q => new QueueStatus
            {
                QueueId = q.QueueId,
                NumJobs = Data.QueuedJobs.Count(j => j.QueueId == q.QueueId),
                HasError = q.Health == PAReleaseQueueHealth.Red,
                HasWarning = q.Health == PAReleaseQueueHealth.Yellow
            }).ToList());
        }
    }
}
