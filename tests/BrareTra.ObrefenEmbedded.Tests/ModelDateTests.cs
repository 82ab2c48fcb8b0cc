using System;
using System.Collections.Generic;
using System.Globalization;
using BrareTra.RALNOTEC.Models;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    public class ModelDateTests
    {
        static readonly TimeZoneInfo Tokyo = TimeZoneInfo.FindSystemTimeZoneById("Asia/Tokyo");

        [Fact]
        public void DateTimePreferenceFormatsParsesAndRefusesABadFormat()
        {
            var preference = new DateTimePreference { DateFormat = @"yyyy\-MM\-dd", TimeFormat = "HH:mm" };
            var when = new DateTime(2024, 3, 5, 14, 30, 0);

            Assert.Equal("yyyy-MM-dd", preference.DateFormat);
            Assert.Equal("2024-03-05 14:30", preference.Format(when));
            Assert.Equal("2024-03-05", preference.Format(when, PADateTimeFormatOption.DateOnly));
            Assert.Equal("14:30", preference.Format(when, PADateTimeFormatOption.TimeOnly));
            Assert.Equal("", preference.Format(when, PADateTimeFormatOption.None));
            Assert.True(preference.TryParseDateTime("2024-03-05 14:30", CultureInfo.InvariantCulture, out DateTime parsed));
            Assert.Equal(when, parsed);
            Assert.False(preference.TryParseDateTime("not a date", CultureInfo.InvariantCulture, out parsed));
            Assert.Throws<ArgumentException>(() => preference.DateFormat = "zzz");
            Assert.Throws<ArgumentException>(() => preference.TimeFormat = "abc");
        }

        [Fact]
        public void TimeZoneNameSetsTheZoneTheConversionsUse()
        {
            var preference = new DateTimePreference { TimeZoneName = Tokyo.DisplayName };
            var utc = new DateTime(2024, 3, 5, 0, 0, 0);

            Assert.Equal(new DateTime(2024, 3, 5, 9, 0, 0), preference.FromUniversalTime(utc));
            Assert.Equal(utc, preference.ToUniversalTime(new DateTime(2024, 3, 5, 9, 0, 0)));
            Assert.Equal(default(DateTime), preference.FromUniversalTime(default(DateTime)));
            Assert.Throws<ArgumentException>(() => preference.TimeZoneName = "Nowhere Standard Time");
        }

        [Fact]
        public void EachDateRangeCoversItsDaysUpToTheLastTick()
        {
            DateTime today = DateTime.UtcNow.Date;
            DateTime week = today.AddDays(-((7 + (today.DayOfWeek - CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek)) % 7));
            DateTime month = today.AddDays(1 - today.Day);
            DateTime quarter = month.AddMonths(-((today.Month - 1) % 3));
            DateTime year = month.AddMonths(1 - today.Month);
            var expected = new Dictionary<PADateRangeType, (DateTime From, DateTime Next)>
            {
                { PADateRangeType.Today, (today, today.AddDays(1)) },
                { PADateRangeType.Yesterday, (today.AddDays(-1), today) },
                { PADateRangeType.ThisWeek, (week, week.AddDays(7)) },
                { PADateRangeType.LastWeek, (week.AddDays(-7), week) },
                { PADateRangeType.Last30, (today.AddDays(-29), today.AddDays(1)) },
                { PADateRangeType.ThisMonth, (month, month.AddMonths(1)) },
                { PADateRangeType.LastMonth, (month.AddMonths(-1), month) },
                { PADateRangeType.ThisQuarter, (quarter, quarter.AddMonths(3)) },
                { PADateRangeType.LastQuarter, (quarter.AddMonths(-3), quarter) },
                { PADateRangeType.ThisYear, (year, year.AddYears(1)) },
                { PADateRangeType.LastYear, (year.AddYears(-1), year) },
            };

            foreach (var range in expected)
            {
                range.Key.Range(TimeZoneInfo.Utc, out DateTime from, out DateTime to, false);
                Assert.Equal((range.Key, range.Value.From, range.Value.Next.AddTicks(-1)), (range.Key, from, to));
            }
            foreach (var unbounded in new[] { PADateRangeType.All, PADateRangeType.Custom })
            {
                unbounded.Range(TimeZoneInfo.Utc, out DateTime from, out DateTime to, true);
                Assert.Equal((DateTime.MinValue, DateTime.MaxValue), (from, to));
            }
        }

        [Fact]
        public void DateRangeFollowsTheTimeZonesTodayAndCanBeGivenInUtc()
        {
            DateTime tokyoToday = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, Tokyo).Date;

            PADateRangeType.Today.Range(Tokyo, out DateTime from, out DateTime to, true);

            Assert.Equal(tokyoToday.AddHours(-9), from);
            Assert.Equal(tokyoToday.AddHours(15).AddTicks(-1), to);
        }

        [Fact]
        public void DayOfWeekFlagsConvertBothWays()
        {
            var flag = PADateTimeDayOfWeek.Monday | PADateTimeDayOfWeek.Wednesday | PADateTimeDayOfWeek.Sunday;

            List<PADateTimeDayOfWeek> days = flag.FromFlag();

            Assert.Equal(new List<PADateTimeDayOfWeek> { PADateTimeDayOfWeek.Monday, PADateTimeDayOfWeek.Wednesday, PADateTimeDayOfWeek.Sunday }, days);
            Assert.Equal(flag, days.ToFlag());
            Assert.Equal(new List<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Wednesday, DayOfWeek.Sunday }, flag.ToDaysOfWeek());
            Assert.Equal(7, PADateTimeDayOfWeek.All.FromFlag().Count);
            Assert.Empty(PADateTimeDayOfWeek.None.ToDaysOfWeek());
        }
    }
}
