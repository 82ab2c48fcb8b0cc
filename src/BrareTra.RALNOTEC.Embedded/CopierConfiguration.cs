using System;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// Device settings of a copier together with its serialized embedded configuration.
    /// </summary>
    [Serializable]
    public class CopierConfiguration
    {
        public string Name { get; set; }
        public string SerialNumber { get; set; }
        public int? ReportAsPrinterID { get; set; }
        public int? ReportAsUserID { get; set; }
        public int CaptureToQueueID { get; set; }

        /// <summary>
        /// The embedded configuration as written by <see cref="EmbeddedConfiguration.Serialize"/>.
        /// </summary>
        public byte[] Config { get; set; }
    }
}
