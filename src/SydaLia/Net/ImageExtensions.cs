using System.Drawing;
using System.Windows.Media.Imaging;

namespace SydaLia.Net
{
    /// <summary>
    /// Provides a bunch of .NET extension method wrappers around the ImageProcessing class
    /// to provide instance methods and simplify common usages.
    /// </summary>
    public static class ImageExtensions
    {
        public static WriteableBitmap ToWriteableBitmap(this ImageRef image)
        {
            return ImageProcessing.CreateWriteableBitmap(image);
        }

        public static Bitmap ToBitmap(this ImageRef image)
        {
            return ImageProcessing.CreateBitmap(image);
        }
    }
}
