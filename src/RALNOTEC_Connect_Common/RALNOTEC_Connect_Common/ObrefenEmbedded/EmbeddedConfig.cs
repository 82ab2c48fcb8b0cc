using BrareTra.RALNOTEC.ClientServices;
using System;

namespace BrareTra.ObrefenEmbedded.Common
{
    public class EmbeddedConfig
    {
        private static object __syncroot = new object();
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
        }

        public static EmbeddedConfig Instance
        {
            get
            {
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
