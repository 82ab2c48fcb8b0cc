namespace BrareTra.RALNOTEC.Models.Models
{
    public class ExportResult : ValidateResult
    {
        /// <summary>
        /// Merges another result into this one, adding its write count when it is an export result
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
