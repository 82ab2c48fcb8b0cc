/*
 * Holds one activity's settings for an embedded copier: type, access policy, price profile,
 * limits, default paper size and tracking flag. Flat rates are read from and written to the price
 * profile's simple rule. Clone gives the copy its own price profile and limits, and a static
 * helper picks a policy from a list by activity type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// The SoapInclude attributes let SOAP serialization accept ActivityNoLimit and
    /// ActivityWithLimit instances where an Activity is declared.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.SoapInclude(typeof(ActivityNoLimit))]
    [System.Xml.Serialization.SoapInclude(typeof(ActivityWithLimit))]
    public class Activity : IModelValidate
    {
        public Activity() { }
        public Activity(ActivityTypes activityType) { Type = activityType; }

        private ActivityTypes _activityType;
        public ActivityTypes Type { get => _activityType; set => _activityType = value; }

        private AccessLevel _policy;
        public AccessLevel Policy { get => _policy; set => _policy = value; }

        private PriceProfile _pricing;
        public PriceProfile Pricing { get => _pricing; set => _pricing = value; }


        private List<Limit> _limits;
        public List<Limit> Limits { get => _limits; set => _limits = value; }

        private int _defaultPaperSizeId;
        public int DefaultPaperSizeId { get => _defaultPaperSizeId; set => _defaultPaperSizeId = value; }

        public bool SimplePricing => true;
        /// <summary>
        /// Both rates read Pricing.SimpleRule, so Pricing must be set before either is used.
        /// </summary>
        public decimal BWCost => Pricing.SimpleRule.BWCost;
        public decimal ColorCost => Pricing.SimpleRule.ColorCost;

        private bool _track;
        public bool Track { get => _track; set => _track = value; }

        /// <summary>
        /// Scanning maps to Scan; every other activity type maps to Copy.
        /// </summary>
        public PAJobType JobType => _activityType == ActivityTypes.Scanning ? PAJobType.Scan : PAJobType.Copy;

        public ValidateResult Validate()
        {
            return ModelValidator.Validate(this);
        }
        public BasicRulesOwner ToBasicRulesOwner()
        {
            return new BasicRulesOwner { BWRate = BWCost, ColourRate = ColorCost };
        }
        public void FromBasicRulesOwner(BasicRulesOwner updateFrom)
        {
            // Writes into the existing simple rule object, so every reference to the same
            // PriceProfile sees the new rates.
            var simpleRule = Pricing.SimpleRule;
            simpleRule.BWCost = updateFrom.BWRate;
            simpleRule.ColorCost = updateFrom.ColourRate;
        }

        public static AccessLevel CreatePolicy(List<Activity> activities, ActivityTypes activityType, AccessLevel defaultPolicy)
        {
            // A null list or no match yields defaultPolicy; if several activities share the type,
            // the first one wins.
            var activity = activities?.Find(a => a.Type == activityType);
            return activity != null ? activity.Policy : defaultPolicy;
        }

        public Activity Clone()
        {
            // Pricing and Limits get their own copies, and null stays null; Policy and the other
            // values are assigned directly.
            Activity retval = new Activity(this.Type);
            retval.Policy = Policy;
            retval.Pricing = Pricing?.Clone<PriceProfile>();
            retval.Limits = Limits?.Select(l => l.Clone()).ToList();
            retval.DefaultPaperSizeId = DefaultPaperSizeId;
            retval.Track = Track;
            return retval;
        }
    }
}
