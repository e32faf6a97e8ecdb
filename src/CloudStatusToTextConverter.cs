using System;
using System.Windows.Data;
using ZenriVel.Tray.MobileComm;

namespace ZenriVel.Tray;

/// <summary>
///     Data converter used to convert a cloud status value to text
/// </summary>
public sealed class CloudStatusToTextConverter : IValueConverter
{
    /// <summary>
    ///     Converts a cloud status value to text
    /// </summary>
    /// <param name="value">The value</param>
    /// <param name="targetType">The target type</param>
    /// <param name="parameter">Any parameter</param>
    /// <param name="culture">The culture</param>
    /// <returns>The text</returns>
    public object? Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // Anything that is not a CloudStatus, null included, falls through to the null return
        // below.
        if (value is CloudStatus status)
        {
            // These four cases match the icon converter's cases, so a new status needs a case in
            // both converters.
            switch (status)
            {
                case CloudStatus.Connected:
                    return "Connected to radio network";
                case CloudStatus.Authenticating:
                    return "Logging in";
                case CloudStatus.Reconnecting:
                    return "Reconnecting to radio network";
                case CloudStatus.NotConnected:
                    return "Not connected to radio network";
            }
        }

        // A status without a case above also gets null, which leaves the bound text empty.
        return null;
    }

    /// <summary>
    ///     A convert back implementation that doesn't have any meaning for this converter
    /// </summary>
    /// <param name="value">The value</param>
    /// <param name="targetType">The target type</param>
    /// <param name="parameter">Any parameter</param>
    /// <param name="culture">The culture</param>
    /// <returns>The text</returns>
    /// <exception cref="NotImplementedException">Occurs when called - no implementation provided</exception>
    public object
        ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
        throw new NotImplementedException();
}
