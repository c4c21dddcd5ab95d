using DBL;
using GUIPOS.Theme;
using System.Collections.Generic;
using System.Drawing;

namespace GUIPOS
{
    public static class AppCustTheme
    {
        /// <summary>
        /// Each palette in the order Primary, Text, Surface, Card, Accent, MutedBack, Divider.
        /// Light is AppTheme's own start values.
        /// </summary>
        static readonly Dictionary<string, Color[]> Palettes = new Dictionary<string, Color[]>
        {
            { "Light", new[] { AppTheme.Primary, AppTheme.Text, AppTheme.Surface, AppTheme.Card, AppTheme.Accent, AppTheme.MutedBack, AppTheme.Divider } },
            { "Dark", new[] { Color.FromArgb(30, 32, 38), Color.FromArgb(229, 231, 235), Color.FromArgb(43, 46, 54),
                              Color.FromArgb(55, 60, 72), Color.FromArgb(79, 99, 190), Color.FromArgb(50, 54, 64), Color.FromArgb(75, 80, 92) } }
        };

        /// <summary>
        /// Takes the palette that the Theme setting names, Light when it names none; only while
        /// AppSetting.custTheme is on.
        /// </summary>
        public static void Load_App_Theams()
        {
            if (!AppSetting.custTheme) return;

            Color[] p;
            if (!Palettes.TryGetValue(Properties.Settings.Default.Theme ?? "", out p))
                p = Palettes["Light"];
            AppTheme.Primary = p[0];
            AppTheme.Text = p[1];
            AppTheme.Surface = p[2];
            AppTheme.Card = p[3];
            AppTheme.Accent = p[4];
            AppTheme.MutedBack = p[5];
            AppTheme.Divider = p[6];
        }
    }
}
