// Stand-in for the RALNOTEC print-management server's authorization endpoints (oauth/authorize,
// system/ticket/authenticate): tokens for users (by name and password, or by card / badge and PIN) and
// for trusted servers; see RalnotecServer.cs.
using System;
using System.Linq;
using System.Net;

namespace RalnotecServer
{
    public partial class RalnotecServer
    {
        /// <summary>
        /// The user that the name and password (or card / badge number and PIN) name, or null
        /// </summary>
        protected UserRecord CheckCredentials(string userName, string password)
        {
            var byName = Data.FindUser(userName);
            if (byName != null)
                return byName.Password == password || (!string.IsNullOrEmpty(byName.Pin) && byName.Pin == password) ? byName : null;
            var byCard = Data.Users.FirstOrDefault(u => !string.IsNullOrEmpty(userName) && (u.CardNumber == userName || u.BadgeId == userName));
            if (byCard != null)
                return string.IsNullOrEmpty(password) || byCard.Pin == password || byCard.Password == password ? byCard : null;
            return null;
        }

        [Route("POST", "oauth/authorize")]
        private ApiReply OAuthAuthorize(ApiRequest request)
        {
            var user = CheckCredentials(request.Form["username"], request.Form["password"]);
            if (user == null)
                return Json(new { error = "invalid_grant", error_description = "The user name or password is incorrect." }, HttpStatusCode.BadRequest);
            return Json(new { access_token = IssueToken(user), token_type = "bearer", userName = user.User.UserName });
        }

        [Route("GET", "system/ticket/authenticate")]
        private ApiReply TicketAuthenticate(ApiRequest request)
        {
            // the ticket comes in the Authorization header (headerMode=cookie only asks how the browser clients get it)
            if (!IsIssued(request.Token))
                return Json(new { error = "invalid_token", error_description = "The ticket is not valid." }, HttpStatusCode.Unauthorized);
            return Json(new { access_token = request.Token, token_type = "bearer" });
        }

        [Route("GET", "system/ticket/authenticate/{server}")]
        private ApiReply ServerAuthenticate(ApiRequest request)
        {
            Guid server;
            if (!Guid.TryParse(request["server"], out server) || !Data.TrustedServers.Contains(server))
                return Json(new { error = "invalid_client", error_description = "The server is not trusted." }, HttpStatusCode.Unauthorized);
            var impersonate = request.Int("impersonatingUserId");
            UserRecord user = null;
            if (impersonate != 0 && (user = Data.FindUser(impersonate)) == null)
                return Json(new { error = "invalid_grant", error_description = "No user " + impersonate + "." }, HttpStatusCode.BadRequest);
            return Json(new { access_token = IssueToken(user), token_type = "bearer" });
        }
    }
}
