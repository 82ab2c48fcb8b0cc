// Stand-in for the RALNOTEC print-management server's own configuration and counters (see
// RalnotecServer.ServerInfo.cs), seeded from "ApiServerId" and "ServerInfo" in data.json.
using BrareTra.RALNOTEC.ClientServices;
using System.Collections.Generic;

namespace RalnotecServer
{
    public partial class ServerData
    {
        /// <summary>
        /// The id of this API server
        /// </summary>
        public int ApiServerId { get; set; }

        /// <summary>
        /// The host and payload path of this server
        /// </summary>
        public ServerInfo ServerInfo { get; set; } = new ServerInfo();

        /// <summary>
        /// How often each part of the server was reloaded or refreshed, by the path that asked for it
        /// </summary>
        public Dictionary<string, int> Reloads { get; set; } = new Dictionary<string, int>();
    }
}
