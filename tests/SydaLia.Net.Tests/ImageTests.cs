/*
 * Tests the image types on raw pixel memory. New images are zeroed with packed strides, and
 * sub-image refs read through the parent's strides. A frame splits into image and databar rows,
 * and shared images outlive the original. Serialisation packs only the visible rows, and ToBitmap
 * maps grey, 16-bit and RGB pixels. Bad refs and histogram indexes throw, and a tiled placer
 * builds a view from overlapping tiles. Pixels are written and read with Marshal at byte offset y
 * * StrideY + x * StrideX, and Numbered puts 10 * y + x in each pixel's first byte, so a byte read
 * back names its coordinate.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using Xunit;
using Rectangle = SydaLia.Net.Rectangle;

namespace SydaLia.Net.Tests
{
    public class ImageTests
    {
        // an image whose pixel (x, y) holds 10 * y + x
        static Image Numbered(int width, int height, PixelType encoding)
        {
            Image image = new Image(width, height, encoding);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Only the first byte of each pixel is written, so with Unsigned16 the second
                    // byte stays zero; the tests keep 10 * y + x below 256.
                    Marshal.WriteByte(image.Ptr, y * image.StrideY + x * image.StrideX, (byte)(10 * y + x));
                }
            }
            return image;
        }

        [Fact]
        public void NewImageHasItsSizeStridesAndZeroPixels()
        {
            using (Image image = new Image(5, 3, PixelType.Unsigned16))
            {
                Assert.Equal(5, image.Width);
                Assert.Equal(3, image.Height);
                Assert.Equal(15, image.PixelCount);
                Assert.Equal(PixelType.Unsigned16, image.Encoding);
                // Two bytes per Unsigned16 pixel and rows packed with no padding, so StrideY is 5
                // * 2 = 10.
                Assert.Equal(2, image.StrideX);
                Assert.Equal(10, image.StrideY);
                Assert.False(image.IsEmpty);
                byte[] pixels = new byte[30];
                Marshal.Copy(image.Ptr, pixels, 0, 30);
                Assert.All(pixels, b => Assert.Equal(0, b));
            }
            // A zero width makes the image empty even with four rows.
            Assert.True(new Image(0, 4, PixelType.RGB).IsEmpty);
        }

        [Fact]
        public void MakeRefReadsThePixelsOfTheSubImage()
        {
            using (Image image = Numbered(4, 3, PixelType.Unsigned16))
            {
                // Rectangle (1, 1, 3, 2) reaches x 3 and y 2, the last column and row of the 4 x 3
                // parent.
                ImageRef sub = image.MakeRef(new Rectangle(1, 1, 3, 2));
                Assert.Equal(3, sub.Width);
                Assert.Equal(2, sub.Height);
                Assert.Equal(PixelType.Unsigned16, sub.Encoding);
                // The ref keeps the parent's row pitch, 4 pixels * 2 bytes = 8, not 3 * 2.
                Assert.Equal(8, sub.StrideY);
                // Its origin is parent pixel (1, 1), which holds 11.
                Assert.Equal(11, Marshal.ReadByte(sub.Ptr));
                // Sub pixel (2, 1) is parent pixel (3, 2), which holds 23.
                Assert.Equal(23, Marshal.ReadByte(sub.Ptr, sub.StrideY + 2 * sub.StrideX));
            }
        }

        [Fact]
        public void PhenomImageSplitsImageAndDatabar()
        {
            Image full = Numbered(3, 5, PixelType.Unsigned8);
            // With DatabarHeight 2, the 5-row frame gives 3 image rows on top and the databar rows
            // below.
            PhenomImage phenomImage = new PhenomImage(full, new AcquisitionState { DatabarHeight = 2 });
            Assert.Equal(3, phenomImage.Image.Height);
            Assert.Equal(2, phenomImage.DatabarImage.Height);
            // The first databar byte is parent row 3, column 0, which holds 30.
            Assert.Equal(30, Marshal.ReadByte(phenomImage.DatabarImage.Ptr));
            Assert.Same(full, phenomImage.FullImage);
            // Built from the image alone, no databar image is made.
            Assert.Null(new PhenomImage(full).DatabarImage);
        }

        [Fact]
        public void SharedImageKeepsThePixelsAfterTheOriginalIsDisposed()
        {
            Image image = Numbered(2, 2, PixelType.Unsigned8);
            // The shared image points at the same memory, so a write through image shows in
            // shared, and that memory stays readable after image is disposed; shared is disposed
            // last.
            Image shared = image.MakeSharedImage();
            Assert.Equal(image.Ptr, shared.Ptr);
            Marshal.WriteByte(image.Ptr, 3, 99);
            image.Dispose();
            Assert.Equal(99, Marshal.ReadByte(shared.Ptr, 3));
            shared.Dispose();
        }

        [Fact]
        public void GetObjectDataCarriesThePackedRows()
        {
            using (Image image = Numbered(4, 3, PixelType.Unsigned8))
            {
                SerializationInfo info = new SerializationInfo(typeof(ImageRef), new FormatterConverter());
                // Serialising the 2 x 2 ref at (1, 1) stores its pixels packed row after row
                // without the parent's stride: 11, 12, then 21, 22.
                image.MakeRef(new Rectangle(1, 1, 2, 2)).GetObjectData(info, new StreamingContext());
                Assert.Equal(2, info.GetInt32("Width"));
                Assert.Equal(2, info.GetInt32("Height"));
                Assert.Equal(PixelType.Unsigned8, (PixelType)info.GetValue("Encoding", typeof(PixelType)));
                Assert.Equal(new byte[] { 11, 12, 21, 22 }, (byte[])info.GetValue("Pixels", typeof(byte[])));
                MemoryStream stream = new MemoryStream();
                // A whole Image goes through BinaryFormatter and back into a new image with the
                // same size, encoding and pixels.
                new BinaryFormatter().Serialize(stream, image);
                stream.Position = 0;
                using (Image back = (Image)new BinaryFormatter().Deserialize(stream))
                {
                    Assert.Equal(4, back.Width);
                    Assert.Equal(3, back.Height);
                    Assert.Equal(PixelType.Unsigned8, back.Encoding);
                    byte[] pixels = new byte[12];
                    Marshal.Copy(back.Ptr, pixels, 0, 12);
                    Assert.Equal(new byte[] { 0, 1, 2, 3, 10, 11, 12, 13, 20, 21, 22, 23 }, pixels);
                }
            }
        }

        [Fact]
        public void ToBitmapConvertsGreyDeepGreyAndColour()
        {
            // 8-bit grey becomes an indexed bitmap that shows value n as grey (n, n, n); pixel (2,
            // 1) holds 12.
            using (Image grey = Numbered(3, 2, PixelType.Unsigned8))
            using (System.Drawing.Bitmap bitmap = grey.ToBitmap())
            {
                Assert.Equal(System.Drawing.Imaging.PixelFormat.Format8bppIndexed, bitmap.PixelFormat);
                Assert.Equal(System.Drawing.Color.FromArgb(12, 12, 12).ToArgb(), bitmap.GetPixel(2, 1).ToArgb());
            }
            using (Image deep = new Image(2, 1, PixelType.Unsigned16))
            {
                // Byte offset 2 is pixel 1; its value 0x4080 is expected to show as grey 0x40, the
                // value of its top byte.
                Marshal.WriteInt16(deep.Ptr, 2, 0x4080);
                using (System.Drawing.Bitmap bitmap = deep.ToBitmap())
                {
                    Assert.Equal(System.Drawing.Color.FromArgb(0x40, 0x40, 0x40).ToArgb(), bitmap.GetPixel(1, 0).ToArgb());
                }
            }
            using (Image rgb = new Image(2, 2, PixelType.RGB))
            {
                // Writes 10, 20, 30 at pixel (1, 1), which is one row in plus 3 bytes; the bitmap
                // must read them as red, green and blue in that order.
                Marshal.Copy(new byte[] { 10, 20, 30 }, 0, rgb.Ptr + rgb.StrideY + 3, 3);
                using (System.Drawing.Bitmap bitmap = rgb.ToBitmap())
                {
                    Assert.Equal(System.Drawing.Imaging.PixelFormat.Format24bppRgb, bitmap.PixelFormat);
                    Assert.Equal(System.Drawing.Color.FromArgb(10, 20, 30).ToArgb(), bitmap.GetPixel(1, 1).ToArgb());
                    // Pixels never written stay black, since new images are zeroed.
                    Assert.Equal(System.Drawing.Color.Black.ToArgb(), bitmap.GetPixel(0, 1).ToArgb());
                }
            }
        }

        [Fact]
        public void OutOfRangeRefAndComplexBitmapAreRefused()
        {
            using (Image image = new Image(4, 4, PixelType.ComplexFloat))
            {
                // (2, 2, 3, 2) ends at x 5, past the width of 4.
                Assert.Throws<ArgumentOutOfRangeException>(() => image.MakeRef(new Rectangle(2, 2, 3, 2)));
                // A negative left edge is also refused.
                Assert.Throws<ArgumentOutOfRangeException>(() => image.MakeRef(new Rectangle(-1, 0, 2, 2)));
                // A complex-float image has no bitmap form, so ToBitmap throws ArgumentException.
                Assert.Throws<ArgumentException>(() => image.ToBitmap());
            }
            using (Histogram histogram = new Histogram(2, 0.0, 1.0))
            {
                // Valid bins are 0 to BinCount - 1, for both reads and writes.
                Assert.Throws<ArgumentOutOfRangeException>(() => histogram[2]);
                Assert.Throws<ArgumentOutOfRangeException>(() => histogram[-1] = 1);
            }
        }

        [Fact]
        public void HistogramCountsAndEnumeratesItsBins()
        {
            using (Histogram histogram = new Histogram(4, 10.0, 40.0))
            {
                histogram[0] = 2;
                histogram[2] = 5;
                histogram[3] = 1;
                Assert.Equal(4, histogram.BinCount);
                // TotalCount sums the bins, 2 + 0 + 5 + 1 = 8; Max is the largest bin count, not
                // MaxBinValue.
                Assert.Equal(8, histogram.TotalCount);
                Assert.Equal(5, histogram.Max);
                Assert.Equal(10.0, histogram.MinBinValue);
                Assert.Equal(40.0, histogram.MaxBinValue);
                // Enumeration yields the bin counts in index order.
                Assert.Equal(new[] { 2, 0, 5, 1 }, histogram);
                IEnumerator bins = ((IEnumerable)histogram).GetEnumerator();
                // Runs the enumerator to its end so the next MoveNext can check that it stays
                // finished and Reset can restart it at bin 0.
                while (bins.MoveNext())
                {
                }
                Assert.False(bins.MoveNext());
                bins.Reset();
                Assert.True(bins.MoveNext());
                Assert.Equal(2, bins.Current);
            }
        }

        // two by two tiles of 4 x 3 pixels overlapping by one; pixel (x, y) of tile (r, c) holds 60 * (2r + c) + 4y + x
        class GridLoader : ITileLoader
        {
            public Size GridSize() { return new Size(2, 2); }
            public PixelType Encoding() { return PixelType.Unsigned8; }
            public Size TileSize() { return new Size(4, 3); }
            /// <summary>
            /// Neighbouring tiles share one pixel row or column, so the 2 x 2 grid of 4 x 3 tiles
            /// covers 4 + 4 - 1 = 7 by 3 + 3 - 1 = 5.
            /// </summary>
            public int Overlap() { return 1; }
            /// <summary>
            /// No tile carries metadata.
            /// </summary>
            public bool LoadAcquisitionState(out AcquisitionState metadata, int row, int column) { metadata = null; return false; }
            public bool HasTile(int row, int column) { return true; }

            /// <summary>
            /// Builds only the requested bounds of the tile; adding bounds.Top and bounds.Left
            /// makes each pixel value the same whichever sub-rectangle is asked for.
            /// </summary>
            public Image LoadTile(int row, int column, Rectangle bounds)
            {
                Image tile = new Image(bounds.Width, bounds.Height, PixelType.Unsigned8);
                for (int y = 0; y < bounds.Height; y++)
                {
                    for (int x = 0; x < bounds.Width; x++)
                    {
                        Marshal.WriteByte(tile.Ptr, y * tile.StrideY + x, (byte)(60 * (2 * row + column) + 4 * (bounds.Top + y) + bounds.Left + x));
                    }
                }
                return tile;
            }
        }

        [Fact]
        public void TrivialTilePlacerComposesTheViewFromItsTiles()
        {
            using (TrivialTilePlacer placer = new TrivialTilePlacer(new GridLoader()))
            {
                // Tile (1, 0) is never added, so its area of the map has no source.
                placer.AddTile(0, 0);
                placer.AddTile(0, 1);
                placer.AddTile(1, 1);
                double done = 0.0;
                // The callback keeps the last progress value; a finished Solve must report 1.0.
                placer.Solve(p => done = p);
                Assert.Equal(1.0, done);
                Assert.Equal(new Size(7, 5), placer.ImageSize());
                // Tile (1, 1) starts at (4 - 1, 3 - 1) = (3, 2); the expected position adds half
                // the tile size, (2, 1.5).
                Assert.True(new PointD(5.0, 3.5) == placer.GetTilePosition(1, 1));
                using (Image view = placer.GetTile(0, 0, new Rectangle(2, 1, 3, 3)))
                {
                    byte[] pixels = new byte[9];
                    // For example, map (3, 1) is tile (0, 1) at local (0, 1), giving 60 + 4 + 0 =
                    // 64, and map (3, 2) is tile (1, 1) at local (0, 0), giving 180.
                    Marshal.Copy(view.Ptr, pixels, 0, 9);
                    // map x 2..4, y 1..3: tile (0,0) left of x 3, tile (0,1) from x 3, tile (1,1) from y 2, nothing at (2, 3)
                    Assert.Equal(new byte[] { 6, 64, 65, 10, 180, 181, 0, 184, 185 }, pixels);
                }
                CancellationTokenSource cancelled = new CancellationTokenSource();
                // A token cancelled in advance must make Solve throw OperationCanceledException.
                cancelled.Cancel();
                Assert.Throws<OperationCanceledException>(() => placer.Solve(p => { }, cancelled.Token));
            }
        }

        [Fact]
        public void MovieWriterCreatesItsFileAndClosesItOnDispose()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                string path = Path.Combine(dir, "movie.avi");
                // Construction alone must create the file.
                MovieWriter writer = new MovieWriter(new Size(64, 48), path, 25);
                Assert.True(File.Exists(path));
                writer.Flush();
                writer.Dispose();
                // Opening with FileShare.None succeeds only if no handle is still open, which
                // shows that Dispose closed the file.
                File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            }
            finally
            {
                // Deletes the temporary folder and its contents even when an assertion fails.
                Directory.Delete(dir, true);
            }
        }
    }
}
