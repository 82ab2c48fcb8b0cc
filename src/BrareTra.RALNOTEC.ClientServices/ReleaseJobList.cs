/*
 * Carries one page of SecureQueueJob items with its paging numbers; the class checks none of them.
 */
using System;
using System.Collections.Generic;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.ClientServices
{
    [Serializable]
    public class ReleaseJobList
    {
        public int PageIndex { get; set; }


        public int PageCount { get; set; }


        public List<SecureQueueJob> PagedList { get; set; }
    }
}
