namespace ZenriVel.Tray.Networks
{
    using System;
    using System.Windows;
    using System.Windows.Data;
    using ZenriVel.DotNetShared;
    using ZenriVel.UI.Properties;

    /// <summary>Converts a DMX adapter protocol into its description.</summary>
    public sealed class DMXAdapterProtocolConverter: IValueConverter
    {
        /// <summary>Init object.</summary>
        public DMXAdapterProtocolConverter() : base() { }

        /// <summary>Converts the protocol into a string value.</summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="targetType">Type to convert the object to.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">The current culture.</param>
        public object Convert(object value, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
        {
            // Non-protocol values, including null, yield UnsetValue so WPF uses the binding's
            // fallback value.
            if (value is DmxAdapterProtocol protocol)
            {
                // Only RawDmx and EnttecPro have descriptions; any other protocol value falls
                // through to UnsetValue.
                if (protocol == DmxAdapterProtocol.RawDmx) return Resources.RawDmxDesc;
                else if (protocol == DmxAdapterProtocol.EnttecPro) return Resources.EnttecProDmxDesc;
            }
            return DependencyProperty.UnsetValue;
        }

        /// <summary>Not supported.</summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only; a two-way binding on this converter throws.
            throw new NotSupportedException();
        }
    }
}
