/*
 * Keeps a date format, a time format and a time zone, and uses them to move DateTime values
 * between UTC and that zone, to format them and to parse text back. The format setters strip
 * backslashes, check the result against a loose regex and throw ArgumentException on failure. The
 * zone setter accepts only the display name of an installed system zone. The constructor picks a
 * starting zone matching the machine's local zone, so conversions work before any setter runs,
 * while TimeZoneName stays null until it is set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace BrareTra.RALNOTEC.Models
{
	[Serializable]
	public class DateTimePreference
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _dateFormat;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _timeFormat;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _timeZoneName;

		/// <summary>
		/// Not hidden from the debugger; written only by the constructor and the TimeZoneName
		/// setter, and read through TimeZone.
		/// </summary>
		private TimeZoneInfo _timeZone;

		public string DateFormat
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _dateFormat;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Backslashes are removed before validation and storage, so "dd\.MM" is kept as
				// "dd.MM". A null value stays null, fails IsValidDateFormat and throws, leaving
				// the old format in place.
				value = value?.Replace("\\", "");
				if (IsValidDateFormat(value))
				{
					_dateFormat = value;
					return;
				}
				throw new ArgumentException("The DateFormat value is invalid. " + string.Format("\"{0}\" is not a valid date format.", value), "DateFormat");
			}
		}

		public string TimeFormat
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _timeFormat;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Same handling as DateFormat: backslashes are dropped, and a null or unmatched
				// format throws and keeps the old value.
				value = value?.Replace("\\", "");
				if (IsValidTimeFormat(value))
				{
					_timeFormat = value;
					return;
				}
				throw new ArgumentException("The TimeFormat value is invalid. " + string.Format("\"{0}\" is not a valid time format.", value), "TimeFormat");
			}
		}

		public string TimeZoneName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _timeZoneName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Matches on DisplayName only; null, or a name with no installed zone, throws and
				// keeps both the old name and the old zone.
				TimeZoneInfo timeZone = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault((TimeZoneInfo i) => i.DisplayName == value);
				if (value != null && timeZone != null)
				{
					_timeZoneName = value;
					_timeZone = timeZone;
					return;
				}
				throw new ArgumentException("The TimeZoneName value is invalid. " + string.Format("\"{0}\" is not a valid time zone name.", value), "TimeZoneName");
			}
		}

		/// <summary>
		/// With "dd/MM/yyyy" and "HH:mm" this yields "dd/MM/yyyy HH:mm", the pattern Format uses
		/// for Both.
		/// </summary>
		public string DateTimeFormat => DateFormat + " " + TimeFormat;

		/// <summary>
		/// Falls back to the machine's local zone when no zone object is stored.
		/// </summary>
		public TimeZoneInfo TimeZone => (_timeZone != null) ? _timeZone : TimeZoneInfo.Local;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DateTime FromUniversalTime(DateTime toConvert)
		{
			// default(DateTime) passes through unconverted, here and in ToUniversalTime, so an
			// unset value is not shifted by the zone offset.
			if (toConvert == default(DateTime))
			{
				return default(DateTime);
			}
			// Kind is forced to Utc, so a Local or Unspecified input is read as UTC rather than
			// converted from the machine zone.
			return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(toConvert, DateTimeKind.Utc), TimeZone);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DateTime ToUniversalTime(DateTime toConvert)
		{
			if (toConvert == default(DateTime))
			{
				return default(DateTime);
			}
			// When the preference zone is UTC, the input comes back untouched, its Kind included.
			if (TimeZone == TimeZoneInfo.Utc)
			{
				return toConvert;
			}
			// Kind is reset to Unspecified because ConvertTimeToUtc rejects a Local or Utc value
			// paired with a non-matching source zone; the wall-clock value is read as time in the
			// preference zone.
			return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(toConvert, DateTimeKind.Unspecified), TimeZone);
		}

		/// <summary>
		/// None yields an empty string, DateOnly and TimeOnly use one stored pattern each, and Both
		/// or any other option value uses DateTimeFormat, all under the current culture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Format(DateTime toFormat, PADateTimeFormatOption formatOption = PADateTimeFormatOption.Both)
		{
			return (formatOption == PADateTimeFormatOption.None) ? "" : ((formatOption == PADateTimeFormatOption.DateOnly) ? toFormat.ToString(DateFormat) : ((formatOption == PADateTimeFormatOption.TimeOnly) ? toFormat.ToString(TimeFormat) : toFormat.ToString(DateTimeFormat)));
		}

		/// <summary>
		/// Reads toConvert as time in the preference zone, converts it to UTC and then formats it;
		/// FormatFromUniversalTime does the reverse.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string FormatToUniversalTime(DateTime toConvert, PADateTimeFormatOption formatOption = PADateTimeFormatOption.Both)
		{
			return Format(ToUniversalTime(toConvert), formatOption);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string FormatFromUniversalTime(DateTime toConvert, PADateTimeFormatOption formatOption = PADateTimeFormatOption.Both)
		{
			return Format(FromUniversalTime(toConvert), formatOption);
		}

		/// <summary>
		/// Parses with the current culture and AdjustToUniversal; the preference zone and formats
		/// play no part.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryParseDateTime(string toParse, out DateTime parsed)
		{
			return DateTime.TryParse(toParse, DateTimeFormatInfo.CurrentInfo, DateTimeStyles.AdjustToUniversal, out parsed);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryParseDateTime(string toParse, CultureInfo culture, out DateTime parsed)
		{
			// culture must not be null. A culture-aware parse is tried first, and its result is
			// converted to the machine's local zone, not to the preference's TimeZone.
			if (DateTime.TryParse(toParse, culture.DateTimeFormat, DateTimeStyles.AdjustToUniversal, out var result))
			{
				parsed = TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(result, DateTimeKind.Utc), TimeZoneInfo.Local);
				return true;
			}
			// Fallback for text the culture parse rejects: each of the twelve spelled-out month
			// words becomes its two-digit month number before an exact parse. Null or empty text
			// is passed on unchanged and fails below.
			string toParseExact = string.IsNullOrEmpty(toParse) ? toParse : toParse.Replace("января", "01").Replace("февраля", "02").Replace("марта", "03")
				.Replace("апреля", "04")
				.Replace("мая", "05")
				.Replace("июня", "06")
				.Replace("июля", "07")
				.Replace("августа", "08")
				.Replace("сентября", "09")
				.Replace("октября", "10")
				.Replace("ноября", "11")
				.Replace("декабря", "12");
			// AssumeUniversal reads the text as UTC and returns it converted to local time,
			// matching the first branch; on failure parsed is default and false is returned.
			if (DateTime.TryParseExact(toParseExact, DateFormat + " " + TimeFormat, culture.DateTimeFormat, DateTimeStyles.AssumeUniversal, out result))
			{
				parsed = result;
				return true;
			}
			parsed = default(DateTime);
			return false;
		}

		/// <summary>
		/// Regex.Match searches anywhere and the lookahead needs only some h, m or s, case ignored,
		/// so "HH:mm" and "h tt" pass while "tt" alone fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsValidTimeFormat(string format)
		{
			return format != null && Regex.Match(format, "(?i)(?=.*?(?:[hms]))(?:(?:H|HH|h|hh)?:?(?:m|mm)?:?(?:s|ss)?\\s*(?:tt)?)", RegexOptions.IgnoreCase).Success;
		}

		/// <summary>
		/// Passes when any d, y, M, slash or hyphen appears, case ignored, so "dd/MM/yyyy" passes
		/// and "HH" fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsValidDateFormat(string format)
		{
			return format != null && Regex.Match(format, "(?:[dyM/-]\\s*)+", RegexOptions.IgnoreCase).Success;
		}

		/// <summary>
		/// True when either check passes, so a pure date pattern or a pure time pattern qualifies.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsValidDateTimeFormat(string format)
		{
			if (!IsValidDateFormat(format))
			{
				return IsValidTimeFormat(format);
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DateTimePreference()
		{
			IList<TimeZoneInfo> timeZones = TimeZoneInfo.GetSystemTimeZones();
			// Prefers the installed zone whose display and standard names both equal the local
			// zone's, then one matching on display name only, then TimeZoneInfo.Local itself.
			_timeZone = timeZones.FirstOrDefault((TimeZoneInfo i) => TimeZoneInfo.Local.DisplayName == i.DisplayName && TimeZoneInfo.Local.StandardName == i.StandardName) ?? timeZones.FirstOrDefault((TimeZoneInfo i) => TimeZoneInfo.Local.DisplayName == i.DisplayName) ?? TimeZoneInfo.Local;
		}
	}
}
