/*
 * Picks the volume icon shown for a player from two bound values, a mute flag and an integer
 * volume percentage, and returns a new icon element 40 units wide on each call. A muted player or
 * zero volume gets the off icon, 66 and above the loud icon, and 33 to 65 the middle icon. Every
 * other case, including inputs that are missing or of the wrong type, falls through to the low
 * icon. Converting back is not supported.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using MahApps.Metro.IconPacks;

namespace ZenriVel.Tray.ShowControl
{
    /// <summary>
    /// Converts the inputs to a `Player` into the icon to show beside the player's current volume.
    /// </summary>
    public sealed class MuteToIconConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values.Length >= 2)
            {
                if(values[0] is bool isMuted)
                {
                    if(values[1] is int volumePercentage)
                    {
                        // Muting wins over the level, so a muted player at 80 percent still shows
                        // the off icon.
                        if(isMuted || volumePercentage == 0)
                        {
                            return new PackIconMaterial()
                            {
                                Width = 40,
                                Kind = PackIconMaterialKind.VolumeOff
                            };
                        }
                        else if(volumePercentage >= 66)
                        {
                            return new PackIconVaadinIcons()
                            {
                                Width = 40,
                                Kind = PackIconVaadinIconsKind.VolumeUp
                            };
                        }
                        else if(volumePercentage >= 33)
                        {
                            return new PackIconVaadinIcons()
                            {
                                Width = 40,
                                Kind = PackIconVaadinIconsKind.Volume
                            };
                        }
                    }
                }
            }

            // Reached for volumes 1 to 32, negative volumes, fewer than two values, or values of
            // the wrong type.
            return new PackIconVaadinIcons()
            {
                Width = 40,
                Kind = PackIconVaadinIconsKind.VolumeDown
            };
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
