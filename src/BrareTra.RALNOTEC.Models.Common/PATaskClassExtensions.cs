using System;
using System.Collections.Generic;

namespace BrareTra.RALNOTEC.Models
{
    public static class PADateTimeDayOfWeekExtensions
    {
        public static List<PADateTimeDayOfWeek> FromFlag(this PADateTimeDayOfWeek flag)
        {
            return default;
        }

        public static PADateTimeDayOfWeek ToFlag(this List<PADateTimeDayOfWeek> list)
        {
            return default;
        }

        public static List<DayOfWeek> ToDaysOfWeek(this PADateTimeDayOfWeek source)
        {
            return default;
        }
    }
}
