/*
 * Sizes a toolstrip text box to take all the width the strip's other visible items leave, split
 * evenly among every such box on the same strip; on the overflow menu or a vertical strip it keeps
 * its default size.
 */
using System.Windows.Forms;
using System.Drawing;

namespace KiteDotNet
{
	public class ToolStripSpringTextBox : ToolStripTextBox
	{
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size constrainingSize)
        {
            if (this.IsOnOverflow || this.Owner.Orientation == Orientation.Vertical) {
                return this.DefaultSize;
            }
            int width = this.Owner.DisplayRectangle.Width;
            if (this.Owner.OverflowButton.Visible) {
                width = width - this.Owner.OverflowButton.Width - this.Owner.OverflowButton.Margin.Horizontal;
            }
            int springCount = 0;
            foreach (ToolStripItem item in this.Owner.Items) {
                if (!item.IsOnOverflow && item.Available) {
                    if (item is ToolStripSpringTextBox) {
                        springCount++;
                        width -= item.Margin.Horizontal;
                    }
                    else {
                        width = (width - item.Width) - item.Margin.Horizontal;
                    }
                }
            }
            // Example: an 800-pixel strip with no overflow button, 200 pixels of other items plus
            // 10 of their margins, and two of these boxes with 6 pixels of margin each leaves 800
            // - 210 - 12 = 578, so each box gets 289.
            if (springCount > 1) {
                width /= springCount;
            }
            if (width < this.DefaultSize.Width) {
                width = this.DefaultSize.Width;
            }
            Size preferredSize = base.GetPreferredSize(constrainingSize);
            preferredSize.Width = width;
            return preferredSize;
        }
	}
}
