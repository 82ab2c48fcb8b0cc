using System;
using System.Collections.Generic;

using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.Embedded
{
    [Serializable]
    public class ActivityWithLimit : Activity
    {
        public ActivityWithLimit() { }
        public ActivityWithLimit(Limit limit) : base(limit.ActivityType) { Limits = new List<Limit> { limit }; }
    }
}
