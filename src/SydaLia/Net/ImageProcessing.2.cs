using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SydaLia.Net
{
    public static partial class ImageProcessing
    {
        public static System.Drawing.Bitmap CreateBitmap(ImageRef image)
        {
            throw new NotImplementedException();
        }

        public static WriteableBitmap CreateWriteableBitmap(ImageRef image, PixelFormat format)
        {
            throw new NotImplementedException();
        }

        public static Image CreateImageFromBitmapSource(BitmapSource source)
        {
            throw new NotImplementedException();
        }
    }
}
