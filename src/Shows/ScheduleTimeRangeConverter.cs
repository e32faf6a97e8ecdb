/*
 * Turns a Show into a one-line summary of its schedule times for display. It returns blank when
 * the value is not a Show or the show has no entries. When every entry shares the same start and
 * end times, it returns that single formatted range; otherwise it returns a resource string filled
 * with the entry count.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
namespace ZenriVel.Tray.Shows {
  public sealed class ScheduleTimeRangeConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
      Show show = value as Show;
      if (show != null) {
        List<ShowScheduleEntry> list = show.ScheduleEntries.ToList();
        if (list.Count == 0) {
          return string.Empty;
        }
        // Determine if the time range is the same across all entries
        bool different = false;
        ShowScheduleEntry first = list.First();
        foreach (ShowScheduleEntry entry in list.Skip(1)) {
          // Each entry is compared only against the first, and one mismatch settles the result.
          // For example, three entries where the second differs produce the count format with 3.
          if (first.StartTime != entry.StartTime || first.EndTime != entry.EndTime) {
            different = true;
            break;
          }
        }
        if (different) {
          return string.Format(ZenriVel.UI.Properties.Resources.XTimeRanges, list.Count);
        } else {
          return TimeUtilities.FormatTimeRange(first.StartTime, first.EndTime, culture);
        }
      } else {
        return string.Empty;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter,
      System.Globalization.CultureInfo culture) {
      throw new NotImplementedException();
    }
  }
}
