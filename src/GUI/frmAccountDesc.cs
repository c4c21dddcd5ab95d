/*
 * Shows the account descriptions from Accounts().ListDesc() in the frmList grid and keeps the
 * chosen row's number in ACC_DESC. No search box is shown, so Get_List ignores its argument and
 * the full list loads once.
 */
using GUIPOS.DBL;
using System;
using System.Data;

namespace GUIPOS.GUI
{
    /// <summary>Chooses an account description (ACC_DESC), 0 when none is chosen.</summary>
    public class frmAccountDesc : frmList
    {
        public int ACC_DESC { get; set; }

        public frmAccountDesc() : base("أنواع الحسابات", "Account Types")
        {
        }

        protected override string[][] Columns
        {
            get
            {
                return new[] {
                    new[] { "ACC_DESC", "الرقم", "No" },
                    new[] { cSingletone.Lang == 'E' ? "Desc_Eng_Name" : "Desc_Name", "النوع", "Type" } };
            }
        }

        protected override object Get_List(string search)
        {
            return new DAL.Accounting.Accounts().ListDesc();
        }

        protected override void Set_Selected(object item)
        {
            // The cast needs the grid bound to DataTable or DataView rows, whose bound items are
            // DataRowView. Convert.ToInt32 accepts whatever numeric type the column holds.
            ACC_DESC = Convert.ToInt32(((DataRowView)item)["ACC_DESC"]);
        }
    }
}
