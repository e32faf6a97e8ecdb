using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZenriVel.UI.Properties;

namespace ZenriVel.Tray;

/// <summary>
///     Formats times, dates and days of a schedule in a culture
/// </summary>
public static class TimeUtilities
{
    /// <summary>
    ///     Formats two times of day as a range in the culture's short time pattern
    /// </summary>
    public static string FormatTimeRange(TimeSpan start, TimeSpan end, CultureInfo culture) =>
        string.Format(Resources.StartToEndTimeFormatString, FormatTimeOfDay(start, culture), FormatTimeOfDay(end, culture));

    /// <summary>
    ///     Formats a date range in the culture's short date pattern; either end may be open
    /// </summary>
    public static string FormatDateRange(DateTime? start, DateTime? end, CultureInfo culture)
    {
        string? startText = start?.ToString("d", culture);
        string? endText = end?.ToString("d", culture);

        if(startText != null)
        {
            return endText != null
                ? string.Format(Resources.StartToEndTimeFormatString, startText, endText)
                : string.Format(Resources.StartToForeverTimeFormatString, startText);
        }

        return endText != null
            ? string.Format(Resources.UntilToEndTimeFormatString, endText)
            : Resources.NoStartAndEndDate;
    }

    /// <summary>
    ///     Lists the days once each, abbreviated, in week order from the culture's first day
    /// </summary>
    public static string FormatDaysOfWeek(IEnumerable<DayOfWeek> days, CultureInfo culture)
    {
        DateTimeFormatInfo format = culture.DateTimeFormat;
        var names = days.Distinct()
            .OrderBy(day => ((int)day - (int)format.FirstDayOfWeek + 7) % 7)
            .Select(format.GetAbbreviatedDayName);

        return string.Join(culture.TextInfo.ListSeparator + " ", names);
    }

    /// <summary>
    ///     Formats a time alone when it falls on the day of <paramref name="relativeTo"/>, or else of
    ///     <paramref name="now"/>; otherwise with its date
    /// </summary>
    public static string FormatRelativeTime(DateTime time, DateTime now, DateTime? relativeTo, CultureInfo culture) =>
        time.Date == (relativeTo ?? now).Date ? time.ToString("t", culture) : time.ToString("g", culture);

    private static string FormatTimeOfDay(TimeSpan time, CultureInfo culture) =>
        DateTime.MinValue.Add(time).ToString("t", culture);
}
