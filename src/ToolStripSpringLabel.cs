/*
 * Makes a tool strip label stretch across the width its strip leaves free.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GUIPOS
{
    public class ToolStripSpringLabel : ToolStripLabel
    {
        public override Size GetPreferredSize(Size constrainingSize)
        {
            // Without an owner strip there is nothing to measure against, so the normal label size
            // is used.
            if (Owner == null) return base.GetPreferredSize(constrainingSize);

            int width = Owner.DisplayRectangle.Width;

            // For example, with a display width of 500, two other same-side items 100 wide with
            // margin 4, and its own margin 4, the width is 500 - 104 - 104 - 4 = 288; a negative
            // width becomes 0.
            foreach (ToolStripItem item in Owner.Items)
                if (item != this && item.Alignment == this.Alignment)
                    width -= item.Width + item.Margin.Horizontal;

            width -= Margin.Horizontal;

            return new Size(Math.Max(0, width), base.GetPreferredSize(constrainingSize).Height);

        }
    }
}
