/*
 * Wraps a copier-facing web API. Each method builds a relative "~/copierapi" or "~/printercapi"
 * URL with an action query and either name=value parameter strings or a JSON body. It passes these
 * to the base class's GetResponseAsync and returns the resulting APIResult.
 * InitializeCopierSessionAsync stores the copier's release queue id in ReleaseToQueueId, and the
 * job release and listing methods pass that id on to base-class calls, so it should run before
 * them or they use 0. Methods taking a userToken apply it with UseTicket before their request;
 * AuthenticateUserAndStartSessionAsync authorizes first, then applies the resulting Token before
 * fetching the session.
 */
using BrareTra.PPC;
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// Adds copier-specific actions and a per-instance release queue id on top of the base
    /// release-job client.
    /// </summary>
    public class CopierWebApiService : BaseReleaseJobAPIService, ICopierWebApiService
    {
        public CopierWebApiService(string uri) : base(uri)
        {
        }

        public async Task<APIResult> CanReachAsync()
        {
            // The non-generic overload is used, so only the outcome of the call comes back, with
            // no typed payload.
            var result = await GetResponseAsync("~/copierapi?action=reachcheck", HttpMethod.Get, null).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<CommonSettings>> GetSettingsAsync()
        {
            var result = await GetResponseAsync<CommonSettings>("~/copierapi?action=settings", HttpMethod.Get, null).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<User>> GetUserAsync()
        {
            var result = await GetResponseAsync<User>("~/copierapi?action=userbyid", HttpMethod.Get, null).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<UserInfo>> GetUserInfoAsync()
        {
            var result = await GetResponseAsync<UserInfo>("~/copierapi?action=userinfo", HttpMethod.Get, null).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<UserSession>> GetUserSessionAsync()
        {
            var result = await GetResponseAsync<UserSession>("~/copierapi?action=usersession", HttpMethod.Get, null).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult> RegisterCardAsync(CardCredentials credentials)
        {
            // The credentials travel as a UTF-8 JSON request body rather than as query parameters.
            string json = Serializer.Serialize(credentials);
            var httpContent = new StringContent(json, Encoding.UTF8, "application/json");
            var result = await GetResponseAsync<APIResult>("~/copierapi?action=registercard", HttpMethod.Post, httpContent).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult> SetPINPasswordAsync(string newPassword)
        {
            // Parameters are plain "name=value" strings built by concatenation; the base call
            // receives them as they are.
            string[] parts = new string[] { "newpassword=" + newPassword };
            var result = await GetResponseAsync<APIResult>("~/copierapi?action=setpinpassword", HttpMethod.Post, parts).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<List<PricingPaperSize>>> GetAllPaperSizesAsync()
        {
            var result = await GetResponseAsync<List<PricingPaperSize>>("~/copierapi?action=allpapersizes", HttpMethod.Get, null).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<List<CustomField>>> GetCustomFieldsAsync()
        {
            var result = await GetResponseAsync<List<CustomField>>("~/copierapi?action=customfields", HttpMethod.Get, null).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Looks up values by numeric field and parent value ids; the overload below instead posts
        /// a whole search object.
        /// </summary>
        public async Task<APIResult<List<CustomFieldValue>>> GetCustomFieldValuesAsync(int fieldId, int parentValueId)
        {
            string baseUrl = "~/copierapi?action=customfieldvalues";
            string[] parts = new string[] { "fieldId=" + fieldId, "parentValueId=" + parentValueId };
            var result = await GetResponseAsync<List<CustomFieldValue>>(baseUrl, HttpMethod.Get, parts).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<CustomFieldValueSearch>> GetCustomFieldValuesAsync(CustomFieldValueSearch search)
        {
            // The search object is serialized as the JSON body, and the server's answer is read
            // back as the same search type.
            string json = Serializer.Serialize(search);
            var httpContent = new StringContent(json, Encoding.UTF8, "application/json");
            var result = await GetResponseAsync<CustomFieldValueSearch>("~/copierapi?action=executecfvsearch", HttpMethod.Post, httpContent).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<CustomFieldValue>> GetCustomFieldValueAsync(int fieldId, int valueId)
        {
            string baseUrl = "~/copierapi?action=customfieldvalue";
            string[] parts = new string[] { "fieldId=" + fieldId, "valueId=" + valueId };
            var result = await GetResponseAsync<CustomFieldValue>(baseUrl, HttpMethod.Get, parts).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Looks a value up by its code under a parent value; ValidateEncodedFieldValueAsync calls
        /// this with a parent value id of 0.
        /// </summary>
        public async Task<APIResult<CustomFieldValue>> GetCustomFieldValueAsync(int fieldId, int parentValueId, string code)
        {
            string baseUrl = "~/copierapi?action=customfieldvalue";
            string[] parts = new string[] { "fieldId=" + fieldId, "parentValueId=" + parentValueId, "code=" + code };
            var result = await GetResponseAsync<CustomFieldValue>(baseUrl, HttpMethod.Get, parts).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<Copier>> GetCopierAsync(PACopierType copierType, string copierKey)
        {
            // This request goes to the printercapi endpoint rather than copierapi.
            string baseUrl = "~/printercapi?action=getcopier";
            // The copier type is sent as its integer enum value, and treeStructure=all is always
            // added to the request.
            string[] parts = new string[] { "getCopierType=" + ((int)copierType), "copierKey=" + copierKey, "treeStructure=all" };
            var result = await GetResponseAsync<Copier>(baseUrl, HttpMethod.Get, parts).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<CopierSession>> GetCopierSessionAsync(PACopierType copierType, string copierKey)
        {
            string baseUrl = "~/copierapi?action=getcopiersession";
            string[] parts = new string[] { "getCopierType=" + ((int)copierType), "copierKey=" + copierKey };
            var result = await GetResponseAsync<CopierSession>(baseUrl, HttpMethod.Get, parts).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<List<Copier>>> GetCopiersAsync(PACopierType copierType, string parentName)
        {
            string baseUrl = "~/printercapi?action=copiersbyparentname";
            // This action names the type parameter copierType, while the session and getcopier
            // actions use getCopierType.
            string[] parts = new string[] { "copierType=" + ((int)copierType), "parentName=" + parentName };
            var result = await GetResponseAsync<List<Copier>>(baseUrl, HttpMethod.Get, parts).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<SaveJobResult>> SaveJobAsync(Job toSave)
        {
            // A null job returns the shared empty result without sending any request.
            if (toSave == null)
                return APIResult<SaveJobResult>.EmptyInstance;
            // The job is wrapped in a JobSubmission, and that wrapper, not the raw Job, becomes
            // the JSON body.
            var submission = new JobSubmission(toSave);
            string json = Serializer.Serialize(submission);
            var httpContent = new StringContent(json, Encoding.UTF8, "application/json");
            var result = await GetResponseAsync<SaveJobResult>("~/copierapi?action=submitjob", HttpMethod.Post, httpContent).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// The queue that release and listing calls target. It is only set by
        /// InitializeCopierSessionAsync and stays 0 until then.
        /// </summary>
        public int ReleaseToQueueId { get; private set; }

        public async Task<APIResult<CopierSession>> InitializeCopierSessionAsync(string copierKey, PACopierType copierType)
        {
            var result = await GetCopierSessionAsync(copierType, copierKey).ConfigureAwait(false);
            // The stored id changes only when the call succeeds and the session carries a copier;
            // otherwise the previous value is kept.
            if (result.Success && result.Data != null && result.Data.Copier != null)
            {
                // A copier with no release queue id stores 0; for example, a null ReleaseToQueueId
                // gives 0, while 12 gives 12.
                ReleaseToQueueId = result.Data.Copier.ReleaseToQueueId ?? 0;
            }
            return result;
        }

        public async Task<APIResult<string>> GetCardNumberFromBadgeIdAsync(string badgeId)
        {
            string baseUrl = "~/copierapi?action=cardnumber";
            string[] parts = new string[] { "badgeId=" + badgeId };
            var result = await GetResponseAsync<string>(baseUrl, HttpMethod.Get, parts).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Authorizes with the given option and credentials, then fetches the user session for the
        /// copier under the new token. Errors come back inside the result rather than as thrown
        /// exceptions.
        /// </summary>
        public async Task<APIResult<UserSession>> AuthenticateUserAndStartSessionAsync(string userName, string password, PAAuthenticationOption authOption, string copierKey, PACopierType copierType, bool userEncoded)
        {
            var result = new APIResult<UserSession>();
            try
            {
                // On a failed authorization, the base class's last status, error text and
                // exception are copied into the result. MessageId holds the status as an int, and
                // the message falls back to the status name when no error text exists.
                if (!await AuthorizeAsync(authOption, userName, password, userEncoded).ConfigureAwait(false))
                {
                    result.Success = false;
                    result.HttpStatus = LastStatus;
                    result.MessageId = (int)LastStatus;
                    result.Message = string.IsNullOrEmpty(LastAuthError) ? LastStatus.ToString() : LastAuthError;
                    result.Exception = LastException;
                    return result;
                }

                // The token obtained by AuthorizeAsync must be applied before the session request
                // so that the request runs as the authenticated user.
                UseTicket(Token);
                string baseUrl = "~/copierapi?action=usersession";
                string[] parts = new string[] { "getCopierType=" + ((int)copierType), "copierKey=" + copierKey };
                result = await GetResponseAsync<UserSession>(baseUrl, HttpMethod.Get, parts).ConfigureAwait(false);
                if (result.Success && result.Data != null)
                {
                    // The authentication token is attached to the returned session so that callers
                    // can reuse it later.
                    result.Data.OneSpanAuthenticationToken = Token;
                }
                return result;
            }
            catch (Exception ex)
            {
                // Any exception thrown while authorizing or fetching is captured in the result and
                // flagged as an unknown error.
                result.Exception = ex;
                result.AddUnknownExceptionError();
                return result;
            }
        }

        public async Task<APIResult> ResetPasswordAsync(string userName, string newPassword, PAAuthenticationOption authOption)
        {
            // Delegates to SetPINPasswordAsync, which posts only the new password.
            var result = await SetPINPasswordAsync(newPassword).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<ReleaseJobResult>> ReleaseJobForCode(string releaseCode)
        {
            // Uses the queue id stored by InitializeCopierSessionAsync.
            var result = await ReleaseJobForCodeAsync(ReleaseToQueueId, releaseCode).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<ReleaseJobResult>> ReleaseAllJobsForUser(int userId, string userToken)
        {
            // The user token is applied first, so the base release call runs under that user; the
            // target queue comes from ReleaseToQueueId.
            UseTicket(userToken);
            var result = await ReleaseAllJobsForUserAsync(ReleaseToQueueId).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<ReleaseJobResult>> ReleaseJobsForUser(int userId, List<int> secureJobIds, string userToken)
        {
            UseTicket(userToken);
            var result = await ReleaseJobsForUserAsync(secureJobIds, ReleaseToQueueId).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<ReleaseJobList>> GetJobsReleasableListAsync(int userId, string userToken, int pageSize, int pageIndex)
        {
            UseTicket(userToken);
            // Paging is passed to the base call together with the stored queue id; the result is
            // the paged ReleaseJobList unchanged.
            var result = await GetReleasableJobsForUserAndQueueAsync(ReleaseToQueueId, pageSize, pageIndex).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Fetches the releasable jobs as a paged list and returns only the list part under a plain
        /// list result type.
        /// </summary>
        public async Task<APIResult<List<SecureQueueJob>>> GetJobsReleasableAsync(int userId, string userToken)
        {
            UseTicket(userToken);
            var jobs = await GetReleasableJobsForUserAndQueueAsync(ReleaseToQueueId).ConfigureAwait(false);
            var result = new APIResult<List<SecureQueueJob>>();
            // The status from Combine is copied first, then the message, HTTP status and exception
            // are copied one by one.
            result.Combine(jobs);
            result.Message = jobs.Message;
            result.HttpStatus = jobs.HttpStatus;
            result.Exception = jobs.Exception;
            // When the call returned no data, Data stays null instead of becoming an empty list.
            if (jobs.Data != null)
            {
                result.Data = jobs.Data.PagedList;
            }
            return result;
        }

        public async Task<APIResult> DeleteAllSecureJobsForUser(int userId, string userToken)
        {
            // Deletes under the given user token; no queue id is involved here.
            UseTicket(userToken);
            var result = await DeleteAllJobsForUserAsync().ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult> DeleteSecureJobsForUser(int userId, List<int> secureJobIds, string userToken)
        {
            UseTicket(userToken);
            var result = await DeleteJobsAsync(secureJobIds).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<CustomFieldValue>> ValidateEncodedFieldValueAsync(int fieldId, string code)
        {
            // A parent value id of 0 is passed, so the code is looked up by field id and code
            // alone.
            var result = await GetCustomFieldValueAsync(fieldId, 0, code).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<CustomFieldValue>> ValidateFieldValueAsync(int fieldId, int valueId)
        {
            // Uses the field and value id overload, so validation is a direct lookup of that
            // value.
            var result = await GetCustomFieldValueAsync(fieldId, valueId).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult> StartJob(int jobId)
        {
            string[] parts = new string[] { "jobId=" + jobId };
            // Posts the job id as a parameter and, like the reachability check, returns no typed
            // payload.
            var result = await GetResponseAsync("~/copierapi?action=startjob", HttpMethod.Post, parts).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<User>> RefreshUserRestrictionAsync(int userId)
        {
            string[] parts = new string[] { "userId=" + userId };
            // Uses the same userbyid action as GetUserAsync, but adds an explicit userId
            // parameter.
            var result = await GetResponseAsync<User>("~/copierapi?action=userbyid", HttpMethod.Get, parts).ConfigureAwait(false);
            return result;
        }
    }
}
