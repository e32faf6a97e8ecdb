/*
 * Two WPF converters used by a scheduled event's tooltip. The first turns an optional start time
 * and end time into a localized phrase. It converts each time with ToLocalTime, formats it with
 * TimeUtilities.FormatRelativeTime, and fills a resource format string. The second maps an
 * OverrideType to its localized label.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using ZenriVel.PlayerLib;
using ZenriVel.UI.Properties;

namespace ZenriVel.Tray.ShowControl
{
    /// <summary>
    /// Converts a `DateTime?` start date and a `DateTime?` end date
    /// into a fully-formatted date range description.
    /// </summary>
    internal class ScheduledEventTimeDescriptionConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Any value count other than two gives an empty string instead of a description.
            if(values.Length != 2)
            {
                return string.Empty;
            }

            DateTime? startDate = null;
            DateTime? endDate = null;

            // A value that is not a DateTime, such as null, leaves that end of the range open.
            if(values[0] is DateTime utcStartTime)
            {
                startDate = utcStartTime;
            }

            if(values[1] is DateTime utcEndTime)
            {
                endDate = utcEndTime;
            }

            // Read once, so every relative time in one description is measured against the same
            // instant.
            DateTime now = DateTime.Now;

            // There are four outcomes: both times give start-to-end, only a start gives
            // start-onward, only an end gives until-end, and neither gives the plays-continuously
            // text.
            if(startDate != null)
            {
                DateTime localStartTime = startDate.Value.ToLocalTime();

                string startText = TimeUtilities.FormatRelativeTime(localStartTime, now, null, culture);

                if(endDate != null)
                {
                    // The local start time is passed as a reference point for the end text, while
                    // the one-sided cases pass null.
                    string endText = TimeUtilities.FormatRelativeTime(
                        endDate.Value.ToLocalTime(), now,
                        localStartTime, culture);

                    return string.Format(Resources.StartToEndTimeFormatString, startText, endText);
                }
                else
                {
                    return string.Format(Resources.StartToForeverTimeFormatString, startText);
                }
            }
            else
            {
                if(endDate != null)
                {
                    string endText = TimeUtilities.FormatRelativeTime(endDate.Value.ToLocalTime(), now, null, culture);
                    return string.Format(Resources.UntilToEndTimeFormatString, endText);
                }

                return Resources.PlaysContinuously;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public sealed class OverrideTypeToDescriptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if(value is OverrideType overrideType)
            {
                switch(overrideType)
                {
                    case OverrideType.PlayNext: return Resources.OverrideType_PlayNext;
                    case OverrideType.PlayImmediately: return Resources.OverrideType_PlayImmediately;
                }
            }

            // Override types other than the two handled, and values that are not an OverrideType,
            // give an empty string.
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
