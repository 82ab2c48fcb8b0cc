using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    /// <summary>
    /// Job accounting job providing information about a job and computed data.
    /// </summary>
    public class AccountingJob
    {
        private Dictionary<string, AccountingJobProperty> _properties;

        private List<AccountingJobImageBlock> _imageBlocks;

        private List<AccountingJobMediaBlock> _mediaBlocks;

        /// <summary>
        /// Job accounting job constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccountingJob()
        {
        }

        /// <summary>
        /// Identifier assigned by the system.
        /// </summary>
        public string Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        /// <summary>
        /// User name of the job owner.
        /// </summary>
        public string Owner
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        /// <summary>
        /// Type of the job (copy, lan-fax, print, fax-receive, embedded-fax, server-fax, scan, etc).
        /// </summary>
        public string JobType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        /// <summary>
        /// Name of the job.
        /// </summary>
        public string JobName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        /// <summary>
        /// If the scanned document being printed is doubled-sided physically.
        /// </summary>
        public bool IsDuplex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// Time when the job running completed.
        /// </summary>
        public DateTime CompletionTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(DateTime); }
        }

        /// <summary>
        /// List of image blocks for this job.
        /// </summary>
        public List<AccountingJobImageBlock> ImageBlocks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        /// <summary>
        /// List of media blocks for this job.
        /// </summary>
        public List<AccountingJobMediaBlock> MediaBlocks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        /// <summary>
        /// Add a value to a job property.
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="propertyValue">Property value</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPropertyValue(string propertyName, string propertyValue)
        {
        }

        /// <summary>
        /// Number of job properties set.
        /// </summary>
        public int PropertyCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 0; }
        }

        /// <summary>
        /// Enumeration of job propeties.
        /// </summary>
        public IEnumerable<AccountingJobProperty> Properties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        // Helper methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private AccountingJobProperty GetProperty(string name)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetPropertyValue(string name, int index = 0)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<AccountingJobImageBlock> ParseImageBlocks()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<AccountingJobMediaBlock> ParseMediaBlocks()
        {
            return null;
        }
    }
}
