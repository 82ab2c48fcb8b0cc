using System;

namespace BrareTra.RALNOTEC.Common
{
  [Flags]
  internal enum PA7SpoolJobStatus
  {
    QueuePaused = 0,
    Paused = 1,
    Error = 2,
    Deleting = 4,
    Spooling = 8,
    Printing = 16, // 0x00000010
    Offline = 32, // 0x00000020
    PaperOut = 64, // 0x00000040
    Printed = 128, // 0x00000080
    Deleted = 256, // 0x00000100
    Blocked = 512, // 0x00000200
    UserIntervention = 1024, // 0x00000400
    Restarted = 2048, // 0x00000800
    Complete = 4096, // 0x00001000
    Retained = 8192, // 0x00002000
    RenderingLocally = 16384, // 0x00004000
  }
}
