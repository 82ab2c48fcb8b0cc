using System;
using System.Collections.Generic;
using BrareTra.RALNOTEC.Embedded;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// The restriction of a user: the allowance that limits the user's activities and the user's balances
    /// </summary>
    [Serializable]
    public class UserRestriction
    {
        public UserRestriction()
        {
            this.Allowance = new RestrictionAllowance();
            this.Balances = new List<RestrictionBalance>();
        }

        public RestrictionAllowance Allowance { get; set; }

        public List<RestrictionBalance> Balances { get; set; }
    }

    /// <summary>
    /// The allowance of a restriction and the minimum balance each activity needs
    /// </summary>
    [Serializable]
    public class RestrictionAllowance
    {
        public RestrictionAllowance()
        {
            this.Activities = new List<RestrictionActivity>();
        }

        public PAAllowanceType AllowanceType { get; set; }

        public List<RestrictionActivity> Activities { get; set; }
    }

    /// <summary>
    /// An activity limited by an allowance: the units it debits and the balance it needs
    /// </summary>
    [Serializable]
    public class RestrictionActivity
    {
        public ActivityTypes ActivityTypes { get; set; }

        /// <summary>
        /// The units the activity debits: <see cref="NonColorUnitType.Value"/>, <see cref="ColorUnitType.Value"/>
        /// or <see cref="NonColorAndColorUnitType.Value"/>
        /// </summary>
        public string UnitType { get; set; }

        /// <summary>
        /// The balance at or under which the activity is not allowed
        /// </summary>
        public decimal BalanceMinValue { get; set; }
    }

    /// <summary>
    /// A balance of a user for a period
    /// </summary>
    [Serializable]
    public class RestrictionBalance
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool IsColor { get; set; }

        public decimal Balance { get; set; }

        /// <summary>
        /// The amount the balance may go under zero
        /// </summary>
        public double BalanceLimitAmount { get; set; }
    }

    /// <summary>
    /// Units of non-colour pages
    /// </summary>
    public static class NonColorUnitType
    {
        public const string Value = "NonColor";
    }

    /// <summary>
    /// Units of colour pages
    /// </summary>
    public static class ColorUnitType
    {
        public const string Value = "Color";
    }

    /// <summary>
    /// Units of non-colour and colour pages together
    /// </summary>
    public static class NonColorAndColorUnitType
    {
        public const string Value = "NonColorAndColor";
    }
}
