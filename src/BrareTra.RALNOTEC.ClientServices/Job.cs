using System;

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
			return null;
		}

        public User User
        {
            get
            {
                return null;
            }
            set
            {
            }
		}

		public Printer Printer
		{
            get
            {
                return null;
            }
            set
            {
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
                return 0;
            }
            set
            {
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
                return 0;
            }
            set
            {
            }
        }

		/// <summary>
		/// Checks if a job exceeds a user's balance on a printer given their security policy
		/// </summary>
        public JobBalanceResult CheckExceedsBalance(out int fieldId)
		{
            fieldId = 0;
            return default(JobBalanceResult);
		}

        /// <summary>
        /// Calculates the remaining units left in a balance given a job
        /// </summary>
        /// <returns>remaining units</returns>
        public int BalanceUnitsRemaining(Models.JobCalculations existingCalcs = null)
        {
            return 0;
        }

        /// <summary>
        /// Calculates the remaining units left in a balance given a job
        /// </summary>
        /// <param name="bwUnitsRemaining">number of black and white units remaining</param>
        /// <param name="colorUnitsRemaining">number of color units remaining</param>
        /// <returns>remaining units</returns>
        public int BalanceUnitsRemaining(out int bwUnitsRemaining, out int colorUnitsRemaining, Models.JobCalculations existingCalcs = null)
        {
            bwUnitsRemaining = 0;
            colorUnitsRemaining = 0;
            return 0;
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
        /// <param name="forActivityType">The activity the page set is used for; the colour activities give colour pages</param>
        /// <param name="pricingLevel">The pricing level of the paper size, if any: it gives the pricing size and the unit cost</param>
        /// <param name="forSize">The paper size of the page set, if known</param>
        /// <returns>The page set added</returns>
        public Models.PageSet AddPageSetToJob(ActivityTypes forActivityType, PricingLevel pricingLevel, PricingPaperSize forSize)
        {
            bool colour = forActivityType == ActivityTypes.SESSION_COPY_COLOUR
                || forActivityType == ActivityTypes.SESSION_SCAN_COLOUR
                || forActivityType == ActivityTypes.SESSION_FAX_COLOUR;

            var set = new Models.PageSet();
            set.IsColor = colour;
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
