// Stand-in for the RALNOTEC print-management server's rules API (RulesController): the print client's
// settings per computer, processing a job against its user's balance, and job cancellation events;
// see RalnotecServer.cs.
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
        [Route("POST", "rules/clientsettings")]
        private ApiReply GetClientSettings(ApiRequest request)
        {
            var computerName = request.BodyAs<string>();
            var entry = Data.ClientSettings.FirstOrDefault(c => string.Equals(c.ComputerName, computerName, StringComparison.OrdinalIgnoreCase))
                ?? Data.ClientSettings.FirstOrDefault(c => string.IsNullOrEmpty(c.ComputerName));
            if (entry == null)
                return Fail(HttpStatusCode.NotFound, "No settings for " + computerName + ".");
            Data.ClientsServed.Add(computerName);
            return Ok(entry.Settings);
        }

        /// <summary>
        /// Runs the rules up to the stage asked for: the job's user, its price (as a saved job is priced), and, from
        /// the user-info stage on, the user's balance: a job that exceeds it is cancelled at that stage
        /// </summary>
        [Route("POST", "rules/processjob/{tracking}/{start}/{stopAfter}")]
        private ApiReply ProcessJob(ApiRequest request)
        {
            Guid tracking;
            if (!Guid.TryParse(request["tracking"], out tracking))
                return Fail(HttpStatusCode.BadRequest, "No tracking number " + request["tracking"] + ".");
            var job = request.BodyAs<JobSubmission>();
            var user = job == null ? null : Data.FindUser(job.UserId);
            if (user == null)
                return Fail(HttpStatusCode.BadRequest, "The job has no known user.");

            var stopAfter = (PAJobProcessingStage)request.Int("stopAfter");
            var calcs = Price(job);
            var result = new ProcessJobResult
            {
                ProcessedToStage = stopAfter,
                TrackOptionSet = true,
                TrackOption = user.User.TrackingOption,
                CountPagesAsPhysical = job.Costing != null && job.Costing.CountAsPhysical,
                PaperSizes = Data.PaperSizes,
                Messages = new List<JobMessage>()
            };

            if (stopAfter >= PAJobProcessingStage.JobWithUserInfo && user.User.Allowance != null && user.User.Allowance.BalanceExceeded(calcs))
            {
                result.ProcessedToStage = PAJobProcessingStage.JobWithUserInfo;
                result.CancelReason = PAJobCancellationReason.ZeroBalance;
                result.Messages.Add(new JobMessage
                {
                    Type = PAJobMessageType.CancelJob,
                    Source = PAJobMessageSource.Limit,
                    Title = "Insufficient balance",
                    Message = string.Format("The job ({0:0.00}) exceeds the balance of {1}.", calcs.TotalCost, user.User.UserName)
                });
            }

            Data.ProcessedJobs.RemoveAll(p => p.TrackingNumber == tracking);
            Data.ProcessedJobs.Add(new ProcessedJob
            {
                TrackingNumber = tracking,
                UserId = user.User.UserId,
                ProcessedToStage = result.ProcessedToStage,
                TotalCost = calcs.TotalCost,
                Cancelled = result.CancelReason != PAJobCancellationReason.None,
                CancelReason = result.CancelReason
            });
            return Ok(result);
        }

        [Route("POST", "rules/canceljob/{tracking}/{reason}/{event}")]
        private ApiReply CancelJob(ApiRequest request)
        {
            Guid tracking;
            var job = Guid.TryParse(request["tracking"], out tracking) ? Data.ProcessedJobs.FirstOrDefault(p => p.TrackingNumber == tracking) : null;
            if (job == null)
                return Fail(HttpStatusCode.NotFound, "No job " + request["tracking"] + ".");
            PAJobCancellationReason reason;
            if (!Enum.TryParse(request["reason"], out reason))
                return Fail(HttpStatusCode.BadRequest, "No cancel reason " + request["reason"] + ".");
            job.Cancelled = true;
            job.CancelReason = reason;
            job.CancelEvent = request["event"];
            return Ok();
        }
    }
}
