/*
 * Turns a named date range into inclusive start and end instants, counted from the current day in
 * a given time zone. Each listed range is built as a start and an exclusive end at local midnight,
 * and then the end is pulled back one tick. The results stay in that zone's wall time unless UTC
 * is asked for.
 */
using System;
using System.Globalization;

namespace BrareTra.RALNOTEC.Models
{
    public static class DateRangeExtensions
    {
        public static void Range(this PADateRangeType rangeType, TimeZoneInfo forTimeZone, out DateTime fromDate, out DateTime toDate, bool returnUTC)
        {
            DateTime today = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, forTimeZone).Date;
            // Steps back to the culture's first day of the week, and the +7 and % 7 keep the
            // offset in 0..6. With Monday first, a Tuesday gives (7+1)%7 = 1 day back and a Sunday
            // gives (7+(0-1))%7 = 6.
            DateTime week = today.AddDays(-((7 + (today.DayOfWeek - CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek)) % 7));
            DateTime month = new DateTime(today.Year, today.Month, 1);
            // Finds the first month of the quarter, so May (5) gives (4/3)*3+1 = 4, which is
            // April.
            DateTime quarter = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1);
            DateTime year = new DateTime(today.Year, 1, 1);
            DateTime end;
            switch (rangeType)
            {
                case PADateRangeType.Today:
                    fromDate = today;
                    end = today.AddDays(1);
                    break;
                case PADateRangeType.Yesterday:
                    fromDate = today.AddDays(-1);
                    end = today;
                    break;
                case PADateRangeType.ThisWeek:
                    fromDate = week;
                    end = week.AddDays(7);
                    break;
                case PADateRangeType.LastWeek:
                    fromDate = week.AddDays(-7);
                    end = week;
                    break;
                case PADateRangeType.Last30:
                    // Last30 counts today as one of the 30 days, so it starts 29 days back and
                    // ends after today.
                    fromDate = today.AddDays(-29);
                    end = today.AddDays(1);
                    break;
                case PADateRangeType.ThisMonth:
                    fromDate = month;
                    end = month.AddMonths(1);
                    break;
                case PADateRangeType.LastMonth:
                    fromDate = month.AddMonths(-1);
                    end = month;
                    break;
                case PADateRangeType.ThisQuarter:
                    fromDate = quarter;
                    end = quarter.AddMonths(3);
                    break;
                case PADateRangeType.LastQuarter:
                    fromDate = quarter.AddMonths(-3);
                    end = quarter;
                    break;
                case PADateRangeType.ThisYear:
                    fromDate = year;
                    end = year.AddYears(1);
                    break;
                case PADateRangeType.LastYear:
                    fromDate = year.AddYears(-1);
                    end = year;
                    break;
                // Any other value gives the widest possible range and returns before both the tick
                // shift and the UTC conversion.
                default:
                    fromDate = DateTime.MinValue;
                    toDate = DateTime.MaxValue;
                    return;
            }
            // Taking one tick off makes the end inclusive, so Today ends at 23:59:59.9999999
            // rather than at the next midnight.
            toDate = end.AddTicks(-1);
            if (returnUTC)
            {
                // Each bound is converted from the zone's wall time on its own, so a range that
                // crosses a daylight-saving change keeps its local midnights.
                fromDate = TimeZoneInfo.ConvertTimeToUtc(fromDate, forTimeZone);
                toDate = TimeZoneInfo.ConvertTimeToUtc(toDate, forTimeZone);
            }
        }
    }
}
