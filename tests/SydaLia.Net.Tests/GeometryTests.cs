/*
 * Tests the value geometry types. It covers shifting and comparing a double range and half-open
 * Rectangle bounds, where Right and Bottom lie just outside. It also covers touching versus
 * overlapping rectangles, growing and shrinking about the centre, moving a RectangleD edge, line
 * equality and the hypotenuse of a size.
 */
using Xunit;
using Point = SydaLia.Point;

namespace SydaLia.Net.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void RangeDShiftsBothBoundsAndCompares()
        {
            RangeD range = new RangeD(1.0, 3.0);
            // Adding a scalar moves both Min and Max, so 1..3 plus 2 gives 3..5.
            Assert.True(range + 2.0 == new RangeD(3.0, 5.0));
            Assert.True(range - 1.0 != range);
            Assert.Equal("{Min=1, Max=3}", range.ToString());
        }

        [Fact]
        public void RectangleEdgesAreExclusiveOnTheRightAndBottom()
        {
            Rectangle rect = new Rectangle(10, 20, 30, 40);
            Assert.Equal(40, rect.Right);
            Assert.Equal(60, rect.Bottom);
            Assert.True(rect.Contains(new Point(10, 20)));
            // x 40 is Left + Width, the first column outside.
            Assert.False(rect.Contains(new Point(40, 20)));
            Assert.False(rect.Contains(new Point(10, 60)));
            Assert.True(rect.Contains(new Rectangle(10, 20, 30, 40)));
            // Shifted one to the right, this rectangle reaches x 41 and so sticks out past Right.
            Assert.False(rect.Contains(new Rectangle(11, 20, 30, 40)));
        }

        [Fact]
        public void RectanglesThatOnlyTouchDoNotIntersect()
        {
            Rectangle rect = new Rectangle(0, 0, 10, 10);
            Assert.True(rect.Intersects(new Rectangle(9, 9, 5, 5)));
            // Starts at x 10, exactly where rect ends, so sharing only an edge is no overlap.
            Assert.False(rect.Intersects(new Rectangle(10, 0, 5, 5)));
            Assert.False(rect.Intersects(new Rectangle(0, 10, 5, 5)));
        }

        [Fact]
        public void RectangleGrowAndShrinkKeepTheCentre()
        {
            Rectangle rect = new Rectangle(10, 10, 20, 20);
            rect.GrowBy(5);
            // GrowBy(5) moves every edge out by 5: 10 - 5 = 5 and 20 + 2 * 5 = 30.
            Assert.True(rect == new Rectangle(5, 5, 30, 30));
            rect.ShrinkBy(15);
            // ShrinkBy(15) moves each edge in by 15: position 5 + 15 = 20, size 30 - 30 = 0.
            Assert.True(rect == new Rectangle(20, 20, 0, 0));
            Assert.True(rect.IsEmpty());
        }

        [Fact]
        public void RectangleDMovesItsRightEdgeByResizing()
        {
            RectangleD rect = new RectangleD(new PointD(1.0, 2.0), new SizeD(3.0, 4.0));
            // Setting Right keeps Left at 1 and changes Width to 10 - 1 = 9.
            rect.Right = 10.0;
            Assert.Equal(9.0, rect.Width);
            Assert.True(rect.Contains(new PointD(9.5, 5.9)));
            // y 6.0 is Top 2 + Height 4, the first row outside.
            Assert.False(rect.Contains(new PointD(9.5, 6.0)));
            rect.GrowBy(0.5);
            // GrowBy(0.5) adds 0.5 on each side: 9 + 1 = 10 and 4 + 1 = 5.
            Assert.True(rect.Size == new SizeD(10.0, 5.0));
        }

        [Fact]
        public void LinesAreEqualOnlyWhenBothEndsAre()
        {
            LineD line = new LineD(new PointD(0, 0), new PointD(1, 1));
            Assert.True(line == new LineD(new PointD(0, 0), new PointD(1, 1)));
            Assert.True(line != new LineD(new PointD(0, 0), new PointD(1, 2)));
        }

        [Fact]
        public void HypotenuseOfASize()
        {
            Assert.Equal(5.0, ImageProcessing.Hypotenuse(new SizeD(3.0, 4.0)));
        }
    }
}
