// Stand-in for the RALNOTEC print-management server's rules store: the settings of the print clients per
// computer (seeded from "ClientSettings" in data.json) and the jobs the rules processed (see RalnotecServer.Rules.cs).
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Models;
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

        /// <summary>
        /// The jobs the rules processed, by tracking number
        /// </summary>
        public List<ProcessedJob> ProcessedJobs { get; set; } = new List<ProcessedJob>();
    }

    /// <summary>
    /// The settings of the print client of a computer
    /// </summary>
    public class ComputerSettings
    {
        public string ComputerName { get; set; }

        public ClientSettings Settings { get; set; }
    }

    /// <summary>
    /// A job the rules processed, and its cancellation once the client reports it
    /// </summary>
    public class ProcessedJob
    {
        public Guid TrackingNumber { get; set; }

        public int UserId { get; set; }

        public PAJobProcessingStage ProcessedToStage { get; set; }

        public decimal TotalCost { get; set; }

        public bool Cancelled { get; set; }

        public PAJobCancellationReason CancelReason { get; set; }

        public string CancelEvent { get; set; }
    }
}
