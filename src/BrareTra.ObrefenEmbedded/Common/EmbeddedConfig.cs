/*
 * Loads application settings once into a process-wide singleton and also builds device URLs from a
 * request URI. The first read of Instance runs the private constructor under a lock. The
 * constructor fills each property from appSettings through Setting, and the properties cannot be
 * changed afterwards. A property without a key keeps its initializer value: true for SSLServices
 * and DebugLogJobs, zero for the numbers and null for the strings. BuildMFPUrl reads none of these
 * settings.
 */
using BrareTra.RALNOTEC.ClientServices;
using System;
using System.Configuration;
using System.Globalization;

namespace BrareTra.ObrefenEmbedded.Common
{
    public class EmbeddedConfig
    {
        private static object __syncroot = new object();
        /// <summary>
        /// The field is volatile so that a thread which sees a non-null value in the unlocked check
        /// also sees a fully constructed object.
        /// </summary>
        private static volatile EmbeddedConfig _instance = null;

        public string ClientServicesAddress { get; private set; }
        public string ServerAddress { get; private set; }
        public int ServerHttpPort { get; private set; }
        public int ServerHttpsPort { get; private set; }
        public string ConfigPath { get; private set; }
        public bool SSLServices { get; private set; } = true;
        public string SNMPReadCommunity { get; private set; }
        public string SNMPWriteCommunity { get; private set; }
        public int ActivePollInterval { get; private set; }
        public int InactivePollInterval { get; private set; }
        public int SessionStaleHours { get; private set; }
        public bool DebugLogJobs { get; private set; } = true;
        public int DefaultScreenHeight { get { return 600; } }

        private EmbeddedConfig()
        {
            // Property initializers run before this body, so passing each property as its own
            // default keeps the initializer value when the key is absent.
            ClientServicesAddress = Setting(nameof(ClientServicesAddress), ClientServicesAddress);
            ServerAddress = Setting(nameof(ServerAddress), ServerAddress);
            ServerHttpPort = Setting(nameof(ServerHttpPort), ServerHttpPort);
            ServerHttpsPort = Setting(nameof(ServerHttpsPort), ServerHttpsPort);
            ConfigPath = Setting(nameof(ConfigPath), ConfigPath);
            SSLServices = Setting(nameof(SSLServices), SSLServices);
            SNMPReadCommunity = Setting(nameof(SNMPReadCommunity), SNMPReadCommunity);
            SNMPWriteCommunity = Setting(nameof(SNMPWriteCommunity), SNMPWriteCommunity);
            ActivePollInterval = Setting(nameof(ActivePollInterval), ActivePollInterval);
            InactivePollInterval = Setting(nameof(InactivePollInterval), InactivePollInterval);
            SessionStaleHours = Setting(nameof(SessionStaleHours), SessionStaleHours);
            DebugLogJobs = Setting(nameof(DebugLogJobs), DebugLogJobs);
        }

        // the appSettings value of the key, converted to the property's type; a missing key keeps the default
        private static T Setting<T>(string key, T defaultValue)
        {
            var value = ConfigurationManager.AppSettings[key];
            // Conversion uses the invariant culture, so "8080" becomes 8080 and "false" becomes
            // false. A value that cannot be converted throws out of the constructor. Instance then
            // throws, _instance stays null, and the next access tries again.
            return value == null ? defaultValue : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        public static EmbeddedConfig Instance
        {
            get
            {
                // The unlocked check skips the lock once the instance exists. The second check
                // inside the lock stops two racing threads from both constructing it.
                if (_instance == null)
                {
                    lock (__syncroot)
                    {
                        if (_instance == null)
                            _instance = new EmbeddedConfig();
                    }
                }
                return _instance;
            }
        }

        static EmbeddedConfig()
        {
            _instance = null;
        }

        public string BuildMFPUrl( Uri fromUri, string stopAt = null, string append = null, string scheme = "http" )
        {
            string fS;
            string lPathAndQuery;

            fS = scheme + "://" + fromUri.Authority;

            if ( stopAt != null )
            {
                lPathAndQuery = fromUri.PathAndQuery;
                // When stopAt does not occur, none of the path is kept and append follows the
                // authority directly. An empty stopAt matches at index 0, which also keeps none of
                // the path.
                if ( fromUri.PathAndQuery.Contains( stopAt ) )
                {
                    fS += lPathAndQuery.Substring( 0, lPathAndQuery.IndexOf( stopAt ) );
                }
            }

            if ( append != null )
                fS += append;

            return fS;
        }

    }

}
