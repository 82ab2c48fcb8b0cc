/*
 * Serializable auto-update settings: an on/off switch, a version, an hour range, and a download
 * address with a user name and password.
 */
using System;

namespace BrareTra.RALNOTEC.ClientServices
{
    [Serializable]
    public class AutoUpdateSettings
    {
        public bool Enabled { get; set; }

        public string Version { get; set; }

        public int FromHours { get; set; }

        public int ToHours { get; set; }

        public string DownloadUrl { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
