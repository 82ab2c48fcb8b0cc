namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// State of the application's use of the web API
    /// </summary>
    public static class ApiHelpers
    {
        /// <summary>
        /// The web API session of the signed-in user
        /// </summary>
        public static class SessionHandler
        {
            /// <summary>
            /// The session credential of the signed-in user, empty while no user is signed in
            /// </summary>
            public static string SessionCredentialVar { get; set; }
        }
    }
}
