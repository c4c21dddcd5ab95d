/*
 * Lists the accounts of the description set in Account_Desc and returns the picked row as a
 * cAccounts in Selected_Account. Account_Desc must be set before the form is shown, because the
 * grid fills only once, on Load, with no search box to refill it.
 */
using Entity.Accounting;

namespace GUIPOS.GUI
{
    /// <summary>The accounts of one description (Account_Desc).</summary>
    public class frmAccountList : frmList
    {
        public int Account_Desc { get; set; }
        public cAccounts Selected_Account { get; set; }

        public frmAccountList() : base("الحسابات", "Accounts")
        {
        }

        protected override string[][] Columns
        {
            get
            {
                return new[] {
                    new[] { "Account_Number", "رقم الحساب", "Account No" },
                    new[] { "Account_Name", "اسم الحساب", "Account Name" } };
            }
        }

        protected override object Get_List(string search)
        {
            return new DAL.Accounting.Accounts().List(Account_Desc);
        }

        protected override void Set_Selected(object item)
        {
            // The cast needs List to return cAccounts items, so each grid row's bound item is one
            // of them.
            Selected_Account = (cAccounts)item;
        }
    }
}
