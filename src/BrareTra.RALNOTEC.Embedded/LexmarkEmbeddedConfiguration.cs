/*
 * Holds the settings for the Lexmark embedded copier type and reports that type and limit support
 * through overrides. The constructor sets defaults: logging off and both flags on. The properties
 * read and write private fields with no checks. Validate tests the three string settings in a
 * fixed order and returns an error for the first one that is missing, or OK when all three are
 * set.
 */
using System;
using System.Xml.Serialization;
using BrareTra.RALNOTEC.Models;
using System.Diagnostics;
using System.ServiceProcess;

namespace BrareTra.RALNOTEC.Embedded
{    
    public class LexmarkEmbeddedConfiguration : EmbeddedConfiguration
    {
        
        /// <summary>
        /// DebuggerBrowsable Never hides these backing fields in the debugger, so inspecting an
        /// instance shows only the public properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mfpHostOrIPField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string clientServicesUrlField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LexmarkLogLevel logLevelField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isAutomaticallyRegisteredField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool unlockOnNetworkDisconnectField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string machineIdField;

        /// <summary>
        /// The string settings are left null, so a freshly built instance fails Validate on
        /// ClientServicesUrl until the settings are filled in.
        /// </summary>
        public LexmarkEmbeddedConfiguration() {
            this.logLevelField = LexmarkLogLevel.off;
            this.isAutomaticallyRegisteredField = true;
            this.unlockOnNetworkDisconnectField = true;
        }

        /// <summary>
        /// Always reports LexmarkEmbedded, whatever the instance holds.
        /// </summary>
        public override PACopierType Type {
            get {
                return PACopierType.LexmarkEmbedded;
            }
        }

        /// <summary>
        /// Always returns true for this type.
        /// </summary>
        public override bool SupportsLimits {
            get {
                return true;
            }
        }


        /// <remarks/>
        public string MFPHostOrIP {
            get {
                return this.mfpHostOrIPField;
            }
            set {
                this.mfpHostOrIPField = value;
            }
        }

        /// <remarks/>
        public string ClientServicesUrl {
            get {
                return this.clientServicesUrlField;
            }
            set {
                this.clientServicesUrlField = value;
            }
        }

        /// <remarks/>
        public LexmarkLogLevel LogLevel {
            get {
                return this.logLevelField;
            }
            set {
                this.logLevelField = value;
            }
        }

        /// <remarks/>
        public bool IsAutomaticallyRegistered {
            get {
                return this.isAutomaticallyRegisteredField;
            }
            set {
                this.isAutomaticallyRegisteredField = value;
            }
        }

        /// <remarks/>
        public bool UnlockOnNetworkDisconnect {
            get {
                return this.unlockOnNetworkDisconnectField;
            }
            set {
                this.unlockOnNetworkDisconnectField = value;
            }
        }

        /// <remarks/>
        public string MachineId {
            get {
                return this.machineIdField;
            }
            set {
                this.machineIdField = value;
            }
        }

        /// <summary>
        /// The result starts as ERROR and becomes OK only when every check passes. A null, empty or
        /// whitespace-only value counts as missing. The checks run in order ClientServicesUrl,
        /// MachineId, MFPHostOrIP, and only the first gap is reported. For example, with only
        /// MFPHostOrIP set, the message names ClientServicesUrl, even though MachineId is also
        /// missing.
        /// </summary>
        public override ValidateResult Validate()
        {
            var result = new ValidateResult() { Code = ResultCode.ERROR };
            if (String.IsNullOrWhiteSpace(this.ClientServicesUrl))
                result.Message = "The 'ClientServicesUrl' property is required.";
            else if (String.IsNullOrWhiteSpace(this.MachineId))
                result.Message = "The 'MachineId' property is required.";
            else if (String.IsNullOrWhiteSpace(this.MFPHostOrIP))
                result.Message = "The 'MFPHostOrIP' is required.";
            else
                result.Code = ResultCode.OK;

            return result;
        }

    }
}
