using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace ZenriVel.Tray;

/// <summary>
///     Utility class for loading pixel image data as bitmaps
/// </summary>
public static class SequenceThumbnailImageLoader
{
    /// <summary>
    /// Lazy loads each resource icon once, on first use, and every binding then shares that one
    /// frozen bitmap.
    /// </summary>
    private static readonly Lazy<BitmapImage> mMediaSequenceThumbnail =
        new(() => LoadImage(new Uri("pack://application:,,,/Resources/Media-Icon.png")));

    private static readonly Lazy<BitmapImage> mAnimationSequenceThumbnail =
        new(() => LoadImage(new Uri("pack://application:,,,/Resources/Sequence-Icon.png")));

    /// <summary>
    ///     Returns the media sequence thumbnail image
    /// </summary>
    public static BitmapImage MediaSequenceThumbnail => mMediaSequenceThumbnail.Value;

    /// <summary>
    ///     Returns the animation sequence thumbnail image
    /// </summary>
    public static BitmapImage AnimationSequenceThumbnail => mAnimationSequenceThumbnail.Value;

    /// <summary>
    ///     Loads an array of pixel image bytes into a bitmap
    /// </summary>
    /// <param name="imageData">The image data</param>
    /// <returns>The bitmap image or null on failure</returns>
    public static BitmapImage? LoadImage(byte[] imageData)
    {
        // Null or empty data returns null before any decoding is attempted.
        if(imageData == null
           || imageData.Length == 0)
        {
            return null;
        }

        try
        {
            var image = new BitmapImage();

            using(var mem = new MemoryStream(imageData))
            {
                mem.Position = 0;
                image.BeginInit();
                image.CreateOptions = BitmapCreateOptions.PreservePixelFormat;
                // OnLoad reads the whole stream during EndInit, so the memory stream can be
                // disposed when the using block ends. Without it the bitmap would read from a
                // closed stream.
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.UriSource = null;
                image.StreamSource = mem;
                image.EndInit();
            }

            // A frozen bitmap is read-only and can be used from any thread.
            image.Freeze();

            return image;
        }
        catch(Exception)
        {
            // A decode failure gives null rather than an exception, so the caller gets no image.
            return null;
        }
    }

    /// <summary>
    ///     Loads an image from a URI
    /// </summary>
    /// <param name="imageUri">The image URI</param>
    /// <returns>The bitmap image or null on failure</returns>
    public static BitmapImage? LoadImage(Uri imageUri)
    {
        try
        {
            var image = new BitmapImage();

            image.BeginInit();
            image.CreateOptions = BitmapCreateOptions.PreservePixelFormat;
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.UriSource = imageUri;
            image.EndInit();

            image.Freeze();

            return image;
        }
        catch(Exception)
        {
            return null;
        }
    }
}
