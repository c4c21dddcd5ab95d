/*
 * Provides date entry through three digit-only boxes for year, month and day, which are shown and
 * read in the Um Al-Qura or Gregorian calendar depending on CalenderType ('A' or 'E'). Display and
 * CurrentDate rebuild the culture Cult for that calendar before formatting. GetDate parses the
 * boxes through a matching Calendar and stores the result in Date. Cult is static, so every
 * instance shares whichever culture was set most recently.
 */
using CustomControls.DBL;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CustomControls
{
    public partial class DateControl : UserControl
    {
        public DateControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Recolours the control and its boxes, and also writes the colour to the shared
        /// cSettings.bg_Color. changeControlColor does the same but leaves the control's own
        /// BackColor as it is.
        /// </summary>
        public void ChangeBackground(Color color)
        {
            this.BackColor = color;
            txtDay.BackColor = color;
            txtMonth.BackColor = color;
            txtYear.BackColor = color;
            cSettings.bg_Color = color;
        }

        public bool ValidateStatus { get; set; }
        public DateTime Date { get; set; }
        public char CalenderType { get; set; }

        Calendar Cl = null;

        public static CultureInfo Cult;
        static UmAlQuraCalendar Hc;
        static GregorianCalendar Gr;
        /// <summary>
        /// Running count of errors, added to by Validate_Control each time a box is left. Nothing
        /// here resets it.
        /// </summary>
        int Err = 0;
        cValidate validateObj = new cValidate();


        private void DateControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets Cl and Cult but not CalenderType, and CalenderType is what Display, GetDate and
        /// CurrentDate switch on.
        /// </summary>
        public void Set_Calender(char type)
        {
            switch (type)
            {
                case 'A':
                    useArabicCalender();
                    Cl = new UmAlQuraCalendar();
                    break;
                case 'E':
                    useEnglishCalender();
                    Cl = new GregorianCalendar();
                    break;
                default:
                    break;
            }
        }


        public void useArabicCalender()
        {

            Cult = new CultureInfo("ar-SA");
            Hc = new UmAlQuraCalendar();
            Cult.DateTimeFormat.Calendar = Hc;
        }
        public void useEnglishCalender()
        {
            Cult = new CultureInfo("en-US");
            Gr = new GregorianCalendar();
            Cult.DateTimeFormat.Calendar = Gr;
        }
        public void Display(DateTime value)
        {

            switch (CalenderType)
            {
                case 'A':
                    useArabicCalender();
                    break;
                case 'E':
                    useEnglishCalender();
                    break;
                default:
                    break;
            }
            // When CalenderType matches neither case, the Cult most recently set by any instance
            // decides the calendar of these digits.
            txtDay.Text = value.ToString("dd", Cult);
            txtMonth.Text = value.ToString("MM", Cult);
            txtYear.Text = value.ToString("yyyy", Cult);
        }
        public DateTime GetDate()
        {
            switch (CalenderType)
            {
                case 'A':
                    Cl = new UmAlQuraCalendar();
                    break;
                case 'E':
                    Cl = new GregorianCalendar();
                    break;
                default:
                    break;
            }
            // The fields are read as a year, month and day in Cl and then converted. Empty text
            // makes int.Parse throw. A null Cl, which happens when the type is not 'A' or 'E' and
            // nothing has set Cl, makes the constructor throw.
            DateTime date = new DateTime(int.Parse(txtYear.Text),
                                          int.Parse(txtMonth.Text),
                                          int.Parse(txtDay.Text),Cl);

            Date = date;
            return date;

        }
        public void CurrentDate()
        {
            switch (CalenderType)
            {
                case 'A':
                    useArabicCalender();
                    break;
                case 'E':
                    useEnglishCalender();
                    break;
                default:
                    break;
            }
            txtDay.Text = DateTime.Now.ToString("dd", Cult);
            txtMonth.Text = DateTime.Now.ToString("MM", Cult);
            txtYear.Text = DateTime.Now.ToString("yyyy", Cult);
        }

        private void Only_Number(object sender, KeyPressEventArgs e)
        {
            // Control keys such as Backspace pass through. Any other non-digit key is dropped by
            // setting Handled.
            if (!char.IsControl(e.KeyChar)
               && !char.IsDigit(e.KeyChar)) 
                e.Handled = true;
        }

        private void Validate_Control(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Tag holds the part key set in the designer ('dd', 'MM' or 'yyyy'), which is passed
            // to cValidate.
            Err += validateObj.Validate(txt, txt.Tag.ToString().Trim());
        }
        public int getDateAsInt()
        {
            // The date is formatted with Cult, so it follows the current calendar. For example,
            // Hijri 1445, month 3, day 7 gives 14450307.
            return int.Parse(GetDate().ToString("yyyyMMdd", Cult));
        }
        public void setDateAdInt(int _Dat)
        {
            // Splits the value by digit position, e.g. 20240315 gives 2024, 03 and 15. A value
            // with fewer than eight digits makes Substring throw.
            txtYear.Text = _Dat.ToString().Substring(0,4);
            txtMonth.Text = _Dat.ToString().Substring(4, 2);
            txtDay.Text = _Dat.ToString().Substring(6, 2);
        }
        public void changeControlColor(Color color)
        {
            cSettings.bg_Color = color;
            txtDay.BackColor = color;
            txtMonth.BackColor = color;
            txtYear.BackColor = color;
        }
        public void SetYear(int Year, bool WithDisable)
        {
            txtYear.Text = Year.ToString();
            txtYear.Enabled = !WithDisable;
        }

        public int Validate()
        {
            // Counts errors afresh over the three boxes, independent of Err.
            int E = 0;
            E += validateObj.Validate(txtYear, "yyyy");
            E += validateObj.Validate(txtMonth, "MM");
            E += validateObj.Validate(txtDay, "dd");

            return E;
        }
    }
}
