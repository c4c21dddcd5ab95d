using System.Drawing;

namespace GUIPOS.Theme
{
    /// <summary>
    /// The colours ThemeManager paints with; they start as the Light palette.
    /// </summary>
    public static class AppTheme
    {
        public static Color Primary = Color.FromArgb(245, 247, 251);
        public static Color Text = Color.FromArgb(30, 41, 59);
        public static Color Surface = Color.White;
        public static Color Card = Color.FromArgb(224, 231, 255);
        public static Color Accent = Color.FromArgb(165, 180, 252);
        public static Color MutedBack = Color.FromArgb(238, 242, 255);
        public static Color Divider = Color.FromArgb(203, 213, 225);
    }
}
