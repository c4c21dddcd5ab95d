using Entity;
using Entity.Accounting;
using Entity.DTO.POS;
using Entity.DTO.Reports;
using Entity.PaymentMethods;
using System;
using System.Collections.Generic;

namespace DBL
{
    public static class InvoiceTools
    {
        /// <summary>'%': a percentage of the amount; '=': the amount itself.</summary>
        public static decimal getDiscAmount(char DISTYPE, decimal amount, decimal discount) { throw new NotImplementedException(); }
        public static string DisplyNetTotal(decimal amount) { throw new NotImplementedException(); }
    }

    public static class CurrancyTools
    {
        public static string setCurrSymbole() { throw new NotImplementedException(); }
    }

    public static class NotesTool
    {
        public static cAccounts Selectable_Account;
        public static int Default_User_BOX;
        public static bool IS_Simple_Form;
        public static void Set_Account_PaymentMethod(TransactionsHD hd, cPaymentMethods method) { throw new NotImplementedException(); }
    }

    public static class ObjectTools
    {
        public static dynamic ToDynamic(this object o) { throw new NotImplementedException(); }
    }
}

namespace DBL.Report
{
    public static class Calculations
    {
        public static CasherSummary CalculatePaymentSummary(List<POSSummary> lst) { throw new NotImplementedException(); }
    }
}

namespace DBL.Tools
{
    public class cTools
    {
        public int Validate_Control(System.Windows.Forms.Control ctrl) { throw new NotImplementedException(); }
        public int Validate_Control_Decemal(System.Windows.Forms.TextBox txt) { throw new NotImplementedException(); }
    }

    public static class Numbers
    {
        public static void OnyNumbers(object sender, System.Windows.Forms.KeyPressEventArgs e) { throw new NotImplementedException(); }
    }

    public class Images
    {
        public System.Drawing.Image getImage(byte[] img) { throw new NotImplementedException(); }
    }

    public static class Accounting
    {
        public static string getBalanceDesc(char sign, decimal balance) { throw new NotImplementedException(); }
    }
}
