// Stand-in for the RALNOTEC print-management server's rules store: the settings of the print clients per
// computer, seeded from "ClientSettings" in data.json (see RalnotecServer.Rules.cs).
using BrareTra.RALNOTEC.ClientServices;
using System;
using System.Collections.Generic;

namespace RalnotecServer
{
    public partial class ServerData
    {
        /// <summary>
        /// The settings of the print clients; the entry without a computer name holds the defaults
        /// </summary>
        public List<ComputerSettings> ClientSettings { get; set; } = new List<ComputerSettings>();

        /// <summary>
        /// The computers that asked for their settings
        /// </summary>
        public HashSet<string> ClientsServed { get; set; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// The settings of the print client of a computer
    /// </summary>
    public class ComputerSettings
    {
        public string ComputerName { get; set; }

        public ClientSettings Settings { get; set; }
    }
}
