using System;
using System.Windows.Data;
using ZenriVel.Tray.MobileComm;
using MahApps.Metro.IconPacks;

namespace ZenriVel.Tray;

/// <summary>
///     Data converter used to convert a cloud status value to an icon
/// </summary>
public sealed class CloudStatusToIconConverter : IValueConverter
{
    /// <summary>
    ///     Converts a cloud status value to an icon
    /// </summary>
    /// <param name="value">The value</param>
    /// <param name="targetType">The target type</param>
    /// <param name="parameter">Any parameter</param>
    /// <param name="culture">The culture</param>
    /// <returns>The icon</returns>
    public object? Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // Anything that is not a CloudStatus, null included, falls through to the null return
        // below.
        if (value is CloudStatus status)
        {
            // Each case builds a new icon instead of sharing one, because a WPF element can have
            // only one visual parent and this converter may serve several bindings at once.
            switch (status)
            {
                case CloudStatus.Connected:
                    return new PackIconUnicons
                    {
                        Width = 22,
                        Kind = PackIconUniconsKind.WifiRouter
                    };
                case CloudStatus.Authenticating:
                    return new PackIconUnicons
                    {
                        Width = 22,
                        Kind = PackIconUniconsKind.SignOutAlt
                    };
                case CloudStatus.Reconnecting:
                    return new PackIconUnicons
                    {
                        Width = 22,
                        Kind = PackIconUniconsKind.LoadbarRefresh
                    };
                case CloudStatus.NotConnected:
                    return new PackIconUnicons
                    {
                        Width = 22,
                        Kind = PackIconUniconsKind.Wifi
                    };
            }
        }

        // A CloudStatus without a case above also gets null, so the bound content shows nothing.
        return null;
    }

    /// <summary>
    ///     A convert back implementation that doesn't have any meaning for this converter
    /// </summary>
    /// <param name="value">The value</param>
    /// <param name="targetType">The target type</param>
    /// <param name="parameter">Any parameter</param>
    /// <param name="culture">The culture</param>
    /// <returns>The icon</returns>
    /// <exception cref="NotImplementedException">Occurs when called - no implementation provided</exception>
    public object
        ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
        throw new NotImplementedException();
}
