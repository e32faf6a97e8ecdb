namespace ZenriVel.Tray.Networks
{
    using System;
    using System.Windows;
    using System.Windows.Data;
    using ZenriVel.UI.Properties;

    /// <summary>Converts the name of a network to a human-readable string with extra info.</summary>
    public sealed class AvailableNetworkConverter : IMultiValueConverter
    {
        /// <summary>Init object.</summary>
        public AvailableNetworkConverter() : base() { }

        /// <summary>
        /// Converts the network info into a string value.
        /// </summary>
        /// <param name="values">The values to convert.</param>
        /// <param name="targetType">Type to convert the object to.</param>
        /// <param name="parameter">A non-empty string marks current and in-use networks.</param>
        /// <param name="culture">The current culture.</param>
        public object Convert(object[] values, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
        {
            // Needs at least four values in this order: int id, string name, bool in-use, bool
            // current. Anything else yields UnsetValue, so the binding uses its fallback.
            if (values.Length >= 4 && values[0] is int networkId && values[1] is string name && values[2] is bool inUse && values[3] is bool isCurrent)
            {
                // Without a non-empty parameter every network gets the plain available format.
                // Current is checked before in-use, so a network that is both shows as current.
                if (parameter is string simpleString && !string.IsNullOrEmpty(simpleString))
                {
                    if(isCurrent)
                    {
                        return String.Format(Resources.LORNetworkName_IsCurrent_FormatString, name);
                    }
                    else if(inUse)
                    {
                        return String.Format(Resources.LORNetworkName_InUse_FormatString, name);
                    }
                }
                // Also reached when the parameter is set but the network is neither current nor in
                // use.
                return String.Format(Resources.LORNetworkName_Available_FormatString, name);
            }
            return DependencyProperty.UnsetValue;
        }

        /// <summary>Not supported.</summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
