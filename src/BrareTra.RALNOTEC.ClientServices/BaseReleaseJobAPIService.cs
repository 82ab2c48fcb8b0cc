/*
 * An abstract client for the ReleaseJob routes of a web API: counting, listing, releasing and
 * deleting a user's print jobs. Every public method follows one path: build a request with the
 * inherited CreateHttpRequest and Name, await SendRequestAsync, then copy Data (where there is
 * one), Errors and Success into a new APIResult. Failures are returned, not thrown. A null
 * response adds a request-failed error. A ResultException, in methods that catch it, adds that
 * exception's own errors. Any other exception is stored on the result along with an
 * unknown-exception error. The methods share no state of their own and can be called in any order.
 */
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using BrareTra.RALNOTEC.Models;

#pragma warning disable CS0618
// ReSharper disable once CheckNamespace
namespace BrareTra.RALNOTEC.ClientServices
{
    #region Base Release Job API Client
    /// <summary>
    /// Subclasses supply only the service URI. All request building, sending and response wrapping
    /// come from BaseAPIService, which this class relies on for Name, CreateHttpRequest and
    /// SendRequestAsync.
    /// </summary>
    public abstract class BaseReleaseJobAPIService : BaseAPIService, IReleaseJobWebApiService
    {
        /// <summary>
        /// The URI goes unchanged to the base constructor. This class keeps no fields of its own.
        /// </summary>
        protected BaseReleaseJobAPIService(string uri) : base(uri)
        {
        }

        #region Release Job

        /// <summary>
        /// Returns the number of jobs to release for the current user
        /// </summary>
        /// <returns>Web Client API Result</returns>
        public async Task<APIResult<int>> GetReleaseJobCountForUserAsync()
        {
            // The result is created before the try block so that the null-response branch and the
            // catch block can both fill in and return this same object instead of throwing.
            var result = new APIResult<int>();

            try
            {
                // A parameterless GET. The same route text is passed to AddRequestFailedError
                // below, so a failure can name the endpoint involved.
                var request = CreateHttpRequest(HttpVerbs.GET, Name, "ReleaseJob/GetReleaseJobCountForUser");

                var response = await SendRequestAsync<int>(request).ConfigureAwait(false);

                if (response == null)
                {
                    // Only this method passes the route to AddRequestFailedError. The other
                    // methods call the overload that takes no arguments.
                    result.AddRequestFailedError("ReleaseJob/GetReleaseJobCountForUser");
                    return result;
                }

                // Data is copied first, and it is copied even when the response reports failure,
                // so callers should check Success before they trust it.
                result.Data = response.Data;

                // AddRange appends to the new result's Errors list, so the errors reported by the
                // server are carried over unchanged and in order.
                result.Errors.AddRange(response.Errors);

                result.Success = response.Success;

                return result;
            }
            catch (System.Exception ex)
            {
                // The caught exception is kept for diagnosis, and a generic error is added.
                // Success is not set on this path.
                result.Exception = ex;
                result.AddUnknownExceptionError();
                return result;
            }
        }

        /// <summary>
        /// Returns releaseable job
        /// </summary>
        /// <param name="releaseToQueueId">Print Queue Id</param>
        /// <param name="secureJobId">Id of Secure Job</param>
        /// <returns>Web Client API Result</returns>
        public async Task<APIResult<SecureQueueJob>> GetReleasableJobForUserAndQueueAsync(int releaseToQueueId,
            int secureJobId)
        {
            var result = new APIResult<SecureQueueJob>();

            try
            {
                // Both identifiers are checked before any request is built, so a failed check
                // sends nothing. If a check throws a ResultException, the first catch block below
                // handles it.
                releaseToQueueId.FailIfNullOrEmpty("Release To Queue Id");
                secureJobId.FailIfNullOrEmpty("Secure Job Id");

                // For example, releaseToQueueId 5 and secureJobId 12 give the route
                // "ReleaseJob/GetReleasableJobForUser/5/12".
                var request = CreateHttpRequest(HttpVerbs.GET, Name,
                    string.Format("ReleaseJob/GetReleasableJobForUser/{0}/{1}", releaseToQueueId, secureJobId));

                var response = await SendRequestAsync<SecureQueueJob>(request).ConfigureAwait(false);

                if (response == null)
                {
                    result.AddRequestFailedError();
                    return result;
                }

                result.Data = response.Data;

                result.Errors.AddRange(response.Errors);

                result.Success = response.Success;

                return result;
            }
            catch (ResultException ex)
            {
                // Unlike the general catch, this branch adds the exception result's own errors and
                // no unknown-exception error, so callers see the specific validation message.
                result.Exception = ex;

                // add errors
                result.Errors.AddRange(ex.Result.Errors);

                // return the result
                return result;
            }
            catch (System.Exception ex)
            {
                result.Exception = ex;
                result.AddUnknownExceptionError();
                return result;
            }
        }

        /// <summary>
        /// Returns releaseable jobs
        /// </summary>
        /// <param name="releaseToQueueId">Print Queue Id</param>
        /// <param name="pageSize">Page Size</param>
        /// <param name="pageIndex">Page Index</param>
        /// <returns>Web Client API Result</returns>
        public async Task<APIResult<ReleaseJobList>> GetReleasableJobsForUserAndQueueAsync(int releaseToQueueId,
            int pageSize = 0, int pageIndex = 0, bool sortAsc = false)
        {
            var result = new APIResult<ReleaseJobList>();

            try
            {
                // Only the queue id is checked. The paging and sort values are placed in the query
                // string as given, including the defaults of zero and false.
                releaseToQueueId.FailIfNullOrEmpty("Release To Queue Id");

                // With releaseToQueueId 3 and the defaults, string.Format yields
                // "ReleaseJob/GetReleasableJobs/3?pageSize=0&pageIndex=0&sortAsc=False". The bool
                // is written as "False" or "True" by its ToString.
                var request = CreateHttpRequest(HttpVerbs.GET, Name,
                    string.Format("ReleaseJob/GetReleasableJobs/{0}?pageSize={1}&pageIndex={2}&sortAsc={3}",
                        releaseToQueueId,
                        pageSize,
                        pageIndex,
                        sortAsc));

                var response = await SendRequestAsync<ReleaseJobList>(request).ConfigureAwait(false);

                if (response == null)
                {
                    result.AddRequestFailedError();
                    return result;
                }

                result.Data = response.Data;

                result.Errors.AddRange(response.Errors);

                result.Success = response.Success;

                return result;
            }
            catch (ResultException ex)
            {
                result.Exception = ex;

                // add errors
                result.Errors.AddRange(ex.Result.Errors);

                // return the result
                return result;
            }
            catch (System.Exception ex)
            {
                result.Exception = ex;
                result.AddUnknownExceptionError();
                return result;
            }
        }

        /// <summary>
        /// Releases a single job
        /// </summary>
        /// <param name="secureJobId">Secure Job ID</param>
        /// <param name="releaseToQueueId">Print Queue Id</param>
        /// <param name="ignoreCompatibility">Ignore Device / Job Compatibility</param>
        /// <param name="sendReleaseNotification">Send Release Notification after release is complete</param>
        /// <returns>ReleaseJobResult which contains an attribute for print job id</returns>
        public async Task<APIResult<ReleaseJobResult>> ReleaseJobForUserAsync(int secureJobId, int releaseToQueueId,
            bool ignoreCompatibility = false, bool sendReleaseNotification = false)
        {
            var result = new APIResult<ReleaseJobResult>();

            try
            {
                // Only secureJobId is checked here. releaseToQueueId is not checked and goes into
                // the query string as passed.
                secureJobId.FailIfNullOrEmpty("Secure Job Id");

                // Although this call releases a job, it is sent as a GET. With secureJobId 7,
                // releaseToQueueId 2 and the defaults, the route is
                // "ReleaseJob/7?releaseToQueueId=2&ignoreCompatibility=False&sendReleaseNotification=False".
                var request = CreateHttpRequest(HttpVerbs.GET, Name,
                    string.Format(
                        "ReleaseJob/{0}?releaseToQueueId={1}&ignoreCompatibility={2}&sendReleaseNotification={3}",
                        secureJobId,
                        releaseToQueueId, ignoreCompatibility, sendReleaseNotification));

                var response = await SendRequestAsync<ReleaseJobResult>(request).ConfigureAwait(false);

                if (response == null)
                {
                    result.AddRequestFailedError();
                    return result;
                }

                result.Data = response.Data;

                result.Errors.AddRange(response.Errors);

                result.Success = response.Success;

                return result;
            }
            catch (System.Exception ex)
            {
                // This method has no separate ResultException catch. Anything thrown by the
                // secureJobId check therefore lands here and gets the unknown-exception error, not
                // the check's own errors.
                result.Exception = ex;
                result.AddUnknownExceptionError();
                return result;
            }
        }

        /// <summary>
        /// Releases multiple jobs
        /// </summary>
        /// <param name="secureJobIds">Secure Job IDs</param>
        /// <param name="releaseToQueueId">Release To Queue Id</param>
        /// <returns>Web Client API Result</returns>
        public async Task<APIResult<ReleaseJobResult>> ReleaseJobsForUserAsync(List<int> secureJobIds, int releaseToQueueId)
        {
            var result = new APIResult<ReleaseJobResult>();

            try
            {
                // A null list returns at once with a request-failed error and sends nothing. An
                // empty list is not rejected and is sent as is.
                if (secureJobIds == null)
                {
                    result.AddRequestFailedError();
                    return result;
                }

                // This is a POST. The id list is passed to CreateHttpRequest as the extra
                // argument, while the queue id goes in the route, e.g.
                // "ReleaseJob/ReleaseMultipleJobs/9".
                var request = CreateHttpRequest(HttpVerbs.POST, Name,
                    string.Format("ReleaseJob/ReleaseMultipleJobs/{0}", releaseToQueueId), secureJobIds);

                var response = await SendRequestAsync<ReleaseJobResult>(request).ConfigureAwait(false);

                if (response == null)
                {
                    result.AddRequestFailedError();
                    return result;
                }

                result.Data = response.Data;

                result.Errors.AddRange(response.Errors);

                result.Success = response.Success;

                return result;
            }
            catch (System.Exception ex)
            {
                result.Exception = ex;
                result.AddUnknownExceptionError();
                return result;
            }
        }

        /// <summary>
        /// Releases all jobs
        /// </summary>
        /// <param name="releaseToQueueId">Release To Queue Id</param>
        /// <returns>Web Client API Result</returns>
        public async Task<APIResult<ReleaseJobResult>> ReleaseAllJobsForUserAsync(int releaseToQueueId)
        {
            var result = new APIResult<ReleaseJobResult>();

            try
            {
                // No validation is done here. Any int, including zero or a negative value, is
                // formatted straight into the route "ReleaseJob/ReleaseAllJobs/{id}".
                var request = CreateHttpRequest(HttpVerbs.GET, Name,
                    string.Format("ReleaseJob/ReleaseAllJobs/{0}", releaseToQueueId));

                var response = await SendRequestAsync<ReleaseJobResult>(request).ConfigureAwait(false);

                if (response == null)
                {
                    result.AddRequestFailedError();
                    return result;
                }

                result.Data = response.Data;

                result.Errors.AddRange(response.Errors);

                result.Success = response.Success;

                return result;
            }
            catch (System.Exception ex)
            {
                result.Exception = ex;
                result.AddUnknownExceptionError();
                return result;
            }
        }

        /// <summary>
        /// Releases a single job based on its release code
        /// </summary>
        /// <param name="releaseToQueueId">Release To Queue Id</param>
        /// <param name="releaseCode">Job Release Code</param>
        /// <returns>ReleaseJobResult which contains an attribute for print job id</returns>
        public async Task<APIResult<ReleaseJobResult>> ReleaseJobForCodeAsync(int releaseToQueueId, string releaseCode)
        {
            var result = new APIResult<ReleaseJobResult>();

            try
            {
                // The queue id and the release code are both checked before the request is built.
                // A failed check is reported through the ResultException catch with its own
                // errors.
                releaseToQueueId.FailIfNullOrEmpty("Release To Queue Id");
                releaseCode.FailIfNullOrEmpty("Release Code");


                // The code is placed in the path with no change. For example, queue 4 and code
                // "ABC" give "ReleaseJob/ReleaseJobForCode/4/ABC".
                var request = CreateHttpRequest(HttpVerbs.GET, Name,
                    string.Format("ReleaseJob/ReleaseJobForCode/{0}/{1}", releaseToQueueId, releaseCode));

                var response = await SendRequestAsync<ReleaseJobResult>(request).ConfigureAwait(false);

                if (response == null)
                {
                    result.AddRequestFailedError();
                    return result;
                }

                result.Data = response.Data;

                result.Errors.AddRange(response.Errors);

                result.Success = response.Success;

                return result;
            }
            catch (ResultException ex)
            {
                result.Exception = ex;

                // add errors
                result.Errors.AddRange(ex.Result.Errors);

                // return the result
                return result;
            }
            catch (System.Exception ex)
            {
                result.Exception = ex;
                result.AddUnknownExceptionError();
                return result;
            }
        }

        /// <summary>
        /// Releases a single job based on its release code anonymously
        /// </summary>
        /// <param name="releaseToQueueId">Release To Queue Id</param>
        /// <param name="releaseCode">Job Release Code</param>
        /// <returns>ReleaseJobResult which contains an attribute for print job id</returns>
        public async Task<APIResult<ReleaseJobResult>> AnonymousReleaseJobForCodeAsync(int releaseToQueueId, string releaseCode)
        {
            var result = new APIResult<ReleaseJobResult>();

            try
            {
                releaseToQueueId.FailIfNullOrEmpty("Release To Queue Id");
                releaseCode.FailIfNullOrEmpty("Release Code");


                // This method matches ReleaseJobForCodeAsync in its checks, wrapping and error
                // handling. The only difference is the route segment "AnonymousReleaseJobForCode".
                var request = CreateHttpRequest(HttpVerbs.GET, Name,
                    string.Format("ReleaseJob/AnonymousReleaseJobForCode/{0}/{1}", releaseToQueueId, releaseCode));

                var response = await SendRequestAsync<ReleaseJobResult>(request).ConfigureAwait(false);

                if (response == null)
                {
                    result.AddRequestFailedError();
                    return result;
                }

                result.Data = response.Data;

                result.Errors.AddRange(response.Errors);

                result.Success = response.Success;

                return result;
            }
            catch (ResultException ex)
            {
                result.Exception = ex;

                // add errors
                result.Errors.AddRange(ex.Result.Errors);

                // return the result
                return result;
            }
            catch (System.Exception ex)
            {
                result.Exception = ex;
                result.AddUnknownExceptionError();
                return result;
            }
        }

        /// <summary>
        /// Deletes a single job
        /// </summary>
        /// <param name="jobId">Job ID</param>
        public async Task<APIResult> DeleteJobAsync(int jobId)
        {
            // The non-generic APIResult carries no Data. Callers get only Success, Errors and, on
            // failure, Exception.
            var result = new APIResult();

            try
            {
                jobId.FailIfNullOrEmpty("Job Id");

                // Deletion is sent as a GET, with the job id as the last path segment.
                var request = CreateHttpRequest(HttpVerbs.GET, Name,
                    string.Format("ReleaseJob/DeleteJob/{0}", jobId));

                // This is the non-generic SendRequestAsync, since the endpoint returns no payload.
                // Only Errors and Success are copied below.
                var response = await SendRequestAsync(request).ConfigureAwait(false);

                if (response == null)
                {
                    result.AddRequestFailedError();
                    return result;
                }

                result.Errors.AddRange(response.Errors);

                result.Success = response.Success;

                return result;
            }
            catch (ResultException ex)
            {
                result.Exception = ex;

                // add errors
                result.Errors.AddRange(ex.Result.Errors);

                // return the result
                return result;
            }
            catch (System.Exception ex)
            {
                result.Exception = ex;
                result.AddUnknownExceptionError();
                return result;
            }
        }

        /// <summary>
        /// Deletes multiple jobs
        /// </summary>
        /// <param name="jobIds">Job IDs</param>
        public async Task<APIResult> DeleteJobsAsync(List<int> jobIds)
        {
            var result = new APIResult();

            try
            {
                // This is the same null guard as in ReleaseJobsForUserAsync: no request is sent
                // for a null list, while an empty list passes through.
                if (jobIds == null)
                {
                    result.AddRequestFailedError();
                    return result;
                }

                // The route holds no id. The job ids travel only in the list given to
                // CreateHttpRequest for this POST.
                var request = CreateHttpRequest(HttpVerbs.POST, Name, "ReleaseJob/DeleteMultipleJobs", jobIds);

                var response = await SendRequestAsync(request).ConfigureAwait(false);

                if (response == null)
                {
                    result.AddRequestFailedError();
                    return result;
                }

                result.Errors.AddRange(response.Errors);

                result.Success = response.Success;

                return result;
            }
            catch (System.Exception ex)
            {
                // As in the other methods that have no ResultException branch, every exception
                // here becomes the stored exception plus an unknown-exception error.
                result.Exception = ex;
                result.AddUnknownExceptionError();
                return result;
            }
        }

        /// <summary>
        /// Deletes all jobs belonging to this user
        /// </summary>
        public async Task<APIResult> DeleteAllJobsForUserAsync()
        {
            var result = new APIResult();

            try
            {
                // The route names no user or job id. It is a bare GET, like
                // GetReleaseJobCountForUserAsync, so which jobs are deleted is not set by this
                // client.
                var request = CreateHttpRequest(HttpVerbs.GET, Name, "ReleaseJob/DeleteAllJobs");

                var response = await SendRequestAsync(request).ConfigureAwait(false);

                if (response == null)
                {
                    // On a null response the parameterless request-failed error is added, without
                    // the route name that GetReleaseJobCountForUserAsync supplies.
                    result.AddRequestFailedError();
                    return result;
                }

                result.Errors.AddRange(response.Errors);

                result.Success = response.Success;

                return result;
            }
            catch (System.Exception ex)
            {
                result.Exception = ex;
                result.AddUnknownExceptionError();
                return result;
            }
        }

        #endregion
    }
    #endregion
}
