// Stand-in for the RALNOTEC print-management server's release API (ReleaseController): release queues,
// the payloads of the jobs waiting in them, and deleting a queue's jobs; see RalnotecServer.cs.
using System.Linq;
using System.Net;

namespace RalnotecServer
{
    public partial class RalnotecServer
    {
        [Route("GET", "release/getpayloadforjob/{jobIdentifier}")]
        private ApiReply GetPayloadForJob(ApiRequest request)
        {
            var job = Data.QueuedJobs.FirstOrDefault(j => j.JobIdentifier == request["jobIdentifier"]);
            return job == null ? Fail(HttpStatusCode.NotFound, "No job " + request["jobIdentifier"] + ".") : Bytes(job.Payload ?? new byte[0]);
        }

        [Route("GET", "release/queue/{id}")]
        private ApiReply GetReleaseQueue(ApiRequest request)
        {
            var queue = FindQueue(request.Int("id"));
            return queue == null ? NoQueue(request.Int("id")) : Ok(queue);
        }

        /// <summary>
        /// The queues that hold jobs of the signed-in user
        /// </summary>
        [Route("GET", "release/queuesforuser", Auth = true)]
        private ApiReply GetReleaseQueuesForUser(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            var userId = request.User.User.UserId;
            return Ok(Data.Queues.Where(q => Data.QueuedJobs.Any(j => j.QueueId == q.QueueId && j.UserId == userId)).ToList());
        }

        [Route("DELETE", "release/deletejobsforqueue/{id}")]
        private ApiReply DeleteJobsForQueue(ApiRequest request)
        {
            var queue = FindQueue(request.Int("id"));
            if (queue == null)
                return NoQueue(request.Int("id"));
            Data.QueuedJobs.RemoveAll(j => j.QueueId == queue.QueueId);
            return Ok();
        }
    }
}
