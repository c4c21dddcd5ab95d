using Entity;
using Entity.Accounting;
using Entity.DTO.POS;
using Entity.DTO.Reports;
using Entity.PaymentMethods;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Forms;

namespace DBL
{
    public static class InvoiceTools
    {
        /// <summary>'%': a percentage of the amount; '=': the amount itself.</summary>
        public static decimal getDiscAmount(char DISTYPE, decimal amount, decimal discount)
        {
            if (DISTYPE == '%')
                return amount * discount / 100;
            return discount;
        }

        public static string DisplyNetTotal(decimal amount)
        {
            return (amount.ToString("n2") + " " + CurrancyTools.setCurrSymbole()).Trim();
        }
    }

    public static class CurrancyTools
    {
        public static string setCurrSymbole()
        {
            return AppSetting.CurrSymbole ?? "";
        }
    }

    public static class NotesTool
    {
        public static cAccounts Selectable_Account;
        public static int Default_User_BOX;
        public static bool IS_Simple_Form;
        /// <summary>
        /// The chosen account against the user's box, or the bank account of a card method.
        /// Receipt: the chosen account gives (Dt), the box receives (Cr); payment the other way.
        /// </summary>
        public static void Set_Account_PaymentMethod(TransactionsHD hd, cPaymentMethods method)
        {
            DAL.Accounting.Accounts dal = new DAL.Accounting.Accounts();
            cAccounts box = dal.getAccount(method.Account_ID > 0 ? method.Account_ID : Default_User_BOX);
            cAccounts dt = Selectable_Account, cr = box;
            if (hd.Operation_ID == (int)operation.PaymentVoucher)
            {
                dt = box;
                cr = Selectable_Account;
            }
            hd.Dt_Account_ID = dt.Account_ID;
            hd.Dt_Account_Name = dt.Account_Name;
            hd.Dt_Account_NO = dt.Account_Number;
            hd.Cr_Account_ID = cr.Account_ID;
            hd.Cr_Account_Name = cr.Account_Name;
            hd.Cr_Account_NO = cr.Account_Number;
            if (method.Account_ID > 0)
            {
                hd.Card_Amount = hd.Cash_Amount;
                hd.Cash_Amount = 0;
            }
        }
    }

    public static class ObjectTools
    {
        public static dynamic ToDynamic(this object o)
        {
            IDictionary<string, object> obj = new ExpandoObject();
            foreach (var p in o.GetType().GetProperties())
                obj[p.Name] = p.GetValue(o);
            return obj;
        }
    }
}

namespace DBL.Report
{
    public static class Calculations
    {
        /// <summary>Each row counts in or out of the box by its BOX_Affect.</summary>
        public static CasherSummary CalculatePaymentSummary(List<POSSummary> lst)
        {
            CasherSummary sum = new CasherSummary();
            foreach (POSSummary row in lst)
            {
                sum.Cash += row.Cash_Amount * row.BOX_Affect;
                sum.Card += row.Card_Amount * row.BOX_Affect;
                sum.Transfer += row.Transfare_Amount * row.BOX_Affect;
                sum.Total += row.Net * row.BOX_Affect;
            }
            return sum;
        }
    }
}

namespace DBL.Tools
{
    public class cTools
    {
        /// <summary>1 for an empty text box or a combo with nothing chosen, else 0.</summary>
        public int Validate_Control(Control ctrl)
        {
            if (ctrl is ComboBox cmb)
                return cmb.SelectedIndex < 0 ? 1 : 0;
            return ctrl.Text.Trim() == "" ? 1 : 0;
        }

        /// <summary>1 unless the text is a number.</summary>
        public int Validate_Control_Decemal(TextBox txt)
        {
            decimal v;
            return decimal.TryParse(txt.Text, out v) ? 0 : 1;
        }
    }

    public static class Numbers
    {
        /// <summary>Lets digits, one decimal point and control keys through.</summary>
        public static void OnyNumbers(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                return;
            if (e.KeyChar == '.' && !((Control)sender).Text.Contains("."))
                return;
            e.Handled = true;
        }
    }

    public class Images
    {
        /// <summary>The image of the bytes, or null when there are none.</summary>
        public System.Drawing.Image getImage(byte[] img)
        {
            if (img == null || img.Length == 0)
                return null;
            return System.Drawing.Image.FromStream(new System.IO.MemoryStream(img));
        }
    }

    public static class Accounting
    {
        /// <summary>
        /// The side a balance stands on; sign is the sign that means credit: with '-' a negative
        /// balance is a credit and a positive one a debit.
        /// </summary>
        public static string getBalanceDesc(char sign, decimal balance)
        {
            bool E = MCSetting.Lang == 'E';
            if (balance == 0)
                return E ? "Balanced" : "متوازن";
            if ((balance < 0) == (sign == '-'))
                return E ? "Credit" : "دائن";
            return E ? "Debit" : "مدين";
        }
    }
}
