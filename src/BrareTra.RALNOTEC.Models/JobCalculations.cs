/*
 * Holds page counts and cost figures for one job as plain settable properties with no logic.
 * Nothing links totals to their parts, so whoever fills the object must keep the values
 * consistent.
 */
namespace BrareTra.RALNOTEC.Models
{
    public class JobCalculations
    {
        /// <summary>
        /// Page counts are whole ints, while units and costs use decimal for exact fractional
        /// amounts.
        /// </summary>
        public int LogicalPages { get; set; }

        public int LogicalBWPages { get; set; }

        public int LogicalColorPages { get; set; }

        public int PhysicalPages { get; set; }

        public int PhysicalBWPages { get; set; }

        public int PhysicalColorPages { get; set; }

        /// <summary>
        /// TotalUnits is not computed from TotalBWUnits and TotalColorUnits; each is set on its
        /// own.
        /// </summary>
        public decimal TotalUnits { get; set; }

        public decimal TotalBWUnits { get; set; }

        public decimal TotalColorUnits { get; set; }

        public decimal AdjustedBWUnitCost { get; set; }

        public decimal AdjustedColorUnitCost { get; set; }

        public decimal AdjustedAddedCosts { get; set; }

        public decimal ActualBWUnitCost { get; set; }

        public decimal ActualColorUnitCost { get; set; }

        public decimal ActualAddedCosts { get; set; }

        public decimal TotalCost { get; set; }

        public decimal MinimumCost { get; set; }
    }
}
