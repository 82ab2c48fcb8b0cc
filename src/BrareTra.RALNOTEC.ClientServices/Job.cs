using System;

using System.Xml.Serialization;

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
    }
}
