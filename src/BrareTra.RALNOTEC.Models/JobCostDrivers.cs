/*
 * Holds the inputs for costing a print job: base black-and-white and color unit costs, optional
 * overrides of unit and added costs, copies, duplex, n-up count and the page sets. The two option
 * enums are kept out of XML and stored instead as plain integers through hidden shadow properties.
 * Their setters check the number against the enum and fall back to a fixed value when it is not
 * defined, so loading never leaves an undefined enum value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace BrareTra.RALNOTEC.Models
{
    [Serializable]
    public class JobCostDrivers
    {
        [XmlIgnore]
        public PAPriceOption PriceOption { get; set; } = PAPriceOption.ProjectOptions;

        [XmlElement("PriceOption")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int PriceOptionSerialize
        {
            get => (int) PriceOption;
            // A number that PAPriceOption doesn't define becomes ByPage, not the ProjectOptions
            // default that a new instance starts with.
            set
            {
                if (Enum.IsDefined(typeof (PAPriceOption), value))
                    PriceOption = (PAPriceOption) value;
                else
                    PriceOption = PAPriceOption.ByPage;
            }
        }

        public decimal BaseBWUnitCost { get; set; }

        public decimal BaseColorUnitCost { get; set; }

        public bool OverrodeCostPerUnit { get; set; }

        public decimal OverriddenBWUnitCost { get; set; }

        public decimal OverriddenColorUnitCost { get; set; }

        public bool OverrodeAddedCosts { get; set; }

        public decimal OverriddenAddedCosts { get; set; }

        [XmlIgnore]
        public PAPercentageModifierOption PercentageModifierOption { get; set; } = PAPercentageModifierOption.None;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("PercentageModifierOption")]
        [Browsable(false)]
        public int PercentageModifierOptionSerialize
        {
            get => (int) PercentageModifierOption;
            // A number that PAPercentageModifierOption doesn't define becomes Legacy rather than
            // the None default of a new instance.
            set
            {
                if (Enum.IsDefined(typeof (PAPercentageModifierOption), value))
                    PercentageModifierOption = (PAPercentageModifierOption) value;
                else
                    PercentageModifierOption = PAPercentageModifierOption.Legacy;
            }
        }

        public int Copies { get; set; }

        public bool IsDuplex { get; set; }

        public int NUpCount { get; set; }

        public bool CountAsPhysical { get; set; }

        public List<PageSet> PageSets { get; set; } = new List<PageSet>();

        /// <summary>
        /// Returns true as soon as one page set is color, and false for an empty list; a PageSets
        /// set to null makes Any throw.
        /// </summary>
        public bool HasColorPages()
        {
            return PageSets.Any(p => p.IsColor);
        }
    }
}
