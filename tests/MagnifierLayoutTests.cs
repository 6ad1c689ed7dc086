/*
 * Checks the layout's grid arithmetic with 100 by 80 cells; Fill adds bare elements, whose
 * measured size is just their MinSize, and each test measures before it reads sizes or bounds.
 */
using System.Drawing;
using Telerik.WinControls;
using Xunit;

namespace DemoAppsHub.MagnifierExample
{
    public class MagnifierLayoutTests
    {
        private static MagnifierLayout Fill(int count)
        {
            MagnifierLayout layout = new MagnifierLayout();
            layout.DefaultCellSize = new Size(100, 80);
            for (int i = 0; i < count; i++)
            {
                layout.Children.Add(new RadElement());
            }
            return layout;
        }

        [Fact]
        public void MeasureRoundsRowsUp()
        {
            MagnifierLayout layout = Fill(7);

            layout.Measure(new SizeF(1000, 1000));

            // A 300 width means three columns, so seven items take three rows: 3 × 80 = 240.
            Assert.Equal(new SizeF(300, 240), layout.DesiredSize);
        }

        [Fact]
        public void ArrangeWrapsAndCentresLargerItems()
        {
            MagnifierLayout layout = Fill(4);
            layout.Children[1].MinSize = new Size(140, 100);

            layout.Measure(new SizeF(1000, 1000));
            layout.Arrange(new RectangleF(PointF.Empty, layout.DesiredSize));

            // The second cell starts at (100, 0), and centring gives x = 100 + (100 − 140) / 2 =
            // 80 and y = (80 − 100) / 2 = −10.
            Assert.Equal(new RectangleF(80, -10, 140, 100), layout.Children[1].Bounds);
            // The fourth item wraps to the next row.
            Assert.Equal(new RectangleF(0, 80, 100, 80), layout.Children[3].Bounds);
        }
    }
}
