using System;

namespace SydaLia.Net
{
    /// <summary>
    /// Position in metres (stage, beam and calibration coordinates).
    /// </summary>
    public struct PointD
    {
        public Double X;
        public Double Y;

        // ctor
        public PointD(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        // operator ==
        public static Boolean operator ==(PointD A_0, PointD A_1)
        {
            return A_0.X == A_1.X && A_0.Y == A_1.Y;
        }

        // operator !=
        public static Boolean operator !=(PointD A_0, PointD A_1)
        {
            return !(A_0 == A_1);
        }

        // ToString
        public override String ToString()
        {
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
