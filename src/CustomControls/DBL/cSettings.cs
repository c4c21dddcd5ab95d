using System.Drawing;

namespace CustomControls.DBL
{
    public static class cSettings
    {
        /// <summary>The back colour of the date boxes; cValidate gives it back to a box that passes.</summary>
        public static Color bg_Color;
    }
}
