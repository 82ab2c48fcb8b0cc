using System;

namespace BrareTra.RALNOTEC.Models
{
  /// <summary>
  /// Processing status of a job submission
  /// </summary>
  [Serializable]
  public class PAJobStatus
  {
    /// <summary>
    /// Identifies the job across its processing stages on the server
    /// </summary>
    public Guid TrackingNumber { get; set; } = Guid.NewGuid();
  }
}
