using BrareTra.RALNOTEC.ClientServices;
using System;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// Unit costs of a copier for one pricing paper size
    /// </summary>
    [Serializable]
    public class PricingLevel
    {
        public int PricingPaperSizeId { get; set; }
        public PricingPaperSize PricingPaperSize { get; set; }
        public decimal UnitCostMono { get; set; }
        public decimal UnitCostColor { get; set; }
    }
}
