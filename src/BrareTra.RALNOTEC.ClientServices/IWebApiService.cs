using BrareTra.RALNOTEC.Models;
using System;
using System.Net;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.ClientServices
{
  public interface IWebApiService
  {
    Exception LastException { get; }

    HttpStatusCode LastStatus { get; }

    string LastAuthError { get; }

    string Token { get; }

    Task<bool> AuthorizeAsync(
      PAAuthenticationOption authentType,
      string userName,
      string password,
      bool cardEncoded = false);

    Task<bool> AuthorizeAsync(string token = "", string authCookieName = "");

    Task<bool> AuthorizeServerAsync(Guid callingServer, int impersonateUserId = 0);
  }
}
