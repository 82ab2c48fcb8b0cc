using System;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// The device of a session and its copier information
    /// </summary>
    [Serializable]
    public class EmbeddedDeviceInformation
    {
        public int DeviceId { get; set; }
        public CopierInformation CopierInformation { get; set; }
    }
}
