/*
 * Holds client-side settings on top of CommonSettings so they can be written and read with
 * XmlSerializer. Each enum setting is marked XmlIgnore and paired with an int property that
 * carries it under the enum's element name, converting by cast in both directions. The remaining
 * settings are plain auto-properties.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.ClientServices
{
    [Serializable()]
    public class ClientSettings : CommonSettings 
    {
        /// <summary>
        /// The new modifier hides the same-named inherited member, so code holding this object as a
        /// CommonSettings reaches the base value, not this one.
        /// </summary>
        [XmlIgnore]
        public new PAAuthenticationOption AuthenticationType { get; set; }

        //for serialization only => PAAuthenticationOption is not accepted by xmlserializer
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("AuthenticationType")]
        [Browsable(false)]
        public int AuthenticationTypeSerialize
        {
            get
            {
                return (int)this.AuthenticationType;
            }
            set
            {
                // The cast does not check the number, so an int with no matching
                // PAAuthenticationOption member is kept as is.
                this.AuthenticationType = (PAAuthenticationOption)value;
            }
        }
        /// <summary>
        /// Like the other new auto-properties here, this is storage separate from any inherited
        /// member of the same name.
        /// </summary>
        public new bool AlwaysPopEarly { get; set; }
        public new bool AlwaysPopSecure { get; set; }
        public new bool MonitorLocalSpooler { get; set; }
        public new bool ListenForRemoteSpooler { get; set; }
        public new bool DisplayClientTrayIcon { get; set; }
        public new bool SupportThirdPartyJobs { get; set; }
        [XmlIgnore]
        public new PADisconnectedOption DisconnectedJobOption { get; set; }
        //for serialization only => PADisconnectedOption is not accepted by xmlserializer
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("DisconnectedJobOption")]
        [Browsable(false)]
        public int DisconnectedJobOptionSerialize
        {
            get
            {
                return (int)this.DisconnectedJobOption;
            }
            set
            {
                this.DisconnectedJobOption = (PADisconnectedOption)value;
            }
        }
        public new int DisconnectedJobsOldIn { get; set; }
        public new string DisconnectedJobsMesg { get; set; }
        public new bool LicenseValid { get; set; }
        [XmlIgnore]
        public new PALicenseViolationResponse LicenseResponse { get; set; }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("LicenseResponse")]
        [Browsable(false)]
        public int LicenseResponseSerialize
        {
            get
            {
                return (int)this.LicenseResponse;
            }
            set
            {
                this.LicenseResponse = (PALicenseViolationResponse)value;
            }
        }
        public new bool PreAuthenticationRequired { get; set; }
    }
}
