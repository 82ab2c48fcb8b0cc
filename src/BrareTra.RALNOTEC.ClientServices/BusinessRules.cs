/*
 * Defines two serializable data classes for a print pricing client: a paper size that carries
 * exact dimensions, an inclusive size range and per-page black-and-white and color costs, and a
 * printer record. PricingPaperSize objects are built from whole-number dimensions or from decimal
 * ones that PAPaperSizeUtils.Convert can convert first. Per-profile cost overrides are written
 * onto them, and they test whether a PageSet falls inside any size's range. Both classes hide
 * their enum properties from XML serialization and expose int shadow properties instead, so the
 * enums are stored as numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrareTra.RALNOTEC.Models;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using BrareTra.Utility;
using System.ServiceModel;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// Keeps two separate sets of dimensions: the exact Width and Height used by ToPageSet, and the
    /// inclusive From/To range used by MatchPageSet. Neither constructor sets the range or Id, so
    /// these stay zero until assigned.
    /// </summary>
    [Serializable()]
    public class PricingPaperSize
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SizeName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PAPaperSizeUnits _Units;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _FromWidth;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _FromHeight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ToWidth;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ToHeight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Width;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Height;
        /// <summary>
        /// Both costs default to zero, so a size built without cost arguments and never given an
        /// override is priced at zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _BWCost = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ColorCost = 0;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor, and fills the properties from
        /// the XML after construction.
        /// </summary>
        public PricingPaperSize()
        {
        }

        /// <summary>
        /// Initialize the paper size
        /// </summary>
        /// <param name="sizeName">Name of the paper size</param>
        /// <param name="width">Page width</param>
        /// <param name="height">Page height</param>
        /// <param name="pageUnits">Units of the width and height</param>
        public PricingPaperSize(string sizeName, int width, int height, PAPaperSizeUnits pageUnits, decimal bwPageCost = 0M, decimal colorPageCost = 0M)
        {
            this.SizeName = sizeName;
            this.PageUnits = pageUnits;
            this.Width = width;
            this.Height = height;
            this.BWCost = bwPageCost;
            this.ColorCost = colorPageCost;
        }

        /// <summary>
        /// When convert is false, the decimal width and height are only truncated, and are read as
        /// already being in pageUnits.
        /// </summary>
        public PricingPaperSize(string sizeName, decimal width, decimal height, PAPaperSizeUnits pageUnits, bool convert, decimal bwPageCost = 0M, decimal colorPageCost = 0M)
        {
            this.SizeName = sizeName;
            this.PageUnits = pageUnits;
            if (convert)
            {
                // Each dimension goes through PAPaperSizeUtils.Convert with the target units
                // before the integer cast, so any rounding happens after conversion.
                width = PAPaperSizeUtils.Convert(width, pageUnits);
                height = PAPaperSizeUtils.Convert(height, pageUnits);
            }
            // The int cast truncates toward zero, so a converted width of 215.9 is stored as 215,
            // and the fraction is lost for both matching and ToPageSet.
            this.Width = (int)width;
            this.Height = (int)height;
            this.BWCost = bwPageCost;
            this.ColorCost = colorPageCost;
        }

        /// <summary>
        /// Returns a new list that holds the same PricingPaperSize objects as mergeWith, not
        /// copies. The override costs are therefore written onto the caller's objects as well. Both
        /// lists must be non-null, and a size with no override keeps its current costs.
        /// </summary>
        public static List<PricingPaperSize> MergeOverrides(List<PricingPaperSize> mergeWith, List<PriceProfileSizeOverride> overrides)
        {
            List<PricingPaperSize> sizes = new List<PricingPaperSize>();
            foreach (PricingPaperSize size in mergeWith)
            {
                // Find returns the first override whose PaperSizeID equals the size's Id.
                // Duplicate overrides after the first are ignored, and sizes whose Id was never
                // set match an override with PaperSizeID 0.
                PriceProfileSizeOverride o = overrides.Find(s => s.PaperSizeID == size.Id);
                if (o != null)
                {
                    size.BWCost = o.BWCost;
                    size.ColorCost = o.ColorCost;
                }
                sizes.Add(size);
            }
            return sizes;
        }

        /// <summary>
        /// Returns true when the page's width and height both fall inside some size's inclusive
        /// range. For example, a size with FromWidth 200, ToWidth 220, FromHeight 270 and ToHeight
        /// 300 matches a 210 by 297 page. An empty list always returns false.
        /// </summary>
        public static bool MatchPageSet(List<PricingPaperSize> matchToList, PageSet matchTo)
        {
            // This first pass compares the raw numbers without looking at units. A page given in
            // other units can match here only if its numbers happen to fall inside a range.
            if (matchToList.Count(s => s.FromWidth <= matchTo.Width &&
                s.ToWidth >= matchTo.Width &&
                s.FromHeight <= matchTo.Height &&
                s.ToHeight >= matchTo.Height) > 0)
            {
                return true;
            }
            else if (matchToList.Count > 0)
            {                                
                //Check if the units match the units of the paper sizes, we might need to convert them
                PAPaperSizeUnits compareUnits = matchToList[0].PageUnits;
                // Only the first size's units are used as the reference, so the retry assumes the
                // whole list shares one unit. When the units already match, the method goes
                // straight to false.
                if (compareUnits != matchTo.PageUnits)
                {
                    //Convert our page set units to match the printer's units
                    PageSet convert = new PageSet(matchTo.Width, matchTo.Height, compareUnits);
                    // The retry uses a PageSet built from the same width and height, tagged with
                    // the first size's units, and repeats the same inclusive range test.
                    if (matchToList.Count(s => s.FromWidth <= convert.Width &&
                        s.ToWidth >= convert.Width &&
                        s.FromHeight <= convert.Height &&
                        s.ToHeight >= convert.Height) > 0)
                    {
                        return true;
                    }                    
                }                
            }
            return false;
        }

        /// <summary>
        /// Uses the exact Width and Height, not the From/To range, keeping this size's units.
        /// </summary>
        public PageSet ToPageSet()
        {
            return new PageSet(this.Width, this.Height, this.PageUnits);
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string SizeName
        {
            get { return _SizeName; }
            set { _SizeName = value; }
        }

        /// <summary>
        /// The enum itself is not written to XML. It is stored through PageUnitsSerialize under the
        /// element name PageUnits.
        /// </summary>
        [XmlIgnore()]
        public PAPaperSizeUnits PageUnits
        {
            get { return _Units; }
            set { _Units = value; }
        }

        [XmlElement("PageUnits")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int PageUnitsSerialize
        {
            get { return (int)PageUnits; }
            // Casting an int to an enum does not validate it, so an unknown number read from XML
            // is kept as an undefined PAPaperSizeUnits value.
            set { PageUnits = (PAPaperSizeUnits)value; }
        }

        public int FromWidth
        {
            get { return _FromWidth; }
            set { _FromWidth = value; }
        }

        public int FromHeight
        {
            get { return _FromHeight; }
            set { _FromHeight = value; }
        }

        public int ToWidth
        {
            get { return _ToWidth; }
            set { _ToWidth = value; }
        }

        public int ToHeight
        {
            get { return _ToHeight; }
            set { _ToHeight = value; }
        }

        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        public decimal BWCost
        {
            get { return _BWCost; }
            set { _BWCost = value; }
        }

        public decimal ColorCost
        {
            get { return _ColorCost; }
            set { _ColorCost = value; }
        }
    }
    /// <summary>
    /// Serializable record describing a print queue: identity, connection, hardware and driver
    /// details, color and duplex capability, and secure queue settings. Apart from the enum
    /// serialization shim, it has no logic of its own.
    /// </summary>
    [Serializable()]
    public class Printer
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Port;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Host;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _LogicalKey;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NetworkShare;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _MACAddress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Location;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Serial;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ManufacturerModel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Driver;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DriverVersion;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ColorCapable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _DuplexCapable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IsVirtual;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IsRemoteConnection;
        /// <summary>
        /// Starts at zero unless it is assigned or read from serialized data.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _SecureQueueId = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PrinterQueueFlags _SecureQueueFlags;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        public string Host
        {
            get { return _Host; }
            set { _Host = value; }
        }

        public string LogicalKey
        {
            get { return _LogicalKey; }
            set { _LogicalKey = value; }
        }

        public string NetworkShare
        {
            get { return _NetworkShare; }
            set { _NetworkShare = value; }
        }

        public string MACAddress
        {
            get { return _MACAddress; }
            set { _MACAddress = value; }
        }

        public string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }

        public string Serial
        {
            get { return _Serial; }
            set { _Serial = value; }
        }

        public string ManufacturerModel
        {
            get { return _ManufacturerModel; }
            set { _ManufacturerModel = value; }
        }

        public string Driver
        {
            get { return _Driver; }
            set { _Driver = value; }
        }

        public string DriverVersion
        {
            get { return _DriverVersion; }
            set { _DriverVersion = value; }
        }

        public bool ColorCapable
        {
            get { return _ColorCapable; }
            set { _ColorCapable = value; }
        }

        public bool DuplexCapable
        {
            get { return _DuplexCapable; }
            set { _DuplexCapable = value; }
        }

        public bool IsVirtual
        {
            get { return _IsVirtual; }
            set { _IsVirtual = value; }
        }

        public bool IsRemoteConnection
        {
            get { return _IsRemoteConnection; }
            set { _IsRemoteConnection = value; }
        }

        public int SecureQueueId
        {
            get { return _SecureQueueId; }
            set { _SecureQueueId = value; }
        }

        /// <summary>
        /// Excluded from XML like PageUnits, and stored as an int through SecureQueueFlagsSerialize
        /// under the element name SecureQueueFlags.
        /// </summary>
        [XmlIgnore()]
        public PrinterQueueFlags SecureQueueFlags {
            get { return _SecureQueueFlags; }
            set { _SecureQueueFlags = value; }
        }

        [XmlElement("SecureQueueFlags")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SecureQueueFlagsSerialize
        {
            get { return (int)SecureQueueFlags; }
            // The unchecked cast keeps any int from XML, including combinations or values that
            // PrinterQueueFlags does not name.
            set { SecureQueueFlags = (PrinterQueueFlags)value; }
        }

        /// <summary>
        /// Parameterless constructor for XmlSerializer. Every field keeps its default until a
        /// property is set.
        /// </summary>
        public Printer()
        {
        }
    }
}
