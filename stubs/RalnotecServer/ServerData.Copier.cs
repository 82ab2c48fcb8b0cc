// Stand-in for the RALNOTEC print-management server's job records: the copy jobs the copiers submit and
// the print jobs released from the held secure jobs (state of the server stand-in, see RalnotecServer.cs).
using BrareTra.RALNOTEC.Models;
using System.Collections.Generic;

namespace RalnotecServer
{
    public partial class ServerData
    {
        /// <summary>
        /// The jobs the copiers submitted, by the Id the server gave them
        /// </summary>
        public List<SubmittedJob> SubmittedJobs { get; set; } = new List<SubmittedJob>();

        /// <summary>
        /// The print jobs made by releasing held secure jobs
        /// </summary>
        public List<ReleasedJob> ReleasedJobs { get; set; } = new List<ReleasedJob>();

        /// <summary>
        /// The last job id the server gave
        /// </summary>
        public int LastJobId { get; set; } = 1000;
    }

    /// <summary>
    /// A job a copier submitted, with what it cost
    /// </summary>
    public class SubmittedJob
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string DeviceDisplayName { get; set; }
        public string DocumentName { get; set; }
        public JobCalculations Calculations { get; set; }
        public List<CustomFieldValue> CustomValues { get; set; }
        public bool Started { get; set; }
    }

    /// <summary>
    /// A print job made by releasing a held secure job to a queue
    /// </summary>
    public class ReleasedJob
    {
        public int Id { get; set; }
        public int QueueId { get; set; }
        public int UserId { get; set; }
        public SecureQueueJob SecureJob { get; set; }
        public bool Started { get; set; }
    }
}
