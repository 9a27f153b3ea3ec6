using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Drawing;
using SydaLia.Processing;
using DrawingImage = System.Drawing.Image;

namespace SydaLia.Net
{
    public static partial class ImageProcessing
    {
        /// <summary>
        /// Create a new image from a BitmapSource*.
        /// 
        /// WPF uses these special bitmaps for rendering vector drawings and
        /// user interface items.
        ///
        /// [*] "BitmapSource" is the parent class of "BitmapImage".
        /// </summary>
        /// <param name="image">WPF BitmapSource*</param>
        /// <returns>the image</returns>
        [Obsolete("Replaced by CreateImageFromBitmapSource")]
        public static Image CreateImage(BitmapSource image)
        {
            return CreateImageFromBitmapSource(image);
        }

        /// <summary>
        /// Create a new WPF WriteableBitmap from image data.
        /// 
        /// WPF uses these special bitmaps for rendering vector drawings and
        /// user interface items. Using WriteableBitmaps, we can directly
        /// write to the bitmap and present it to the screen.
        /// </summary>
        /// <param name="image">an image ref</param>
        /// <returns>the wpf WriteableBitmap</returns>
        /// <exception cref="ArgumentException">if image is null</exception>
        /// 
        public static WriteableBitmap CreateWriteableBitmap(ImageRef image)
        {
            if (image == null)
            {
                throw new ArgumentNullException("null reference");
            }

            PixelFormat format = Module1.ToPixelFormat(Module1.ToPixelType(image.Encoding));
            return CreateWriteableBitmap(image, format);
        }

        public static double Hypotenuse(SizeD size)
        {
            return Hypotenuse(size.Width, size.Height);
        }

        public static double Hypotenuse(double v1, double v2)
        {
            return Math.Sqrt(v1 * v1 + v2 * v2);
        }
    }
}
