namespace SydaLia.Net
{
    /// <summary>
    /// Interface representing a map writer.
    /// </summary>
    public interface ITileWriter
    {
        /// <summary>
        /// Gets the writer tile size in pixels.
        /// </summary>
        /// <returns></returns>
        Size TileSize();

        /// <summary>
        /// Prepares the writer to write a map with the given dimensions.
        /// </summary>
        /// <param name="imageSize">Size of the image.</param>
        void BeginWrite(Size imageSize);

        /// <summary>
        /// Writes the specified image tile in with the grid
        /// coordinates row and column.
        /// Notice that some writers only write tiles if they are
        /// in decreasing order in order to save memory.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        /// <param name="outputTile">The image tile.</param>
        void Write(int row, int column, ImageRef outputTile);

        /// <summary>
        /// Finishes writing this instance. This will save the image
        /// in a writer specific way and must be called when all tiles
        /// have been written.
        /// </summary>
        void EndWrite(AcquisitionState metadata);
    }
}
