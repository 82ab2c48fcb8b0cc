using BrareTra.RALNOTEC.Models;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.ClientServices
{
  public interface ISecureWebApiService : IWebApiService
  {
    Task<APIResult<SecureSubmitResult>> SubmitMobileJobAsync(MobileJob toSubmit);
  }
}
