using System;

namespace BrareTra.RALNOTEC.Models
{
    public static class DateRangeExtensions
    {
        public static void Range(this PADateRangeType rangeType, TimeZoneInfo forTimeZone, out DateTime fromDate, out DateTime toDate, bool returnUTC)
        {
            fromDate = default;
            toDate = default;
        }
    }
}
