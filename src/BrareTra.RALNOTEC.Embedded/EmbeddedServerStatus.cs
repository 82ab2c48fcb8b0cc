using System.Threading.Tasks;
using BrareTra.RALNOTEC.ClientServices;

namespace BrareTra.RALNOTEC.Embedded
{
    public static class EmbeddedServerStatus
    {
        public static async Task<bool> IsOnlineAsync(ICopierWebApiService copierService)
        {
            var result = await copierService.CanReachAsync();
            return result.Success;
        }

        public static Task<bool> CanListJobsAsync(ICopierWebApiService copierService)
        {
            return IsOnlineAsync(copierService);
        }
    }
}
