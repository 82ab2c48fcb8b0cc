/*
 * Holds a user's allowance: an allowance type plus remaining and overdraft amounts, each kept
 * separately for black-and-white and for colour. The totals add overdraft to remaining on every
 * read. BalanceExceeded meets the IBalanceChecker contract by handing this object and a job's
 * calculations to Helper.CheckBalanceExceeded. The type enum reaches XML as an integer through
 * AllowanceTypeSerialize.
 */
using System;
using System.Xml.Serialization;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.ClientServices
{
    public class UserAllowance : IBalanceChecker
    {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        PAAllowanceType _AllowanceType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _BWBalanceRemaining = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _ColorBalanceRemaining = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _BWBalanceOverDraft = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal _ColorBalanceOverDraft = 0;

        [XmlIgnore]
        public PAAllowanceType Type { get { return _AllowanceType; } set { _AllowanceType = value; } }

        /// <summary>
        /// Written as the AllowanceType element holding the enum's integer; the setter casts any
        /// int back without a range check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [XmlElement("AllowanceType")]
        public int AllowanceTypeSerialize { get { return (int)_AllowanceType; } set { _AllowanceType = (PAAllowanceType)value; } }

        public decimal BWBalanceRemaining { get { return _BWBalanceRemaining; } set { _BWBalanceRemaining = value; } }

        public decimal ColorBalanceRemaining { get { return _ColorBalanceRemaining; } set { _ColorBalanceRemaining = value; } }

        public decimal BWBalanceOverdraft { get { return _BWBalanceOverDraft; } set { _BWBalanceOverDraft = value; } }

        public decimal ColorBalanceOverdraft { get { return _ColorBalanceOverDraft; } set { _ColorBalanceOverDraft = value; } }

        /// <summary>
        /// Example: BWBalanceRemaining 5.00 and BWBalanceOverdraft 2.50 give 7.50. Read-only totals
        /// are recomputed on each call and are not written to XML.
        /// </summary>
        public decimal TotalBWBalance { get { return BWBalanceOverdraft + BWBalanceRemaining; } }

        public decimal TotalColorBalance { get { return ColorBalanceOverdraft + ColorBalanceRemaining; } }

        /// <summary>
        /// The result comes entirely from Helper.CheckBalanceExceeded, which receives this
        /// allowance, the job calculations and false as its third argument.
        /// </summary>
        public bool BalanceExceeded(JobCalculations jobCalcs) { return Helper.CheckBalanceExceeded(this, jobCalcs, false); }
    }
}
