using System;
using BrareTra.RALNOTEC.Embedded;

namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// A usage limit of an activity
    /// </summary>
    [Serializable]
    public class Limit
    {
        public ActivityTypes ActivityType { get; set; }

        public Limit Clone()
        {
            return (Limit)this.MemberwiseClone();
        }
    }
}
