using BrareTra.RALNOTEC.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.ClientServices
{
  public interface IReleaseJobWebApiService : IWebApiService
  {
    Task<APIResult> DeleteJobAsync(int jobId);

    Task<APIResult> DeleteJobsAsync(List<int> jobIds);

    Task<APIResult> DeleteAllJobsForUserAsync();

    Task<APIResult<int>> GetReleaseJobCountForUserAsync();

    Task<APIResult<SecureQueueJob>> GetReleasableJobForUserAndQueueAsync(
      int releaseToQueueId,
      int secureJobId);

    Task<APIResult<ReleaseJobList>> GetReleasableJobsForUserAndQueueAsync(
      int releaseToQueueId,
      int pageSize = 0,
      int pageIndex = 0,
      bool sortAsc = false);

    Task<APIResult<ReleaseJobResult>> AnonymousReleaseJobForCodeAsync(
      int releaseToQueueId,
      string releaseCode);

    Task<APIResult<ReleaseJobResult>> ReleaseJobForCodeAsync(
      int releaseToQueueId,
      string releaseCode);

    Task<APIResult<ReleaseJobResult>> ReleaseJobForUserAsync(
      int secureJobId,
      int releaseToQueueId,
      bool ignoreCompatibility = false,
      bool sendReleaseNotification = false);

    Task<APIResult<ReleaseJobResult>> ReleaseAllJobsForUserAsync(int releaseToQueueId);

    Task<APIResult<ReleaseJobResult>> ReleaseJobsForUserAsync(
      List<int> secureJobIds,
      int releaseToQueueId);
  }
}
