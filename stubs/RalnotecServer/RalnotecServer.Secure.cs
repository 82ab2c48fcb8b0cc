// Stand-in for the RALNOTEC print-management server's secure API (SecureController): a job submitted from a
// mobile device becomes a held secure job of its user with a release code; see RalnotecServer.cs.
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Models;
using System;
using System.Linq;
using System.Net;

namespace RalnotecServer
{
    public partial class RalnotecServer
    {
        private readonly Random releaseCodes = new Random();

        [Route("POST", "secure/mobile")]
        private ApiReply SubmitMobileJob(ApiRequest request)
        {
            var mobileJob = request.BodyAs<MobileJob>();
            var user = mobileJob == null ? null : Data.FindUser(mobileJob.SubmittedByUserId);
            if (user == null)
                return Fail(HttpStatusCode.BadRequest, "The job has no known user.");
            if (FindQueue(mobileJob.SubmittedToQueueId) == null)
                return NoQueue(mobileJob.SubmittedToQueueId);

            var calcs = Price(new JobSubmission { Costing = new JobCostDrivers { Copies = mobileJob.Copies, IsDuplex = mobileJob.IsDuplex, PageSets = mobileJob.PageSets } });
            var held = new HeldJob
            {
                UserId = user.User.UserId,
                ReleaseCode = NewReleaseCode(),
                Job = new SecureQueueJob
                {
                    SecureJobId = Data.HeldJobs.Select(h => h.Job).Concat(Data.ReleasedJobs.Select(r => r.SecureJob)).Select(j => j.SecureJobId).DefaultIfEmpty(0).Max() + 1,
                    DocumentName = mobileJob.DocumentName,
                    TotalPageCount = (int)calcs.TotalUnits,
                    ReleasesRemaining = 1,
                    DateSubmitted = DateTime.Now,
                    ColorJob = mobileJob.IsColor,
                    DuplexJob = mobileJob.IsDuplex,
                    EstCost = calcs.TotalCost
                }
            };
            Data.HeldJobs.Add(held);

            return Ok(new SecureSubmitResult
            {
                SecureJobId = held.Job.SecureJobId,
                JobIdentifier = Guid.NewGuid().ToString("N"),
                ReleaseCode = held.ReleaseCode
            });
        }

        private string NewReleaseCode()
        {
            string code;
            do
            {
                code = releaseCodes.Next(0, 1000000).ToString("D6");
            }
            while (Data.HeldJobs.Any(h => h.ReleaseCode == code));
            return code;
        }
    }
}
