namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    /// <summary>
    /// Details of an application to register on, or unregister from, a device.
    /// </summary>
    public class AppRegistrationInfo
    {
        /// <summary>
        /// Address of the device (host name or IP address, optionally followed by :port).
        /// </summary>
        public string HostAddress { get; set; }

        /// <summary>
        /// User name of the device's administrator, sent in the WS-Security header of the calls that change the device.
        /// </summary>
        public string AdminUserName { get; set; }

        /// <summary>
        /// Password of the device's administrator.
        /// </summary>
        public string AdminPassword { get; set; }

        /// <summary>
        /// Name the application is registered under on the device.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Description of the application shown by the device.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Vendor of the application.
        /// </summary>
        public string VendorName { get; set; }

        /// <summary>
        /// Address of the application's start page; its host is also the convenience-authentication server.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Path of the convenience-authentication service on the application's server.
        /// </summary>
        public string AuthenticationPath { get; set; }

        /// <summary>
        /// Title of the device's convenience-authentication screen.
        /// </summary>
        public string AuthenticationTitle { get; set; }

        /// <summary>
        /// Prompt of the device's convenience-authentication screen.
        /// </summary>
        public string AuthenticationPrompt { get; set; }
    }
}
