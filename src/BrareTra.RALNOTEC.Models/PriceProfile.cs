using System;

namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// Pricing of an activity
    /// </summary>
    [Serializable]
    public class PriceProfile
    {
        public PriceProfile()
        {
            this.SimpleRule = new SimplePriceRule();
        }

        /// <summary>
        /// The flat per-page rates of the profile
        /// </summary>
        public SimplePriceRule SimpleRule { get; set; }

        public T Clone<T>() where T : PriceProfile
        {
            var clone = (T)this.MemberwiseClone();
            clone.SimpleRule = this.SimpleRule?.Clone();
            return clone;
        }
    }

    /// <summary>
    /// Flat per-page rates
    /// </summary>
    [Serializable]
    public class SimplePriceRule
    {
        public decimal BWCost { get; set; }

        public decimal ColorCost { get; set; }

        public SimplePriceRule Clone()
        {
            return (SimplePriceRule)this.MemberwiseClone();
        }
    }

    /// <summary>
    /// A price profile's own rates for a paper size
    /// </summary>
    [Serializable]
    public class PriceProfileSizeOverride
    {
        public int PaperSizeID { get; set; }

        public decimal BWCost { get; set; }

        public decimal ColorCost { get; set; }
    }
}
