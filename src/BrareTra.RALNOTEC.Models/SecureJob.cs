/*
 * Holds one secure print job record (submitter, queue, document, dates, release limits and job
 * details) and checks its own fields through Validate. Validate gathers errors in a
 * ValidateResult<SecureJob>, keyed by property name, and as a side step sets DateExpires to the
 * current time when it is unset. The read-only properties derive release state from the stored
 * counts. ReleasesRemaining comes from MaxReleaseCount and ReleaseCount, IsUniversal from a zero
 * maximum, IsReleaseable from those two, and ProcessRules from IsUniversal and IsAnonymous.
 */
using BrareTra.Common;
using BrareTra.Common.Utils;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// SecureJob Model
    /// </summary>
    public class SecureJob : IModelValidate
    {
        private int secureJobId;
        private Guid jobIdentifier;

        private int submittedByUserId;
        private int submittedToQueueId;
        private string submittedFrom;
        /// <summary>
        /// Validate accepts only five of the PASecureSubmissionState values for this field.
        /// </summary>
        private PASecureSubmissionState submissionStatus;
        private string documentName;
        private int totalPageCount;
        private PASecureJobDataType dataType;

        private DateTime dateSubmitted;
        private DateTime dateExpires;
        /// <summary>
        /// Nullable, unlike the other two dates, so this one can hold no value at all.
        /// </summary>
        private DateTime? lastReleaseDate;

        private string releaseCode;
        private int releaseCount;
        /// <summary>
        /// Works together with releaseCount: zero means no release limit (see IsUniversal),
        /// otherwise the limit is compared against releaseCount.
        /// </summary>
        private int maxReleaseCount;

        private JobSubmission jobDetails;
        /// <summary>
        /// Kept beside jobDetails as a separate byte array; nothing in this class converts between
        /// the two.
        /// </summary>
        private byte[] jobDetailsStorage;

        /// <summary>
        /// Queue Job construction
        /// </summary>
        public SecureJob()
        {

        }

        /// <summary>
        /// Validate the current state of the model contents
        /// </summary>
        /// <returns>Validation result of the model.</returns>
        public ValidateResult Validate()
        {
            // The generic result lets each error be added with a property lambda; AddErrorFor
            // unwraps the boxing conversion that int and enum properties produce and records the
            // member name, for example "TotalPageCount".
            ValidateResult<SecureJob> res = new ValidateResult<SecureJob>();
            try
            {
                // Job Name cannot be empty
                if (this.DocumentName.IsNullOrEmpty())
                {
                    res.AddErrorFor(o => o.DocumentName, "The document name cannot be empty", ValidationErrorType.IntegratedSystem);
                }
                // ensure that a page exists for this job
                if (this.TotalPageCount <= 0)
                {
                    // Zero and negative counts both fail here; the check is on the stored value
                    // only.
                    res.AddErrorFor(o => o.TotalPageCount, "Secure jobs must have at least 1 page in total", ValidationErrorType.IntegratedSystem);
                    Logging.LogDebug("VALIDATOR", "Valid Page Number Failed!");
                }

                // ensure that the job has a valid state
                if (this.SubmissionStatus != PASecureSubmissionState.Pending &&
                    this.SubmissionStatus != PASecureSubmissionState.Failed &&
                    this.SubmissionStatus != PASecureSubmissionState.WaitingForDevice &&
                    this.SubmissionStatus != PASecureSubmissionState.Released &&
                    this.SubmissionStatus != PASecureSubmissionState.Submitted
                    )
                {
                    // An enum value outside the five listed, such as one cast from an arbitrary
                    // int, is reported under the SubmissionStatus key.
                    res.AddErrorFor(o => o.SubmissionStatus, "Invalid state", ValidationErrorType.IntegratedSystem);
                }
                // Runs even when errors were recorded above, so after a Validate call an unset
                // expiry date holds the time of validation rather than default(DateTime).
                this.DateExpires = DateExpires == default(DateTime) ? DateTime.Now : this.DateExpires;
            }
            catch (Exception ex)
            {
                // An exception is only logged; the result is still returned with whatever errors
                // were added before the throw.
                Logging.LogError("SECUREQUEUEJOB_VALIDATE", ex);
            }
            return res;
        }
        /// <summary>
        /// SecureJobId property
        /// </summary>
        public int SecureJobId
        {
            get { return this.secureJobId; }
            set { this.secureJobId = value; }
        }
        /// <summary>
        /// JobIdentifier property
        /// </summary>
        public Guid JobIdentifier
        {
            get { return this.jobIdentifier; }
            set { this.jobIdentifier = value; }
        }
        /// <summary>
        /// SubmittedByUserId property
        /// </summary>
        public int SubmittedByUserId
        {
            get { return this.submittedByUserId; }
            set { this.submittedByUserId = value; }
        }
        /// <summary>
        /// SubmittedToQueueId property
        /// </summary>
        public int SubmittedToQueueId
        {
            get { return this.submittedToQueueId; }
            set { this.submittedToQueueId = value; }
        }
        /// <summary>
        /// SubmittedFrom property
        /// </summary>
        public string SubmittedFrom
        {
            get { return this.submittedFrom; }
            set { this.submittedFrom = value; }
        }
        /// <summary>
        /// SubmissionStatus property
        /// </summary>
        public PASecureSubmissionState SubmissionStatus
        {
            get { return this.submissionStatus; }
            set { this.submissionStatus = value; }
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
        /// DataType property
        /// </summary>
        public PASecureJobDataType DataType
        {
            get { return this.dataType; }
            set { this.dataType = value; }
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
        /// DateExpires property
        /// </summary>
        public DateTime DateExpires
        {
            get { return this.dateExpires; }
            set { this.dateExpires = value; }
        }
        /// <summary>
        /// LastReleaseDate property
        /// </summary>
        public System.Nullable<DateTime> LastReleaseDate
        {
            get { return this.lastReleaseDate; }
            set { this.lastReleaseDate = value; }
        }
        /// <summary>
        /// ReleaseCode property
        /// </summary>
        public string ReleaseCode
        {
            get { return this.releaseCode; }
            set { this.releaseCode = value; }
        }
        /// <summary>
        /// ReleaseCount property
        /// </summary>
        public int ReleaseCount
        {
            get { return this.releaseCount; }
            set { this.releaseCount = value; }
        }
        /// <summary>
        /// MaxReleaseCount property
        /// </summary>
        public int MaxReleaseCount
        {
            get { return this.maxReleaseCount; }
            set { this.maxReleaseCount = value; }
        }

        /// <summary>
        /// ReleasesRemaining property
        /// </summary>
        public int ReleasesRemaining
        {
            // Not clamped at zero: with MaxReleaseCount 3 and ReleaseCount 1 this gives 2, and
            // with max 0 and count 2 it gives -2.
            get { return (this.MaxReleaseCount - this.ReleaseCount); }
        }

        /// <summary>
        /// IsUniversal property
        /// </summary>
        public bool IsUniversal
        {
            // A zero maximum counts as unlimited, which lets IsReleaseable ignore a negative
            // ReleasesRemaining.
            get { return this.MaxReleaseCount == 0; }
        }

        /// <summary>
        /// IsReleaseable property
        /// </summary>
        public bool IsReleaseable
        {
            // With MaxReleaseCount 2 and ReleaseCount 2, remaining is 0 and the job is not
            // releasable. With MaxReleaseCount 0 it is releasable whatever the count.
            get { return (this.IsUniversal || this.ReleasesRemaining > 0); }
        }

        /// <summary>
        /// IsAnonymous property
        /// </summary>
        public bool IsAnonymous
        {
            // Any user id of zero or below is treated as having no submitter.
            get { return this.SubmittedByUserId <= 0; }
        }

        /// <summary>
        /// ProcessRules property
        /// </summary>
        public bool ProcessRules
        {
            // False only when the job is both unlimited and anonymous; every other combination
            // yields true.
            get { return !(this.IsUniversal && this.IsAnonymous); }
        }

        /// <summary>
        /// Job Submission Details.
        /// </summary>
        public JobSubmission JobDetails
        {
            get { return this.jobDetails; }
            set { this.jobDetails = value; }
        }

        // Job Details Storage (dont serialize really, for storing better)

        protected internal byte[] JobDetailsStorage
        {
            // Protected internal, so only this assembly and derived types can read or set the raw
            // bytes.
            get { return this.jobDetailsStorage; }
            set { this.jobDetailsStorage = value; }
        }
    }
}
