/*
 * Lays out child elements in a grid of equal cells, filling each row left to right before starting
 * the next. The measure pass sizes the panel from the column count and cell size alone, while the
 * arrange pass places each child centred on its cell. Both passes read the same columns and
 * defaultCellSize fields, and the cell size starts empty until a caller sets it.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using Telerik.WinControls.UI;
using Telerik.WinControls.Layouts;
using Telerik.WinControls;

namespace DemoAppsHub.MagnifierExample
{
    public class MagnifierLayout: LayoutPanel
    {
        /// <summary>
        /// Gets or sets the number of column cells
        /// </summary>
        [DefaultValue(3)]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public int Columns
        {
            get { return this.columns; }
            set { this.columns = value; }
        }

        /// <summary>
        /// Gets or sets the size of the default cell
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public System.Drawing.Size DefaultCellSize
        {
            get { return this.defaultCellSize; }
            set { this.defaultCellSize = value; }
        }

        protected override SizeF MeasureOverride(SizeF availableSize)
        {			
            RadElementCollection children = this.Children;
            // Ceiling division: 7 children with 3 columns gives (7 + 2) / 3 = 3 rows.
            int rows = (children.Count + columns - 1) / columns;

            for (int i = 0; i < children.Count; i++)
            {
                // Each child is measured against the full available size; the arrange pass reads
                // the resulting DesiredSize.
                children[i].Measure(availableSize);
            }
            return new SizeF(columns * defaultCellSize.Width, rows * defaultCellSize.Height);
        }

        protected override SizeF ArrangeOverride(System.Drawing.SizeF finalSize)
        {			
            RadElementCollection children = this.Children;
            int row = 0, column = 0;
            for (int i = 0; i < children.Count; i++)
            {
                RadElement child = children[i];
                SizeF childSize = child.DesiredSize;
                // A child smaller than the cell is stretched to fill it, while a larger child
                // keeps its own size.
                childSize.Width = Math.Max(childSize.Width, defaultCellSize.Width);
                childSize.Height = Math.Max(childSize.Height, defaultCellSize.Height);

                PointF childLocation = new PointF(column * defaultCellSize.Width, row * defaultCellSize.Height);
                // The offset is negative for an oversized child, so it overflows its cell equally
                // on both sides: a 60-wide child in a 40-wide cell shifts left by 10.
                childLocation.X += (defaultCellSize.Width - childSize.Width)/2;
                childLocation.Y += (defaultCellSize.Height - childSize.Height)/2;

                child.Arrange(new RectangleF(childLocation, childSize));

                // With 3 columns, the fourth child wraps to row 1, column 0.
                if (column < columns-1)
                {
                    column++;
                }
                else
                {
                    column = 0;
                    row++;
                }
            }

            // The full final size is returned, whatever the grid's own extent.
            return finalSize;
        }

        private int columns = 3;
        private Size defaultCellSize = Size.Empty;
    }
}
