using Entity.Accounting;
using System;
using System.Globalization;

namespace DBL
{
    /// <summary>The business settings, loaded by Load() from App.config's appSettings.</summary>
    public static class AppSetting
    {
        public static bool custTheme;
        public static int WH_NO;
        public static string WH_DESC;
        public static bool GUIREQFd;
        public static string OthPyDesc;
        public static bool CardIsDef;
        public static char DISCTYPE = '%';
        public static int TotalRounding = 2;
        public static cAccounts BANKTRACC;
        public static cAccounts BANKACC;
        public static bool CardFixAt;
        public static decimal MaxRmd;
        public static bool POSVATRPT;
        public static bool thrTbRep;
        public static string MCustAcc;
        public static string DatFT = "yyyyMMdd";
        public static string TimFT = "HH:mm:ss";
        public static int BR_ID;
        public static char CALENDER = 'E';
        public static bool ACCSYSTEM;
        public static string CurrSymbole = "";

        /// <summary>
        /// Reads AppSetting, GSingleTone, MCSetting, VAT and TAX from App.config; the accounts
        /// that settings name by number are looked up in the database.
        /// </summary>
        public static void Load() { throw new NotImplementedException(); }
    }

    public static class GSingleTone
    {
        public static int Company_NO;
    }

    /// <summary>The machine's settings.</summary>
    public static class MCSetting
    {
        public static int Company_NO;
        public static string MCNO;
        public static int User_ID;
        public static char Lang = 'A';
    }

    public class VAT
    {
        public static Entity.VAT VATOBJ;
        /// <summary>The VAT on an amount; 0 when VAT is off.</summary>
        public static decimal getVATAMT(decimal amount) { throw new NotImplementedException(); }
    }

    public class TAX
    {
        public static Entity.TAX TAXOBJ;
        public static Entity.TAX get() { throw new NotImplementedException(); }
    }

    public static class DateLib
    {
        public static CultureInfo Cult = CultureInfo.InvariantCulture;
    }
}
