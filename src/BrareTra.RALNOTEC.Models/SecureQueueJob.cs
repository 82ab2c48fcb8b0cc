/*
 * A flat, serializable view of one secure job for display, with plain settable fields and no
 * validation. Unlike SecureJob, ReleasesRemaining is stored here rather than computed, and
 * Releasable reads only that stored value. The cancellation reason is serialized to XML as an
 * integer through a hidden companion property, and both properties share one backing field.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// Provides a models for storing secure jobs from the print processor for any GUI Application
    /// </summary>
    public class SecureQueueJob
    {
        private int secureJobId;
        private string documentName;

        private int totalPageCount;
        /// <summary>
        /// Set directly by whoever fills the view; nothing here recomputes it from release counts.
        /// </summary>
        private int releasesRemaining;
        private DateTime dateSubmitted;
        private bool colorJob;
        private bool duplexJob;
        private decimal estCost;

        /// <summary>
        /// Backing store for both CancelReason and CancelReasonSerialize, so a change through
        /// either property is seen by the other.
        /// </summary>
        private PAJobCancellationReason cancelReason;

        /// <summary>
        /// SecureJobId property
        /// </summary>
        public int SecureJobId
        {
            get { return this.secureJobId; }
            set { this.secureJobId = value; }
        }

        /// <summary>
        /// DocumentName property
        /// </summary>
        public string DocumentName
        {
            get { return this.documentName; }
            set { this.documentName = value; }
        }

        /// <summary>
        /// TotalPageCount property
        /// </summary>
        public int TotalPageCount
        {
            get { return this.totalPageCount; }
            set { this.totalPageCount = value; }
        }

        /// <summary>
        /// ReleasesRemaining property
        /// </summary>
        public int ReleasesRemaining
        {
            get { return this.releasesRemaining; }
            set { this.releasesRemaining = value; }
        }

        /// <summary>
        /// DateSubmitted property
        /// </summary>
        public DateTime DateSubmitted
        {
            get { return this.dateSubmitted; }
            set { this.dateSubmitted = value; }
        }

        /// <summary>
        /// ColorJob property
        /// </summary>
        public bool ColorJob
        {
            get { return this.colorJob; }
            set { this.colorJob = value; }
        }

        /// <summary>
        /// DuplexJob property
        /// </summary>
        public bool DuplexJob
        {
            get { return this.duplexJob; }
            set { this.duplexJob = value; }
        }

        /// <summary>
        /// EstCost property
        /// </summary>
        public decimal EstCost
        {
            get { return this.estCost; }
            set { this.estCost = value; }
        }

        /// <summary>
        /// Releasable property
        /// </summary>
        public bool Releasable
        {
            // Depends only on the stored count, so zero or a negative value reads as not
            // releasable; there is no unlimited case here.
            get { return this.ReleasesRemaining > 0; }
        }

        /// <summary>
        /// CancelReason property
        /// </summary>
        [XmlIgnore]
        public PAJobCancellationReason CancelReason
        {
            get { return this.cancelReason; }
            set { this.cancelReason = value; }
        }

        /// <summary>
        /// XmlSerializer writes and reads the reason through this int under the element name
        /// CancelReason, because the enum property is marked XmlIgnore. The two Browsable
        /// attributes keep it out of property grids and editor completion lists.
        /// </summary>
        [XmlElement("CancelReason")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int CancelReasonSerialize
        {
            get { return (int)this.cancelReason; }
            // The cast does not check that the int is a defined enum member, so any number read
            // from XML is stored as given.
            set { this.cancelReason = (PAJobCancellationReason)value; }
        }
    }
}
