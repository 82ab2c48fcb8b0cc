/*
 * Holds the data for one released print job. It records which queue the secure job was submitted
 * to and which queue and printer it was released to, along with the spooler job, status, releasing
 * user, date and page count. Every member is a plain get/set property with no logic, so callers
 * fill and read it in any order. The job's details are carried both as a JobSubmission object and
 * as a raw byte array, which is protected internal and so reachable only from this assembly or
 * subclasses.
 */
using System;
using System.Diagnostics;
using System.Runtime.Caching;
using System.Xml.Serialization;
namespace BrareTra.RALNOTEC.Models
{
    public class ReleaseJob
    {
        public int SecureJobId
        {
            get;
            set;
        }
        public int SubmittedToQueueId
        {
            get;
            set;
        }
        public int ReleasedToQueueId
        {
            get;
            set;
        }
        public int ReleaseJobId
        {
            get;
            set;
        }
        public int SpoolerJobId
        {
            get;
            set;
        }
        public string DocumentName
        {
            get;
            set;
        }
        public PAReleaseJobStatus ReleaseStatus
        {
            get;
            set;
        }
        public int ReleasedByUserId
        {
            get;
            set;
        }
        public Guid JobIdentifier
        {
            get;
            set;
        }
        public PASecureJobDataType DataType
        {
            get;
            set;
        }
        public string PayloadOwner
        {
            get;
            set;
        }
        public int ReleaseToPrinterId
        {
            get;
            set;
        }
        public string ReleaseToPrintSpoolName
        {
            get;
            set;
        }
        public DateTime ReleaseDate
        {
            get;
            set;
        }
        /// <summary>
        /// Unlike the auto-properties around it, this one stores into an explicit field, which adds
        /// no behaviour; it is separate from DocumentName, and nothing here keeps the two in step.
        /// </summary>
        public string ReleaseDocName
        {
            get
            {
                return releaseDocName;
            }
            set
            {
                releaseDocName = value;
            }
        }
        /// <summary>
        /// Hidden from the debugger's variable view so the value appears once, through
        /// ReleaseDocName.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string releaseDocName;
        public ReleaseJob()
        {
        }
        public int TotalPages
        {
            get;
            set;
        }
        public JobSubmission JobDetails
        {
            get;
            set;
        }
        protected internal byte[] JobDetailsStorage
        {
            get;
            set;
        }
    }
}
