using System;
using System.Linq;

using System.Xml.Serialization;
using BrareTra.RALNOTEC.Embedded;

namespace BrareTra.RALNOTEC.ClientServices
{
	/// <summary>
	/// Job wrapper with some additional properties
	/// </summary>
	[Serializable()]
	public class Job : Models.JobSubmission
	{
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private User user;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Printer printer;
        
		public Job()
		{
		}

		public Job ShallowCopy()
		{
			return (Job)this.MemberwiseClone();
		}

        public User User
        {
            get
            {
                return this.user;
            }
            set
            {
                this.user = value;
            }
		}

		public Printer Printer
		{
            get
            {
                return this.printer;
            }
            set
            {
                this.printer = value;
            }
		}

        /// <summary>
        /// This field is no longer used, you should reference the User object instead.
        /// </summary>
        [XmlIgnore]
        public override int UserId
        {
            get
            {
                return this.user != null ? this.user.UserId : base.UserId;
            }
            set
            {
                base.UserId = value;
            }
        }

        /// <summary>
        /// This field is no longer used, you should reference the Printer object instead.
        /// </summary>
        [XmlIgnore]
        public override int DeviceId
        {
            get
            {
                return this.printer != null ? this.printer.Id : base.DeviceId;
            }
            set
            {
                base.DeviceId = value;
            }
        }

		/// <summary>
		/// Checks if a job exceeds a user's balance on a printer given their security policy
		/// </summary>
        public JobBalanceResult CheckExceedsBalance(out int fieldId)
		{
            fieldId = 0;
            Models.JobCalculations calcs = this.RefreshCalcs();
            if (this.user != null && this.user.Allowance != null && this.user.Allowance.BalanceExceeded(calcs))
            {
                return JobBalanceResult.ExceedsUser;
            }
            Models.CustomFieldValue overBudget = this.CustomValues?.FirstOrDefault(v => v.UseBudget && v.BudgetRemaining < calcs.TotalCost);
            if (overBudget != null)
            {
                fieldId = overBudget.FieldId;
                return JobBalanceResult.ExceedsCustomValue;
            }
            return JobBalanceResult.Okay;
		}

        /// <summary>
        /// Calculates the remaining units left in a balance given a job
        /// </summary>
        /// <returns>remaining units</returns>
        public int BalanceUnitsRemaining(Models.JobCalculations existingCalcs = null)
        {
            return BalanceUnitsRemaining(out int bwUnitsRemaining, out int colorUnitsRemaining, existingCalcs);
        }

        /// <summary>
        /// Calculates the remaining units left in a balance given a job
        /// </summary>
        /// <param name="bwUnitsRemaining">number of black and white units remaining</param>
        /// <param name="colorUnitsRemaining">number of color units remaining</param>
        /// <returns>remaining units</returns>
        public int BalanceUnitsRemaining(out int bwUnitsRemaining, out int colorUnitsRemaining, Models.JobCalculations existingCalcs = null)
        {
            bwUnitsRemaining = int.MaxValue;
            colorUnitsRemaining = int.MaxValue;
            UserAllowance allowance = this.user != null ? this.user.Allowance : null;
            if (allowance == null)
            {
                return int.MaxValue;
            }
            Models.JobCalculations calcs = existingCalcs ?? this.RefreshCalcs();
            switch (allowance.Type)
            {
                case Models.PAAllowanceType.Cost:
                    // the money left after the job, in units of each colour
                    decimal left = allowance.TotalBWBalance - calcs.TotalCost;
                    if (calcs.ActualBWUnitCost > 0)
                        bwUnitsRemaining = (int)Math.Floor(left / calcs.ActualBWUnitCost);
                    if (calcs.ActualColorUnitCost > 0)
                        colorUnitsRemaining = (int)Math.Floor(left / calcs.ActualColorUnitCost);
                    return Math.Max(bwUnitsRemaining, colorUnitsRemaining);
                case Models.PAAllowanceType.TotalPages:
                    bwUnitsRemaining = colorUnitsRemaining = (int)(allowance.TotalBWBalance - calcs.TotalUnits);
                    return bwUnitsRemaining;
                case Models.PAAllowanceType.BWPages:
                    bwUnitsRemaining = (int)(allowance.TotalBWBalance - calcs.TotalBWUnits);
                    return bwUnitsRemaining;
                case Models.PAAllowanceType.ColorPages:
                    colorUnitsRemaining = (int)(allowance.TotalColorBalance - calcs.TotalColorUnits);
                    return colorUnitsRemaining;
                case Models.PAAllowanceType.BWColorPages:
                    bwUnitsRemaining = (int)(allowance.TotalBWBalance - calcs.TotalBWUnits);
                    colorUnitsRemaining = (int)(allowance.TotalColorBalance - calcs.TotalColorUnits);
                    return bwUnitsRemaining + colorUnitsRemaining;
                default:
                    return int.MaxValue;
            }
        }

        /// <summary>
        /// Adds an empty page set for an activity to the job
        /// </summary>
        /// <param name="forActivityType">The activity the page set is used for</param>
        /// <param name="forSize">The paper size of the page set, if known</param>
        /// <returns>The page set added</returns>
        public Models.PageSet AddPageSetToJob(ActivityTypes forActivityType, PricingPaperSize forSize = null)
        {
            return AddPageSetToJob(forActivityType, null, forSize);
        }

        /// <summary>
        /// Adds an empty page set for an activity to the job, priced at a pricing level of the copier
        /// </summary>
        /// <param name="forActivityType">The activity the page set is used for</param>
        /// <param name="pricingLevel">The pricing level of the paper size, if any</param>
        /// <param name="forSize">The paper size of the page set, if known</param>
        /// <returns>The page set added</returns>
        public Models.PageSet AddPageSetToJob(ActivityTypes forActivityType, PricingLevel pricingLevel, PricingPaperSize forSize)
        {
            bool colour = forActivityType == ActivityTypes.SESSION_COPY_COLOUR
                || forActivityType == ActivityTypes.SESSION_SCAN_COLOUR
                || forActivityType == ActivityTypes.SESSION_FAX_COLOUR;

            var set = new Models.PageSet();
            set.IsColor = colour;
            set.Pages = 1;
            set.Sheets = 1;
            if (forSize != null)
            {
                set.Width = forSize.Width;
                set.Height = forSize.Height;
                set.PageUnits = forSize.PageUnits;
                set.PaperSize = forSize.SizeName;
            }
            if (pricingLevel != null)
            {
                set.PricingPaperSize = pricingLevel.PricingPaperSize != null ? pricingLevel.PricingPaperSize.SizeName : set.PaperSize;
                set.UnitCost = colour ? pricingLevel.UnitCostColor : pricingLevel.UnitCostMono;
            }

            if (this.Costing == null)
            {
                this.Costing = new Models.JobCostDrivers();
            }
            this.Costing.PageSets.Add(set);
            return set;
        }
    }
}
