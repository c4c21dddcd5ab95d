/*
 * Finds a customer: the search box is shown, and every change to its text refills the grid from
 * cCuostomer().List with the trimmed text. The row picked by double click or Select comes back as
 * a Customer in Selected_Customer, which stays null when the dialog is cancelled.
 */
using Entity;

namespace GUIPOS.GUI
{
    /// <summary>Finds a customer by name or mobile.</summary>
    public class frmCustomerList : frmList
    {
        public Customer Selected_Customer { get; set; }

        public frmCustomerList() : base("العملاء", "Customers")
        {
        }

        protected override bool HasSearch { get { return true; } }

        protected override string[][] Columns
        {
            get
            {
                return new[] {
                    new[] { "Customer_ID", "الرقم", "No" },
                    new[] { "Customer_Name", "اسم العميل", "Customer Name" },
                    new[] { "Customer_Mobile", "الجوال", "Mobile" } };
            }
        }

        protected override object Get_List(string search)
        {
            return new DAL.cCuostomer().List(search);
        }

        protected override void Set_Selected(object item)
        {
            Selected_Customer = (Customer)item;
        }
    }
}
