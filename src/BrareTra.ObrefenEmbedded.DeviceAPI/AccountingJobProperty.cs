using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    /// <summary>
    /// Job accounting job property.
    /// </summary>
    public class AccountingJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccountingJobProperty()
        {
        }

        /// <summary>
        /// Property name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Values of the job property.
        /// </summary>
        public List<string> Values { get; set; }
    }
}
