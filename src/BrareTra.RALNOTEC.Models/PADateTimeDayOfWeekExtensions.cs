/*
 * Converts between a day-of-week flags value, a list of single-day flags and the framework's
 * DayOfWeek values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrareTra.RALNOTEC.Models
{
    public static class PADateTimeDayOfWeekExtensions
    {
        public static List<PADateTimeDayOfWeek> FromFlag(this PADateTimeDayOfWeek flag)
        {
            List<PADateTimeDayOfWeek> days = new List<PADateTimeDayOfWeek>();
            // Walks single bits from Monday up to Sunday by shifting left, so the days must be
            // consecutive powers of two with Monday lowest. The list comes out Monday first.
            for (PADateTimeDayOfWeek day = PADateTimeDayOfWeek.Monday; day <= PADateTimeDayOfWeek.Sunday; day = (PADateTimeDayOfWeek)((int)day << 1))
            {
                if (flag.HasFlag(day))
                    days.Add(day);
            }
            return days;
        }

        public static PADateTimeDayOfWeek ToFlag(this List<PADateTimeDayOfWeek> list)
        {
            PADateTimeDayOfWeek flag = PADateTimeDayOfWeek.None;
            // An empty list yields None, and duplicate days are harmless because OR-ing the same
            // bit again changes nothing.
            list.ForEach(day => flag |= day);
            return flag;
        }

        public static List<DayOfWeek> ToDaysOfWeek(this PADateTimeDayOfWeek source)
        {
            // the flags carry the names of the days of the week
            return source.FromFlag().Select(day => (DayOfWeek)Enum.Parse(typeof(DayOfWeek), day.ToString())).ToList();
        }
    }
}
