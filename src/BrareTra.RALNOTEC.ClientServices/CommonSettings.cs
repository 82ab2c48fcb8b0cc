/*
 * Client settings shaped for XmlSerializer: the two enum properties carry XmlIgnore and are
 * written instead through int proxy properties under the enum names, so the XML holds numbers.
 */
using System;
using System.ComponentModel;
using BrareTra.RALNOTEC.Models;
using System.Xml.Serialization;

namespace BrareTra.RALNOTEC.ClientServices
{
    [Serializable]
    public class CommonSettings
    {
        public string PINLabel { get; set; }
        public string PINPasswordLabel { get; set; }
        public short NumberDecimalPlaces { get; set; }
        public string SystemLocale { get; set; }
        public DateTimePreference DefaultTimePrefs { get; set; }
        [XmlIgnore]
        public PAPercentageModifierOption PercentageModifierOption { get; set; }
        /// <summary>
        /// EditorBrowsable and Browsable hide this proxy from IntelliSense and property grids, so
        /// only the serializer is expected to use it.
        /// </summary>
        [XmlElement("PercentageModifierOption")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), Browsable(false)]
        public int PercentageModifierOptionSerialize
        {
            get { return (int)this.PercentageModifierOption; }
            // The cast does not check range, so an int with no matching member is kept unchanged.
            set { this.PercentageModifierOption = (PAPercentageModifierOption)value; }
        }

        [XmlIgnore]
        public PANetworkType NetworkType { get; set; }
        [XmlElement("NetworkType")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), Browsable(false)]
        public int NetworkTypeSerialize
        {
            get { return (int)this.NetworkType; }
            set { this.NetworkType = (PANetworkType)value; }
        }

        public bool UseReleaseCodes { get; set; }
        public bool AllowAnonymousRelease { get; set; }
        public bool ReleaseUnitsOnCompletion { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor.
        /// </summary>
        public CommonSettings() : base() { }

    }
}
