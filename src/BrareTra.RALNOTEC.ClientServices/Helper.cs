using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// Balance checks of the client services
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// Checks whether a job needs more than an allowance has left. Allowances with one balance (cost, total pages)
        /// keep it in the black and white balance.
        /// </summary>
        /// <param name="allowance">The allowance</param>
        /// <param name="jobCalcs">The calculations of the job</param>
        /// <param name="ignoreOverdraft">True to check against the remaining balances only, false to let the job use the overdraft too</param>
        /// <returns>True when the job exceeds the allowance</returns>
        public static bool CheckBalanceExceeded(UserAllowance allowance, JobCalculations jobCalcs, bool ignoreOverdraft)
        {
            decimal bwBalance = ignoreOverdraft ? allowance.BWBalanceRemaining : allowance.TotalBWBalance;
            decimal colorBalance = ignoreOverdraft ? allowance.ColorBalanceRemaining : allowance.TotalColorBalance;

            switch (allowance.Type)
            {
                case PAAllowanceType.Cost:
                    return jobCalcs.TotalCost > bwBalance;
                case PAAllowanceType.TotalPages:
                    return jobCalcs.TotalUnits > bwBalance;
                case PAAllowanceType.BWPages:
                    return jobCalcs.TotalBWUnits > bwBalance;
                case PAAllowanceType.ColorPages:
                    return jobCalcs.TotalColorUnits > colorBalance;
                case PAAllowanceType.BWColorPages:
                    return jobCalcs.TotalBWUnits > bwBalance || jobCalcs.TotalColorUnits > colorBalance;
                default:
                    return false;
            }
        }
    }
}
