/*
 * Maps a player's mode, playback state and countdown to a small status icon 12 units wide, wrapped
 * in a ContentControl with a 3-unit margin. An offline player, fewer than three values, or any
 * value of the wrong type yields null, so no icon is shown. Otherwise the state is checked first,
 * and the countdown matters only while the player is neither stopped nor paused. Converting back
 * is not supported.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using MahApps.Metro.IconPacks;

using ZenriVel.PlayerLib;

namespace ZenriVel.Tray.ShowControl
{
    /// <summary>
    /// Converts the inputs to a `Player` into the icon to show beside the player's current show.
    /// </summary>
    public sealed class PlayerStatusToIconConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values.Length >= 3)
            {
                if(values[0] is PlayerMode mode)
                {
                    if(values[1] is PlaybackState state)
                    {
                        if(values[2] is int countdown)
                        {
                            if(mode == PlayerMode.Offline)
                            {
                                return null;
                            }

                            // A new wrapper is built on every call, since a WPF element can have
                            // only one parent.
                            ContentControl control = new ContentControl()
                            {
                                Margin = new Thickness(3),
                            };

                            // The order matters: stopped, then paused, then a positive countdown.
                            // A playing player with countdown 5 shows the lock, and one with
                            // countdown 0 or below shows the play icon.
                            if(state == PlaybackState.Stopped)
                            {
                                control.Content = new PackIconFontAwesome()
                                {
                                    Width = 12,
                                    Kind = PackIconFontAwesomeKind.StopSolid
                                };
                            } else if(state == PlaybackState.Paused)
                            {
                                control.Content = new PackIconFontAwesome()
                                {
                                    Width = 12,
                                    Kind = PackIconFontAwesomeKind.PauseSolid
                                };
                            } else if(countdown > 0)
                            {
                                control.Content = new PackIconFontAwesome()
                                {
                                    Width = 12,
                                    Kind = PackIconFontAwesomeKind.LockSolid
                                };
                            } else
                            {
                                control.Content = new PackIconFontAwesome()
                                {
                                    Width = 12,
                                    Kind = PackIconFontAwesomeKind.PlaySolid
                                };
                            }

                            return control;
                        }

                    }

                }
            }

            // Returned when there are too few values or a value is of the wrong type.
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
