/*
 * Starts the point-of-sale window after loading app fonts, the custom theme and culture settings.
 * By default only one copy may run, enforced by holding a named system mutex, and the SINGAPP app
 * setting can turn that check off.
 */
using DBL;
using GUIPOS.GUI;
using System;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;

namespace GUIPOS
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            AppFontManager.LoadAllFromAppFonts();
            Application.ApplicationExit += (_, __) => AppFontManager.UnloadAll();
            AppSetting.custTheme = true;
            AppCustTheme.Load_App_Theams();
            AppCulture.Apply();
            // A missing SINGAPP keeps the check on, but a value bool.TryParse cannot read, such as
            // "yes", sets isSingApp to false and turns it off.
            string sSingApp = ConfigurationManager.AppSettings["SINGAPP"];
            bool isSingApp = true;
            if (sSingApp != null)
                bool.TryParse(sSingApp, out isSingApp);

            if (isSingApp == true)
            {
                bool createdNew;
                // The mutex name is shared machine-wide, so a second launch sees createdNew false
                // and shows a message instead of opening the window.
                var mutex = new System.Threading.Mutex(true, "UniqueAppId", out createdNew);

                if (!createdNew)
                {
                    MessageBox.Show("يوجد نسخة مفتوحة من قبل !!! ");
                }
                else
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new fmPOS());

                    // Keeps the mutex referenced until Run returns, so it is not collected while
                    // the window is open and the name stays taken.
                    GC.KeepAlive(mutex);
                }
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new fmPOS());
            }
        }
    }

  
}
