/*
 * Builds a magnifier layout of seven plain elements with one enlarged, runs one measure and
 * arrange pass, then prints the panel size and each item's bounds to the console.
 */
using System;
using System.Drawing;
using Telerik.WinControls.UI;

namespace DemoAppsHub.MagnifierExample
{
    public static class Program
    {
        public static void Main()
        {
            MagnifierLayout layout = new MagnifierLayout();
            layout.DefaultCellSize = new Size(100, 80);
            for (int i = 0; i < 7; i++)
            {
                layout.Children.Add(new LightVisualElement());
            }
            // The fifth item is magnified: larger than its cell, it overhangs the cell evenly.
            layout.Children[4].MinSize = new Size(140, 100);

            layout.Measure(new SizeF(400, 300));
            // Arrange must follow Measure, because the panel is given the DesiredSize that Measure
            // has just set.
            layout.Arrange(new RectangleF(PointF.Empty, layout.DesiredSize));

            Console.WriteLine("Panel: " + layout.DesiredSize);
            for (int i = 0; i < layout.Children.Count; i++)
            {
                Console.WriteLine("Item " + (i + 1) + ": " + layout.Children[i].Bounds);
            }
        }
    }
}
