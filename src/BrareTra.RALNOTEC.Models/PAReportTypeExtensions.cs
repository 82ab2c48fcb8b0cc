/*
 * Maps report types to the task classes that build or schedule a report, and maps those classes
 * back. AdHoc goes to the ad hoc classes, and every other report type goes to the canned ones.
 */
using System;

namespace BrareTra.RALNOTEC.Models
{
    public static class PAReportTypeExtensions
    {
        public static PATaskClass ToScheduledTaskClass(this PAReportType reportType)
        {
            return reportType == PAReportType.AdHoc ? PATaskClass.ScheduledAdHocReport : PATaskClass.ScheduledCannedReport;
        }

        public static PATaskClass ToBuildTaskClass(this PAReportType reportType)
        {
            return reportType == PAReportType.AdHoc ? PATaskClass.AdhocReportBuild : PATaskClass.CannedReportBuild;
        }

        public static PAReportType ToReportType(this PATaskClass taskClass)
        {
            switch (taskClass)
            {
                case PATaskClass.AdhocReportBuild:
                case PATaskClass.ScheduledAdHocReport:
                    return PAReportType.AdHoc;
                case PATaskClass.CannedReportBuild:
                case PATaskClass.ScheduledCannedReport:
                    return PAReportType.Canned;
                // Any task class that is not a report class throws, so callers should check the
                // class first or catch ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException(nameof(taskClass), taskClass, "The task is not a report task.");
            }
        }
    }
}
