// Stand-in for the RALNOTEC print-management server's rules API (RulesController): the print client's
// settings per computer; see RalnotecServer.cs.
using System;
using System.Linq;
using System.Net;

namespace RalnotecServer
{
    public partial class RalnotecServer
    {
        [Route("POST", "rules/clientsettings")]
        private ApiReply GetClientSettings(ApiRequest request)
        {
            var computerName = request.BodyAs<string>();
            var entry = Data.ClientSettings.FirstOrDefault(c => string.Equals(c.ComputerName, computerName, StringComparison.OrdinalIgnoreCase))
                ?? Data.ClientSettings.FirstOrDefault(c => string.IsNullOrEmpty(c.ComputerName));
            if (entry == null)
                return Fail(HttpStatusCode.NotFound, "No settings for " + computerName + ".");
            Data.ClientsServed.Add(computerName);
            return Ok(entry.Settings);
        }
    }
}
