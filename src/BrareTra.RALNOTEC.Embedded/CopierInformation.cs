using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// Pricing information of a copier
    /// </summary>
    [Serializable]
    public class CopierInformation
    {
        public bool MixedColour { get; set; }
        public CopierColorOptions CopyColorOptions { get; set; }
        public CopierColorOptions ScanColorOptions { get; set; }
        public CopierColorOptions FaxColorOptions { get; set; }

        /// <summary>
        /// Pricing levels by pricing paper size ID
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        public Dictionary<int, PricingLevel> PricingLevels { get; set; }

        public decimal MonoUnitPrice { get; set; }
        public decimal ColorUnitPrice { get; set; }
        public decimal MonoScanUnitPrice { get; set; }
        public decimal ColorScanUnitPrice { get; set; }
        public decimal MonoFaxUnitPrice { get; set; }
        public decimal ColorFaxUnitPrice { get; set; }
    }
}
