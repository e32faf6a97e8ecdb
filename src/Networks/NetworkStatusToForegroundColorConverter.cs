/*
 * One-way WPF converter that picks a foreground brush from a CommunicationStatus: OK gives green
 * and Error gives red. Every other status, and any value that is not a CommunicationStatus (null
 * included), gives light gray.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace ZenriVel.Tray.Networks
{
    class NetworkStatusToForegroundColorConverter : IValueConverter
    {
        public object Convert(object source, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (source is CommunicationStatus status)
            {
                if (status == CommunicationStatus.OK)
                {
                    return Brushes.Green;
                }
                else if (status == CommunicationStatus.Error)
                {
                    return Brushes.Red;
                }
            }
            // Reached for statuses other than OK or Error and for null or non-status input.
            return Brushes.LightGray;
        }

        public object ConvertBack(object source, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings are supported; converting back throws.
            throw new NotSupportedException();
        }
    }
}
