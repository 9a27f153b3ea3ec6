using System;

namespace SydaLia
{
    /// <summary>
    /// Integer pixel position. Declared in namespace SydaLia so that the alias of
    /// System.Windows.Point in AsbestFilterInfo.cs keeps its meaning there.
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
        public static Boolean operator ==(Point A_0, Point A_1)
        {
            return A_0.X == A_1.X && A_0.Y == A_1.Y;
        }

        // operator !=
        public static Boolean operator !=(Point A_0, Point A_1)
        {
            return !(A_0 == A_1);
        }

        // ToString
        public override String ToString()
        {
            return String.Format("{{X={0}, Y={1}}}", X, Y);
        }
    } // End of struct Point
}
