using System.Text;
using System.Runtime.InteropServices;

namespace SydaLia.Net
{
    /// <summary>
    /// Interface representing a tile loader.
    /// </summary>
    public interface ITileLoader
    {

        /// <summary>
        /// Gets the size of the tile grid.
        /// </summary>
        /// <returns></returns>
        Size GridSize();

        /// <summary>
        /// Enumerates the encodings.
        /// </summary>
        PixelType Encoding();

        /// <summary>
        /// Size in pixels of an acquisition tile.
        /// </summary>
        Size TileSize();
       
        /// <summary>
        /// Pixel overlap between the images.
        /// </summary>
        int Overlap();

        /// <summary>
        /// Loads the metadata of the given tile.
        /// </summary>
        /// <param name="metadata">The metadata.</param>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool LoadAcquisitionState(out AcquisitionState metadata, int row, int column);

        /// <summary>
        /// Determines whether the grid has tile at specified position.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool HasTile(int row, int column);

        /// <summary>
        /// Loads the given tile.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        /// <param name="bounds">The bounds rectangle (size cannot be zero).</param>
        /// <returns></returns>
        Image LoadTile(int row, int column, Rectangle bounds);
    }
}
