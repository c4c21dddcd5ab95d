/*
 * Draws a company header at the top of a printed page, with the layout chosen by paper type.
 * Thermal receipts get a centred logo and name. A4 portrait and landscape get bilingual name,
 * address and phone lines plus a centred logo. All data comes from cSingletone.companyInfo. Each
 * method draws straight onto the Graphics of the PrintPageEventArgs it is given, so it has to be
 * called from inside a PrintPage handler.
 */
using DBL;
using DBL.Tools;
using GUIPOS.DBL;
using System.Drawing;
using System.Drawing.Printing;

namespace GUIPOS.DBL.Printing
{
    class cPageDesign
    {
        /// <summary>
        /// The logo is always drawn scaled to 110 by 75 whatever the image's own size, and its
        /// centring uses this width.
        /// </summary>
        readonly Size LogoSize = new Size(110, 75);
        public void Print_Supplier_Header(int Paper_Type,PrintPageEventArgs e)
        {
            // 1 is thermal, 3 is A4 portrait and 4 is A4 landscape. 2 and any other value draw
            // nothing.
            switch (Paper_Type)
            {
                case 1:
                    Print_Thermal_Header(e);
                    break;
                case 2:
                    break;
                case 3:
                    Print_A4_Header(e);
                    break;
                case 4:
                    Print_A4_Header_Landscap(e);
                    break;
                default:
                    break;
            }
        }
        void Print_Thermal_Header(PrintPageEventArgs e)
        {
            StringFormat SF1 = new StringFormat();
            SF1.Alignment = StringAlignment.Center;
            int YAx = 10;
            Image simg=null;
            // A failure to load the logo is swallowed, so the company name still prints without
            // it.
            try
            {
                simg = new global::DBL.Tools.Images().getImage(cSingletone.companyInfo.imgLogo);
            }
            catch
            {
            }

            if (simg != null)
            {
                int XAx;
                try
                {
                    // Centres the logo on the paper width. For example, a width of 300 gives 150 -
                    // 55 = 95.
                    XAx = (e.PageSettings.PaperSize.Width / 2) - (LogoSize.Width /2);
                    e.Graphics.DrawImage(simg, XAx, YAx, LogoSize.Width, LogoSize.Height);
                }
                catch
                    { }

            }
            // The name line sits below the logo band at 10 + 75 + 15 = 100, whether or not a logo
            // was drawn.
            YAx += LogoSize.Height + 15;
            // With centre alignment, x 140 is the midpoint of the name.
            e.Graphics.DrawString(cSingletone.companyInfo.Compony_Name, new Font("Sultan bold", 12), Brushes.Black, 140, YAx, SF1);
            YAx += 20;
            YAx = YAx + 20;
        }
        void Print_A4_Header(PrintPageEventArgs e)
        {
            StringFormat SF3 = new StringFormat();
            // Far alignment makes x 766 the right edge of the Arabic lines, while the English
            // lines start at x 52.
            SF3.Alignment = StringAlignment.Far;

            e.Graphics.DrawString(cSingletone.companyInfo.Compony_Name, new Font("Sultan bold", 12), Brushes.Black, 766, 28, SF3);
            e.Graphics.DrawString(cSingletone.companyInfo.Compony_Eng_Name, new Font("Times New Roman", 14, FontStyle.Bold), Brushes.Black, 52, 28);
            e.Graphics.DrawString(cSingletone.companyInfo.Compony_Address, new Font("Traditional Arabic", 11), Brushes.Black, 766, 55, SF3);
            e.Graphics.DrawString(cSingletone.companyInfo.Compony_Eng_Address, new Font("Traditional Arabic", 11), Brushes.Black, 52, 55);
            // The phone and fax line prints only when the first phone is not an empty string.
            if (cSingletone.companyInfo.Compony_Phone1 != "")
            {
                string strPhone = string.Format("تلفون  {0}   - فاكس : {1}", cSingletone.companyInfo.Compony_Phone1, cSingletone.companyInfo.Compony_Fax);
                string strENGPhone = string.Format("Phone : {0} - Fax : {1}", cSingletone.companyInfo.Compony_Phone1, cSingletone.companyInfo.Compony_Fax);

                e.Graphics.DrawString(strPhone, new Font("Traditional Arabic", 11), Brushes.Black, 766, 75, SF3);
                e.Graphics.DrawString(strENGPhone, new Font("Traditional Arabic", 11), Brushes.Black, 52, 75);
            }

            // Unlike in the thermal header, the image load here sits outside any try, so an
            // exception from getImage reaches the caller. Only drawing errors are swallowed.
            Image img = new global::DBL.Tools.Images().getImage(cSingletone.companyInfo.imgLogo);
            if (img != null)
            {
                int XAx;
                try
                {
                    XAx = (e.PageSettings.PaperSize.Width / 2) - (LogoSize.Width / 2);
                    e.Graphics.DrawImage(img, XAx, 20, LogoSize.Width, LogoSize.Height);
                }
                catch
                { }

            }
        }
        void Print_A4_Header_Landscap(PrintPageEventArgs e)
        {

            StringFormat SF3 = new StringFormat();
            SF3.Alignment = StringAlignment.Far;

            // This is the same bilingual layout widened for landscape, with the right edge at x
            // 1015. Here the phone line prints even when the phone is empty.
            e.Graphics.DrawString(cSingletone.companyInfo.Compony_Name, new Font("Sultan bold", 13), Brushes.Black, 1015, 28, SF3);
            e.Graphics.DrawString(cSingletone.companyInfo.Compony_Eng_Name, new Font("Times New Roman", 14, FontStyle.Bold), Brushes.Black, 52, 28);
            e.Graphics.DrawString(cSingletone.companyInfo.Compony_Address, new Font("Traditional Arabic", 11), Brushes.Black, 1015, 55, SF3);
            e.Graphics.DrawString(cSingletone.companyInfo.Compony_Eng_Address, new Font("Traditional Arabic", 11), Brushes.Black, 52, 55);
            string strPhone = string.Format("تلفون  {0}   - فاكس : {1}", cSingletone.companyInfo.Compony_Phone1, cSingletone.companyInfo.Compony_Fax);
            string strENGPhone = string.Format("Phone : {0} - Fax : {1}", cSingletone.companyInfo.Compony_Phone1, cSingletone.companyInfo.Compony_Fax);
            e.Graphics.DrawString(strPhone, new Font("Traditional Arabic", 11), Brushes.Black, 1015, 75, SF3);
            e.Graphics.DrawString(strENGPhone, new Font("Traditional Arabic", 11), Brushes.Black, 52, 75);


            Image img = new global::DBL.Tools.Images().getImage(cSingletone.companyInfo.imgLogo);
            if (img != null)
            {
                int XAx;
                try
                {
                    // Centres against half the paper Height. For example, a height of 1169 gives
                    // 584 - 55 = 529.
                    XAx = (e.PageSettings.PaperSize.Height / 2)  - (LogoSize.Width / 2);
                    e.Graphics.DrawImage(img, XAx, 20, LogoSize.Width, LogoSize.Height);
                }
                catch
                { }

            }
        }
    }
}
