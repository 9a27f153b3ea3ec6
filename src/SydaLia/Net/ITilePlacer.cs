using System;
using System.Threading;

namespace SydaLia.Net
{
    /// <summary>
    /// Interface representing a map placer.
    /// This is used to place all the acquired and exposed images in a map.
    /// </summary>
    public interface ITilePlacer
    {
        /// <summary>
        /// Adds a tile to the map. This should be called after each
        /// acquisition.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        void AddTile(int row, int column);

        /// <summary>
        /// Solves the map. This solves all the overlaps.
        /// </summary>
        /// <param name="progress">The progress callback.</param>
        /// <param name="ct"></param>
        void Solve(Action<double> progress, CancellationToken ct);

        /// <summary>
        /// Solves the map. This solves all the overlaps.
        /// </summary>
        /// <param name="progress">The progress callback.</param>
        void Solve(Action<double> progress);

        /// <summary>
        /// Performs the illumination correction to each image.
        /// This is used to make non-uniform illumination images
        /// more uniform. This can be usefull for example when using
        /// an EDS tile.
        /// </summary>
        void IlluminationCorrection();

        /// <summary>
        /// Gets the tile loader for the map which is used for
        /// solving the complete map.
        /// </summary>
        /// <returns></returns>
        ITileLoader Loader();

        /// <summary>
        /// Gets the grid size of the map.
        /// </summary>
        /// <returns></returns>
        Size GridSize();

        /// <summary>
        /// Tile size in pixels
        /// </summary>
        Size TileSize();

        /// <summary>
        /// Gets the size of the full image.
        /// This is the tile size multiplied with the grid size.
        /// </summary>
        /// <returns></returns>
        Size ImageSize();

        /// <summary>
        /// Gets the nominal image rectangle.
        /// The inner rectangle (with overlap removed) of the image.
        /// </summary>
        /// <returns></returns>
        Rectangle NominalImageRectangle();

        /// <summary>
        /// Gets the inner rectangle of the image.
        /// </summary>
        /// <returns></returns>
        Rectangle InnerRectangle();

        /// <summary>
        /// Gets the tile displacement (position) per tile (at their center).
        /// The displacement vector is added to the nominal tile position.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        /// <returns></returns>
        PointD GetTilePosition(int row, int column);

        /// <summary>
        /// Gets the nominal position of the tile.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        /// <returns></returns>
        PointD GetNominalTilePosition(int row, int column);

        /// <summary>
        /// Gets a tile or view of the complete map to be used with
        /// exporter.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        /// <param name="view">The view rectangle.</param>
        /// <returns></returns>
        Image GetTile(int row, int column, Rectangle view);
    }
}
