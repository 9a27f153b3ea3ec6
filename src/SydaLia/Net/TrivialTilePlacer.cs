using System;
using System.Threading;

namespace SydaLia.Net
{
    public partial class TrivialTilePlacer
    {
        public virtual void AddTile(int row, int column) { throw new NotImplementedException(); }
        public virtual void Solve(Action<double> progress, CancellationToken token) { throw new NotImplementedException(); }
        public virtual void Solve(Action<double> progress) { throw new NotImplementedException(); }
        public virtual void IlluminationCorrection() { throw new NotImplementedException(); }
        public virtual ITileLoader Loader() { throw new NotImplementedException(); }
        public virtual Size GridSize() { throw new NotImplementedException(); }
        public virtual Size TileSize() { throw new NotImplementedException(); }
        public virtual Size ImageSize() { throw new NotImplementedException(); }
        public virtual Rectangle NominalImageRectangle() { throw new NotImplementedException(); }
        public virtual Rectangle InnerRectangle() { throw new NotImplementedException(); }
        public virtual PointD GetTilePosition(int row, int column) { throw new NotImplementedException(); }
        public virtual PointD GetNominalTilePosition(int row, int column) { throw new NotImplementedException(); }
        public virtual Image GetTile(int row, int column, Rectangle bounds) { throw new NotImplementedException(); }
    }
}
