/*
 * Chooses the thumbnail for a playback item from three bound values: a not-found flag, optional
 * thumbnail bytes and an animation flag. The checks run in that order. A not-found item gets an
 * alert icon even if it has bytes, and stored bytes beat both type-based default images. Each
 * image is wrapped in a centered Image element.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;

using MahApps.Metro.IconPacks;

namespace ZenriVel.Tray.ShowControl
{
    /// <summary>
    /// Converts the inputs to a `PlaybackItem` into the thumbnail to show on the player.
    /// </summary>
    internal class PlaybackItemThumbnailConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // With any count other than three, every check is skipped and the animation thumbnail
            // is returned.
            if(values.Length == 3)
            {
                // This is a direct cast, so a null or non-bool value here throws instead of
                // falling through.
                bool showNotFound = (bool)values[0];

                if(showNotFound)
                {
                    // The special "show not found" thumbnail:
                    Viewbox viewbox = new Viewbox()
                    {
                        Margin = new Thickness(3),
                        Width = 40
                    };
                    viewbox.Child = new PackIconMaterial()
                    {
                        Kind = PackIconMaterialKind.AlertTriangleOutline
                    };
                    return viewbox;
                }

                byte[] thumbnail = values[1] as byte[];
                if(thumbnail != null)
                {
                    return createImage(SequenceThumbnailImageLoader.LoadImage(thumbnail));
                }

                // Sequences not flagged as animations get the media thumbnail.
                bool isAnimationSequence = (bool)values[2];
                if(!isAnimationSequence)
                {
                    return createImage(SequenceThumbnailImageLoader.MediaSequenceThumbnail);
                }
            }

            // Also reached for animation sequences that have no thumbnail bytes.
            return createImage(SequenceThumbnailImageLoader.AnimationSequenceThumbnail);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #region Private Helpers

        /// <summary>
        /// UniformToFill keeps the aspect ratio and may crop the edges to fill the space.
        /// </summary>
        private static Image createImage(BitmapImage srcBitmap) => new Image
        {
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Center,
            Stretch = System.Windows.Media.Stretch.UniformToFill,
            Source = srcBitmap,
        };

        #endregion
    }
}
