using System;
using System.Collections.Generic;
using System.Globalization;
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
            _properties = new Dictionary<string, AccountingJobProperty>();
        }

        /// <summary>
        /// Identifier assigned by the system.
        /// </summary>
        public string Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GetPropertyValue("job-id"); }
        }

        /// <summary>
        /// User name of the job owner.
        /// </summary>
        public string Owner
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GetPropertyValue("job-owner"); }
        }

        /// <summary>
        /// Type of the job (copy, lan-fax, print, fax-receive, embedded-fax, server-fax, scan, etc).
        /// </summary>
        public string JobType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GetPropertyValue("job-type"); }
        }

        /// <summary>
        /// Name of the job.
        /// </summary>
        public string JobName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GetPropertyValue("job-name"); }
        }

        /// <summary>
        /// If the scanned document being printed is doubled-sided physically.
        /// </summary>
        public bool IsDuplex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (GetPropertyValue("sides") ?? string.Empty).StartsWith("two-sided", StringComparison.Ordinal); }
        }

        /// <summary>
        /// Time when the job running completed.
        /// </summary>
        public DateTime CompletionTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                DateTime completionTime;
                DateTime.TryParseExact(GetPropertyValue("date-time-at-completed"), "s", CultureInfo.InvariantCulture, DateTimeStyles.None, out completionTime);
                return completionTime;
            }
        }

        /// <summary>
        /// List of image blocks for this job.
        /// </summary>
        public List<AccountingJobImageBlock> ImageBlocks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _imageBlocks ?? (_imageBlocks = ParseImageBlocks()); }
        }

        /// <summary>
        /// List of media blocks for this job.
        /// </summary>
        public List<AccountingJobMediaBlock> MediaBlocks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _mediaBlocks ?? (_mediaBlocks = ParseMediaBlocks()); }
        }

        /// <summary>
        /// Add a value to a job property.
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="propertyValue">Property value</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPropertyValue(string propertyName, string propertyValue)
        {
            AccountingJobProperty property = GetProperty(propertyName);
            if (property == null)
            {
                property = new AccountingJobProperty { Name = propertyName, Values = new List<string>() };
                _properties.Add(propertyName, property);
            }
            property.Values.Add(propertyValue);
            _imageBlocks = null;
            _mediaBlocks = null;
        }

        /// <summary>
        /// Number of job properties set.
        /// </summary>
        public int PropertyCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _properties.Count; }
        }

        /// <summary>
        /// Enumeration of job propeties.
        /// </summary>
        public IEnumerable<AccountingJobProperty> Properties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _properties.Values; }
        }

        // Helper methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private AccountingJobProperty GetProperty(string name)
        {
            AccountingJobProperty property;
            return _properties.TryGetValue(name, out property) ? property : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetPropertyValue(string name, int index = 0)
        {
            AccountingJobProperty property = GetProperty(name);
            return property != null && index < property.Values.Count ? property.Values[index] : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<AccountingJobImageBlock> ParseImageBlocks()
        {
            var blocks = new List<AccountingJobImageBlock>();
            AccountingJobProperty property = GetProperty("image-block");
            if (property != null)
            {
                foreach (string blockData in property.Values)
                {
                    var block = new AccountingJobImageBlock();
                    block.Parse(blockData);
                    blocks.Add(block);
                }
            }
            return blocks;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<AccountingJobMediaBlock> ParseMediaBlocks()
        {
            var blocks = new List<AccountingJobMediaBlock>();
            AccountingJobProperty property = GetProperty("media-block");
            if (property != null)
            {
                foreach (string blockData in property.Values)
                {
                    var block = new AccountingJobMediaBlock();
                    block.Parse(blockData);
                    blocks.Add(block);
                }
            }
            return blocks;
        }
    }
}
