using System;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using PixelFormat = System.Windows.Media.PixelFormat;

namespace SydaLia.Net
{
    public static partial class ImageProcessing
    {
        /// <summary>
        /// Create a new System.Drawing.Bitmap from image data: 8-bit grey as 8 bpp indexed with a grey
        /// palette, RGB and BGR as 24 bpp, RGBA and BGRA as 32 bpp ARGB. 16-bit and float images are
        /// scaled to 8-bit grey (float 0..1 to 0..255), since GDI+ on Mono cannot hold them.
        /// </summary>
        /// <param name="image">an image ref</param>
        /// <returns>the bitmap</returns>
        /// <exception cref="ArgumentException">if the encoding is a complex type</exception>
        public static unsafe System.Drawing.Bitmap CreateBitmap(ImageRef image)
        {
            PixelType encoding = image.Encoding;
            System.Drawing.Imaging.PixelFormat format;
            int pixelBytes;
            switch (encoding)
            {
                case PixelType.Unsigned8:
                case PixelType.Unsigned16:
                case PixelType.Float32:
                    // Every single-channel encoding becomes one byte per pixel, shown through the
                    // grey palette below.
                    format = System.Drawing.Imaging.PixelFormat.Format8bppIndexed;
                    pixelBytes = 1;
                    break;
                case PixelType.RGB:
                case PixelType.BGR:
                    format = System.Drawing.Imaging.PixelFormat.Format24bppRgb;
                    pixelBytes = 3;
                    break;
                case PixelType.RGBA:
                case PixelType.BGRA:
                    format = System.Drawing.Imaging.PixelFormat.Format32bppArgb;
                    pixelBytes = 4;
                    break;
                default:
                    throw new ArgumentException("Unsupported PixelType");
            }

            int width = image.Width;
            int height = image.Height;
            int strideX = image.StrideX;
            var bitmap = new System.Drawing.Bitmap(width, height, format);
            if (format == System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
            {
                ColorPalette palette = bitmap.Palette;
                // Palette entry i is (i, i, i), so each byte shows as the grey level of its value.
                for (int i = 0; i < 256; i++)
                {
                    palette.Entries[i] = System.Drawing.Color.FromArgb(i, i, i);
                }
                bitmap.Palette = palette;
            }

            // Scan0 rows are padded to 4 bytes, so rows step by data.Stride: width 10 at 24 bpp
            // gives 30 bytes and a stride of 32.
            BitmapData data = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, format);
            try
            {
                for (int y = 0; y < height; y++)
                {
                    // The long casts keep large offsets from overflowing int.
                    byte* src = (byte*)image.Ptr + (long)y * image.StrideY;
                    byte* dst = (byte*)data.Scan0 + (long)y * data.Stride;
                    // src steps by StrideX, which can be larger than the pixelBytes written per
                    // output pixel.
                    for (int x = 0; x < width; x++, src += strideX, dst += pixelBytes)
                    {
                        switch (encoding)
                        {
                            case PixelType.Unsigned8:
                                *dst = *src;
                                break;
                            case PixelType.Unsigned16:
                                *dst = (byte)(*(ushort*)src >> 8);
                                break;
                            case PixelType.Float32:
                                *dst = (byte)(Math.Min(Math.Max(*(float*)src, 0f), 1f) * 255f + 0.5f);
                                break;
                            case PixelType.RGB:
                            case PixelType.RGBA:
                                // GDI+ keeps blue, green, red (, alpha) in memory
                                dst[0] = src[2];
                                dst[1] = src[1];
                                dst[2] = src[0];
                                if (pixelBytes == 4)
                                {
                                    // Only RGBA has a fourth byte; RGB writes three.
                                    dst[3] = src[3];
                                }
                                break;
                            // BGR and BGRA already match the GDI+ byte order and are copied
                            // unchanged.
                            default:
                                for (int c = 0; c < pixelBytes; c++)
                                {
                                    dst[c] = src[c];
                                }
                                break;
                        }
                    }
                }
            }
            finally
            {
                // Unlocking in finally leaves the bitmap usable if a copy throws.
                bitmap.UnlockBits(data);
            }
            GC.KeepAlive(image);
            return bitmap;
        }

        /// <summary>
        /// Create a new WPF WriteableBitmap of the given format from image data, copying the pixel rows.
        /// </summary>
        /// <param name="image">an image ref</param>
        /// <param name="format">the WPF pixel format that matches the image's encoding</param>
        /// <returns>the wpf WriteableBitmap</returns>
        public static unsafe WriteableBitmap CreateWriteableBitmap(ImageRef image, PixelFormat format)
        {
            int width = image.Width;
            int height = image.Height;
            var bitmap = new WriteableBitmap(width, height, 96.0, 96.0, format, null);
            // Bits per pixel round up to whole bytes: Bgr24 gives 3, so width 100 copies 300 bytes
            // per row.
            long rowBytes = (long)width * ((format.BitsPerPixel + 7) / 8);
            bitmap.Lock();
            try
            {
                for (int y = 0; y < height; y++)
                {
                    // The format must match the image's pixel size, since each row copies width
                    // times its byte count and the back buffer's stride may differ from StrideY.
                    Buffer.MemoryCopy((byte*)image.Ptr + (long)y * image.StrideY, (byte*)bitmap.BackBuffer + (long)y * bitmap.BackBufferStride, rowBytes, rowBytes);
                }
                // Marks the whole bitmap as changed so WPF redraws it; this must happen while it
                // is locked.
                bitmap.AddDirtyRect(new Int32Rect(0, 0, width, height));
            }
            finally
            {
                bitmap.Unlock();
            }
            GC.KeepAlive(image);
            return bitmap;
        }

        /// <summary>
        /// Create a new image from a BitmapSource; formats without an image encoding are converted to Bgra32 first.
        /// </summary>
        /// <param name="source">WPF BitmapSource</param>
        /// <returns>the image</returns>
        public static Image CreateImageFromBitmapSource(BitmapSource source)
        {
            PixelFormat format = source.Format;
            // These formats map directly to an image encoding; any other format is converted to
            // Bgra32.
            if (format != PixelFormats.Gray8 && format != PixelFormats.Gray16 && format != PixelFormats.Gray32Float
                && format != PixelFormats.Rgb24 && format != PixelFormats.Bgr24 && format != PixelFormats.Bgra32)
            {
                source = new FormatConvertedBitmap(source, PixelFormats.Bgra32, null, 0.0);
            }
            // source.Format here is the converted format, and the pixels are not prefilled because
            // CopyPixels overwrites them all.
            var image = new Image(source.PixelWidth, source.PixelHeight, Module1.ToManaged(Module1.ToPixelType(source.Format)), Image.NoFill);
            // Int32Rect.Empty copies the whole source; passing StrideY as the stride lands each
            // row at the image's own row offset, e.g. StrideY 304 and Height 100 need 30400 bytes.
            source.CopyPixels(Int32Rect.Empty, image.Ptr, image.StrideY * image.Height, image.StrideY);
            return image;
        }
    }
}
