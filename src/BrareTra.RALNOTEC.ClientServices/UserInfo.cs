/*
 * A serializable holder of per-user profile data: cost modifier, date/time preference, group ids,
 * profile limits, profile field ids, last-used custom field values and default print server. Every
 * property passes straight through to its backing field. Unlike User, no field here has an
 * initializer, so every list and reference starts null and ProfileFieldsDefined starts false until
 * assigned.
 */
using System;
using System.Collections.Generic;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// Groups is a list of all groups currently this user is a part of currently. (NOT a list of all groups in the system)
    /// </summary>

    [Serializable]
    public class UserInfo
    {
        /// <summary>
        /// Like User, each backing field is hidden from the debugger so that only the properties
        /// appear.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        CostModifier _Modifier;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        DateTimePreference _DateTimePref;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        List<int> _Groups;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        List<Limit> _Limits;
        /// <summary>
        /// ProfileFieldsDefined is backed by _ProfileLimitsDefFld. It is a separate flag that is
        /// set on its own, not derived from the contents of ProfileFields.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _ProfileLimitsDefFld;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        List<int> _ProfileFields;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        List<CustomFieldValue> _ProfileLastUsedFlds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string _DefaultPrintServer;

        public CostModifier UserModifier { get { return _Modifier; } set { _Modifier = value; } }

        public DateTimePreference DateTimePrefs { get { return _DateTimePref; } set { _DateTimePref = value; } }

        /// <summary>
        /// Groups holds group ids as plain ints and is null until assigned.
        /// </summary>
        public List<int> Groups { get { return _Groups; } set { _Groups = value; } }

        public List<Limit> ProfileLimits { get { return _Limits; } set { _Limits = value; } }

        public bool ProfileFieldsDefined { get { return _ProfileLimitsDefFld; } set { _ProfileLimitsDefFld = value; } }

        public List<int> ProfileFields { get { return _ProfileFields; } set { _ProfileFields = value; } }

        /// <summary>
        /// This LastUsedValues holds CustomFieldValue items. It is a different list, with a
        /// different element type, from User.LastUsedValues, and nothing here keeps the two in
        /// step.
        /// </summary>
        public List<CustomFieldValue> LastUsedValues { get { return _ProfileLastUsedFlds; } set { _ProfileLastUsedFlds = value; } }

        /// <summary>
        /// DefaultPrintServer is null until set; no default server is filled in here.
        /// </summary>
        public string DefaultPrintServer { get { return _DefaultPrintServer; } set { _DefaultPrintServer = value; } }
    }
}
