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

        public static bool operator ==(LineD A_0, LineD A_1)
        {
            if (A_0.Begin == A_1.Begin)
                return A_0.End == A_1.End;
            return false;
        }

        public static bool operator !=(LineD A_0, LineD A_1)
        {
            if (!(A_0 == A_1))
                return true;
            return false;
        }

        public override string ToString()
        {
            return string.Format("{{Begin={0}, End={1}}}", (object) this.Begin, (object) this.End);
        }
    }
}
