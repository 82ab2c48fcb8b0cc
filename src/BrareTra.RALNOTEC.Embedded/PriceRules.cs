using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// Validation rules of the pricing of embedded copiers.
    /// </summary>
    public static class PriceRules
    {
        /// <summary>
        /// Validates that no price profile is set.
        /// </summary>
        /// <param name="profile">The price profile to check.</param>
        /// <returns>A failed result when the profile is set.</returns>
        public static ValidateResult ValidateNotSet(PriceProfile profile)
        {
            if (profile != null)
                return new ValidateResult("Pricing", false, "A price profile cannot be set.");

            return new ValidateResult();
        }
    }
}
