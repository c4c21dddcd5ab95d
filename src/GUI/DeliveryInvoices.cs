/*
 * Lists delivery drivers as buttons, shows the selected driver's invoices for cSingletone.CurrDate
 * in a grid, and closes one invoice by copying it into a new delivery transaction. A driver button
 * sets ActWorker and RepList, binds the grid and sums the Amount column. A grid click loads the
 * row's number and amount into the payment group and enables it. The close button re-reads the
 * current row, checks cash plus card against the amount through FValidate, and calls
 * CreateInvoice, which saves the copy, links the source order to it and reloads the grid for
 * ActWorker.
 */
using DBL;
using Entity;
using Entity.Restaurants;
using GUIPOS.DBL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace GUIPOS.GUI
{
    public partial class DeliveryInvoices : ParentForm
    {
        /// <summary>
        /// Filled by LoadDrivers from listWorker(2); one button is created per entry.
        /// </summary>
        List<Worker> Drivers;
        DAL.Restaurants.Reports RepDAL = new DAL.Restaurants.Reports();
        /// <summary>
        /// Rows bound to dgList; stays null until a driver button is clicked, which dgList_Click
        /// checks before reading cells.
        /// </summary>
        List<object> RepList;
        /// <summary>
        /// Set only by Btn_Click; CreateInvoice reads its Worker_ID to reload the grid, so a driver
        /// must have been clicked first.
        /// </summary>
        Worker ActWorker;
        /// <summary>
        /// These label strings stay empty until PreLang runs at the end of the Load handler.
        /// </summary>
        string strNO = "";
        string strTime = "";
        string strTotal = "";
        string strCash = "";
        string strCard = "";
        string strCloseOrder = "";
        string strExit = "";
        string strSelectWorker = "";
        string strCheckPayment = "";
        public DeliveryInvoices()
        {
            InitializeComponent();
        }

        private void DeliveryInvoices_Load(object sender, EventArgs e)
        {
            LoadDrivers();
            Change_Layout();
            PreLang();
        }

        private void LoadDrivers()
        {
            DAL.Restaurants.Worker WDAL = new DAL.Restaurants.Worker();
            Drivers = WDAL.listWorker(2);
            foreach (Worker driver in Drivers)
            {
                Button btnDriver = new Button();

                // Only 'E' selects the English name; any other value shows the Arabic one.
                if (cSingletone.Lang == 'E')
                    btnDriver.Text = driver.Worker_Name_En;
                else
                    btnDriver.Text = driver.Worker_Name_Ar;

                // The Worker object rides on Tag so Btn_Click can recover it from the sender
                // without a lookup.
                btnDriver.Tag = driver;
                btnDriver.Click += new EventHandler(Btn_Click);
                btnDriver.BackColor = this.BackColor;
                btnDriver.FlatStyle = FlatStyle.Flat;
                pnlDrivers.Controls.Add(btnDriver);
            }
        }

        private void Btn_Click(object sender, EventArgs e)
        {

            Button btnDriver = (Button)sender;
            ActWorker = (Worker)btnDriver.Tag;
            // The details label always shows the Arabic name, whatever the language setting.
            lblDriverName.Text = ActWorker.Worker_Name_Ar;
            RepList = RepDAL.ListWorkerInvoice(cSingletone.CurrDate, ActWorker.Worker_ID, false);
            dgList.DataSource = RepList;

            decimal Total = 0;


            // Each row is turned into a dynamic object and its Amount text parsed; rows of 120.50
            // and 79.50 give 200, shown with the "n" format. decimal.Parse throws on non-numeric
            // text.
            foreach (var Tr in RepList)
            {
                dynamic Trans = Tr.ToDynamic();
                Total += decimal.Parse(Trans.Amount.ToString());
            }

            txtTotalInvoice.Text = Total.ToString("n");

            // FormatDG looks columns up by name, so it runs only when the list produced rows.
            if (RepList.Count > 0)
                FormatDG();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PreLang()
        {

            // Only 'A' gives Arabic text; every other value falls to English.
            if (cSingletone.Lang == 'A')
            {
                strNO = "الرقم";
                strTime = "الوقت";
                strTotal = "الإجمالي";
                strCard = "بطاقة";
                strCash = "نقـد";
                strCloseOrder = "قفل الطلب";
                strExit = "خروج";
                strCheckPayment = "الرجاء التحقق من المبلغ المدفوع";
                strSelectWorker = "الرجاء تحديد سائق التوصيل";
            }
            else
            {
                strNO = "NO";
                strTime = "Time";
                strTotal = "Total";
                strCard = "CARD";
                strCash = "CASH";
                strCloseOrder = "Close Order";
                strExit = "Exit";
                strCheckPayment = "Please Check Payment Amount";
                strSelectWorker = "Please Select Driver Before Save Invoice";
            }


            lblInvNo.Text = strNO;
            lblTotal.Text = strTotal;
            lblCard.Text = strCard;
            lblCash.Text = strCash;
            btnExit.Text = strExit;
        }

        private void FormatDG()
        {
            // TrID and ISSDAT are hidden rather than removed because the click handlers read TrID
            // from the row by column name.
            dgList.Columns["TrID"].Visible = false;
            dgList.Columns["ISSDAT"].Visible = false;

            dgList.Columns["INVNO"].HeaderText = strNO; 
            dgList.Columns["INVNO"].Width = 100;

            dgList.Columns["TIM"].HeaderText = strTime;
            dgList.Columns["TIM"].Width = 100;

            dgList.Columns["Amount"].HeaderText = strTotal;
            dgList.Columns["Amount"].Width = 85;
            dgList.Columns["Amount"].DefaultCellStyle.Format = "n";
        }

        private void btnCreateInvoice_Click(object sender, EventArgs e)
        {

            int TrID = 0;
            int INVNO = 0;

            // No driver chosen, or a driver with no open order: there is no row to close.
            if (dgList.CurrentCell == null)
            {
                lblMessage.Text = strSelectWorker;
                return;
            }
            // TryParse leaves 0 on non-numeric text, and a TrID of 0 takes the else branch that
            // disables and clears the payment group.
            int.TryParse(dgList["TrID", dgList.CurrentCell.RowIndex].Value.ToString(), out TrID);
            int.TryParse(dgList["INVNO", dgList.CurrentCell.RowIndex].Value.ToString(), out INVNO);

            if (TrID > 0)
            {
                // Validation reads txtTotal from the current row, which an arrow key may have moved
                // since the last grid click.
                txtTotal.Text = dgList["Amount", dgList.CurrentCell.RowIndex].Value.ToString();
                // On failure FValidate has already put the payment message in the status bar, so
                // nothing else is shown here.
                if (FValidate())
                {
                    gbDetails.Enabled = true;
                    txtINVNO.Text = dgList["INVNO", dgList.CurrentCell.RowIndex].Value.ToString();
                    txtINVNO.Text = dgList["INVNO", dgList.CurrentCell.RowIndex].Value.ToString();

                    CreateInvoice(TrID,INVNO);
                }
            }
            else
            {
                gbDetails.Enabled = false;
                txtTotal.Text = "0";
                txtINVNO.Text = "";
            }
        }

        private void CreateInvoice(int TrID ,int INVNO)
        {

            DAL.TransactionsHD TransHD_DAL = new DAL.TransactionsHD();
            DAL.TransactionsDT TransDT_DAL = new DAL.TransactionsDT();

            Entity.TransactionsHD TransHD = TransHD_DAL.getByTrID(TrID);
            List<TransactionDT> lstTransDt = TransDT_DAL.getByHeader(TransHD);

            // The loaded header is reused as the new record: its ID is cleared, and Save's return
            // value becomes the ID each detail row then takes.
            TransHD.Transaction_ID = 0;
            TransHD.Operation_ID = (int)operation.Delivery;
            // The new number is requested after Operation_ID is set to Delivery, so the header
            // passed in already carries the new operation.
            TransHD.Transaction_No = TransHD_DAL.getNewTransactionNO(TransHD);


            decimal Cash=0;
            decimal Card=0;

            // Empty or non-numeric payment boxes are saved as 0.
            decimal.TryParse(txtCASH.Text,out Cash);
            decimal.TryParse(txtCARD.Text, out Card);

            TransHD.Cash_Amount = Cash;
            TransHD.Card_Amount = Card;
            // ourref keeps the source invoice number on the new header.
            TransHD.ourref = INVNO.ToString();
            TransHD.Transaction_ID = TransHD_DAL.Save(TransHD);

            foreach (TransactionDT tr in lstTransDt)
            {
                // Each detail line is cloned onto the new header: ID cleared, renumbered with the
                // new Transaction_No, dated from the header, and given this app's warehouse.
                tr.ID = 0;
                tr.Transaction_ID = TransHD.Transaction_ID;
                tr.INVNO = TransHD.Transaction_No;
                tr.Operation_ID = (int)operation.Delivery;
                tr.ISSDAT = TransHD.Transaction_Dates;
                tr.ISSYEAR = TransHD.issyear;
                tr.WH_NO = AppSetting.WH_NO;
                tr.WH_DESC = AppSetting.WH_DESC;
                TransDT_DAL.Save(tr);
            }

            // Writes the new transaction number back against the source order, identified by the
            // NewOrder operation, its INVNO and the current issue year.
            TransHD_DAL.Fill_OurRef((int)operation.NewOrder, INVNO, cSingletone.issyear, TransHD.Transaction_No.ToString());
            gbDetails.Enabled = false;
            txtCARD.Text = "";
            txtCASH.Text = "";
            txtINVNO.Text = "";
            txtTotal.Text = "";
            lblMessage.Text = "";
            // Re-querying after the save keeps the grid in step with the database once this
            // invoice is closed.
            RepList = RepDAL.ListWorkerInvoice(cSingletone.CurrDate, ActWorker.Worker_ID, false);
            BindingSource source = new BindingSource();
            source.DataSource = RepList;
            dgList.DataSource = source;
            if (RepList.Count > 0)
                FormatDG();
        }

        private void dgList_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgList_Click(object sender, EventArgs e)
        {
            // Guards both no driver chosen (null) and a driver with no rows; with rows present, a
            // current cell is taken to exist.
            if (RepList != null && RepList.Count > 0)
            {
                int TrID = 0;
                int INVNO = 0;
                decimal Total = 0;
                int.TryParse(dgList["TrID", dgList.CurrentCell.RowIndex].Value.ToString(), out TrID);
                int.TryParse(dgList["INVNO", dgList.CurrentCell.RowIndex].Value.ToString(), out INVNO);
                decimal.TryParse(dgList["Amount", dgList.CurrentCell.RowIndex].Value.ToString(), out Total);

                gbDetails.Enabled = true;
                txtINVNO.Text = INVNO.ToString();
                txtTotal.Text = Total.ToString("n");
            }
        }

        private bool FValidate()
        {
            int Error = 0;

            decimal Cash = 0;
            decimal Card = 0;
            decimal Total = 0;

            decimal.TryParse(txtCASH.Text, out Cash);
            decimal.TryParse(txtCARD.Text, out Card);
            // txtTotal holds the current row's amount, written by btnCreateInvoice_Click. A grid
            // click writes it "n"-formatted, for example "1,250.00"; the default decimal parse
            // accepts the group separator.
            decimal.TryParse(txtTotal.Text, out Total);

            // Underpayment of 1 or more fails: total 100 with cash 60 and card 39.50 leaves 0.50
            // and passes, card 39 leaves 1 and fails. Overpayment always passes.
            if (Total - (Cash + Card) >= 1)
            {
                lblMessage.Text = strCheckPayment;
                Error++;
            }

            if (Error == 0)
            {
                return true;
            }
            return false;
        }

        private void gbDetails_Enter(object sender, EventArgs e)
        {

        }

    }
}
