using System;

namespace SydaLia.Net
{
    /// <summary>
    /// Position in metres (stage, beam and calibration coordinates).
    /// </summary>
    public struct PointD
    {
        /// <summary>
        /// Coordinates are in metres, per the type's summary.
        /// </summary>
        public Double X;
        public Double Y;

        // ctor
        public PointD(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        // operator ==
        public static Boolean operator ==(PointD left, PointD right)
        {
            // Exact comparison with no tolerance, so values that differ only by rounding are
            // unequal, and a NaN coordinate makes a point unequal even to itself.
            return left.X == right.X && left.Y == right.Y;
        }

        // operator !=
        public static Boolean operator !=(PointD left, PointD right)
        {
            return !(left == right);
        }

        // ToString
        public override String ToString()
        {
            // Doubled braces print as literal braces, e.g. "{X=1.5, Y=-2}".
            return String.Format("{{X={0}, Y={1}}}", X, Y);
        }
    } // End of struct PointD

    /// <summary>
    /// Two-dimensional vector: stage displacement, stigmator, image shift, source tilt.
    /// </summary>
    public struct Vector2D
    {
        public Double X;
        public Double Y;

        // ctor
        public Vector2D(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        // ToString
        public override String ToString()
        {
            return String.Format("{{X={0}, Y={1}}}", X, Y);
        }
    } // End of struct Vector2D
}
