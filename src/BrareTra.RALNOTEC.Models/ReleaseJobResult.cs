/*
 * Reports the outcome of a release attempt: a result code, the job involved, routing and target
 * queue, any cancellation reason and message, and released and not-released counts. Both enum
 * values are marked XmlIgnore and are serialized instead through int shadow properties written as
 * the Result and CancelReason elements, so XML carries the numeric codes. Success and
 * FormattedError are computed from Result on each read.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace BrareTra.RALNOTEC.Models
{
    public class ReleaseJobResult
    {
        [XmlIgnore]
        public PAReleaseJobResult Result
        {
            get;
            set;
        }
        public bool Success
        {
            get
            {
                return Result == PAReleaseJobResult.Success;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [XmlElement("Result")]
        public int ResultSerialize
        {
            get
            {
                return (int)Result;
            }
            // Casts any integer without checking, so a number not defined in PAReleaseJobResult is
            // kept as-is and Success then reads false.
            set
            {
                Result = (PAReleaseJobResult)value;
            }
        }
        public ReleaseJob ReleaseJob
        {
            get;
            set;
        }
        public bool Routed
        {
            get;
            set;
        }
        public string ReleasedToQueueName
        {
            get;
            set;
        }
        [XmlIgnore]
        public PAJobCancellationReason CancelReason
        {
            get;
            set;
        }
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
        public JobMessage CancelMessage
        {
            get;
            set;
        }
        /// <summary>
        /// Recomputed on every read by passing Result to EnumTranslator; being get-only, it is not
        /// written out by XmlSerializer.
        /// </summary>
        public string FormattedError
        {
            get
            {
                return EnumTranslator.Translate(Result);
            }
        }
        public int? ReleasedJobId
        {
            get;
            set;
        }
        public int ReleasedCount
        {
            get;
            set;
        }
        public int NotReleasedCount
        {
            get;
            set;
        }
        public ReleaseJobResult()
        {
        }
    }
}
