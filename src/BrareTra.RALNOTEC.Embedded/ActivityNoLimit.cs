using System;

namespace BrareTra.RALNOTEC.Embedded
{
    [Serializable]
    public class ActivityNoLimit : Activity
    {
        public ActivityNoLimit() { }
    }
}
