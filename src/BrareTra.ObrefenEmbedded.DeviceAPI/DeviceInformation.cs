namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    /// <summary>
    /// Information a device reports about itself.
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>
        /// Device information document as returned by the device configuration service.
        /// </summary>
        public string Information { get; set; }
    }
}
