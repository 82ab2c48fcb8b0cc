namespace BrareTra.RALNOTEC.Models.Models
{
    public class ExportResult : ValidateResult
    {
        public override ValidateResult Merge(ValidateResult toMerge)
        {
            return null;
        }

        public int WriteCount { get; set; }
    }
}
