/*
 * A serializable data holder for one user: network identity, job and batch settings, feature
 * switches, and attached allowance, restriction and activity data. Each property reads and writes
 * its private backing field directly, with no validation, so any value can be assigned, null lists
 * included. The enum properties BatchMode and TrackingOption are kept out of XML. Int-typed twin
 * properties write them instead, under the same element names, so the XML holds each enum's
 * numeric value. IsAnonymous is the one computed member.
 */
using System;
using System.Collections.Generic;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// Serializable lets formatter-based serialization copy the private fields, while XmlSerializer
    /// works through the public read-write properties instead.
    /// </summary>
    [Serializable]
    public class User
    {
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field in the debugger so only its property
        /// shows; every field below repeats the attribute for that reason.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        int _Id;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string _DisplayName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string _NetworkName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string _Domain;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string _UniqueKeyValue;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string _SAMAccountName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        PANetworkType _NetworkType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string _PrimaryEmailAddress;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        int _MaxPendingJobs;
        /// <summary>
        /// ShowComments, UseLastEntries, AllowSnooze, AllowCostOverride, ShowCosts, UserCanAddCodes
        /// and ResetPassword start true; the int settings start at 0 and the enums at their zero
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _ShowComments = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _UseLastEntries = true;
        /// <summary>
        /// The list starts empty, so callers can add without a null check, but the public setter
        /// can still replace it with null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        List<LastUsedFieldValue> _LastUsedValues = new List<LastUsedFieldValue>();
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        PABatchMode _BatchMode;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        int _BatchTimeout;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        int _MaxBatchSize;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _AllowSnooze = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _AllowCostOverride = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _ShowCosts = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _UserCanAddCodes = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _MustResetPINPW = true;
        /// <summary>
        /// Allowance and Restriction start null and stay null until assigned, so callers must check
        /// before calling into them.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        UserAllowance _Allowance = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        UserRestriction _Restriction = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        List<UserActivity> _UserActivities = new List<UserActivity>();
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        PATrackOption _TrackingOption;

        public int UserId { get { return _Id; } set { _Id = value; } }
         
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; } }
      
        /// <summary>
        /// UserName is backed by _NetworkName; XmlSerializer names the element after the property,
        /// UserName, not the field.
        /// </summary>
        public string UserName { get { return _NetworkName; } set { _NetworkName = value; } }
      
        public string Domain { get { return _Domain; } set { _Domain = value; } }

        public string UniqueKey { get { return _UniqueKeyValue; } set { _UniqueKeyValue = value; } }

        public string SAMAccountName { get { return _SAMAccountName; } set { _SAMAccountName = value; } }

        public PANetworkType NetworkType { get { return _NetworkType; } set { _NetworkType = value; } }

        public string PrimaryEmailAddress { get { return _PrimaryEmailAddress; } set { _PrimaryEmailAddress = value; } }

        public int MaxPendingJobs { get { return _MaxPendingJobs; } set { _MaxPendingJobs = value; } }

        public bool ShowComments { get { return _ShowComments; } set { _ShowComments = value; } }
      
        public bool UseLastEntries { get { return _UseLastEntries; } set { _UseLastEntries = value; } }
 
        public List<LastUsedFieldValue> LastUsedValues { get { return _LastUsedValues; } set { _LastUsedValues = value; } }

        /// <summary>
        /// XmlIgnore keeps the enum itself out of XML; BatchModeSerialize below carries its value
        /// instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public PABatchMode BatchMode { get { return _BatchMode; } set { _BatchMode = value; } }

        /// <summary>
        /// This property is hidden from IntelliSense and property grids but is written as the
        /// BatchMode element. The getter casts the enum to int, so a mode whose value is 2 is
        /// written as 2. The setter casts any int back without a range check, so a number no
        /// PABatchMode member has is still stored.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlElement("BatchMode")]
        public int BatchModeSerialize { get { return (int)_BatchMode; } set { _BatchMode = (PABatchMode)value; } }    

        public int BatchTimeout { get { return _BatchTimeout; } set { _BatchTimeout = value; } }

        public int MaxBatchSize { get { return _MaxBatchSize; } set { _MaxBatchSize = value; } }

        public bool AllowSnooze { get { return _AllowSnooze; } set { _AllowSnooze = value; } }

        public bool AllowCostOverride { get { return _AllowCostOverride; } set { _AllowCostOverride = value; } }

        public bool ShowCosts { get { return _ShowCosts; } set { _ShowCosts = value; } }

        public bool UserCanAddCodes { get { return _UserCanAddCodes; } set { _UserCanAddCodes = value; } }

        /// <summary>
        /// ResetPassword reads and writes _MustResetPINPW, which starts true.
        /// </summary>
        public bool ResetPassword { get { return _MustResetPINPW; } set { _MustResetPINPW = value; } }

        public UserAllowance Allowance { get { return _Allowance; } set { _Allowance = value; } }

        public UserRestriction Restriction { get { return _Restriction; } set { _Restriction = value; } }

        public List<UserActivity> UserActivities { get { return _UserActivities; } set { _UserActivities = value; } }

        /// <summary>
        /// The TrackingOption enum is excluded from XML in the same way as BatchMode; its integer
        /// form goes through TrackingOptionSerialize.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public PATrackOption TrackingOption { get { return _TrackingOption; } set { _TrackingOption = value; } }

        /// <summary>
        /// Serialized as the TrackingOption element holding the enum's integer. As with
        /// BatchModeSerialize, any int read back is cast unchecked.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlElement("TrackingOption")]
        public int TrackingOptionSerialize { get { return (int)_TrackingOption; } set { _TrackingOption = (PATrackOption)value; } }

        /// <summary>
        /// The result is computed on each read by comparing UserId with AnonymousUser.Id. Having no
        /// setter, it is not written by XmlSerializer.
        /// </summary>
        public bool IsAnonymous { get { return _Id == AnonymousUser.Id; } }
    }
}
