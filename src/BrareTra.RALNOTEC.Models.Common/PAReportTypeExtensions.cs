namespace BrareTra.RALNOTEC.Models
{
    public static class PAReportTypeExtensions
    {
        public static PATaskClass ToScheduledTaskClass(this PAReportType reportType)
        {
            return default;
        }

        public static PATaskClass ToBuildTaskClass(this PAReportType reportType)
        {
            return default;
        }

        public static PAReportType ToReportType(this PATaskClass taskClass)
        {
            return default;
        }
    }
}
