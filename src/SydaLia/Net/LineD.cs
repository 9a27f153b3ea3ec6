/*
 * Pairs two PointD values as a line with a begin point and an end point, which are compared and
 * printed through PointD's own == and ToString.
 */
namespace SydaLia.Net
{
    public struct LineD
    {
        public PointD Begin;
        public PointD End;

        public LineD(PointD begin, PointD end)
        {
            this.Begin = begin;
            this.End = end;
        }

        public static bool operator ==(LineD left, LineD right)
        {
            // Order matters: swapping Begin and End gives an unequal line unless the two points
            // are themselves equal.
            if (left.Begin == right.Begin)
                return left.End == right.End;
            return false;
        }

        public static bool operator !=(LineD left, LineD right)
        {
            if (!(left == right))
                return true;
            return false;
        }

        public override string ToString()
        {
            return string.Format("{{Begin={0}, End={1}}}", (object) this.Begin, (object) this.End);
        }
    }
}
