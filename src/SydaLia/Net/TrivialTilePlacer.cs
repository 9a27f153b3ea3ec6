using System;
using System.Threading;

namespace SydaLia.Net
{
    public partial class TrivialTilePlacer
    {
        /// <summary>
        /// Creates a placer that puts the tiles of loader at their nominal grid positions
        /// (tile size less overlap apart), without solving any displacement.
        /// </summary>
        public unsafe TrivialTilePlacer(ITileLoader loader)
        {
            m_pCliTileLoaderImpl = new CliTileLoaderImpl(loader);
            Size grid = loader.GridSize();
            m_pTrivialTilePlacer = new NativePlacerHandle(Module1.CreateTilePlacer(grid.Height, grid.Width));
        }

        /// <inheritdoc />
        public virtual unsafe void AddTile(int row, int column)
        {
            Module1.AddTile(NativePlacerHandle.op_MemberSelection(m_pTrivialTilePlacer), row, column);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Nothing to solve for a trivial placement: reports completion unless ct is cancelled.
        /// </summary>
        public virtual void Solve(Action<double> progress, CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            progress(1.0);
        }

        /// <inheritdoc />
        public virtual void Solve(Action<double> progress)
        {
            Solve(progress, CancellationToken.None);
        }

        /// <summary>
        /// The trivial placer does no illumination correction.
        /// </summary>
        public virtual void IlluminationCorrection()
        {
        }

        /// <inheritdoc />
        public virtual ITileLoader Loader()
        {
            return m_pCliTileLoaderImpl.Loader;
        }

        /// <inheritdoc />
        public virtual Size GridSize()
        {
            return Loader().GridSize();
        }

        /// <inheritdoc />
        public virtual Size TileSize()
        {
            return Loader().TileSize();
        }

        /// <summary>
        /// Size of the placed tiles together: grid size times (tile size less overlap), plus one overlap.
        /// </summary>
        public virtual Size ImageSize()
        {
            Size grid = GridSize();
            Size tile = TileSize();
            int overlap = Loader().Overlap();
            return new Size(grid.Width * (tile.Width - overlap) + overlap, grid.Height * (tile.Height - overlap) + overlap);
        }

        /// <summary>
        /// The image with half the overlap removed at each border.
        /// </summary>
        public virtual Rectangle NominalImageRectangle()
        {
            Size size = ImageSize();
            int overlap = Loader().Overlap();
            return new Rectangle(overlap / 2, overlap / 2, size.Width - overlap, size.Height - overlap);
        }

        /// <summary>
        /// The tiles stay on their grid, so they cover the whole image.
        /// </summary>
        public virtual Rectangle InnerRectangle()
        {
            Size size = ImageSize();
            return new Rectangle(0, 0, size.Width, size.Height);
        }

        /// <summary>
        /// The nominal position: the trivial placer displaces no tile.
        /// </summary>
        public virtual PointD GetTilePosition(int row, int column)
        {
            return GetNominalTilePosition(row, column);
        }

        /// <summary>
        /// Centre of the tile at row, column in image pixels.
        /// </summary>
        public virtual PointD GetNominalTilePosition(int row, int column)
        {
            Size tile = TileSize();
            int overlap = Loader().Overlap();
            return new PointD(column * (tile.Width - overlap) + tile.Width / 2.0, row * (tile.Height - overlap) + tile.Height / 2.0);
        }

        /// <summary>
        /// Composes the view rectangle of the image (output tile row, column) from the added tiles
        /// that it overlaps; where tiles overlap the later row and column wins, and pixels without a tile are zero.
        /// </summary>
        public virtual unsafe Image GetTile(int row, int column, Rectangle view)
        {
            ITileLoader loader = Loader();
            Size grid = loader.GridSize();
            Size tile = loader.TileSize();
            int overlap = loader.Overlap();
            SydaLia.Stitch.TrivialTilePlacer* placer = NativePlacerHandle.op_MemberSelection(m_pTrivialTilePlacer);
            Image result = new Image(view.Width, view.Height, loader.Encoding());
            int pixelSize = result.StrideX;
            for (int r = 0; r < grid.Height; r++)
            {
                for (int c = 0; c < grid.Width; c++)
                {
                    var placed = new Rectangle(c * (tile.Width - overlap), r * (tile.Height - overlap), tile.Width, tile.Height);
                    if (!Module1.IsTileAdded(placer, r, c) || !placed.Intersects(view))
                    {
                        continue;
                    }
                    int left = Math.Max(placed.Left, view.Left);
                    int top = Math.Max(placed.Top, view.Top);
                    int width = Math.Min(placed.Right, view.Right) - left;
                    int height = Math.Min(placed.Bottom, view.Bottom) - top;
                    using (Image part = loader.LoadTile(r, c, new Rectangle(left - placed.Left, top - placed.Top, width, height)))
                    {
                        for (int y = 0; y < height; y++)
                        {
                            byte* src = (byte*)part.Ptr + (long)y * part.StrideY;
                            byte* dst = (byte*)result.Ptr + (long)(top - view.Top + y) * result.StrideY + (long)(left - view.Left) * pixelSize;
                            Buffer.MemoryCopy(src, dst, (long)width * pixelSize, (long)width * pixelSize);
                        }
                    }
                }
            }
            GC.KeepAlive(this);
            return result;
        }
    }
}
