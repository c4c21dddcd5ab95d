/*
 * Runs the point-of-sale main window. On load, Start connects to the SQLite database, fills the
 * shared cSingletone state and opens or resumes this till's day and shift; the window then applies
 * the language, fills the status bar and builds one button per item. Item clicks collect lines in
 * InvoiceItems, and Show_Invoice redraws the grid and the total from that list. Paying hands the
 * lines and their sums to frmPayment; when it completes, Save_Sale writes a header, an optional
 * customer-credit entry and every line, and a new invoice begins. The side buttons open modal
 * dialogs, and the two close buttons run frmClose and then call Open_Session again.
 */
using Entity;
using Entity.Accounting;
using GUIPOS.DBL;
using GUIPOS.GUI.Reports;
using GUIPOS.GUI.Tools;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GUIPOS.GUI
{
    /// <summary>
    /// The main window: it opens the database, the settings and this till's session, takes the
    /// sale, and opens the vouchers, delivery invoices, reports and closes.
    /// </summary>
    public partial class fmPOS : ParentForm
    {
        /// <summary>
        /// Stay empty until PreLang fills them, so Show_Status must run after PreLang; strOpened
        /// and strSaved are format strings taking {0} and {1}.
        /// </summary>
        string strMCNO = "", strUser = "", strDate = "", strShift = "", strDay = "", strOpened = "", strSaved = "";
        /// <summary>
        /// Holds one line per Item_ID, with INVLN counted from 1 in the order items were first
        /// clicked; after a save it is replaced by a new list, not cleared.
        /// </summary>
        List<TransactionDT> InvoiceItems = new List<TransactionDT>();
        /// <summary>
        /// Null means the sale has no customer.
        /// </summary>
        Customer SaleCustomer;

        public fmPOS()
        {
            InitializeComponent();
            // This runs after InitializeComponent because lblMessage is only created there.
            base.lblStatus = this.lblMessage;
        }

        private void fmPOS_Load(object sender, EventArgs e)
        {
            // Start must come first: PreLang, Show_Status and Load_Items all read the language,
            // company and session values it puts in cSingletone.
            Start(ConfigurationManager.ConnectionStrings["GUIPOS"].ConnectionString);
            PreLang();
            Show_Status();
            Load_Items();
        }

        /// <summary>
        /// Opens the database (a relative Data Source is taken beside the program) for the program
        /// and the DAL, loads the settings, the company and the user, and opens the session.
        /// </summary>
        public static void Start(string ConnectionString)
        {
            DbConnectionStringBuilder cs = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            // Path.Combine returns a rooted second argument unchanged, so an absolute Data Source
            // stays as given and only a bare file name is moved under the program's base
            // directory.
            cs["Data Source"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, cs["Data Source"].ToString());
            cSingletone.db = new IDataBase.SQLiteDataBase(cs.ConnectionString);
            // The window and the DAL share the same database object.
            DAL.DB.db = cSingletone.db;

            global::DBL.AppSetting.Load();
            cSingletone.MCNO = global::DBL.MCSetting.MCNO;
            cSingletone.UserID = global::DBL.MCSetting.User_ID;
            cSingletone.Lang = global::DBL.MCSetting.Lang;
            cSingletone.companyInfo = new DAL.Company().getCompany(global::DBL.MCSetting.Company_NO);
            cSingletone.UserInfo = new DAL.Users().getUser(cSingletone.UserID);
            cSingletone.VATObj = global::DBL.VAT.VATOBJ;
            cSingletone.TAX1 = global::DBL.TAX.get();
            // Runs last because it reads cSingletone.MCNO, set a few lines above.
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
            // No day is open for this till, so one is created for today.
            if (day == null)
            {
                DateTime today = DateTime.Today;
                // The date is packed as eight digits, year*10000 + month*100 + day, so month 3,
                // day 7 of year y gives y*10000 + 307; shftDAY is the next day number within that
                // year.
                day = new PODAY
                {
                    ISSDAT = today.Year * 10000 + today.Month * 100 + today.Day,
                    MCNO = cSingletone.MCNO,
                    shftYEAR = today.Year,
                    shftDAY = dayDAL.getNextDay(cSingletone.MCNO, today.Year)
                };
                dayDAL.Open(day);
            }
            // Set for both a continued and a newly opened day.
            cSingletone.CurrDate = day.ISSDAT;
            cSingletone.issyear = day.shftYEAR;
            cSingletone.shiftDAY = day.shftDAY;

            DAL.POCLSPRD shiftDAL = new DAL.POCLSPRD();
            // The till number is kept as a string, but the shift DAL takes an int; int.Parse
            // throws FormatException if it is not numeric.
            int MCNO = int.Parse(cSingletone.MCNO);
            POCLSPRD shift = shiftDAL.getOpenShift(MCNO, day.shftYEAR, day.shftDAY);
            // The day has no open shift, so the next shift number is opened with Status 1 through
            // ChangeStatus.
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
            // Only 'E' switches to English texts and left-to-right layout; any other value keeps
            // the Arabic designer texts and only sets the Arabic company name.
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
                this.btnPay.Text = "Pay";
                this.btnView.Text = "View";
                this.btnCustomer.Text = "Customer";
                this.colItem.HeaderText = "Item";
                this.colQty.HeaderText = "Qty";
                this.colPrice.HeaderText = "Price";
                this.colTotal.HeaderText = "Total";
                strMCNO = "Till : ";
                strUser = "User : ";
                strDate = "Date : ";
                strShift = "Shift : ";
                strDay = "Day : ";
                strOpened = "Shift {0} of day {1} is open";
                strSaved = "Invoice {0} saved";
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
                strSaved = "تم حفظ الفاتورة {0}";
            }
        }

        private void Show_Status()
        {
            lblMCNO.Text = strMCNO + cSingletone.MCNO;
            lblUser.Text = strUser + cSingletone.UserInfo.Full_Name;
            // The custom format inserts slashes into the packed integer date, so an eight-digit
            // value abcdefgh shows as abcd/ef/gh.
            lblDate.Text = strDate + string.Format("{0:####/##/##}", cSingletone.CurrDate);
            lblShift.Text = strShift + cSingletone.shift + " - " + strDay + cSingletone.shiftDAY;
        }

        /// <summary>
        /// Forms shown with ShowDialog are not disposed when they close, so the using block
        /// disposes each dialog once it returns.
        /// </summary>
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
                // Only after a completed close does Open_Session run, continuing whatever is still
                // open or opening the next day or shift, before the status bar and message are
                // refreshed.
                if (frm.isClosed)
                {
                    Open_Session();
                    Show_Status();
                    Show_Message(string.Format(strOpened, cSingletone.shift, cSingletone.shiftDAY));
                }
            }
        }

        private void Load_Items()
        {
            foreach (TransactionDT itm in new DAL.Items().List())
            {
                Button btnItem = new Button();
                btnItem.Text = cSingletone.Lang == 'E' ? itm.ItemDescription_En : itm.ItemDescription;
                // Item_Click casts the Tag straight back with (int), so it must stay a boxed int.
                btnItem.Tag = itm.Item_ID;
                btnItem.Size = new Size(110, 60);
                btnItem.Click += new EventHandler(Item_Click);
                pnlItems.Controls.Add(btnItem);
            }
            // The theme is applied once, after all the item buttons have been added.
            GUIPOS.Theme.ThemeManager.Apply(pnlItems.Controls);
        }

        /// <summary>
        /// Adds the item as a line of the invoice, or one more of it, with its TAX1 and VAT.
        /// </summary>
        private void Item_Click(object sender, EventArgs e)
        {
            int Item_ID = (int)((Button)sender).Tag;
            // A repeated click on the same item adds to its existing line instead of adding a
            // second one.
            TransactionDT line = InvoiceItems.Find(x => x.Item_ID == Item_ID);
            if (line == null)
            {
                line = new DAL.Items().getItem(Item_ID);
                // The new line is numbered after the lines already present, and Unit_Qty is fixed
                // at 1.
                line.INVLN = InvoiceItems.Count + 1;
                line.Unit_Qty = 1;
                InvoiceItems.Add(line);
            }
            // All amounts are recomputed from the quantity on every click. Example: price 2.50 at
            // quantity 3 gives 7.50; if the item's TAX1 is above 0 and the TAX1 rate is 10,
            // TAX1LIN is 0.75, and VAT is worked out on 8.25.
            line.Item_qty++;
            line.Item_Total = line.Item_qty * line.Item_Price;
            line.TAX1LIN = line.TAX1 > 0 ? line.Item_Total * global::DBL.TAX.get().Percentage / 100 : 0;
            line.VATAMT = global::DBL.VAT.getVATAMT(line.Item_Total + line.TAX1LIN);
            Show_Invoice();
        }

        private void Show_Invoice()
        {
            // The grid is rebuilt from the list every time rather than edited row by row.
            dgInvoice.Rows.Clear();
            foreach (TransactionDT line in InvoiceItems)
                dgInvoice.Rows.Add(cSingletone.Lang == 'E' ? line.ItemDescription_En : line.ItemDescription,
                    line.Item_qty.ToString("0.##"), line.Item_Price.ToString("n"), line.Item_Total.ToString("n"));
            // The label shows totals plus TAX1 and VAT, while the grid's Total column shows only
            // Item_Total before tax.
            lblInvTotal.Text = InvoiceItems.Sum(x => x.Item_Total + x.TAX1LIN + x.VATAMT).ToString("n");
            // With no customer this yields null, which leaves the label blank.
            lblCustomer.Text = SaleCustomer?.Customer_Name;
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            using (frmCustomerList frm = new frmCustomerList())
            {
                frm.ShowDialog();
                // Cancelling, or picking a customer whose ID is not above 0, keeps the previous
                // customer.
                if (frm.Selected_Customer != null && frm.Selected_Customer.Customer_ID > 0)
                    SaleCustomer = frm.Selected_Customer;
            }
            Show_Invoice();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            Open(new frmViewInoice { lst = InvoiceItems });
        }

        /// <summary>
        /// Pays the invoice; once frmPayment completes it, the sale is saved and a new invoice begins.
        /// A cancelled payment keeps the invoice.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            // An empty invoice opens no payment form.
            if (InvoiceItems.Count == 0) return;
            using (frmPayment frm = new frmPayment())
            {
                frm.InvoiceItems = InvoiceItems;
                // The pre-tax total, TAX1 and VAT go to the payment form as separate sums.
                frm.Total = InvoiceItems.Sum(x => x.Item_Total);
                frm.TAX1AMT = InvoiceItems.Sum(x => x.TAX1LIN);
                frm.VATLIN = InvoiceItems.Sum(x => x.VATAMT);
                frm.MOVMNT = (int)operation.Sale;
                if (SaleCustomer != null)
                {
                    // The advance-payment promotion and the credit balance are looked up only when
                    // a customer is set.
                    frm.CusAdvPayPromo = new DAL.PROMO.PROAdvPayCustomers().getActive(SaleCustomer.Customer_ID);
                    // A customer who paid in ahead has a negative balance on the customers' account.
                    cAccounts acc = new DAL.Accounting.Accounts().getAccount(new cAccounts { Account_Number = int.Parse(global::DBL.AppSetting.MCustAcc) });
                    decimal balance = new DAL.Accounting.cReports().getBalance(acc, SaleCustomer.Customer_ID, global::DBL.AppSetting.ACCSYSTEM, cSingletone.issyear, cSingletone.CurrDate);
                    // A balance of -40, for example, offers 40 of credit; a zero or positive
                    // balance offers none.
                    if (balance < 0)
                        frm.Customer_Debit_Amount = -balance;
                }
                frm.ShowDialog();
                // Only a completed payment saves the sale and resets the invoice and customer.
                if (frm.CompleateProcee)
                {
                    int Transaction_No = Save_Sale(frm);
                    InvoiceItems = new List<TransactionDT>();
                    SaleCustomer = null;
                    Show_Invoice();
                    Show_Message(string.Format(strSaved, Transaction_No));
                }
            }
        }

        private int Save_Sale(frmPayment frm)
        {
            DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
            DAL.TransactionsDT dtDAL = new DAL.TransactionsDT();
            TransactionsHD hd = new TransactionsHD
            {
                issyear = cSingletone.issyear,
                Operation_ID = (int)operation.Sale,
                Book_ID = 1,
                MCNO = cSingletone.MCNO,
                Company_No = global::DBL.MCSetting.Company_NO,
                Br_ID = global::DBL.AppSetting.BR_ID
            };
            // The new number is requested with the year, operation, book, till, company and branch
            // already set, so those assignments must stay above this line.
            hd.Transaction_No = hdDAL.getNewTransactionNO(hd);
            hd.Transaction_Dates = cSingletone.CurrDate;
            hd.Tim = DateTime.Now.ToString(global::DBL.AppSetting.TimFT);
            hd.shift = cSingletone.shift;
            hd.shiftDAY = cSingletone.shiftDAY;
            hd.User_ID = cSingletone.UserID;
            if (SaleCustomer != null)
            {
                hd.Customer_ID = SaleCustomer.Customer_ID;
                hd.Customer_Name = SaleCustomer.Customer_Name;
                hd.Customer_Mobile = SaleCustomer.Customer_Mobile;
            }
            hd.Transaction_Total = frm.Total;
            hd.Discount = frm.Discount;
            hd.DISTYPE = frm.DISTYPE;
            hd.TAX1AMT = frm.TAX1AMTAfterDiscount;
            hd.VATLIN = frm.VATLIN;
            hd.Transaction_Amount = frm.Invoice_Net;
            // The change given back comes out of the cash.
            hd.Cash_Amount = frm.Cash - Math.Min(frm.Cash, Math.Max(0, frm.Rimining));
            hd.Card_Amount = frm.Card;
            hd.Transfare_Amount = frm.Transfare;
            hd.Transfare_Ref = frm.Transfare_Ref;
            hd.Cr_Account_ID = frm.Cr_Account_ID;
            hd.IsPosted = true;
            // Save returns the header's ID, which every line below needs, so the header must be
            // saved before the lines.
            hd.Transaction_ID = hdDAL.Save(hd);
            // What the cash kept, the card and the transfer leave of the net was paid from the customer's
            // credit: the customers' account receives it under the sale's number, an entry of no operation.
            decimal credit = Math.Min(frm.Customer_Debit_Amount, hd.Transaction_Amount - hd.Cash_Amount - hd.Card_Amount - hd.Transfare_Amount);
            if (credit > 0)
            {
                cAccounts acc = new DAL.Accounting.Accounts().getAccount(new cAccounts { Account_Number = int.Parse(global::DBL.AppSetting.MCustAcc) });
                // A second header under the same Transaction_No, with no Operation_ID, posts the
                // credit amount to the customers' account as its credit account.
                hdDAL.Save(new TransactionsHD { Transaction_No = hd.Transaction_No, issyear = hd.issyear, MCNO = hd.MCNO, Company_No = hd.Company_No,
                    Br_ID = hd.Br_ID, Transaction_Dates = hd.Transaction_Dates, Tim = hd.Tim, shift = hd.shift, shiftDAY = hd.shiftDAY, User_ID = hd.User_ID,
                    Customer_ID = hd.Customer_ID, Customer_Name = hd.Customer_Name, Transaction_Amount = credit,
                    Cr_Account_ID = acc.Account_ID, Cr_Account_Name = acc.Account_Name, Cr_Account_NO = acc.Account_Number, IsPosted = true });
            }
            // Each line is stamped with the header's ID, number, operation, year and date and the
            // warehouse from the settings, then saved one at a time.
            foreach (TransactionDT line in InvoiceItems)
            {
                line.Transaction_ID = hd.Transaction_ID;
                line.INVNO = hd.Transaction_No;
                line.Operation_ID = hd.Operation_ID;
                line.ISSYEAR = hd.issyear;
                line.ISSDAT = hd.Transaction_Dates;
                line.WH_NO = global::DBL.AppSetting.WH_NO;
                line.WH_DESC = global::DBL.AppSetting.WH_DESC;
                dtDAL.Save(line);
            }
            // Returned so the caller can show the saved invoice number.
            return hd.Transaction_No;
        }

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            // Receipt and payment vouchers share frmNotes and differ only in the operation code.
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
            // Option 1 closes the shift.
            Close_Session(1);
        }

        private void btnCloseDay_Click(object sender, EventArgs e)
        {
            // Option 2 closes the day.
            Close_Session(2);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
