// Stand-in for FontAwesome.Sharp (not served by NuGet here): the one type the theme uses.
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    /// <summary>A tool strip button whose icon is drawn in IconColor.</summary>
    public class IconToolStripButton : ToolStripButton
    {
        public Color IconColor { get; set; }
    }
}
