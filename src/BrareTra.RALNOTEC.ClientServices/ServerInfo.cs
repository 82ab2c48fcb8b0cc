namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// Information about a Client Services Server obtained via Web Service Call.
    /// </summary>
    public class ServerInfo
    {
        /// <summary>
        /// The hostname that this server is running on.
        /// </summary>
        public string Host { get; set; }
        /// <summary>
        /// Default file system path for data files.
        /// </summary>
        public string DefaultPayloadPath { get; set; }
    }
}
