using System;
using System.Drawing;
using System.Globalization;

namespace CustomControls
{
    /// <summary>
    /// A DateControl with a time box (HH:mm:ss) beside the day, month and year.
    /// </summary>
    public partial class DateTimeControl : DateControl
    {
        public DateTimeControl()
        {
            InitializeComponent();
        }

        public void Put_Date(DateTime value)
        {
            Display(value);
            txtTime.Text = value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public void setTime(string time)
        {
            txtTime.Text = time;
        }

        /// <summary>
        /// The date of the boxes at the time of the time box. A time that is not h:mm[:ss] throws.
        /// </summary>
        public new DateTime GetDate()
        {
            Date = base.GetDate().Add(TimeSpan.Parse(txtTime.Text, CultureInfo.InvariantCulture));
            return Date;
        }

        /// <summary>
        /// The date boxes' errors, plus one when the time box does not hold a time.
        /// </summary>
        public new int Validate()
        {
            TimeSpan t;
            return base.Validate() + (TimeSpan.TryParse(txtTime.Text, CultureInfo.InvariantCulture, out t) ? 0 : 1);
        }

        public new void changeControlColor(Color color)
        {
            base.changeControlColor(color);
            txtTime.BackColor = color;
        }

        public new void ChangeBackground(Color color)
        {
            base.ChangeBackground(color);
            txtTime.BackColor = color;
        }
    }
}
