using System;
using System.Drawing.Text;
using System.IO;
using System.Linq;

namespace GUIPOS
{
    public static class AppFontManager
    {
        private static PrivateFontCollection fonts;

        /// <summary>
        /// Loads the .ttf and .otf files of the AppFonts folder beside the program; returns how
        /// many were loaded, 0 when the folder is missing.
        /// </summary>
        public static int LoadAllFromAppFonts()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppFonts");
            if (!Directory.Exists(dir)) return 0;

            fonts = new PrivateFontCollection();
            string[] files = Directory.GetFiles(dir).Where(f => f.EndsWith(".ttf", StringComparison.OrdinalIgnoreCase)
                                                               || f.EndsWith(".otf", StringComparison.OrdinalIgnoreCase)).ToArray();
            foreach (string f in files)
                fonts.AddFontFile(f);
            return files.Length;
        }

        public static void UnloadAll()
        {
            fonts?.Dispose();
            fonts = null;
        }
    }
}
