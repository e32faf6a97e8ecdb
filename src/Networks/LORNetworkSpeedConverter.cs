/*
 * One-way WPF binding converter that turns a LORNetworkSpeed value into its description from
 * NetworkPreferences.ToSpeedDesc.
 */
using ZenriVel.DotNetShared;
using ZenriVel.Tray.General;
using System;
using System.Windows;
using System.Windows.Data;

namespace ZenriVel.Tray.Networks
{
    public sealed class LORNetworkSpeedConverter : IValueConverter
    {
        public object? Convert(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
        {
            if (value is LORNetworkSpeed speed)
            {
                return NetworkPreferences.ToSpeedDesc(speed);
            }
            // Null or any non-LORNetworkSpeed value yields UnsetValue, so the binding uses its
            // fallback value.
            return DependencyProperty.UnsetValue;
        }

        public object? ConvertBack(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back is unsupported, so use this only in one-way bindings.
            throw new NotSupportedException();
        }
    }
}
