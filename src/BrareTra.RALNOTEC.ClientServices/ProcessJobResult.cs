/*
 * Holds the outcome of processing a job as plain public properties that XmlSerializer can
 * round-trip. Each enum value is marked XmlIgnore and paired with an int property whose getter and
 * setter cast to and from the enum. As a result, the XML element under the enum's name holds its
 * numeric value. Several values sit beside a bool such as TrackOptionSet or IgnoreBalancesSet.
 * Nothing in the class links each pair, so the two are set and serialized independently.
 */
using BrareTra.RALNOTEC.Models;
using BrareTra.RALNOTEC.ClientServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BrareTra.RALNOTEC.ClientServices
{
    [Serializable]
    public class ProcessJobResult
    {
        [XmlIgnore]
        public PAJobProcessingStage ProcessedToStage { get; set; }


        /// <summary>
        /// Hidden from designers and IntelliSense, this exists only so the XML carries the stage as
        /// a number: a stage whose value is 3 is written as
        /// &lt;ProcessedToStage&gt;3&lt;/ProcessedToStage&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("ProcessedToStage")]
        [Browsable(false)]
        public int ProcessedToStageSerialize
        {
            get
            {
                return (int)ProcessedToStage;
            }
            set
            {
                // The cast accepts any int, so an XML number with no matching enum member is
                // stored as is rather than rejected.
                ProcessedToStage = (PAJobProcessingStage)value;
            }
        }


        /// <summary>
        /// Separate from TrackOption, which is written as a number even when never assigned, in
        /// that case 0.
        /// </summary>
        public bool TrackOptionSet { get; set; }


        [XmlIgnore]
        public PATrackOption TrackOption { get; set; }


        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("TrackOption")]
        public int TrackOptionSerialize
        {
            get
            {
                return (int)TrackOption;
            }
            set
            {
                TrackOption = (PATrackOption)value;
            }
        }


        [XmlIgnore]
        public PAJobCancellationReason CancelReason { get; set; }


        /// <summary>
        /// A plain string needs no numeric mirror; when it is null, XmlSerializer leaves the
        /// element out.
        /// </summary>
        public string CustomCancelEventMessage { get; set; }


        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [XmlElement("CancelReason")]
        public int CancelReasonSerialize
        {
            get
            {
                return (int)CancelReason;
            }
            set
            {
                CancelReason = (PAJobCancellationReason)value;
            }
        }

        public bool PricingChanged { get; set; }


        [XmlIgnore]
        public PAPriceOption PriceOption { get; set; }


        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("PriceOption")]
        public int PriceOptionSerialize
        {
            get
            {
                return (int)PriceOption;
            }
            set
            {
                PriceOption = (PAPriceOption)value;
            }
        }


        public bool CountPagesAsPhysical { get; set; }


        public decimal BWUnitCost { get; set; }


        public decimal ColorUnitCost { get; set; }


        /// <summary>
        /// Both modifiers nest as child elements and stay null until assigned.
        /// </summary>
        public CostModifier ProcessModifier { get; set; }


        public CostModifier UserModifier { get; set; }


        [XmlIgnore]
        public PAJobType JobType { get; set; }


        [XmlElement("JobType")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int JobTypeSerialize
        {
            get
            {
                return (int)JobType;
            }
            set
            {
                JobType = (PAJobType)value;
            }
        }


        [XmlIgnore]
        public PAJobSpecialFlags SpecialFlags { get; set; }


        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("SpecialFlags")]
        [Browsable(false)]
        public int SpecialFlagsSerialize
        {
            get
            {
                return (int)SpecialFlags;
            }
            set
            {
                SpecialFlags = (PAJobSpecialFlags)value;
            }
        }

        public bool SecureOptionSet { get; set; }


        [XmlIgnore]
        public PASecureOption SecureOption { get; set; }


        [XmlElement("SecureOption")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SecureOptionSerialize
        {
            get
            {
                return (int)SecureOption;
            }
            set
            {
                SecureOption = (PASecureOption)value;
            }
        }

        /// <summary>
        /// Both bools are always written, and no check here makes IgnoreBalances depend on
        /// IgnoreBalancesSet.
        /// </summary>
        public bool IgnoreBalancesSet { get; set; }


        public bool IgnoreBalances { get; set; }

        public bool ForceLateRuleAudit { get; set; }


        /// <summary>
        /// None of the lists is created here, so code reading a result meets null wherever a list
        /// was never assigned.
        /// </summary>
        public List<PricingPaperSize> PaperSizes { get; set; }


        public List<JobMessage> Messages { get; set; }

        /// <summary>
        /// Like the other Set flags, this is a separate value beside CustomFields.
        /// </summary>
        public bool CustomFieldsAreSet { get; set; }


        public List<CustomField> CustomFields { get; set; }
    }
}
