using BrareTra.RALNOTEC.ClientServices;
using System;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// Colour options of one copier activity
    /// </summary>
    [Serializable]
    public class CopierColorOptions
    {
        public bool MixedColour { get; set; }
        public PricingPaperSize ColoredSheetSize { get; set; }
    }
}
