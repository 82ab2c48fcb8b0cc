// Stand-in for the RALNOTEC print-management server's held secure job API (ReleaseJob/...) that
// BaseReleaseJobAPIService calls: count, list (paged), get, release (one, several, all, by code, anonymously by
// code) and delete (one, several, all) the signed-in user's held jobs; see RalnotecServer.cs. Releasing a job
// takes one of its releases and makes a print job in the queue; a job with no releases left leaves the held list.
// A release by code, selection or all that finds no job answers a result that released nothing.
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace RalnotecServer
{
    public partial class RalnotecServer
    {
        #region Helpers

        private IEnumerable<HeldJob> HeldJobsOf(UserRecord user)
        {
            return Data.HeldJobs.Where(h => h.UserId == user.User.UserId);
        }

        private ReleaseQueue FindQueue(int queueId)
        {
            return Data.Queues.FirstOrDefault(q => q.QueueId == queueId);
        }

        private static ApiReply NoQueue(int queueId)
        {
            return Fail(HttpStatusCode.NotFound, "No release queue has the id " + queueId + ".");
        }

        private static ApiReply NoJob(string job)
        {
            return Fail(HttpStatusCode.NotFound, "No held job " + job + ".");
        }

        /// <summary>
        /// Releases held jobs to a queue: each makes a print job there and uses one of its releases
        /// </summary>
        private ReleaseJobResult Release(IEnumerable<HeldJob> jobs, ReleaseQueue queue)
        {
            var result = new ReleaseJobResult { Result = PAReleaseJobResult.Success, ReleasedToQueueName = queue.FriendlyName };
            foreach (var held in jobs.ToList())
            {
                if (held.Job.ReleasesRemaining <= 0)
                {
                    result.NotReleasedCount++;
                    continue;
                }
                var printJob = new ReleasedJob { Id = ++Data.LastJobId, QueueId = queue.QueueId, UserId = held.UserId, SecureJob = held.Job };
                Data.ReleasedJobs.Add(printJob);
                held.Job.ReleasesRemaining--;
                if (held.Job.ReleasesRemaining <= 0)
                    Data.HeldJobs.Remove(held);
                result.ReleasedJobId = printJob.Id;
                result.ReleasedCount++;
            }
            if (result.ReleasedCount == 0)
                result.Result = PAReleaseJobResult.Cancel;
            return result;
        }

        private ApiReply ReleaseTo(int queueId, IEnumerable<HeldJob> jobs)
        {
            var queue = FindQueue(queueId);
            return queue == null ? NoQueue(queueId) : Ok(Release(jobs, queue));
        }

        #endregion

        [Route("GET", "ReleaseJob/GetReleaseJobCountForUser", Auth = true)]
        private ApiReply GetReleaseJobCount(ApiRequest request)
        {
            return request.User == null ? NoUser() : Ok(HeldJobsOf(request.User).Count(h => h.Job.Releasable));
        }

        [Route("GET", "ReleaseJob/GetReleasableJobForUser/{queueId}/{jobId}", Auth = true)]
        private ApiReply GetReleasableJob(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            if (FindQueue(request.Int("queueId")) == null)
                return NoQueue(request.Int("queueId"));
            var held = HeldJobsOf(request.User).FirstOrDefault(h => h.Job.SecureJobId == request.Int("jobId"));
            return held == null ? NoJob(request["jobId"]) : Ok(held.Job);
        }

        [Route("GET", "ReleaseJob/GetReleasableJobs/{queueId}", Auth = true)]
        private ApiReply GetReleasableJobs(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            if (FindQueue(request.Int("queueId")) == null)
                return NoQueue(request.Int("queueId"));
            var jobs = HeldJobsOf(request.User).Select(h => h.Job).Where(j => j.Releasable);
            jobs = request.Bool("sortAsc") ? jobs.OrderBy(j => j.DateSubmitted) : jobs.OrderByDescending(j => j.DateSubmitted);
            var all = jobs.ToList();
            // pageIndex counts from 0; a pageSize of 0 gives all jobs on one page
            var pageSize = request.Int("pageSize") > 0 ? request.Int("pageSize") : Math.Max(1, all.Count);
            var pageIndex = Math.Max(0, request.Int("pageIndex"));
            return Ok(new ReleaseJobList
            {
                PageIndex = pageIndex,
                PageCount = (all.Count + pageSize - 1) / pageSize,
                PagedList = all.Skip(pageIndex * pageSize).Take(pageSize).ToList()
            });
        }

        [Route("GET", "ReleaseJob/{jobId}", Auth = true)]
        private ApiReply ReleaseJob(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            var held = HeldJobsOf(request.User).Where(h => h.Job.SecureJobId == request.Int("jobId")).ToList();
            return held.Count == 0 ? NoJob(request["jobId"]) : ReleaseTo(request.Int("releaseToQueueId"), held);
        }

        [Route("POST", "ReleaseJob/ReleaseMultipleJobs/{queueId}", Auth = true)]
        private ApiReply ReleaseMultipleJobs(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            var ids = request.BodyAs<List<int>>() ?? new List<int>();
            return ReleaseTo(request.Int("queueId"), HeldJobsOf(request.User).Where(h => ids.Contains(h.Job.SecureJobId)));
        }

        [Route("GET", "ReleaseJob/ReleaseAllJobs/{queueId}", Auth = true)]
        private ApiReply ReleaseAllJobs(ApiRequest request)
        {
            return request.User == null ? NoUser() : ReleaseTo(request.Int("queueId"), HeldJobsOf(request.User));
        }

        [Route("GET", "ReleaseJob/ReleaseJobForCode/{queueId}/{code}", Auth = true)]
        private ApiReply ReleaseJobForCode(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            return ReleaseTo(request.Int("queueId"), HeldJobsOf(request.User).Where(h => h.ReleaseCode == request["code"]));
        }

        [Route("GET", "ReleaseJob/AnonymousReleaseJobForCode/{queueId}/{code}")]
        private ApiReply AnonymousReleaseJobForCode(ApiRequest request)
        {
            if (!Data.Settings.AllowAnonymousRelease)
                return Fail(HttpStatusCode.Forbidden, "Anonymous release is not allowed.");
            return ReleaseTo(request.Int("queueId"), Data.HeldJobs.Where(h => h.ReleaseCode == request["code"]));
        }

        [Route("GET", "ReleaseJob/DeleteJob/{jobId}", Auth = true)]
        private ApiReply DeleteJob(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            var held = HeldJobsOf(request.User).FirstOrDefault(h => h.Job.SecureJobId == request.Int("jobId"));
            if (held == null)
                return NoJob(request["jobId"]);
            Data.HeldJobs.Remove(held);
            return Ok();
        }

        [Route("POST", "ReleaseJob/DeleteMultipleJobs", Auth = true)]
        private ApiReply DeleteMultipleJobs(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            var ids = request.BodyAs<List<int>>() ?? new List<int>();
            Data.HeldJobs.RemoveAll(h => h.UserId == request.User.User.UserId && ids.Contains(h.Job.SecureJobId));
            return Ok();
        }

        [Route("GET", "ReleaseJob/DeleteAllJobs", Auth = true)]
        private ApiReply DeleteAllJobs(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            Data.HeldJobs.RemoveAll(h => h.UserId == request.User.User.UserId);
            return Ok();
        }
    }
}
