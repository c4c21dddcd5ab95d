using System.Globalization;
using System.Threading;

namespace GUIPOS
{
    public static class AppCulture
    {
        /// <summary>
        /// The code writes and parses numbers with '.' decimals and dates as Gregorian yyyyMMdd
        /// digits, whatever the machine's culture.
        /// </summary>
        public static void Apply()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }
    }
}
