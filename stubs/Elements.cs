// Stand-in for the UI library that src/MagnifierLayout.cs builds on, which no registry serves.
// It holds only the members that the layout and its example call, and does their real work:
// measuring an element, arranging it in a rectangle and keeping its children.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Telerik.WinControls
{
    public class RadElement
    {
        private readonly RadElementCollection children = new RadElementCollection();

        public RadElementCollection Children
        {
            get { return this.children; }
        }

        /// <summary>
        /// Gets or sets the size under which the element is never measured
        /// </summary>
        public Size MinSize { get; set; }

        public SizeF DesiredSize { get; private set; }

        public RectangleF Bounds { get; private set; }

        public void Measure(SizeF availableSize)
        {
            SizeF size = this.MeasureOverride(availableSize);
            this.DesiredSize = new SizeF(Math.Max(size.Width, this.MinSize.Width), Math.Max(size.Height, this.MinSize.Height));
        }

        public void Arrange(RectangleF finalRect)
        {
            this.ArrangeOverride(finalRect.Size);
            this.Bounds = finalRect;
        }

        protected virtual SizeF MeasureOverride(SizeF availableSize)
        {
            return SizeF.Empty;
        }

        protected virtual SizeF ArrangeOverride(SizeF finalSize)
        {
            return finalSize;
        }
    }

    public class RadElementCollection : Collection<RadElement>
    {
    }
}

namespace Telerik.WinControls.Layouts
{
    public class LayoutPanel : RadElement
    {
    }
}

namespace Telerik.WinControls.UI
{
    public class LightVisualElement : RadElement
    {
    }
}
