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

    Task<APIResult<List<BrareTra.RALNOTEC.Models.CustomFieldValue>>> GetCustomFieldValuesAsync(
      int fieldId,
      int parentValueId);

    Task<APIResult<BrareTra.RALNOTEC.Models.CustomFieldValue>> GetCustomFieldValueAsync(
      int fieldId,
      int valueId);

    Task<APIResult<BrareTra.RALNOTEC.Models.CustomFieldValue>> GetCustomFieldValueAsync(
      int fieldId,
      int parentValueId,
      string code);

    Task<APIResult<CustomFieldValueSearch>> GetCustomFieldValuesAsync(
      CustomFieldValueSearch search);

    Task<APIResult<BrareTra.RALNOTEC.Models.Copier>> GetCopierAsync(
      PACopierType copierType,
      string copierKey);

    Task<APIResult<CopierSession>> GetCopierSessionAsync(PACopierType copierType, string copierKey);

    Task<APIResult<List<BrareTra.RALNOTEC.Models.Copier>>> GetCopiersAsync(
      PACopierType copierType,
      string parentName);

    Task<APIResult<UserAllowance>> SaveJobAsync(Job toSave);
  }
}
