/*
 * Load copies App.config appSettings values into the static fields of AppSetting, MCSetting and
 * GSingleTone, and builds the VAT and TAX objects that other code reads. Each value goes through a
 * typed Read overload that changes the field only when the key is present and parses, so the field
 * initializers below act as defaults. Account settings hold an account number and are turned into
 * cAccounts by a database lookup. Until Load has run, VAT.getVATAMT returns 0 and TAX.get returns
 * null.
 */
using Entity.Accounting;
using System.Configuration;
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
        /// <summary>
        /// Only the first character of the DISCTYPE value is kept, so "%x" gives '%'. getDiscAmount
        /// treats '%' as a percentage and any other character as a fixed amount.
        /// </summary>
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
        public static void Load()
        {
            Read("WH_NO", ref WH_NO);
            Read("WH_DESC", ref WH_DESC);
            Read("GUIREQFd", ref GUIREQFd);
            Read("OthPyDesc", ref OthPyDesc);
            Read("CardIsDef", ref CardIsDef);
            Read("DISCTYPE", ref DISCTYPE);
            Read("TotalRounding", ref TotalRounding);
            Read("BANKTRACC", ref BANKTRACC);
            Read("BANKACC", ref BANKACC);
            Read("CardFixAt", ref CardFixAt);
            Read("MaxRmd", ref MaxRmd);
            Read("POSVATRPT", ref POSVATRPT);
            Read("thrTbRep", ref thrTbRep);
            Read("MCustAcc", ref MCustAcc);
            Read("DatFT", ref DatFT);
            Read("TimFT", ref TimFT);
            Read("BR_ID", ref BR_ID);
            Read("CALENDER", ref CALENDER);
            Read("ACCSYSTEM", ref ACCSYSTEM);
            Read("CurrSymbole", ref CurrSymbole);

            // Company_NO is read twice, so after Load both MCSetting.Company_NO and
            // GSingleTone.Company_NO hold the same value.
            Read("MCNO", ref MCSetting.MCNO);
            Read("UserID", ref MCSetting.User_ID);
            Read("Company_NO", ref MCSetting.Company_NO);
            Read("Company_NO", ref GSingleTone.Company_NO);
            Read("Lang", ref MCSetting.Lang);

            // The locals start as false and 0, so a missing ISVAT or VATPER key gives VAT off or a
            // rate of 0. VATOBJ is replaced on every Load, not merged.
            bool isVAT = false;
            decimal vatPer = 0;
            Read("ISVAT", ref isVAT);
            Read("VATPER", ref vatPer);
            VAT.VATOBJ = new Entity.VAT { ISVAT = isVAT, VATPER = vatPer };

            // This follows the same pattern as VAT: missing keys give TAX off with a Percentage of
            // 0, and TAXOBJ is replaced on each Load.
            bool isTAX = false;
            decimal taxPer = 0;
            Read("ISTAX", ref isTAX);
            Read("TAX1PER", ref taxPer);
            TAX.TAXOBJ = new Entity.TAX { ISTAX = isTAX, Percentage = taxPer };
        }

        static string Value(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        static void Read(string key, ref string field)
        {
            // Only a missing key (null) is skipped. A key that is present with an empty value
            // still overwrites the field.
            if (Value(key) != null) field = Value(key);
        }

        static void Read(string key, ref int field)
        {
            int v;
            // A missing key passes null, which makes TryParse fail and leaves the field as it was.
            // NumberStyles.Integer allows surrounding spaces and a sign but not group separators.
            if (int.TryParse(Value(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out v)) field = v;
        }

        static void Read(string key, ref decimal field)
        {
            decimal v;
            // With NumberStyles.Number and the invariant culture, "1,234.5" parses to 1234.5. A
            // comma as the decimal mark is read as a group separator, not a decimal point.
            if (decimal.TryParse(Value(key), NumberStyles.Number, CultureInfo.InvariantCulture, out v)) field = v;
        }

        static void Read(string key, ref bool field)
        {
            bool v;
            // bool.TryParse accepts "true" or "false" in any letter case. A value such as "1" or
            // "yes" fails, and the field keeps its default.
            if (bool.TryParse(Value(key), out v)) field = v;
        }

        static void Read(string key, ref char field)
        {
            if (!string.IsNullOrEmpty(Value(key))) field = Value(key)[0];
        }

        /// <summary>The setting holds an account number; the field gets that account.</summary>
        static void Read(string key, ref cAccounts field)
        {
            // A missing, unparsable, zero or negative number leaves the field unchanged, which is
            // null on the first Load. Otherwise the account is fetched by Account_Number.
            int number = 0;
            Read(key, ref number);
            if (number > 0) field = new DAL.Accounting.Accounts().getAccount(new cAccounts { Account_Number = number });
        }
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
        public static decimal getVATAMT(decimal amount)
        {
            // This returns 0 both before Load has built VATOBJ and when ISVAT is false.
            if (VATOBJ == null || !VATOBJ.ISVAT)
                return 0;
            // No rounding is applied here; for example, an amount of 200 with a VATPER of 15 gives
            // 200 * 15 / 100 = 30.
            return amount * VATOBJ.VATPER / 100;
        }
    }

    public class TAX
    {
        public static Entity.TAX TAXOBJ;
        public static Entity.TAX get()
        {
            // This is null until AppSetting.Load has run.
            return TAXOBJ;
        }
    }

    public static class DateLib
    {
        public static CultureInfo Cult = CultureInfo.InvariantCulture;
    }
}
