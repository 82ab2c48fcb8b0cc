using BrareTra.PPC;
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.ClientServices
{
    public class CopierWebApiService : BaseReleaseJobAPIService, ICopierWebApiService
    {
        public async Task<APIResult> CanReachAsync()
        {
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
            string json = Serializer.Serialize(credentials);
            var httpContent = new StringContent(json, Encoding.UTF8, "application/json");
            var result = await GetResponseAsync<APIResult>("~/copierapi?action=registercard", HttpMethod.Post, httpContent).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult> SetPINPasswordAsync(string newPassword)
        {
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

        public async Task<APIResult<List<CustomFieldValue>>> GetCustomFieldValuesAsync(int fieldId, int parentValueId)
        {
            string baseUrl = "~/copierapi?action=customfieldvalues";
            string[] parts = new string[] { "fieldId=" + fieldId, "parentValueId=" + parentValueId };
            var result = await GetResponseAsync<List<CustomFieldValue>>(baseUrl, HttpMethod.Get, parts).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<CustomFieldValueSearch>> GetCustomFieldValuesAsync(CustomFieldValueSearch search)
        {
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

        public async Task<APIResult<CustomFieldValue>> GetCustomFieldValueAsync(int fieldId, int parentValueId, string code)
        {
            string baseUrl = "~/copierapi?action=customfieldvalue";
            string[] parts = new string[] { "fieldId=" + fieldId, "parentValueId=" + parentValueId, "code=" + code };
            var result = await GetResponseAsync<CustomFieldValue>(baseUrl, HttpMethod.Get, parts).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<Copier>> GetCopierAsync(PACopierType copierType, string copierKey)
        {
            string baseUrl = "~/printercapi?action=getcopier";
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
            string[] parts = new string[] { "copierType=" + ((int)copierType), "parentName=" + parentName };
            var result = await GetResponseAsync<List<Copier>>(baseUrl, HttpMethod.Get, parts).ConfigureAwait(false);
            return result;
        }

        public async Task<APIResult<UserAllowance>> SaveJobAsync(Job toSave)
        {
            if (toSave == null)
                return APIResult<UserAllowance>.EmptyInstance;
            var submission = new JobSubmission(toSave);
            string json = Serializer.Serialize(submission);
            var httpContent = new StringContent(json, Encoding.UTF8, "application/json");
            var result = await GetResponseAsync<UserAllowance>("~/copierapi?action=submitjob", HttpMethod.Post, httpContent).ConfigureAwait(false);
            return result;
        }
    }
}
