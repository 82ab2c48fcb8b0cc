using System;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// The application using the client services
    /// </summary>
    public static class PAApp
    {
        /// <summary>
        /// The viewer of the application, null while the application runs without one
        /// </summary>
        public static object VIEWER { get; set; }

        /// <summary>
        /// The name of the user the application runs as
        /// </summary>
        public static string ENV_USERNAME { get { return Environment.UserName; } }
    }
}
