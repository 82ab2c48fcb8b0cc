// Stand-in for the RALNOTEC print-management server's release-queue store: the print jobs waiting in the
// release queues with their payloads (see RalnotecServer.Release.cs), seeded from "QueuedJobs" in data.json.
using System.Collections.Generic;

namespace RalnotecServer
{
    public partial class ServerData
    {
        /// <summary>
        /// The print jobs waiting in the release queues
        /// </summary>
        public List<QueuedJob> QueuedJobs { get; set; } = new List<QueuedJob>();
    }

    /// <summary>
    /// A print job waiting in a release queue
    /// </summary>
    public class QueuedJob
    {
        public int QueueId { get; set; }

        public int UserId { get; set; }

        /// <summary>
        /// The identifier the payload is fetched by
        /// </summary>
        public string JobIdentifier { get; set; }

        public string DocumentName { get; set; }

        /// <summary>
        /// The spooled job (base64 in data.json)
        /// </summary>
        public byte[] Payload { get; set; }
    }
}
