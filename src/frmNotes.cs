/*
 * Lets a user create, browse, save and print one voucher, with the operation type (receipt or
 * payment voucher) passed to the constructor as MOVMNT. The constructor loads the operation's
 * details and disables the New/Save/Print bar when the operation has no book account set. The Load
 * handler then reads the voucher numbering range, binds the payment methods and shows the newest
 * voucher read-only. New clears the form, picks or prepares the account and unlocks editing; Save
 * validates, copies the controls into hdObj through setObject and stores it. For a receipt voucher
 * whose customer owes money, Save may also record an advance-payment promotion. hdObj, AccObj,
 * CustObj and MaxMin are the state that loading, saving, browsing and printing share.
 */
namespace GUIPOS
{
    using DAL.Accounting;
    using Entity;
    using Entity.Accounting;
    using Entity.Book;
    using Entity.PaymentMethods;
    using Entity.PROMO;
    using GUIPOS.DBL;
    using GUIPOS.GUI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmNotes : ParentForm
    {
        private IContainer components = null;
        private Button btnExit;
        private Button btnFindCustomer;
        private Button btnFirstRecord;
        private Button btnForward;
        private Button btnLastRecord;
        private Button btnListAccount;
        private Button btnNew;
        private Button btnPrint;
        private Button btnSave;
        private ComboBox cmbMethods;
        /// <summary>
        /// Load disables this control, so users cannot edit the date; FNew sets it to the current
        /// time and getObject sets it from a loaded voucher.
        /// </summary>
        private CustomControls.DateTimeControl dt;
        private Label label1;
        private Label label7;
        private Label label8;
        private Label lblAcc;
        private Label lblAccNo;
        private Label lblAmount;
        private Label lblBalanceState;
        private Label lblDesc;
        private ToolStripStatusLabel lblMessage;
        private Label lblTitle;
        private Panel pnlAccountBalance;
        private FlowLayoutPanel pnlControls;
        private Panel pnlCustomers;
        private Panel pnlPayment;
        private FlowLayoutPanel pn1;
        private FlowLayoutPanel pn2;
        private StatusStrip statusStrip1;
        private TextBox txtAccount_Number;
        private TextBox txtAccountBalance;
        private TextBox txtAccountName;
        private TextBox txtAmount;
        private TextBox txtCustomer;
        private TextBox txtTitle;
        private TextBox txtTransactionNo;

        public frmNotes(int MOVMNT)
        {
            this.InitializeComponent();
            // The base form gets this status-bar label; the messages from Show_Message below are
            // shown through it.
            base.lblStatus = this.lblMessage;
            this.MOVMNT = MOVMNT;
            // MOVMNTOBJ holds the operation's English and Arabic names, which Load uses for the
            // title.
            this.MOVMNTOBJ = this.opDAL.getDetails(MOVMNT);
            this.PreLang();
            // When neither a credit nor a debit book account is set for this operation, the
            // New/Save/Print panel stays disabled for the life of the form. Browsing and Exit
            // still work.
            if (!this.Check_Account_Settings())
            {
                base.Show_Message("الرجاء التحقق من ضبط الحسابات للسندات");
                this.pnlControls.Enabled = false;
            }
        }

        /// <summary>
        /// Only English ('E') changes the layout and labels, since the designer texts are already
        /// Arabic. Both branches set the done and error messages that FSave shows.
        /// </summary>
        private void PreLang()
        {
            if (cSingletone.Lang == 'E')
            {
                this.RightToLeft = RightToLeft.No;
                this.lblAcc.Text = "Account";
                this.lblAccNo.Text = "Account No";
                this.lblAmount.Text = "Amount";
                this.lblDesc.Text = "Description";
                this.btnListAccount.Text = "Accouns List";
                this.btnExit.Text = "Exit";
                this.strDoneMsg = "Done ...";
                this.strErrMsg = "Please Check Data and try agin ";
            }
            else
            {
                this.strDoneMsg = "تمت العلمية";
                this.strErrMsg = "لم تتم العلمية ";
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnFindCustomer_Click(object sender, EventArgs e)
        {
            frmCustomerList list = new frmCustomerList();
            list.ShowDialog();
            // A closed dialog with no choice, or a choice with an ID of 0 or less, leaves the
            // current customer as it was.
            if ((list.Selected_Customer != null) && (list.Selected_Customer.Customer_ID > 0))
            {
                this.CustObj = list.Selected_Customer;
                this.txtCustomer.Text = list.Selected_Customer.Customer_Name;
                // The balance is shown only for a receipt voucher. It uses the account currently
                // held in AccObj.
                if (this.MOVMNT == (int)operation.ReceiptVoucher && this.CustObj!=null)
                    this.getAccountBalance(this.AccObj.Account_ID, cSingletone.CurrDate, this.CustObj.Customer_ID);
            }
        }

        /// <summary>
        /// This does anything only for a payment voucher. The list is filtered by ACC_DESC, taken
        /// from the description dialog in FNew.
        /// </summary>
        private void btnListAccount_Click(object sender, EventArgs e)
        {
           
            if (this.MOVMNT == (int)operation.PaymentVoucher)
            {
                frmAccountList list = new frmAccountList();
                list.Account_Desc = this.ACC_DESC;
                list.ShowDialog();
                // A valid choice copies only the ID, name and number into a new AccObj; the
                // account fields and the amount box are then filled in.
                if ((list.Selected_Account != null) && (list.Selected_Account.Account_ID > 0))
                {
                    this.AccObj = new cAccounts();
                    this.AccObj.Account_ID = list.Selected_Account.Account_ID;
                    this.AccObj.Account_Name = list.Selected_Account.Account_Name;
                    this.AccObj.Account_Number = list.Selected_Account.Account_Number;
                    this.txtAccountName.Text = this.AccObj.Account_Name;
                    this.txtAccount_Number.Text = this.AccObj.Account_Number.ToString();
                    this.txtAmount.Focus();
                }
                else
                {
                    // With no valid choice, the account falls back to the one numbered by the
                    // MCustAcc setting, as FNew does for other operations. int.Parse throws if
                    // that setting is not an integer. The customers panel is shown only when that
                    // account exists.
                    DAL.Accounting.Accounts tree = new DAL.Accounting.Accounts();
                    cAccounts cAccounts = tree.getAccount(new cAccounts() { Account_Number = int.Parse(global::DBL.AppSetting.MCustAcc) });

                    if (cAccounts != null && cAccounts.Account_ID > 0)
                    {
                        AccObj = cAccounts;
                        this.txtAccount_Number.Text = cAccounts.Account_Number.ToString();
                        this.txtAccountName.Text = cAccounts.Account_Name;
                        this.pnlCustomers.Visible = true;
                    }
                    else
                    {
                        this.pnlCustomers.Visible = false;
                    }
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            this.FNew();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.FPrint();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.FSave();
        }

        /// <summary>
        /// Moves within the numbering range in MaxMin. For example, with Min 1, Max 5 and voucher 5
        /// shown, "+" keeps 5 and nothing reloads, while "-" gives 4 and loads it. "++" and "--"
        /// jump to the ends.
        /// </summary>
        private void Browse_Notes(string Direction)
        {
            int Transaction_No = this.hdObj.Transaction_No;
            switch (Direction)
            {
                case "+":
                    if (Transaction_No >= this.MaxMin.Max)
                        break;
                    Transaction_No++;
                    break;

                case "-":
                    if (Transaction_No > this.MaxMin.Min)
                        Transaction_No--;
                    break;

                case "++":
                    Transaction_No = this.MaxMin.Max;
                    break;

                case "--":
                    Transaction_No = this.MaxMin.Min;
                    break;

                default:
                    break;
            }
            // Reloading only on a change keeps the shown voucher, and any edits in progress, when
            // the button would not move.
            if (Transaction_No != this.hdObj.Transaction_No)
                this.Fill_Transaction(Transaction_No);
        }

        private void NoteNaviate(object sender, EventArgs e)
        {
            int Transaction_No = this.hdObj.Transaction_No;
            Button btn = (Button)sender;
            switch (btn.Tag.ToString())
            {
                case "+":
                    this.Fill_Transaction(Transaction_No + 1);
                    break;

                case "-":
                    this.Fill_Transaction(Transaction_No - 1);
                    break;

                case "++":
                    this.Fill_Transaction(this.MaxMin.Max);
                    break;

                case "--":
                    this.Fill_Transaction(this.MaxMin.Min);
                    break;
            }
        }

        /// <summary>
        /// Reads the book account setting for this operation in book 1 and keeps it in dtAccSet.
        /// The result is true when the setting exists and has a credit or a debit account ID above
        /// 0.
        /// </summary>
        private bool Check_Account_Settings()
        {
            this.dtAccSet = new DAL.Books().getBookAccount(new Entity.Books { Operation_ID = this.MOVMNT, Book_ID = 1, Company_NO = cSingletone.companyInfo.Company_No });
            bool flag = false;
            if ((this.dtAccSet != null) && ((this.dtAccSet.Cr_ID > 0) || (this.dtAccSet.Db_ID > 0)))
            {
                flag = true;
            }
            return flag;
        }

        private void cmbMethods_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbMethods.SelectedValue != null)
            {
                int num = 0;
                int.TryParse(this.cmbMethods.SelectedValue.ToString(), out num);
            }
        }

        /// <summary>
        /// A new TransactionsHD makes the form count as unsaved, so setObject fetches a fresh
        /// number at save time. AccObj is not reset here. Setting SelectedIndex to 0 needs the
        /// combo to have items, which is why Load binds the payment methods before it loads a
        /// voucher.
        /// </summary>
        public void FClear()
        {
            this.hdObj = new TransactionsHD();
            this.txtAccountName.Text = "";
            this.txtAccount_Number.Text = "";
            this.txtAmount.Text = "0";
            this.txtTitle.Text = "";
            this.cmbMethods.SelectedIndex = 0;
            this.txtCustomer.Text = "";
            this.CustObj = new Entity.Customer();
        }

        /// <summary>
        /// Turns the editing controls on or off together. The date control, the browse buttons and
        /// the New/Save/Print bar are not touched.
        /// </summary>
        public void FControl(bool status)
        {
            this.btnListAccount.Enabled = status;
            this.txtAccountName.Enabled = status;
            this.txtAccount_Number.Enabled = status;
            this.txtAmount.Enabled = status;
            this.txtTitle.Enabled = status;
            this.pnlPayment.Enabled = status;
            this.pnlCustomers.Enabled = status;
        }

        /// <summary>
        /// Only a voucher that has been saved (Transaction_ID above 0) can be unlocked this way.
        /// </summary>
        public void FEdit()
        {
            if (this.hdObj.Transaction_ID > 0)
                this.FControl(true);
        }

        /// <summary>
        /// Clears the form, prepares the account side, shows the next voucher number and the
        /// current time, then unlocks editing.
        /// </summary>
        public void FNew()
        {
            this.FClear();
            // A payment voucher asks for an account description first. btnListAccount then
            // passes it to the account list as a filter.
            if (this.MOVMNT == (int)operation.PaymentVoucher)
            {
                frmAccountDesc desc = new frmAccountDesc();
                desc.ShowDialog();
                this.ACC_DESC = desc.ACC_DESC;
            }

            else
            {
                DAL.Accounting.Accounts tree = new DAL.Accounting.Accounts();
                cAccounts cAccounts = tree.getAccount(new cAccounts() { Account_Number = int.Parse(global::DBL.AppSetting.MCustAcc) });

                if (cAccounts != null && cAccounts.Account_ID > 0)
                {
                    AccObj = cAccounts;
                    this.txtAccount_Number.Text = cAccounts.Account_Number.ToString();
                    this.txtAccountName.Text = cAccounts.Account_Name;
                    this.pnlCustomers.Visible = true;
                }
                else
                {
                    this.pnlCustomers.Visible = false;
                }

            }

            // The number comes from the year, operation, book, machine and company. setObject asks
            // again just before saving and overwrites this box.
            int newTransactionNO = this.hdDAL.getNewTransactionNO(new TransactionsHD { issyear = cSingletone.issyear, Operation_ID = this.MOVMNT, Book_ID = this.BOOKNO, MCNO = cSingletone.MCNO, Company_No = global::DBL.GSingleTone.Company_NO });
            this.txtTransactionNo.Text = newTransactionNO.ToString();
            this.dt.Put_Date(DateTime.Now);
            this.FControl(true);
        }

        public void FPrint()
        {

            // Only a saved voucher prints, and only after Load has created notePrint.
            if (this.hdObj.Transaction_ID > 0 && notePrint != null)
            {
                this.notePrint.MOVMNT = this.hdObj.Operation_ID;
                // The number is read back from the text box. The same displayed account fills both
                // the credit and the debit fields.
                this.notePrint.INVNO = int.Parse(this.txtTransactionNo.Text);
                this.notePrint.BOOKNO = this.BOOKNO;
                this.notePrint.DATE = this.hdObj.Transaction_Dates;
                this.notePrint.CrAccNo = this.txtAccount_Number.Text;
                this.notePrint.CrAccName = this.txtAccountName.Text;
                this.notePrint.DbAccNo = this.txtAccount_Number.Text;
                this.notePrint.DbAccName = this.txtAccountName.Text;
                // Amount is parsed from the "n" formatted text written by getObject or typed in,
                // so thousands separators are accepted.
                this.notePrint.Amount = decimal.Parse(this.txtAmount.Text);
                this.notePrint.Note = this.txtTitle.Text;
                this.notePrint.PaymentMethod = this.cmbMethods.Text;
                this.notePrint.Customer = this.CustObj;
                this.notePrint.Print();
            }
        }

        public void FSave()
        {
            // txtAmount is enabled only after New or FEdit. A voucher loaded by browsing is locked
            // by FControl(false), so Save does nothing for it until it is unlocked.
            if (this.FValidate() && this.txtAmount.Enabled)
            {
                this.setObject();
                this.hdObj.IsPosted = true;
                // Save returns the stored ID, and a value above 0 means success. A failed save
                // leaves Transaction_ID at 0 or less, so the form still counts as unsaved.
                this.hdObj.Transaction_ID = this.hdDAL.Save(this.hdObj);
                if (this.hdObj.Transaction_ID > 0)
                {
                    if (this.MOVMNT == (int)operation.ReceiptVoucher)
                    {
                        //فحص هل العميل عليه فاتوره البيع الدفع المستقبلي
                        getAccountBalance(hdObj.Dt_Account_ID, cSingletone.CurrDate, this.hdObj.Customer_ID);
                        // A negative balance with a customer is taken as an amount the customer
                        // owes. For example, a balance of -250 becomes OUTTOTAL 250, which is
                        // passed to Find_Promo.
                        if ((AccountBalance < 0) && (this.hdObj.Customer_ID > 0))
                        {
                            decimal OUTTOTAL = AccountBalance;
                            //خطا باحتساب المبلغ عندما تكون الفاتورة بالسالب
                            if (OUTTOTAL < 0)
                                OUTTOTAL *= -1;
                            // A promotion is recorded only when Find_Promo returns one with an ID
                            // above 0. The record links the customer, the promotion, its discount
                            // percent and this voucher.
                            Entity.PROMO.PROAdvPayment advPromo = new DAL.PROMO.PROAdvPayment().Find_Promo(OUTTOTAL);
                            if (advPromo != null && advPromo.ID > 0)
                                new DAL.PROMO.PROAdvPayCustomers().FSave(new Entity.PROMO.PROAdvPayCustomers()
                                {
                                    CustomerID = this.hdObj.Customer_ID,
                                    PROID = advPromo.ID,
                                    PROPER = advPromo.DiscountPerc,
                                    TrID = this.hdObj.Transaction_ID,
                                    ProStatus = true
                                });
                        }
                    }
                    // The new voucher joins the range the browse buttons move over.
                    this.UpdateMaxMin();
                    // After a save the form goes back to read-only until New or FEdit.
                    this.FControl(false);
                    base.Show_Message(this.strDoneMsg);
                }
                else
                {
                    base.Show_Message(this.strErrMsg);
                }
            }
        }

        /// <summary>
        /// Copies the loaded header into the controls. It reads the debit side for a receipt
        /// voucher and the credit side for a payment voucher.
        /// </summary>
        public void getObject()
        {
            this.txtTransactionNo.Text = this.hdObj.Transaction_No.ToString();
            // The "n" format adds thousands separators and two decimals, for example 1234.5 shows
            // as "1,234.50".
            this.txtAmount.Text = this.hdObj.Transaction_Amount.ToString("n");
            this.txtTitle.Text = this.hdObj.Transaction_Title;
            this.dt.setDateAdInt(this.hdObj.Transaction_Dates);
            this.dt.setTime(this.hdObj.Tim);
            // For any other operation AccObj stays a blank account, so DisplayAccount shows its
            // default name and number.
            this.AccObj = new Entity.Accounting.cAccounts();

            if (this.MOVMNT == (int)operation.ReceiptVoucher)
            {
                this.AccObj.Account_ID = this.hdObj.Dt_Account_ID;
                this.AccObj.Account_Name = this.hdObj.Dt_Account_Name;
                this.AccObj.Account_Number = this.hdObj.Dt_Account_NO;

                // The combo's values are Method_IDs (see Fill_Payment_Method). A card amount above
                // 0 selects method 2, otherwise method 1.
                if (this.hdObj.Card_Amount > 0)
                    this.cmbMethods.SelectedValue = 2;
                else
                    this.cmbMethods.SelectedValue = 1;
            }
            else if (this.MOVMNT == (int)operation.PaymentVoucher)
            {
                this.AccObj.Account_ID = this.hdObj.Cr_Account_ID;
                this.AccObj.Account_Name = this.hdObj.Cr_Account_Name;
                this.AccObj.Account_Number = this.hdObj.Cr_Account_NO;

            }

            this.DisplayAccount();
            
            // When the voucher has no customer, CustObj keeps the blank customer set by FClear,
            // which Fill_Transaction runs first.
            if(this.hdObj.Customer_ID>0)
            {
                this.CustObj = new DAL.cCuostomer().Find(new Entity.Customer() { Customer_ID = this.hdObj.Customer_ID });
                this.txtCustomer.Text = this.CustObj.Customer_Name;
            }
        }

        private void DisplayAccount()
        {
            this.txtAccountName.Text = this.AccObj.Account_Name;
            this.txtAccount_Number.Text = this.AccObj.Account_Number.ToString();
        }

        /// <summary>
        /// Builds hdObj from the controls before FSave stores it. Only a voucher with
        /// Transaction_ID 0 gets a new number here.
        /// </summary>
        public void setObject()
        {
            if (this.hdObj.Transaction_ID == 0)
            {
                int newTransactionNO = this.hdDAL.getNewTransactionNO(new TransactionsHD { issyear = cSingletone.issyear, 
                    Operation_ID = this.MOVMNT, 
                    Book_ID = this.BOOKNO, 
                    MCNO = cSingletone.MCNO, 
                    Company_No = global::DBL.GSingleTone.Company_NO
                });
            
                this.txtTransactionNo.Text = newTransactionNO.ToString();
            }

            this.hdObj.Transaction_No = int.Parse(this.txtTransactionNo.Text);
            this.hdObj.Transaction_Title = this.txtTitle.Text;
            // FValidate has checked that the amount is a number. The "n" format written by
            // getObject parses back, since thousands separators are allowed. For example, 1234.5
            // shows as "1,234.50" and reads back as 1234.50.
            this.hdObj.Transaction_Total = decimal.Parse(this.txtAmount.Text);
            this.hdObj.Transaction_Amount = decimal.Parse(this.txtAmount.Text);
            this.hdObj.Cash_Amount = decimal.Parse(this.txtAmount.Text);
            this.hdObj.Tr_Note = "";
            // The date and time are turned into the stored forms by the DatFT and TimFT format
            // settings. The date must format to digits for int.Parse to succeed.
            this.hdObj.Transaction_Dates = int.Parse(this.dt.GetDate().ToString(global::DBL.AppSetting.DatFT));
            this.hdObj.User_ID = cSingletone.UserInfo.ID;
            this.hdObj.Tim = this.dt.GetDate().ToString(global::DBL.AppSetting.TimFT);
            this.hdObj.Operation_ID = this.MOVMNT;
            // Method 1 is used only when nothing is selected. If the selected value does not
            // parse, TryParse sets num to 0.
            int num = 1;
            if (this.cmbMethods.SelectedValue != null)
                int.TryParse(this.cmbMethods.SelectedValue.ToString(), out num);
            this.hdObj.Method_ID = num;
            this.hdObj.issyear = cSingletone.issyear;
            this.hdObj.Book_ID = this.BOOKNO;
            this.hdObj.Br_ID = global::DBL.AppSetting.BR_ID;
            this.hdObj.MCNO = cSingletone.MCNO;
            this.hdObj.shift = cSingletone.shift;
            this.hdObj.shiftDAY = cSingletone.shiftDAY;
            this.hdObj.Company_No = global::DBL.MCSetting.Company_NO;

            // Customer fields are copied only for a real customer. Otherwise hdObj keeps the
            // customer fields it already had.
            if(CustObj!=null && CustObj.Customer_ID>0)
            {
                this.hdObj.Customer_ID = CustObj.Customer_ID;
                this.hdObj.Customer_Name = CustObj.Customer_Name;
                this.hdObj.Customer_Mobile = CustObj.Customer_Mobile;
            }

            // These NotesTool members are static, so each save assigns them again from this form
            // just before Set_Account_PaymentMethod is called.
            global::DBL.NotesTool.Selectable_Account = this.AccObj;
            global::DBL.NotesTool.Default_User_BOX = cSingletone.UserInfo.Box_Acc_ID;
            global::DBL.NotesTool.IS_Simple_Form = true;

            // lstPayMethods is the combo's DataSource, so SelectedIndex picks the same entry in
            // the list.
            global::DBL.NotesTool.Set_Account_PaymentMethod(this.hdObj, this.lstPayMethods[this.cmbMethods.SelectedIndex]);
           
        }

        /// <summary>
        /// Fetches the lowest and highest voucher numbers for this year, operation, book, machine
        /// and company. Browsing and Fill_Transaction stay inside this range.
        /// </summary>
        private void UpdateMaxMin()
        {
            this.MaxMin = this.hdDAL.getMaxMin(cSingletone.issyear, this.MOVMNT, this.BOOKNO, cSingletone.MCNO, global::DBL.GSingleTone.Company_NO);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Numbers of 0 or less, or outside MaxMin, are ignored and the current voucher stays
        /// shown. If the range is empty and Max is 0, Load shows nothing.
        /// </summary>
        private void Fill_Transaction(int TrNO)
        {
            if (TrNO > 0 && TrNO >= MaxMin.Min && TrNO <= MaxMin.Max)
            {
                FClear();
                this.hdObj = this.hdDAL.getHD(cSingletone.issyear, this.MOVMNT, this.BOOKNO, TrNO);
                this.getObject();
                FControl(false);
            }
        }

        /// <summary>
        /// The full list is kept in lstPayMethods so setObject can take the chosen entry by index.
        /// </summary>
        private void Fill_Payment_Method()
        {
            DAL.PaymentMethods.cPaymentMethos methos = new DAL.PaymentMethods.cPaymentMethos();
            this.lstPayMethods = methos.List();
            this.cmbMethods.DataSource = this.lstPayMethods;
            this.cmbMethods.DisplayMember = "Method_Type";
            this.cmbMethods.ValueMember = "Method_ID";
        }

        /// <summary>
        /// The order matters: the range is read before the newest voucher is loaded, and the
        /// methods are bound before FClear sets the combo's index.
        /// </summary>
        private void frmNotes_Load(object sender, EventArgs e)
        {
            dt.CalenderType = global::DBL.AppSetting.CALENDER;
            dt.Enabled = false;
            this.dt.setDateAdInt(GUIPOS.DBL.cSingletone.CurrDate);
            this.dt.setTime((DateTime.Now).ToString("hh:mm:ss"));

            this.UpdateMaxMin();
            this.Fill_Payment_Method();
            // Opens on the newest voucher (MaxMin.Max), read-only.
            this.Fill_Transaction(this.MaxMin.Max);
            this.FControl(false);
            if (cSingletone.Lang == 'E')
                this.lblTitle.Text = this.MOVMNTOBJ.Operation_Name;
            else
                this.lblTitle.Text = this.MOVMNTOBJ.Operation_Ar_Name;
            this.Text = this.lblTitle.Text;
            // The payment method panel is shown only for a receipt voucher. FValidate checks the
            // combo only while this panel is visible.
            if (MOVMNT == (int)operation.ReceiptVoucher)
                pnlPayment.Visible = true;
            else
                pnlPayment.Visible = false;

            //Format Printing
            this.notePrint = new global::DBL.Printing.Notice.C320Notice();
            Change_Layout();
            dt.changeControlColor(this.BackColor);
        }

        /// <summary>
        /// Recomputes AccountBalance, which FSave reads, and shows the balance panel that starts
        /// hidden. With CustID 0 the whole account's balance is used; otherwise it is the
        /// customer's share of it.
        /// </summary>
        private void getAccountBalance(int Acc_ID, int ToDat, int CustID)
        {
            AccountBalance = 0;
            cAccounts account = new DAL.Accounting.Accounts().getAccount(Acc_ID);
            pnlAccountBalance.Visible = true;
            cReports acctreeDAL = new cReports();

            if (CustID == 0)
                AccountBalance = acctreeDAL.getBalance(account, global::DBL.AppSetting.ACCSYSTEM, cSingletone.issyear, ToDat);
            else
                AccountBalance = acctreeDAL.getBalance(account, CustID, global::DBL.AppSetting.ACCSYSTEM, cSingletone.issyear, ToDat);

            // char.Parse needs Account_State to be exactly one character, or it throws.
            this.AccountState = char.Parse(account.Account_State);
            global::DBL.CurrancyTools.setCurrSymbole();
            this.lblBalanceState.Text = global::DBL.Tools.Accounting.getBalanceDesc('-', AccountBalance);
            // The box always shows the absolute value, for example -120.5 shows as 120.5. The sign
            // is given by lblBalanceState.
            if (AccountBalance < 0)
                this.txtAccountBalance.Text = global::DBL.InvoiceTools.DisplyNetTotal(AccountBalance * -1);
            else
                this.txtAccountBalance.Text = global::DBL.InvoiceTools.DisplyNetTotal(AccountBalance);
        }

        /// <summary>
        /// Builds the controls. The four browse buttons share the Navegate handler and differ only
        /// by Tag ("+", "-", "++", "--"). The balance panel starts hidden, and the voucher number
        /// box is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPayment = new Panel();
            this.cmbMethods = new ComboBox();
            this.label7 = new Label();
            this.dt = new CustomControls.DateTimeControl();
            this.txtTransactionNo = new TextBox();
            this.lblDesc = new Label();
            this.txtTitle = new TextBox();
            this.lblAmount = new Label();
            this.txtAmount = new TextBox();
            this.lblAcc = new Label();
            this.txtAccountName = new TextBox();
            this.lblAccNo = new Label();
            this.txtAccount_Number = new TextBox();
            this.lblTitle = new Label();
            this.statusStrip1 = new StatusStrip();
            this.lblMessage = new ToolStripStatusLabel();
            this.label1 = new Label();
            this.txtCustomer = new TextBox();
            this.pnlCustomers = new Panel();
            this.btnFindCustomer = new Button();
            this.pnlControls = new FlowLayoutPanel();
            this.btnNew = new Button();
            this.btnSave = new Button();
            this.btnPrint = new Button();
            this.pnlAccountBalance = new Panel();
            this.lblBalanceState = new Label();
            this.txtAccountBalance = new TextBox();
            this.label8 = new Label();
            this.btnForward = new Button();
            this.btnLastRecord = new Button();
            this.pn2 = new FlowLayoutPanel();
            this.btnFirstRecord = new Button();
            this.btnBackward = new Button();
            this.pn1 = new FlowLayoutPanel();
            this.btnExit = new Button();
            this.btnListAccount = new Button();
            pnlPayment.SuspendLayout();
            statusStrip1.SuspendLayout();
            pnlCustomers.SuspendLayout();
            pnlControls.SuspendLayout();
            pnlAccountBalance.SuspendLayout();
            pn2.SuspendLayout();
            pn1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPayment
            // 
            this.pnlPayment.Controls.Add(this.cmbMethods);
            this.pnlPayment.Controls.Add(this.label7);
            this.pnlPayment.Location = new System.Drawing.Point(418, 88);
            this.pnlPayment.Name = "pnlPayment";
            this.pnlPayment.Size = new System.Drawing.Size(207, 35);
            this.pnlPayment.TabIndex = 183;
            // 
            // cmbMethods
            // 
            this.cmbMethods.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.cmbMethods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMethods.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMethods.FormattingEnabled = true;
            this.cmbMethods.Location = new System.Drawing.Point(9, 4);
            this.cmbMethods.Name = "cmbMethods";
            this.cmbMethods.Size = new System.Drawing.Size(121, 27);
            this.cmbMethods.TabIndex = 168;
            this.cmbMethods.SelectedIndexChanged += new System.EventHandler(this.cmbMethods_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.Location = new System.Drawing.Point(137, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 17);
            this.label7.TabIndex = 167;
            this.label7.Text = "طرق الدفع";
            // 
            // dt
            // 
            this.dt.CalenderType = '\0';
            this.dt.Date = new System.DateTime(((long)(0)));
            this.dt.Location = new System.Drawing.Point(434, 46);
            this.dt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dt.Name = "dt";
            this.dt.Size = new System.Drawing.Size(191, 28);
            this.dt.TabIndex = 181;
            this.dt.ValidateStatus = true;
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionNo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtTransactionNo.Location = new System.Drawing.Point(9, 50);
            this.txtTransactionNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.ReadOnly = true;
            this.txtTransactionNo.Size = new System.Drawing.Size(57, 24);
            this.txtTransactionNo.TabIndex = 180;
            this.txtTransactionNo.TabStop = false;
            this.txtTransactionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblDesc.ForeColor = System.Drawing.Color.Navy;
            this.lblDesc.Location = new System.Drawing.Point(53, 174);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(42, 13);
            this.lblDesc.TabIndex = 179;
            this.lblDesc.Text = "البيان :";
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtTitle.Location = new System.Drawing.Point(104, 170);
            this.txtTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(439, 24);
            this.txtTitle.TabIndex = 175;
            this.txtTitle.Tag = "S";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblAmount.ForeColor = System.Drawing.Color.Navy;
            this.lblAmount.Location = new System.Drawing.Point(433, 140);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 178;
            this.lblAmount.Text = "المبلغ :";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAmount.Location = new System.Drawing.Point(481, 135);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(104, 24);
            this.txtAmount.TabIndex = 174;
            this.txtAmount.Tag = "S";
            // 
            // lblAcc
            // 
            this.lblAcc.AutoSize = true;
            this.lblAcc.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblAcc.ForeColor = System.Drawing.Color.Navy;
            this.lblAcc.Location = new System.Drawing.Point(41, 139);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new System.Drawing.Size(59, 13);
            this.lblAcc.TabIndex = 177;
            this.lblAcc.Text = "الحساب  :";
            // 
            // txtAccountName
            // 
            this.txtAccountName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtAccountName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountName.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAccountName.Location = new System.Drawing.Point(104, 137);
            this.txtAccountName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.ReadOnly = true;
            this.txtAccountName.Size = new System.Drawing.Size(236, 24);
            this.txtAccountName.TabIndex = 173;
            this.txtAccountName.Tag = "S";
            // 
            // lblAccNo
            // 
            this.lblAccNo.AutoSize = true;
            this.lblAccNo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblAccNo.ForeColor = System.Drawing.Color.Navy;
            this.lblAccNo.Location = new System.Drawing.Point(21, 110);
            this.lblAccNo.Name = "lblAccNo";
            this.lblAccNo.Size = new System.Drawing.Size(78, 13);
            this.lblAccNo.TabIndex = 176;
            this.lblAccNo.Text = "رقم الحساب :";
            // 
            // txtAccount_Number
            // 
            this.txtAccount_Number.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtAccount_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccount_Number.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAccount_Number.Location = new System.Drawing.Point(104, 105);
            this.txtAccount_Number.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccount_Number.Name = "txtAccount_Number";
            this.txtAccount_Number.Size = new System.Drawing.Size(84, 24);
            this.txtAccount_Number.TabIndex = 172;
            this.txtAccount_Number.Tag = "S";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Maroon;
            this.lblTitle.Location = new System.Drawing.Point(291, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(36, 17);
            this.lblTitle.TabIndex = 184;
            this.lblTitle.Text = "سند";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.lblMessage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 313);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(640, 22);
            this.statusStrip1.TabIndex = 188;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblMessage
            // 
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(625, 17);
            this.lblMessage.Spring = true;
            this.lblMessage.Text = "--";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(326, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 190;
            this.label1.Text = "العملاء :";
            // 
            // txtCustomer
            // 
            this.txtCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomer.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCustomer.Location = new System.Drawing.Point(112, 9);
            this.txtCustomer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(208, 24);
            this.txtCustomer.TabIndex = 189;
            this.txtCustomer.Tag = "S";
            // 
            // pnlCustomers
            // 
            this.pnlCustomers.Controls.Add(this.btnFindCustomer);
            this.pnlCustomers.Controls.Add(this.txtCustomer);
            this.pnlCustomers.Controls.Add(this.label1);
            this.pnlCustomers.Location = new System.Drawing.Point(47, 200);
            this.pnlCustomers.Name = "pnlCustomers";
            this.pnlCustomers.Size = new System.Drawing.Size(376, 40);
            this.pnlCustomers.TabIndex = 193;
            // 
            // btnFindCustomer
            // 
            this.btnFindCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.btnFindCustomer.ForeColor = System.Drawing.Color.Navy;
            this.btnFindCustomer.Image = global::GUIPOS.Properties.Resources.search1;
            this.btnFindCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindCustomer.Location = new System.Drawing.Point(31, 8);
            this.btnFindCustomer.Name = "btnFindCustomer";
            this.btnFindCustomer.Size = new System.Drawing.Size(75, 25);
            this.btnFindCustomer.TabIndex = 191;
            this.btnFindCustomer.TabStop = false;
            this.btnFindCustomer.Text = "البحث ";
            this.btnFindCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFindCustomer.UseVisualStyleBackColor = false;
            this.btnFindCustomer.Click += new System.EventHandler(this.btnFindCustomer_Click);
            // 
            // pnlControls
            // 
            this.pnlControls.Controls.Add(this.btnNew);
            this.pnlControls.Controls.Add(this.btnSave);
            this.pnlControls.Controls.Add(this.btnPrint);
            this.pnlControls.Location = new System.Drawing.Point(156, 263);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(316, 42);
            this.pnlControls.TabIndex = 194;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnNew.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.Black;
            this.btnNew.Image = global::GUIPOS.Properties.Resources.filenew1;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.Location = new System.Drawing.Point(219, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(94, 37);
            this.btnNew.TabIndex = 187;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "جديد";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = global::GUIPOS.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(117, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 37);
            this.btnSave.TabIndex = 186;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "حفظ";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = global::GUIPOS.Properties.Resources.print16;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(17, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(94, 37);
            this.btnPrint.TabIndex = 192;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "طباعة";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlAccountBalance
            // 
            this.pnlAccountBalance.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pnlAccountBalance.Controls.Add(this.lblBalanceState);
            this.pnlAccountBalance.Controls.Add(this.txtAccountBalance);
            this.pnlAccountBalance.Controls.Add(this.label8);
            this.pnlAccountBalance.Location = new System.Drawing.Point(408, 222);
            this.pnlAccountBalance.Name = "pnlAccountBalance";
            this.pnlAccountBalance.Size = new System.Drawing.Size(217, 35);
            this.pnlAccountBalance.TabIndex = 195;
            this.pnlAccountBalance.Visible = false;
            // 
            // lblBalanceState
            // 
            this.lblBalanceState.AutoSize = true;
            this.lblBalanceState.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblBalanceState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBalanceState.Location = new System.Drawing.Point(8, 12);
            this.lblBalanceState.Name = "lblBalanceState";
            this.lblBalanceState.Size = new System.Drawing.Size(37, 13);
            this.lblBalanceState.TabIndex = 172;
            this.lblBalanceState.Text = "عليكم";
            // 
            // txtAccountBalance
            // 
            this.txtAccountBalance.BackColor = System.Drawing.Color.LightYellow;
            this.txtAccountBalance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccountBalance.Enabled = false;
            this.txtAccountBalance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtAccountBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtAccountBalance.Location = new System.Drawing.Point(52, 8);
            this.txtAccountBalance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccountBalance.Name = "txtAccountBalance";
            this.txtAccountBalance.ReadOnly = true;
            this.txtAccountBalance.Size = new System.Drawing.Size(92, 20);
            this.txtAccountBalance.TabIndex = 171;
            this.txtAccountBalance.TabStop = false;
            this.txtAccountBalance.Text = "00000.00";
            this.txtAccountBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label8.Location = new System.Drawing.Point(155, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 171;
            this.label8.Text = "الرصــيد :";
            // 
            // btnForward
            // 
            this.btnForward.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnForward.Image = global::GUIPOS.Properties.Resources.goNext;
            this.btnForward.Location = new System.Drawing.Point(51, 4);
            this.btnForward.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(40, 30);
            this.btnForward.TabIndex = 28;
            this.btnForward.TabStop = false;
            this.btnForward.Tag = "+";
            this.btnForward.UseVisualStyleBackColor = false;
            this.btnForward.Click += new System.EventHandler(Navegate);
            // 
            // btnLastRecord
            // 
            this.btnLastRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnLastRecord.Image = global::GUIPOS.Properties.Resources.gLast;
            this.btnLastRecord.Location = new System.Drawing.Point(5, 4);
            this.btnLastRecord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLastRecord.Name = "btnLastRecord";
            this.btnLastRecord.Size = new System.Drawing.Size(40, 30);
            this.btnLastRecord.TabIndex = 29;
            this.btnLastRecord.TabStop = false;
            this.btnLastRecord.Tag = "++";
            this.btnLastRecord.UseVisualStyleBackColor = false;
            this.btnLastRecord.Click += new System.EventHandler(Navegate);
            // 
            // pn2
            // 
            this.pn2.Controls.Add(this.btnForward);
            this.pn2.Controls.Add(this.btnLastRecord);
            this.pn2.Location = new System.Drawing.Point(546, 0);
            this.pn2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pn2.Name = "pn2";
            this.pn2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pn2.Size = new System.Drawing.Size(94, 36);
            this.pn2.TabIndex = 196;
            // 
            // btnFirstRecord
            // 
            this.btnFirstRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnFirstRecord.Image = global::GUIPOS.Properties.Resources.gFirst;
            this.btnFirstRecord.Location = new System.Drawing.Point(53, 4);
            this.btnFirstRecord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFirstRecord.Name = "btnFirstRecord";
            this.btnFirstRecord.Size = new System.Drawing.Size(40, 30);
            this.btnFirstRecord.TabIndex = 30;
            this.btnFirstRecord.TabStop = false;
            this.btnFirstRecord.Tag = "--";
            this.btnFirstRecord.UseVisualStyleBackColor = false;
            this.btnFirstRecord.Click += new System.EventHandler(Navegate);
            // 
            // btnBackward
            // 
            this.btnBackward.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnBackward.Image = global::GUIPOS.Properties.Resources.gBack;
            this.btnBackward.Location = new System.Drawing.Point(7, 4);
            this.btnBackward.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBackward.Name = "btnBackward";
            this.btnBackward.Size = new System.Drawing.Size(40, 30);
            this.btnBackward.TabIndex = 27;
            this.btnBackward.TabStop = false;
            this.btnBackward.Tag = "-";
            this.btnBackward.UseVisualStyleBackColor = false;
            this.btnBackward.Click += new System.EventHandler(Navegate);
            // 
            // pn1
            // 
            this.pn1.Controls.Add(this.btnFirstRecord);
            this.pn1.Controls.Add(this.btnBackward);
            this.pn1.Location = new System.Drawing.Point(4, 0);
            this.pn1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pn1.Name = "pn1";
            this.pn1.Size = new System.Drawing.Size(96, 34);
            this.pn1.TabIndex = 197;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.DarkKhaki;
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnExit.ForeColor = System.Drawing.Color.Maroon;
            this.btnExit.Image = global::GUIPOS.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(536, 267);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(88, 37);
            this.btnExit.TabIndex = 185;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "إلغاء";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnListAccount
            // 
            this.btnListAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.btnListAccount.ForeColor = System.Drawing.Color.Navy;
            this.btnListAccount.Image = global::GUIPOS.Properties.Resources.search1;
            this.btnListAccount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnListAccount.Location = new System.Drawing.Point(192, 104);
            this.btnListAccount.Name = "btnListAccount";
            this.btnListAccount.Size = new System.Drawing.Size(84, 25);
            this.btnListAccount.TabIndex = 182;
            this.btnListAccount.TabStop = false;
            this.btnListAccount.Text = "الحسابات";
            this.btnListAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnListAccount.UseVisualStyleBackColor = false;
            this.btnListAccount.Click += new System.EventHandler(this.btnListAccount_Click);
            // 
            // frmNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 335);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.pn2);
            this.Controls.Add(this.pnlAccountBalance);
            this.Controls.Add(this.pnlControls);
            this.Controls.Add(this.pnlCustomers);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlPayment);
            this.Controls.Add(this.btnListAccount);
            this.Controls.Add(this.dt);
            this.Controls.Add(this.txtTransactionNo);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAcc);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.lblAccNo);
            this.Controls.Add(this.txtAccount_Number);
            this.Name = "frmNotes";
            this.Text = "السندات";
            this.Load += new System.EventHandler(this.frmNotes_Load);
            this.pnlPayment.ResumeLayout(false);
            this.pnlPayment.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlCustomers.ResumeLayout(false);
            this.pnlCustomers.PerformLayout();
            this.pnlControls.ResumeLayout(false);
            this.pnlAccountBalance.ResumeLayout(false);
            this.pnlAccountBalance.PerformLayout();
            this.pn2.ResumeLayout(false);
            this.pn1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Passes the clicked button's Tag to Browse_Notes as the direction.
        /// </summary>
        private void Navegate(object sender, EventArgs e) {
            Control btn = (Control)sender;
            Browse_Notes(btn.Tag.ToString());
        }

        /// <summary>
        /// Each check adds its error count, so the form is valid only when the sum is 0.
        /// </summary>
        private bool FValidate()
        {
            int num = 0;
            num += this.tooObj.Validate_Control(this.txtAccountName);
            // The account number and the amount must pass as decimal values.
            num += this.tooObj.Validate_Control_Decemal(this.txtAccount_Number);
            num += this.tooObj.Validate_Control_Decemal(this.txtAmount);
            // The combo is checked only while its panel is visible, which Load allows only for a
            // receipt voucher.
            if (this.pnlPayment.Visible)
            {
                num += this.tooObj.Validate_Control(this.cmbMethods);
            }
            num += this.dt.Validate();
            return (num == 0);
        }


        /// <summary>
        /// The operation ID, compared with operation.ReceiptVoucher and operation.PaymentVoucher to
        /// choose which account side and panels apply.
        /// </summary>
        public int MOVMNT { get; set; }

        /// <summary>
        /// The header of the voucher shown. A Transaction_ID of 0 marks one that is not saved yet.
        /// </summary>
        private TransactionsHD hdObj = new TransactionsHD();
        private DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
        /// <summary>
        /// The voucher number range, refreshed on Load and after each save.
        /// </summary>
        private Entity.MaxMin MaxMin = new Entity.MaxMin();
        private Button btnBackward;
        private DAL.operations opDAL = new DAL.operations();
        /// <summary>
        /// Book 1 is used for numbering, loading and printing. Check_Account_Settings also asks for
        /// book 1.
        /// </summary>
        private int BOOKNO = 1;
        /// <summary>
        /// Starts as null; FClear replaces it with a blank customer, and the customer dialog or
        /// getObject sets a real one.
        /// </summary>
        private Customer CustObj = null;

        #region Variable Section
        private string strDoneMsg = "";
        private string strErrMsg = "";
        private string PricFieldName;
        /// <summary>
        /// Set by getAccountBalance and read by FSave when deciding on a promotion.
        /// </summary>
        private decimal AccountBalance = 0;
        private char AccountState;
        private global::DBL.Tools.cTools tooObj = new global::DBL.Tools.cTools();
        /// <summary>
        /// The account shown: the debit side for a receipt voucher, the credit side for a payment
        /// voucher. setObject passes it to NotesTool.
        /// </summary>
        private Entity.Accounting.cAccounts AccObj;
        private List<Entity.PaymentMethods.cPaymentMethods> lstPayMethods;
        /// <summary>
        /// The description chosen in FNew for a payment voucher, used to filter the account list.
        /// </summary>
        private int ACC_DESC = 0;
        Entity.operations MOVMNTOBJ;
        /// <summary>
        /// The book account setting read by Check_Account_Settings.
        /// </summary>
        private BooksAccount dtAccSet;

        // Notice Printing
        global::DBL.Printing.Notice.cNoticePrinting notePrint;
        #endregion

    }
}
