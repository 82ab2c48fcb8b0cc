/*
 * Extends ValidateResult with a running count of written items that adds up as results are merged.
 */
namespace BrareTra.RALNOTEC.Models.Models
{
    public class ExportResult : ValidateResult
    {
        /// <summary>
        /// Base merging runs first; WriteCount is summed only when the argument is an ExportResult,
        /// for example 3 plus 5 gives 8, and returning this allows chained merges.
        /// </summary>
        public override ValidateResult Merge(ValidateResult toMerge)
        {
            base.Merge(toMerge);
            if (toMerge is ExportResult export)
                this.WriteCount += export.WriteCount;
            return this;
        }

        public int WriteCount { get; set; }
    }
}
