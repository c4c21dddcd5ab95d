using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.DBL
{
    public class cValidate
    {
        /// <summary>
        /// 1 when the box's day ("dd", 1-31), month ("MM", 1-12) or year ("yyyy", 1000-9999) is
        /// empty, not a number or out of range, which also marks the box; else 0.
        /// </summary>
        public int Validate(TextBox box, string format)
        {
            int min = 1, max = 9999, v;
            switch (format)
            {
                case "dd": max = 31; break;
                case "MM": max = 12; break;
                case "yyyy": min = 1000; break;
            }
            if (int.TryParse(box.Text.Trim(), out v) && v >= min && v <= max)
            {
                box.BackColor = cSettings.bg_Color;
                return 0;
            }
            box.BackColor = Color.MistyRose;
            return 1;
        }
    }
}
