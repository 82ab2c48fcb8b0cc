/*
 * Holds one API server's statistics: timing averages and rates as longs, and queue and unreleased
 * secure job counts as ints.
 */
namespace BrareTra.RALNOTEC.ClientServices
{
    public class ServerStatistics
    {

        public int ApiServerId { get; set; }
        public long AvgProcessJobTime { get; set; }
        public long AvgClientCallTime { get; set; }
        public long AvgReleaseJobTime { get; set; }
        public long ClientCallsPerSecond { get; set; }
        public long ClientsServedPerDay { get; set; }
        public int NumQueues { get; set; }
        public int NumUnreleasedSecureJobs { get; set; }
    }
}
