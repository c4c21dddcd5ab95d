/*
 * Holds process-wide session state in static members: the database handle, service credentials,
 * company, user, tax, shift and printer settings, which any code can read or overwrite.
 */
using Entity;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GUIPOS.DBL
{
    public static class cSingletone
    {
        public static IDataBase.IDataBase db;
        public static string APIURL { get; set; }
        public static string APIID { get; set; }
        public static string APIKey { get; set; }

        public static ComponyInfo companyInfo;
        public static VAT VATObj { get; set; }
        public static string PCID { get; set; }
        public static string PCNO { get; set; }
        public static string MCNO { get; set; }
        public static int issyear { get; set; }
        public static int UserID { get; set; }
        /// <summary>
        /// Holds the date as an integer. rptGroupSales shows it with {0:####/##/##}, e.g. 20240315
        /// becomes 2024/03/15.
        /// </summary>
        public static int CurrDate { get; set; }
        public static User UserInfo { get; set; }
        public static List<UserPermissions> PerList;
        /// <summary>
        /// Defaults to 'A'. Forms such as rptGroupSales switch their text and layout on 'A' or 'E'.
        /// </summary>
        public static char Lang = 'A';

        public static char InvType { get; set; } = 'S';
        public static bool  Table_Service { get; set; }

        public static string PrinterName { get; set; }
        public static int shift { get; set; }
        public static int shiftDAY { get; set; }
        public static int VATACCID { get; set; }
        public static TAX TAX1 { get; set; }

        public static Entity.Zatca.ZatcaAPI zatcaAPI { get; set; }
        public static Entity.Zatca.ZatcaCert ZCertificate { get; set; }
    }
}
