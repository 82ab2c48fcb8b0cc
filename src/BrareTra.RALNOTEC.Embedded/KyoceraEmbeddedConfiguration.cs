/*
 * Holds the settings for a Kyocera embedded copier: the copier type, support for limits, the MFP
 * address, a client services URL and where and at what level to send logs. Validate checks only
 * that MFPHostOrIP is non-empty and passes ValidateIpAddress.
 */
using BrareTra.RALNOTEC.Models;
using System;

namespace BrareTra.RALNOTEC.Embedded
{
    public class KyoceraEmbeddedConfiguration : EmbeddedConfiguration
    {
        public KyoceraEmbeddedConfiguration() { }

        public override PACopierType Type { get => PACopierType.KyoceraEmbedded; }
        public override bool SupportsLimits { get => true; }

        // Kyocera Network Settings

        public string MFPHostOrIP { get; set; }
        public string ClientServicesUrl { get; set; }
        public KyoceraLogLevel LogLevel { get; set; }
        public string LogHostOrIP { get; set; }
        public ushort LogPort { get; set; }

        public override ValidateResult Validate()
        {
            int validateCount = 0;

            // Validate IP Address and settings
            if (!String.IsNullOrEmpty(this.MFPHostOrIP) && ValidateIpAddress(this.MFPHostOrIP))
            {
                validateCount++;
            }
            else
            {
                // ClientServicesUrl, LogHostOrIP and LogPort are not checked, so a configuration
                // passes even if they are empty.
                return new ValidateResult(false, "Invalid Kyocera MFP IP Address");
            }
            return new ValidateResult(true);
        }
    }
}
