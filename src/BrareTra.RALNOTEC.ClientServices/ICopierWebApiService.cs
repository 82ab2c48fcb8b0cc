using BrareTra.RALNOTEC.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.ClientServices
{
  public interface ICopierWebApiService : IReleaseJobWebApiService, IWebApiService
  {
    Task<APIResult> CanReachAsync();

    Task<APIResult<CommonSettings>> GetSettingsAsync();

    Task<APIResult<User>> GetUserAsync();

    Task<APIResult<UserInfo>> GetUserInfoAsync();

    Task<APIResult<UserSession>> GetUserSessionAsync();

    Task<APIResult> RegisterCardAsync(CardCredentials credentials);

    Task<APIResult> SetPINPasswordAsync(string newPassword);

    Task<APIResult<List<PricingPaperSize>>> GetAllPaperSizesAsync();

    Task<APIResult<List<CustomField>>> GetCustomFieldsAsync();

    Task<APIResult<List<CustomFieldValue>>> GetCustomFieldValuesAsync(
      int fieldId,
      int parentValueId);

    Task<APIResult<CustomFieldValue>> GetCustomFieldValueAsync(
      int fieldId,
      int valueId);

    Task<APIResult<CustomFieldValue>> GetCustomFieldValueAsync(
      int fieldId,
      int parentValueId,
      string code);

    Task<APIResult<CustomFieldValueSearch>> GetCustomFieldValuesAsync(
      CustomFieldValueSearch search);

    Task<APIResult<Copier>> GetCopierAsync(
      PACopierType copierType,
      string copierKey);

    Task<APIResult<CopierSession>> GetCopierSessionAsync(PACopierType copierType, string copierKey);

    Task<APIResult<List<Copier>>> GetCopiersAsync(
      PACopierType copierType,
      string parentName);

    Task<APIResult<SaveJobResult>> SaveJobAsync(Job toSave);

    Task<APIResult<CopierSession>> InitializeCopierSessionAsync(string copierKey, PACopierType copierType);

    Task<APIResult<string>> GetCardNumberFromBadgeIdAsync(string badgeId);

    Task<APIResult<UserSession>> AuthenticateUserAndStartSessionAsync(
      string userName,
      string password,
      PAAuthenticationOption authOption,
      string copierKey,
      PACopierType copierType,
      bool userEncoded);

    Task<APIResult> ResetPasswordAsync(string userName, string newPassword, PAAuthenticationOption authOption);

    Task<APIResult<ReleaseJobResult>> ReleaseJobForCode(string releaseCode);

    Task<APIResult<ReleaseJobResult>> ReleaseAllJobsForUser(int userId, string userToken);

    Task<APIResult<ReleaseJobResult>> ReleaseJobsForUser(int userId, List<int> secureJobIds, string userToken);

    Task<APIResult<ReleaseJobList>> GetJobsReleasableListAsync(
      int userId,
      string userToken,
      int pageSize,
      int pageIndex);

    Task<APIResult<List<SecureQueueJob>>> GetJobsReleasableAsync(int userId, string userToken);

    Task<APIResult> DeleteAllSecureJobsForUser(int userId, string userToken);

    Task<APIResult> DeleteSecureJobsForUser(int userId, List<int> secureJobIds, string userToken);

    Task<APIResult<CustomFieldValue>> ValidateEncodedFieldValueAsync(int fieldId, string code);

    Task<APIResult<CustomFieldValue>> ValidateFieldValueAsync(int fieldId, int valueId);

    Task<APIResult> StartJob(int jobId);

    Task<APIResult<User>> RefreshUserRestrictionAsync(int userId);
  }
}
