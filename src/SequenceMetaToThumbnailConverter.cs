using System;
using System.Windows.Data;
using ZenriVel.Tray.Sequences;

namespace ZenriVel.Tray;

/// <summary>
///     Data converter used to convert thumbnail data to an image
/// </summary>
public sealed class SequenceMetaToThumbnailConverter : IValueConverter
{
    /// <summary>
    ///     Converts thumbnail data to an image
    /// </summary>
    /// <param name="value">The value</param>
    /// <param name="targetType">The target type</param>
    /// <param name="parameter">Any parameter</param>
    /// <param name="culture">The culture</param>
    /// <returns>The image</returns>
    public object?
        Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
        value is SeqeunceMeta meta
            ? meta.Thumbnail != null
                ? SequenceThumbnailImageLoader.LoadImage(meta.Thumbnail)
                : meta.IsAnimation
                    ? SequenceThumbnailImageLoader.AnimationSequenceThumbnail
                    : SequenceThumbnailImageLoader.MediaSequenceThumbnail
            : SequenceThumbnailImageLoader.AnimationSequenceThumbnail;

    /// <summary>
    ///     A convert back implementation that doesn't have any meaning for this converter
    /// </summary>
    /// <param name="value">The value</param>
    /// <param name="targetType">The target type</param>
    /// <param name="parameter">Any parameter</param>
    /// <param name="culture">The culture</param>
    /// <returns>The image</returns>
    /// <exception cref="NotImplementedException">Occurs when called - no implementation provided</exception>
    public object
        ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
        throw new NotImplementedException();
}
