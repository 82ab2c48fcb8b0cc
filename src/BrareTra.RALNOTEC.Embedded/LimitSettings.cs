/*
 * Holds a UseLimitsFromProfile flag, true by default, and an optional list of Limit entries. Clone
 * copies both into a new instance, copying each entry through its own Clone.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using BrareTra.RALNOTEC.Models;
using System.Diagnostics;
using System.ServiceProcess;


namespace BrareTra.RALNOTEC.Embedded
{
    public class LimitSettings
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool useLimitsFromProfileField;

        /// <summary>
        /// Stays null until it is assigned, because the constructor does not create a list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Limit> limitsField;

        public LimitSettings() {
            this.useLimitsFromProfileField = true;
        }
       

        /// <remarks/>
        public bool UseLimitsFromProfile {
            get {
                return this.useLimitsFromProfileField;
            }
            set {
                this.useLimitsFromProfileField = value;
            }
        }

        /// <remarks/>
        public List<Limit> Limits {
            get {
                return this.limitsField;
            }
            set {
                this.limitsField = value;
            }
        }

        /// <summary>
        /// Builds a new list and fills it with what each Limit's Clone returns, so adding or
        /// removing entries on the copy leaves the source list unchanged. A null Limits stays null
        /// on the copy rather than becoming an empty list.
        /// </summary>
        public LimitSettings Clone()
        {
            var target = new LimitSettings();
            target.UseLimitsFromProfile = this.UseLimitsFromProfile;
            if (this.Limits != null)
            {
                target.Limits = new List<Limit>();
                for (int i = 0; i < this.Limits.Count; i++)
                {
                    var l = this.Limits[i];
                    target.Limits.Add(l.Clone());
                }
            }

            return target;
        }
    }
}
