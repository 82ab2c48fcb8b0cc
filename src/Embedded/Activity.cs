using System;
using System.Collections.Generic;

using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.Embedded
{
    [Serializable]
    public class Activity : IModelValidate
    {
        public Activity() { }
        public Activity(ActivityTypes activityType) { ActivityType = activityType; }

        private ActivityTypes _activityType;
        public ActivityTypes ActivityType { get => _activityType; set => _activityType = value; }

        private PriceProfile _pricing;
        public PriceProfile Pricing { get => _pricing; set => _pricing = value; }


        private List<Limit> _limits;
        public List<Limit> Limits { get => _limits; set => _limits = value; }

        private int _defaultPaperSizeId;
        public int DefaultPaperSizeId { get => _defaultPaperSizeId; set => _defaultPaperSizeId = value; }

        public bool SimplePricing => true;
        public decimal BWCost => Pricing.SimpleRule.BWCost;
        public decimal ColorCost => Pricing.SimpleRule.ColorCost;

        private bool _track;
        public bool Track { get => _track; set => _track = value; }

        public PAJobType JobType => _activityType == ActivityTypes.Scanning ? new PAJobType(false) : new PAJobType(true);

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
            var simpleRule = Pricing.SimpleRule;
            simpleRule.BWCost = updateFrom.BWRate;
            simpleRule.ColorCost = updateFrom.ColourRate;
        }

        public Activity Clone()
        {
            Activity retval = new Activity(this.ActivityType);
            retval.Pricing = Pricing.Clone<PriceProfile>();
            return retval;
        }
    }
}
