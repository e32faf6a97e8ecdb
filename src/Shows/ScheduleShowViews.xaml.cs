/*
 * One-way WPF value converters that turn a Show or a ShowScheduleEntry into schedule summary text.
 * They use TimeUtilities for formatting and localized resource strings for the empty cases. Any
 * input of another type, including null, gives an empty string. Each ConvertBack throws
 * NotImplementedException, so bindings that use these converters must never push values back.
 */
using ZenriVel.Shows;
using ZenriVel.UI;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace ZenriVel.Tray.Shows
{
    public sealed class ScheduleDateRangeConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            if (value is Show show)
            {
                // Only entries with a start date, an end date or both count here. Entries with
                // neither are skipped.
                var entries = (from e in show.ScheduleEntries 
                              where e.StartDate.HasValue || e.EndDate.HasValue 
                              select e)
                              .ToList();
                // With zero dated entries the result is the resource text. With one, that entry's
                // range is formatted. With more, the count goes into XDateRanges, so three dated
                // entries give string.Format(XDateRanges, 3).
                if (entries.Count == 0)
                {
                    return UI.Properties.Resources.NoStartAndEndDate;
                }
                else if (entries.Count == 1) 
                {
                    var entry = entries.First();
                    // Either date may be null here, because the entry needs only one of them to
                    // pass the filter.
                    return TimeUtilities.FormatDateRange(entry.StartDate, entry.EndDate,culture);
                }
                else
                {
                    return string.Format(UI.Properties.Resources.XDateRanges, entries.Count);
                }
            }

            return string.Empty;
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }


    /// <summary>
    /// Builds one days-of-week summary from all of a show's schedule entries together.
    /// </summary>
    public sealed class ScheduleDaysOfWeekConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            if (value is Show show)
            {
                if (show.ScheduleEntries.Any())
                {
                    // SelectMany joins every entry's days in entry order. A day used by two
                    // entries therefore appears twice in the sequence, and FormatDaysOfWeek
                    // decides how repeats are shown.
                    return TimeUtilities.FormatDaysOfWeek(
                        show.ScheduleEntries.SelectMany(x => x.DaysOfWeek), culture);
                }
                else
                {
                    // NoDays is used only when the show has no entries at all. Entries whose day
                    // lists are all empty still go through FormatDaysOfWeek.
                    return UI.Properties.Resources.NoDays;
                }
            }

            return string.Empty;
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
    /// <summary>
    /// The ConverterParameter chooses which part of a single schedule entry is formatted.
    /// </summary>
    public sealed class ScheduleEntryConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            if (value is ShowScheduleEntry entry)
            {
                // A null or non-string parameter becomes null and matches no case. Matching is
                // exact and case-sensitive, so an unknown name such as "daterange" falls through
                // to an empty string.
                switch (parameter as string)
                {
                    case "DateRange":
                        return TimeUtilities.FormatDateRange(
                            entry.StartDate, entry.EndDate, culture);
                    case "DaysOfWeek":
                        return TimeUtilities.FormatDaysOfWeek(
                            entry.DaysOfWeek, culture);
                    case "TimeRange":
                        return TimeUtilities.FormatTimeRange(
                            entry.StartTime, entry.EndTime, culture);
                }
            }

            return string.Empty;
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
