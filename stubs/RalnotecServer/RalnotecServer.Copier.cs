// Stand-in for the RALNOTEC print-management server's copier API (copierapi?action=..., printercapi?action=...)
// that CopierWebApiService calls: settings, users and their sessions, cards and PINs, custom fields and values,
// paper sizes, copiers and copier sessions, submitted copy jobs (debiting the user's balance); see RalnotecServer.cs.
// Every copier session answers Unlicensed = true: the stand-in holds no licence.
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Embedded;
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

        /// <summary>
        /// The copier with the key, of the type when one is given (0: any type)
        /// </summary>
        protected Copier FindCopier(string copierKey, int copierType)
        {
            return Data.Copiers.FirstOrDefault(c => string.Equals(c.CopierKey, copierKey, StringComparison.OrdinalIgnoreCase)
                && (copierType == 0 || (int)c.CopierType == copierType));
        }

        private static ApiReply NoUser()
        {
            return Fail(HttpStatusCode.Unauthorized, "No user is signed in.");
        }

        private static ApiReply NoCopier(string copierKey)
        {
            return Fail(HttpStatusCode.NotFound, "No copier has the key '" + copierKey + "'.");
        }

        /// <summary>
        /// The active values of a field; of one parent value when one is given (0: all)
        /// </summary>
        private IEnumerable<CustomFieldValue> ValuesOf(int fieldId, int parentValueId)
        {
            return Data.CustomFieldValues.Where(v => v.FieldId == fieldId && v.IsActive && (parentValueId == 0 || v.ParentValueId == parentValueId));
        }

        /// <summary>
        /// The costs and units of a job as JobSubmission.RefreshCalcs works them out; a page set without a unit cost of
        /// its own is priced at its paper size
        /// </summary>
        private JobCalculations Price(JobSubmission job)
        {
            job.Costing = job.Costing ?? new JobCostDrivers();
            job.Costing.PageSets = job.Costing.PageSets ?? new List<PageSet>();
            foreach (var set in job.Costing.PageSets.Where(s => s.UnitCost == 0))
            {
                var size = Data.PaperSizes.FirstOrDefault(p => string.Equals(p.SizeName, set.PricingPaperSize ?? set.PaperSize, StringComparison.OrdinalIgnoreCase));
                if (size != null)
                    set.UnitCost = set.IsColor ? size.ColorCost : size.BWCost;
            }
            return job.RefreshCalcs();
        }

        /// <summary>
        /// Takes a job from the user's balances as the allowance type counts it, and shows the new balances in the
        /// user's restriction
        /// </summary>
        private static void Debit(User user, JobCalculations calcs)
        {
            var allowance = user.Allowance;
            if (allowance == null)
                return;
            switch (allowance.Type)
            {
                case PAAllowanceType.Cost:
                    allowance.BWBalanceRemaining -= calcs.TotalCost;
                    break;
                case PAAllowanceType.TotalPages:
                    allowance.BWBalanceRemaining -= calcs.TotalUnits;
                    break;
                case PAAllowanceType.BWPages:
                    allowance.BWBalanceRemaining -= calcs.TotalBWUnits;
                    break;
                case PAAllowanceType.ColorPages:
                    allowance.ColorBalanceRemaining -= calcs.TotalColorUnits;
                    break;
                case PAAllowanceType.BWColorPages:
                    allowance.BWBalanceRemaining -= calcs.TotalBWUnits;
                    allowance.ColorBalanceRemaining -= calcs.TotalColorUnits;
                    break;
            }
            if (user.Restriction != null)
            {
                foreach (var balance in user.Restriction.Balances)
                {
                    balance.Balance = balance.IsColor ? allowance.ColorBalanceRemaining : allowance.BWBalanceRemaining;
                }
            }
        }

        #endregion

        [Route("GET", "copierapi?action=reachcheck")]
        private ApiReply ReachCheck(ApiRequest request)
        {
            return Ok();
        }

        [Route("GET", "copierapi?action=settings")]
        private ApiReply GetSettings(ApiRequest request)
        {
            return Ok(Data.Settings);
        }

        [Route("GET", "copierapi?action=userbyid", Auth = true)]
        private ApiReply GetUserById(ApiRequest request)
        {
            var user = request["userId"] == null ? request.User : Data.FindUser(request.Int("userId"));
            if (user == null)
                return request["userId"] == null ? NoUser() : Fail(HttpStatusCode.NotFound, "No user has the id " + request["userId"] + ".");
            return Ok(user.User);
        }

        [Route("GET", "copierapi?action=userinfo", Auth = true)]
        private ApiReply GetUserInfo(ApiRequest request)
        {
            return request.User == null ? NoUser() : Ok(request.User.Info);
        }

        [Route("GET", "copierapi?action=usersession", Auth = true)]
        private ApiReply GetUserSession(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            var copierKey = request["copierKey"];
            if (!string.IsNullOrEmpty(copierKey) && FindCopier(copierKey, request.Int("getCopierType")) == null)
                return NoCopier(copierKey);
            return Ok(new UserSession { User = request.User.User, UserInformation = request.User.Info });
        }

        [Route("GET", "copierapi?action=cardnumber")]
        private ApiReply GetCardNumber(ApiRequest request)
        {
            var badgeId = request["badgeId"];
            var user = Data.Users.FirstOrDefault(u => !string.IsNullOrEmpty(badgeId) && u.BadgeId == badgeId);
            return user == null || string.IsNullOrEmpty(user.CardNumber)
                ? Fail(HttpStatusCode.NotFound, "No card is registered for the badge '" + badgeId + "'.")
                : Ok(user.CardNumber);
        }

        [Route("POST", "copierapi?action=registercard", Auth = true)]
        private ApiReply RegisterCard(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            var card = request.BodyAs<CardCredentials>();
            if (card == null || string.IsNullOrEmpty(card.Data))
                return Fail(HttpStatusCode.BadRequest, "The card data is required.");
            // encoded data is the card number (as read from a badge through cardnumber); otherwise it is the badge id
            var owner = Data.Users.FirstOrDefault(u => card.DataEncoded ? u.CardNumber == card.Data : u.BadgeId == card.Data);
            if (owner != null && owner != request.User)
                return Fail(HttpStatusCode.Conflict, "The card is registered to another user.");
            if (card.DataEncoded)
                request.User.CardNumber = card.Data;
            else
                request.User.BadgeId = card.Data;
            if (!string.IsNullOrEmpty(card.Password))
                request.User.Pin = card.Password;
            return Ok();
        }

        [Route("POST", "copierapi?action=setpinpassword", Auth = true)]
        private ApiReply SetPinPassword(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            var newPassword = request["newpassword"];
            if (string.IsNullOrEmpty(newPassword))
                return Fail(HttpStatusCode.BadRequest, "The new password is required.");
            request.User.Password = newPassword;
            request.User.User.ResetPassword = false;
            return Ok();
        }

        [Route("GET", "copierapi?action=allpapersizes")]
        private ApiReply GetAllPaperSizes(ApiRequest request)
        {
            return Ok(Data.PaperSizes);
        }

        [Route("GET", "copierapi?action=customfields")]
        private ApiReply GetCustomFields(ApiRequest request)
        {
            return Ok(Data.CustomFields);
        }

        [Route("GET", "copierapi?action=customfieldvalues")]
        private ApiReply GetCustomFieldValues(ApiRequest request)
        {
            return Ok(ValuesOf(request.Int("fieldId"), request.Int("parentValueId")).ToList());
        }

        [Route("GET", "copierapi?action=customfieldvalue")]
        private ApiReply GetCustomFieldValue(ApiRequest request)
        {
            var fieldId = request.Int("fieldId");
            var code = request["code"];
            var value = code == null
                ? ValuesOf(fieldId, 0).FirstOrDefault(v => v.ValueId == request.Int("valueId"))
                : ValuesOf(fieldId, request.Int("parentValueId")).FirstOrDefault(v => string.Equals(v.Code, code, StringComparison.OrdinalIgnoreCase));
            return value == null
                ? Fail(HttpStatusCode.NotFound, "The field " + fieldId + " has no value " + (code == null ? "with the id " + request["valueId"] : "'" + code + "'") + ".")
                : Ok(value);
        }

        [Route("POST", "copierapi?action=executecfvsearch")]
        private ApiReply SearchCustomFieldValues(ApiRequest request)
        {
            var search = request.BodyAs<CustomFieldValueSearch>();
            if (search == null)
                return Fail(HttpStatusCode.BadRequest, "The search is required.");
            var found = ValuesOf(search.FieldId, search.ParentValueId)
                .Where(v => string.IsNullOrEmpty(search.SearchFor)
                    || (v.Code ?? string.Empty).IndexOf(search.SearchFor, StringComparison.OrdinalIgnoreCase) >= 0
                    || (v.Description ?? string.Empty).IndexOf(search.SearchFor, StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderBy(v => v.Code).ToList();
            // PageNumber counts from 1; a PageSize of 0 gives all matches on one page
            var pageSize = search.PageSize > 0 ? search.PageSize : Math.Max(1, found.Count);
            search.PageNumber = Math.Max(1, search.PageNumber);
            search.PageCount = (found.Count + pageSize - 1) / pageSize;
            search.MatchingValues = found.Skip((search.PageNumber - 1) * pageSize).Take(pageSize).ToList();
            return Ok(search);
        }

        [Route("GET", "printercapi?action=getcopier")]
        private ApiReply GetCopier(ApiRequest request)
        {
            var copier = FindCopier(request["copierKey"], request.Int("getCopierType"));
            return copier == null ? NoCopier(request["copierKey"]) : Ok(copier);
        }

        [Route("GET", "printercapi?action=copiersbyparentname")]
        private ApiReply GetCopiersByParentName(ApiRequest request)
        {
            var copierType = request.Int("copierType");
            var parentName = request["parentName"];
            return Ok(Data.Copiers.Where(c => (copierType == 0 || (int)c.CopierType == copierType)
                && string.Equals(c.ParentKey, parentName, StringComparison.OrdinalIgnoreCase)).ToList());
        }

        [Route("GET", "copierapi?action=getcopiersession")]
        private ApiReply GetCopierSession(ApiRequest request)
        {
            var copier = FindCopier(request["copierKey"], request.Int("getCopierType"));
            if (copier == null)
                return NoCopier(request["copierKey"]);
            return Ok(new CopierSession
            {
                Unlicensed = true,
                Copier = copier,
                AllFields = Data.CustomFields,
                AllSizes = Data.PaperSizes,
                Settings = Data.Settings
            });
        }

        [Route("POST", "copierapi?action=submitjob", Auth = true)]
        private ApiReply SubmitJob(ApiRequest request)
        {
            if (request.User == null)
                return NoUser();
            var job = request.BodyAs<JobSubmission>();
            if (job == null)
                return Fail(HttpStatusCode.BadRequest, "The job is required.");
            var calcs = Price(job);
            var allowance = request.User.User.Allowance ?? new UserAllowance();
            // a job that the user's balances and limit can't cover is not valid and debits nothing
            var valid = !allowance.BalanceExceeded(calcs);
            if (valid)
            {
                Data.SubmittedJobs.Add(new SubmittedJob
                {
                    Id = ++Data.LastJobId,
                    UserId = request.User.User.UserId,
                    DeviceDisplayName = job.DeviceDisplayName,
                    DocumentName = job.DocumentName,
                    Calculations = calcs,
                    CustomValues = job.CustomValues
                });
                Debit(request.User.User, calcs);
            }
            // a valid job keeps the user's token; a copier's job waits for the copier to start it
            return Ok(new SaveJobResult
            {
                Type = allowance.Type, BWBalanceRemaining = allowance.BWBalanceRemaining, ColorBalanceRemaining = allowance.ColorBalanceRemaining,
                BWBalanceOverdraft = allowance.BWBalanceOverdraft, ColorBalanceOverdraft = allowance.ColorBalanceOverdraft,
                Valid = valid, DataKey = request.Token, KeyValue = valid ? Data.LastJobId.ToString() : null,
                XAction = valid && job.TransactionFrom == PATransactionFrom.Copier ? ExtraTypes.StartCopy : ExtraTypes.None
            });
        }

        [Route("POST", "copierapi?action=startjob", Auth = true)]
        private ApiReply StartJob(ApiRequest request)
        {
            var jobId = request.Int("jobId");
            var submitted = Data.SubmittedJobs.FirstOrDefault(j => j.Id == jobId);
            var released = Data.ReleasedJobs.FirstOrDefault(j => j.Id == jobId);
            if (submitted == null && released == null)
                return Fail(HttpStatusCode.NotFound, "No job has the id " + jobId + ".");
            if (submitted != null)
                submitted.Started = true;
            if (released != null)
                released.Started = true;
            return Ok();
        }
    }
}
