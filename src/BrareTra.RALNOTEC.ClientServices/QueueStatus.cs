/*
 * Status counts for one queue, as a job count plus error and warning switches.
 */
namespace BrareTra.RALNOTEC.ClientServices
{
    public class QueueStatus
    {
        public int QueueId { get; set; }
        public int NumJobs { get; set; }
        public bool HasError { get; set; }
        public bool HasWarning { get; set; }
    }
}
