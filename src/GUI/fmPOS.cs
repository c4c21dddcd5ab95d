using Entity;
using GUIPOS.DBL;
using GUIPOS.GUI.Reports;
using GUIPOS.GUI.Tools;
using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;

namespace GUIPOS.GUI
{
    /// <summary>
    /// The main window: it opens the database, the settings and this till's session, and opens
    /// the vouchers, delivery invoices, reports and closes. The middle (pnlSale) is kept for the sale.
    /// </summary>
    public partial class fmPOS : ParentForm
    {
        string strMCNO = "", strUser = "", strDate = "", strShift = "", strDay = "", strOpened = "";

        public fmPOS()
        {
            InitializeComponent();
            base.au = this.lblMessage;
        }

        private void fmPOS_Load(object sender, EventArgs e)
        {
            Start(ConfigurationManager.ConnectionStrings["GUIPOS"].ConnectionString);
            PreLang();
            Show_Status();
        }

        /// <summary>
        /// Opens the database (a relative Data Source is taken beside the program) for the program
        /// and the DAL, loads the settings, the company and the user, and opens the session.
        /// </summary>
        public static void Start(string ConnectionString)
        {
            DbConnectionStringBuilder cs = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            cs["Data Source"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, cs["Data Source"].ToString());
            cSingletone.db = new IDataBase.SQLiteDataBase(cs.ConnectionString);
            DAL.DB.db = cSingletone.db;

            global::DBL.AppSetting.Load();
            cSingletone.MCNO = global::DBL.MCSetting.MCNO;
            cSingletone.UserID = global::DBL.MCSetting.User_ID;
            cSingletone.Lang = global::DBL.MCSetting.Lang;
            cSingletone.companyInfo = new DAL.Company().getCompany(global::DBL.MCSetting.Company_NO);
            cSingletone.UserInfo = new DAL.Users().getUser(cSingletone.UserID);
            cSingletone.VATObj = global::DBL.VAT.VATOBJ;
            cSingletone.TAX1 = global::DBL.TAX.get();
            Open_Session();
        }

        /// <summary>
        /// Continues this till's open day, or opens a new one dated today, and its open shift, or
        /// opens the next one.
        /// </summary>
        public static void Open_Session()
        {
            DAL.POCLSDAY dayDAL = new DAL.POCLSDAY();
            PODAY day = dayDAL.getOpenDay(cSingletone.MCNO);
            if (day == null)
            {
                DateTime today = DateTime.Today;
                day = new PODAY
                {
                    ISSDAT = today.Year * 10000 + today.Month * 100 + today.Day,
                    MCNO = cSingletone.MCNO,
                    shftYEAR = today.Year,
                    shftDAY = dayDAL.getNextDay(cSingletone.MCNO, today.Year)
                };
                dayDAL.Open(day);
            }
            cSingletone.CurrDate = day.ISSDAT;
            cSingletone.issyear = day.shftYEAR;
            cSingletone.shiftDAY = day.shftDAY;

            DAL.POCLSPRD shiftDAL = new DAL.POCLSPRD();
            int MCNO = int.Parse(cSingletone.MCNO);
            POCLSPRD shift = shiftDAL.getOpenShift(MCNO, day.shftYEAR, day.shftDAY);
            if (shift == null)
            {
                shift = new POCLSPRD
                {
                    ISSDAT = day.ISSDAT,
                    MCNO = MCNO,
                    shftYEAR = day.shftYEAR,
                    shftDAY = day.shftDAY,
                    Shift = shiftDAL.getNextShift(MCNO, day.shftYEAR, day.shftDAY),
                    Status = 1
                };
                shiftDAL.ChangeStatus(shift);
            }
            cSingletone.shift = shift.Shift;
        }

        private void PreLang()
        {
            if (cSingletone.Lang == 'E')
            {
                this.RightToLeft = RightToLeft.No;
                this.RightToLeftLayout = false;
                this.Text = "Point of Sale";
                this.lblCompany.Text = cSingletone.companyInfo.Compony_Eng_Name;
                this.btnReceipt.Text = "Receipt Voucher";
                this.btnPayment.Text = "Payment Voucher";
                this.btnDelivery.Text = "Delivery Invoices";
                this.btnGroupSales.Text = "Group Sales";
                this.btnItemSales.Text = "Item Sales";
                this.btnCloseShift.Text = "Close Shift";
                this.btnCloseDay.Text = "Close Day";
                this.btnExit.Text = "Exit";
                strMCNO = "Till : ";
                strUser = "User : ";
                strDate = "Date : ";
                strShift = "Shift : ";
                strDay = "Day : ";
                strOpened = "Shift {0} of day {1} is open";
            }
            else
            {
                this.lblCompany.Text = cSingletone.companyInfo.Compony_Name;
                strMCNO = "الجهاز : ";
                strUser = "المستخدم : ";
                strDate = "التاريخ : ";
                strShift = "الشفت : ";
                strDay = "اليوم : ";
                strOpened = "تم فتح الشفت {0} من اليوم {1}";
            }
        }

        private void Show_Status()
        {
            lblMCNO.Text = strMCNO + cSingletone.MCNO;
            lblUser.Text = strUser + cSingletone.UserInfo.Full_Name;
            lblDate.Text = strDate + string.Format("{0:####/##/##}", cSingletone.CurrDate);
            lblShift.Text = strShift + cSingletone.shift + " - " + strDay + cSingletone.shiftDAY;
        }

        private void Open(Form frm)
        {
            using (frm)
                frm.ShowDialog();
        }

        /// <summary>
        /// Option 1 closes the shift, 2 the day; after a close the session goes on in the next one.
        /// </summary>
        private void Close_Session(int Option)
        {
            using (frmClose frm = new frmClose(Option))
            {
                frm.ShowDialog();
                if (frm.isClosed)
                {
                    Open_Session();
                    Show_Status();
                    Show_Message(string.Format(strOpened, cSingletone.shift, cSingletone.shiftDAY));
                }
            }
        }

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            Open(new frmNotes((int)operation.ReceiptVoucher));
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            Open(new frmNotes((int)operation.PaymentVoucher));
        }

        private void btnDelivery_Click(object sender, EventArgs e)
        {
            Open(new DeliveryInvoices());
        }

        private void btnGroupSales_Click(object sender, EventArgs e)
        {
            Open(new rptGroupSales());
        }

        private void btnItemSales_Click(object sender, EventArgs e)
        {
            Open(new rptItemSales());
        }

        private void btnCloseShift_Click(object sender, EventArgs e)
        {
            Close_Session(1);
        }

        private void btnCloseDay_Click(object sender, EventArgs e)
        {
            Close_Session(2);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
