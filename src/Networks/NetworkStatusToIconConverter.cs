/*
 * One-way WPF converter that builds a Font Awesome icon from a CommunicationStatus: OK shows a
 * check circle, Error shows a times circle, and anything else shows a question mark. Each call
 * returns a new icon control.
 */
using MahApps.Metro.IconPacks;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ZenriVel.Tray.Networks
{
    public sealed class NetworkStatusToIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A fresh control is made per call because one visual element cannot sit in two places
            // in the tree; the question mark stays for unmatched input.
            var icon = new MahApps.Metro.IconPacks.PackIconFontAwesome()
            {
                Kind = PackIconFontAwesomeKind.QuestionSolid
            };

            if (value is CommunicationStatus status)
            {
                if (status == CommunicationStatus.OK)
                {
                    icon.Kind = PackIconFontAwesomeKind.CheckCircleSolid;
                }
                else if (status == CommunicationStatus.Error)
                {
                    icon.Kind = PackIconFontAwesomeKind.TimesCircleSolid;
                }
            }

            // Returns the icon control itself, so the binding target must accept UI content.
            return icon;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back is unsupported; bindings must be one-way.
            throw new NotSupportedException();
        }
    }
}
