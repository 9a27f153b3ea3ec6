/*
 * Integer counterpart of PointD: it holds X and Y, and two positions compare equal only when both
 * coordinates match exactly.
 */
using System;

namespace SydaLia
{
    /// <summary>
    /// Integer pixel position.
    /// </summary>
    public struct Point
    {
        public Int32 X;
        public Int32 Y;

        // ctor
        public Point(int x, int y)
        {
            this.X = x;
            this.Y = y;
        }

        // operator ==
        public static Boolean operator ==(Point left, Point right)
        {
            return left.X == right.X && left.Y == right.Y;
        }

        // operator !=
        public static Boolean operator !=(Point left, Point right)
        {
            return !(left == right);
        }

        // ToString
        public override String ToString()
        {
            // Doubled braces print as literal braces, so Point(3, -4) prints {X=3, Y=-4}.
            return String.Format("{{X={0}, Y={1}}}", X, Y);
        }
    } // End of struct Point
}
