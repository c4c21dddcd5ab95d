using GUIPOS.DBL;
using System;
using System.Windows.Forms;

namespace GUIPOS.GUI
{
    /// <summary>
    /// Works out the discount that brings the invoice to the amount the customer is to pay.
    /// </summary>
    public partial class frmAutoDisc : ParentForm
    {
        public decimal CurrTotal { get; set; }
        public decimal CurrVat { get; set; }
        public string DisType { get; set; }
        public decimal AutoDiscount { get; set; }

        public frmAutoDisc()
        {
            InitializeComponent();
            PreLang();
        }

        /// <summary>
        /// The discount on a total before VAT of CurrTotal with CurrVat VAT that leaves amount to
        /// pay, VAT included; the VAT keeps its share of the total. For example 100 with 15 VAT
        /// brought to 92 leaves 80 before VAT, a discount of 20, or 20 with '%'.
        /// </summary>
        public static decimal Get_Discount(decimal CurrTotal, decimal CurrVat, string DisType, decimal amount)
        {
            if (CurrTotal <= 0) return 0;
            decimal disc = CurrTotal - amount * CurrTotal / (CurrTotal + CurrVat);
            if (DisType == "%")
                disc = disc / CurrTotal * 100;
            return Math.Round(disc, 4, MidpointRounding.AwayFromZero);
        }

        private void PreLang()
        {
            if (cSingletone.Lang == 'E')
            {
                this.RightToLeft = RightToLeft.No;
                this.RightToLeftLayout = false;
                this.Text = "Discount";
                this.lblAmount.Text = "Amount to pay :";
                this.btnOK.Text = "OK";
                this.btnExit.Text = "Exit";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal amount;
            if (decimal.TryParse(txtAmount.Text, out amount))
                AutoDiscount = Get_Discount(CurrTotal, CurrVat, DisType, amount);
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
