/*
 * A confirmation dialog that shows a cashier's payment summary and then closes either the current
 * shift or the whole day, printing a receipt-style report first. The constructor's Option (1 =
 * shift, 2 = day) selects the captions, whether the shift number is shown, and which close routine
 * runs. On load, the summary rows come from the reports layer and are totalled into the cash,
 * card, transfer and net boxes. FPrint later reads those boxes back to build the thermal printout.
 * A second, page-by-page report path fills DataTables in PerpareReport and draws them through the
 * PrintDocument events, keeping paging state in shared fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DBL;
using GUIPOS.DBL;
using Entity;
using Entity.DTO.POS;
using Entity.DTO.Reports;
using DBL.Report;
using DBL.Printing;
using GUIPOS.DBL.Printing;


namespace GUIPOS.GUI.Tools
{
    public class frmClose : ParentForm
    {

        DAL.Reports.Reservations resDAL = new DAL.Reports.Reservations();
        DAL.Reports.POSReports reportDAL = new DAL.Reports.POSReports();
        List<Entity.DTO.Reports.POSSummary> RepList = null;
        PODAY poday = new PODAY();
        /// <summary>
        /// Column captions and print labels; they stay empty until Language fills them, and
        /// DGFormat and FPrint read them afterwards.
        /// </summary>
        string strOperation = "", strTotal = "", strVAT = "", strNet = "", strCash = "", strCard = "", strMCNO = "",  strDate = "", strTransfare = "";
        DataTable dtReport, dtMoneyReport, dtItemsReport, dtReservtionReport;
        DAL.Reports.Sales ReportDAL = new DAL.Reports.Sales();
        /// <summary>
        /// Paging state for pd_PrintPage: CINX is the next item row to draw, MINX is the item count
        /// set in pd_BeginPrint, and PN is the page number, starting at 1.
        /// </summary>
        int CINX = 0, MINX = 0, PN = 1;
        public int Option { get; set; }
        public string _strReport { get; set; }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label slblMessage;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label slblDate;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox ckYes;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Drawing.Printing.PrintDocument pd;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.GroupBox gbTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.TextBox txtCashTotal;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.Label lblCard;
        private System.Windows.Forms.TextBox txtCardTotal;
        private System.Windows.Forms.DataGridView dtResult;
        private System.Windows.Forms.FlowLayoutPanel pnlSummary;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTransfare;
        private System.Windows.Forms.Label lblShiftNo;

        public frmClose(int Option)
        {
            InitializeComponent();
            // An Option other than 1 or 2 leaves the title and _strReport as the designer set them
            // (null for _strReport).
            switch (Option)
            {
               
                case 1:
                    Text = "إغلاق الشفت";
                    _strReport = " الشفت ";
                    lblShiftNo.Visible = true;
                    break;
                case 2:
                    Text = " إغلاق اليوم";
                    _strReport = "اليوم ";
                    lblShiftNo.Visible = false;
                    break;
            }
            // Option and _strReport must be set before Language runs, because Language builds the
            // title and the confirmation message from them; it also overwrites the Text set in the
            // switch above.
            this.Option = Option;
            Language();
        }

        private void frmCloseDay_Load(object sender , EventArgs e)
        {
            // With a numeric CurrDate in yyyyMMdd form (the form PerpareReport parses), this
            // custom format puts slashes after the fourth and sixth digits.
            lblDate.Text = string.Format("{0:####/##/##}",cSingletone.CurrDate);
                dtResult.BackgroundColor = this.BackColor;

            // A null shift asks for the whole day's summary; only a shift close filters to the
            // current shift.
            int? shift = null;
            if(Option==1) shift = cSingletone.shift;

            RepList = reportDAL.getPOS_CashierSummary(cSingletone.Lang, cSingletone.issyear, cSingletone.shiftDAY, 
                                                    null, null, null, null,cSingletone.MCNO, shift);

            // Totals are computed before binding so the boxes are already filled when FPrint later
            // parses them.
            Cal_Total(RepList);
            dtResult.DataSource = RepList;
            DGFormat();
            Change_Layout();

        }

        // Calc Total Data
        private void Cal_Total(List<POSSummary> RepList)
        {
             // Text is written with "n2", so it can include group separators; decimal.Parse in
             // FPrint accepts these under the same culture.
             CasherSummary CSum = Calculations.CalculatePaymentSummary(RepList);
             txtCashTotal.Text = CSum.Cash.ToString("n2");
             txtCardTotal.Text = CSum.Card.ToString("n2");
             txtTransfare.Text = CSum.Transfer.ToString("n2");
             txtNet.Text = CSum.Total.ToString("n2");
        }

        private void DGFormat()
        {
            // The columns are generated from the POSSummary properties when the list is bound, so
            // formatting is skipped when there are no rows; the names used here must match those
            // properties.
            if (RepList?.Count > 0)
            {
                dtResult.Columns["Operation_Name"].HeaderText = this.strOperation;
                dtResult.Columns["Operation_Name"].Width = 85;
                dtResult.Columns["Net"].HeaderText = this.strNet;
                dtResult.Columns["Net"].Width = 75;
                dtResult.Columns["Net"].DefaultCellStyle.Format = "n";

                dtResult.Columns["Cash_Amount"].HeaderText = this.strCash;
                dtResult.Columns["Cash_Amount"].Width = 75;
                dtResult.Columns["Cash_Amount"].DefaultCellStyle.Format = "n";
                dtResult.Columns["Card_Amount"].HeaderText = this.strCard;
                dtResult.Columns["Card_Amount"].Width = 75;

                dtResult.Columns["Card_Amount"].DefaultCellStyle.Format = "n";
                dtResult.Columns["Transfare_Amount"].HeaderText = this.strTransfare;

                dtResult.Columns["Transfare_Amount"].Width = 75;
                dtResult.Columns["Transfare_Amount"].DefaultCellStyle.Format = "n";
                dtResult.Columns["TAX1AMT"].Visible = false;
                dtResult.Columns["Total"].Visible = false;
                dtResult.Columns["VATLIN"].Visible = false;
                dtResult.Columns["Discount"].Visible = false;
                dtResult.Columns["MOVMNT"].Visible = false;
                dtResult.Columns["BOX_Affect"].Visible= false;
            }
        }

        private void btnExit_Click(object sender , EventArgs e)
        {
            this.Close();
        }

        private void ckYes_CheckedChanged(object sender , EventArgs e)
        {
            // The close button is enabled only while the confirmation box is ticked; the designer
            // starts it disabled.
            if(ckYes.Checked) btnClose.Enabled = true;
            else btnClose.Enabled = false;

        }
        public bool isClosed { get; set; }
        /// <summary>
        /// Writes a closed flag (CLOSED = 1) for the current date, machine, shift day and year
        /// through the DAL; the poday field is reused rather than created per call.
        /// </summary>
        private void Close_Day()
        {
            DAL.POCLSDAY POCLSDAY = new DAL.POCLSDAY();
            poday.ISSDAT = cSingletone.CurrDate;
            poday.MCNO = cSingletone.MCNO;
            poday.shftDAY = cSingletone.shiftDAY;
            poday.shftYEAR = cSingletone.issyear;
            poday.CLOSED = 1;
            POCLSDAY.PPOCLSDAY(poday);
            isClosed = true;

        }

        /// <summary>
        /// Sets status 0 for the current shift's period record; int.Parse throws if the machine
        /// number is not numeric, and in that case isClosed stays false.
        /// </summary>
        private void Close_Shift()
        {           
            POCLSPRD shift = new POCLSPRD();
            DAL.POCLSPRD shiftDAL = new DAL.POCLSPRD();
            
            shift.ISSDAT = cSingletone.CurrDate;
            shift.MCNO = int.Parse(cSingletone.MCNO);
            shift.shftDAY = cSingletone.shiftDAY;
            shift.shftYEAR = cSingletone.issyear;
            shift.Shift = cSingletone.shift;
            shift.Status = 0;
            shiftDAL.ChangeStatus(shift);
            isClosed = true;
        }
        private void btnClose_Click(object sender , EventArgs e)
        {
            // The report is printed before closing, so if printing throws, the close does not run
            // and the button stays enabled.
            FPrint();
            if (Option == 1) Close_Shift();
            else Close_Day();

            // The progress bar's Maximum is 10, so this fills it; disabling the button blocks a
            // second close from this dialog.
            progressBar1.Value = 10;
            btnClose.Enabled = false;
        }
        private void Language()
        {
            
            // Any language code other than 'A' or 'E' leaves the designer captions in place and
            // the caption fields empty.
            switch (cSingletone.Lang)
            {
                case 'A':
                    RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.RightToLeftLayout = true;

                    slblDate.Text = "التاريخ :";
                    slblMessage.Text = "هل انت متأكد سوف تقوم بإغلاق " +_strReport+ " ؟؟؟";
                    btnClose.Text = "إغلاق";
                    this.Text = Option == 1 ? "إغلاق الشفت" : "إغلاق اليوم";
                    ckYes.Text = "نعم";
                    this.strOperation = "العملية";
                    this.strTotal = "المجموع";
                    this.strVAT = "الضريبة";
                    this.strNet = "الصافي";
                    this.strCash = "نقد";
                    this.strCard = "بطاقة";
                    lblCard.Text = "بطاقة";
                    lblCash.Text = "نقد";
                    lblTotal.Text = "المجموع";
                    btnPrint.Text = "طباعة التقرير";
                    gbTotal.Text = "الإجمــــالي";
                     strDate = "التاريخ";
                    strMCNO = "رقم الجهاز";
                    strTransfare = "تحويل";
                    lblShiftNo.Text = string.Format("رقم الشفت : {0}",cSingletone.shift);
                    break;

                case 'E':
                    RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.RightToLeftLayout = false;
                    pnlSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    slblDate.Text = "Date :";
                    slblMessage.Text = "Are you sure ,, You are going to Close this " + _strReport + " ...";
                    btnClose.Text = "Close";
                    this.Text = Option == 1 ? "Close Shift" : "Close Day";
                    ckYes.Text = "Yes";
                    this.strOperation = "Transaction";
                    this.strTotal = "Total";
                    this.strVAT = "VAT";
                    this.strNet = "Net";
                    this.strCash = "Cash";
                    this.strCard = "Card";
                    lblCard.Text = "Card";
                    lblCash.Text = "Cash";
                    lblTotal.Text = "Total";
                    btnPrint.Text = "Print Report";
                    gbTotal.Text = "Totals";
                    strDate = "Date";
                    strMCNO = "MCNO";
                    strTransfare = "Transfare";
                    lblShiftNo.Text = string.Format("Shift No : {0}", cSingletone.shift);
                    break;
            }
        }

        // печать
        private void pd_PrintPage(object sender , System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Each page draws up to 8 item rows. The first page also draws the supplier header,
            // the summary table, an optional reservation row, the cash/card table and the item
            // header. For example, with 20 items, page 1 draws rows 0–7, page 2 rows 8–15, and
            // page 3 rows 16–19.
            int Y = 0;
            StringFormat CS = new StringFormat();
            CS.Alignment = StringAlignment.Center;
            StringFormat FS = new StringFormat();
            FS.Alignment = StringAlignment.Far;
            Image ItemReportDT; 
            if (PN == 1)
            {
                cPageDesign PD = new cPageDesign();
                PD.Print_Supplier_Header(1, e);
                Y = 150;

                Image Image1 = Properties.Resources.CRepHD;
                Image Image1DT = Properties.Resources.CRepDT;
                e.Graphics.DrawImage(Image1, 0, Y);
                e.Graphics.DrawString(lblDate.Text, new System.Drawing.Font("Traditional Arabic", 11, FontStyle.Bold), Brushes.Black, 20, Y + 5);

                // The first data row starts below the header image: 150 + 2 + 3×19 = 209.
                Y = Y + 02 + (19 * 3);
                for (int i = 0; i < dtReport.Rows.Count; i++)
                {
                    e.Graphics.DrawImage(Image1DT, 0, Y);
                    e.Graphics.DrawString((i + 1).ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 280, Y, CS);
                    e.Graphics.DrawString(dtReport.Rows[i]["Full_Name"].ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 265, Y - 3, FS);
                    e.Graphics.DrawString(dtReport.Rows[i]["STotal"].ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 142, Y, CS);
                    e.Graphics.DrawString(dtReport.Rows[i]["RTotal"].ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 95, Y, CS);
                    // TryParse leaves 0 for a non-numeric cell, so a row with STotal 150 and
                    // RTotal 20 prints 130.00, and a blank RTotal prints the full STotal.
                    decimal STotal = 0, RTotal = 0;
                    decimal.TryParse(dtReport.Rows[i]["STotal"].ToString(), out STotal);
                    decimal.TryParse(dtReport.Rows[i]["RTotal"].ToString(), out RTotal);
                    e.Graphics.DrawString((STotal - RTotal).ToString("n"), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 45, Y, CS);
                    Y += 20;
                }

                // The reservation row is drawn only when the table exists and its first cell has
                // text.
                if (dtReservtionReport != null)
                    if (dtReservtionReport.Rows[0][0].ToString() != "")
                    {
                        e.Graphics.DrawImage(Image1DT, 0, Y);
                        e.Graphics.DrawString("", new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 280, Y, CS);
                        e.Graphics.DrawString("عرابين الحجوزات", new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 265, Y - 3, FS);
                        e.Graphics.DrawString(dtReservtionReport.Rows[0][0].ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 142, Y, CS);
                        e.Graphics.DrawString("", new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 95, Y, CS);
                        Y += 25;
                    }

                Image1 = Properties.Resources.CashCardHD;
                Image1DT = Properties.Resources.CashCardDT;
                e.Graphics.DrawImage(Image1, 0, Y);
                Y += 20;
                for (int i = 0; i < dtMoneyReport.Rows.Count; i++)
                {
                    e.Graphics.DrawImage(Image1DT, 0, Y);

                    e.Graphics.DrawString((i + 1).ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 280, Y, CS);
                    e.Graphics.DrawString(dtMoneyReport.Rows[i]["Full_Name"].ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 265, Y - 3, FS);
                    e.Graphics.DrawString(dtMoneyReport.Rows[i]["Cash"].ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 142, Y, CS);
                    e.Graphics.DrawString(dtMoneyReport.Rows[i]["Card"].ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 95, Y, CS);

                    // Each cash/card row prints its own Cash + Card sum in the last column, with
                    // blank cells counted as 0.
                    decimal Cash = 0, Card = 0;

                    decimal.TryParse(dtMoneyReport.Rows[i]["Cash"].ToString(), out Cash);
                    decimal.TryParse(dtMoneyReport.Rows[i]["Card"].ToString(), out Card);
                    e.Graphics.DrawString((Cash + Card).ToString("n"), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 45, Y, CS);
                    Y += 20;
                }
            }

            // Page 1 requests another page here whenever items remain; the check after the item
            // loop has the final say.
            if (CINX < MINX)
            {
                e.HasMorePages = true;
            }


            

            ItemReportDT = Properties.Resources.ItemReportDT;
            if (PN == 1)
            {
                Image ItemReportHD = Properties.Resources.ItemReportHD;
                Y += 15;
                e.Graphics.DrawImage(ItemReportHD, 0, Y);
                Y += 16;
            }

            // At most 8 item rows are drawn per page; the loop stops early once CINX reaches MINX.
            for (int i = 0; i < 8; i++)
            {
                if (CINX < MINX)
                {
                    e.Graphics.DrawImage(ItemReportDT, 0, Y);
                    e.Graphics.DrawString((CINX + 1).ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 276, Y, CS);
                    e.Graphics.DrawString(dtItemsReport.Rows[CINX]["ItemDescription"].ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 263, Y - 3, FS);
                    e.Graphics.DrawString(dtItemsReport.Rows[CINX]["SQty"].ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 130, Y, CS);
                    e.Graphics.DrawString(dtItemsReport.Rows[CINX]["RQty"].ToString(), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 90, Y, CS);
                    // Unlike the totals above, the price uses decimal.Parse, so a non-numeric
                    // Item_Price throws instead of printing 0.
                    e.Graphics.DrawString(string.Format("{0:n}", decimal.Parse(dtItemsReport.Rows[CINX]["Item_Price"].ToString())), new System.Drawing.Font("Traditional Arabic", 10), Brushes.Black, 45, Y, CS);
                    Y += 16;
                    CINX++;
                }
                else
                    break;
            }
            // When all items are drawn, the paging state is reset so the next print job starts
            // again at page 1 and row 0; otherwise PN moves on and the next page skips the
            // first-page sections.
            if (!(CINX < MINX))
            {
                e.HasMorePages = false;
                PN = 1;
                CINX = 0;
            }
            else
                PN++;
        }

        /// <summary>
        /// These four tables must be loaded before pd.Print, because pd_BeginPrint reads
        /// dtItemsReport and pd_PrintPage reads all four.
        /// </summary>
        private void PerpareReport()
        {
            dtMoneyReport = ReportDAL.getMCMoneyReport(cSingletone.MCNO, cSingletone.issyear, cSingletone.CurrDate);
            dtReport = ReportDAL.getMCSummaryReport(cSingletone.MCNO, cSingletone.issyear, cSingletone.shiftDAY);
            dtItemsReport = ReportDAL.getMCReport(cSingletone.MCNO, cSingletone.issyear, cSingletone.shiftDAY);
            // Assumes CurrDate's text is exactly eight digits in yyyyMMdd form; anything else
            // makes ParseExact throw.
            DateTime CurrDate = DateTime.ParseExact(cSingletone.CurrDate.ToString(), "yyyyMMdd", DateLib.Cult);
            dtReservtionReport = resDAL.getReport(0, CurrDate);
        }

        private void button1_Click(object sender , EventArgs e)
        {
            PerpareReport();
            pd.Print();
        }

        private void btnPrint_Click(object sender , EventArgs e)
        {
            FPrint();
        }

        private void pd_BeginPrint(object sender , System.Drawing.Printing.PrintEventArgs e)
        {
            // Runs once per print job, before the first page, so the item count reflects the table
            // loaded by PerpareReport.
            MINX = dtItemsReport.Rows.Count;
        }



        /// <summary>
        /// Builds the thermal report from the grid currently shown and the totals boxes; it relies
        /// on the load handler having filled both, because an empty box makes decimal.Parse throw.
        /// </summary>
        private void FPrint()
        {
            rptStruct Print = new global::DBL.Printing.rptThermalTemplate();
            Print.isTableReport = global::DBL.AppSetting.thrTbRep;
            ((global::DBL.PrintTable)Print).dg = dtResult;
            Print.ReportTitle = this.Text;
            Print.MCNO = cSingletone.MCNO;
            // Only a shift report carries a shift number.
            if(Option==1) Print.ShiftNO = cSingletone.shift.ToString();
            Print.ReportPeriod = " " + strDate + "  : " + lblDate.Text+"";
            Print.PrintingUser = cSingletone.UserInfo.Full_Name;
            List<TablePrinting.SummaryLine> SummaryLines = new List<TablePrinting.SummaryLine>();
            System.Drawing.Font fnt = new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold);
            // Each summary line re-parses the box text and reformats it with "n", so the printed
            // figures match what the dialog shows.
            SummaryLines.Add(new TablePrinting.SummaryLine() { Line = string.Format("{0}  : {1:n}", strCash, decimal.Parse(this.txtCashTotal.Text)), fnt = fnt });
            SummaryLines.Add(new TablePrinting.SummaryLine() { Line = string.Format("{0}  : {1:n}", strCard, decimal.Parse(this.txtCardTotal.Text)), fnt = fnt });
            SummaryLines.Add(new TablePrinting.SummaryLine() { Line = string.Format("{0}  : {1:n}", strTransfare, decimal.Parse(this.txtTransfare.Text)), fnt = fnt });
            SummaryLines.Add(new TablePrinting.SummaryLine() { Line = string.Format("{0} : {1:n}", strNet, decimal.Parse(this.txtNet.Text)), fnt = fnt });
            Print.SummaryLines = SummaryLines;
            Print.Print();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup that creates the controls, hooks the print and click events and Load,
        /// starts the close button disabled, and sets the progress bar's Maximum to 10, which
        /// btnClose_Click relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.pd = new System.Drawing.Printing.PrintDocument();
            this.gbTotal = new System.Windows.Forms.GroupBox();
            this.pnlSummary = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCash = new System.Windows.Forms.Label();
            this.txtCashTotal = new System.Windows.Forms.TextBox();
            this.lblCard = new System.Windows.Forms.Label();
            this.txtCardTotal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTransfare = new System.Windows.Forms.TextBox();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.dtResult = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.ckYes = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.slblDate = new System.Windows.Forms.Label();
            this.slblMessage = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblShiftNo = new System.Windows.Forms.Label();
            this.gbTotal.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtResult)).BeginInit();
            this.SuspendLayout();
            // 
            // pd
            // 
            this.pd.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pd_BeginPrint);
            this.pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            // 
            // gbTotal
            // 
            this.gbTotal.Controls.Add(this.pnlSummary);
            this.gbTotal.Controls.Add(this.txtNet);
            this.gbTotal.Controls.Add(this.lblTotal);
            this.gbTotal.Location = new System.Drawing.Point(12, 201);
            this.gbTotal.Name = "gbTotal";
            this.gbTotal.Size = new System.Drawing.Size(529, 81);
            this.gbTotal.TabIndex = 109;
            this.gbTotal.TabStop = false;
            this.gbTotal.Text = "إجمالي ";
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.lblCash);
            this.pnlSummary.Controls.Add(this.txtCashTotal);
            this.pnlSummary.Controls.Add(this.lblCard);
            this.pnlSummary.Controls.Add(this.txtCardTotal);
            this.pnlSummary.Controls.Add(this.label1);
            this.pnlSummary.Controls.Add(this.txtTransfare);
            this.pnlSummary.Location = new System.Drawing.Point(3, 17);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(520, 33);
            this.pnlSummary.TabIndex = 110;
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblCash.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblCash.Location = new System.Drawing.Point(466, 0);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(51, 21);
            this.lblCash.TabIndex = 93;
            this.lblCash.Text = "النقد : ";
            // 
            // txtCashTotal
            // 
            this.txtCashTotal.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtCashTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(254)));
            this.txtCashTotal.Location = new System.Drawing.Point(366, 3);
            this.txtCashTotal.Name = "txtCashTotal";
            this.txtCashTotal.ReadOnly = true;
            this.txtCashTotal.Size = new System.Drawing.Size(94, 23);
            this.txtCashTotal.TabIndex = 92;
            this.txtCashTotal.TabStop = false;
            this.txtCashTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCard
            // 
            this.lblCard.AutoSize = true;
            this.lblCard.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblCard.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblCard.Location = new System.Drawing.Point(296, 0);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new System.Drawing.Size(64, 21);
            this.lblCard.TabIndex = 94;
            this.lblCard.Text = "البطاقة :";
            // 
            // txtCardTotal
            // 
            this.txtCardTotal.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtCardTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtCardTotal.Location = new System.Drawing.Point(194, 3);
            this.txtCardTotal.Name = "txtCardTotal";
            this.txtCardTotal.ReadOnly = true;
            this.txtCardTotal.Size = new System.Drawing.Size(96, 23);
            this.txtCardTotal.TabIndex = 91;
            this.txtCardTotal.TabStop = false;
            this.txtCardTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.Location = new System.Drawing.Point(132, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 21);
            this.label1.TabIndex = 96;
            this.label1.Text = "تحويل :";
            // 
            // txtTransfare
            // 
            this.txtTransfare.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtTransfare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransfare.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtTransfare.Location = new System.Drawing.Point(30, 3);
            this.txtTransfare.Name = "txtTransfare";
            this.txtTransfare.ReadOnly = true;
            this.txtTransfare.Size = new System.Drawing.Size(96, 23);
            this.txtTransfare.TabIndex = 95;
            this.txtTransfare.TabStop = false;
            this.txtTransfare.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNet
            // 
            this.txtNet.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtNet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNet.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtNet.Location = new System.Drawing.Point(194, 54);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(90, 22);
            this.txtNet.TabIndex = 95;
            this.txtNet.TabStop = false;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblTotal.Location = new System.Drawing.Point(287, 53);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(70, 21);
            this.lblTotal.TabIndex = 96;
            this.lblTotal.Text = "المجموع :";
            // 
            // dtResult
            // 
            this.dtResult.BackgroundColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dtResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtResult.Location = new System.Drawing.Point(12, 46);
            this.dtResult.Name = "dtResult";
            this.dtResult.ReadOnly = true;
            this.dtResult.RowHeadersVisible = false;
            this.dtResult.Size = new System.Drawing.Size(529, 150);
            this.dtResult.TabIndex = 108;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.DarkKhaki;
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.Navy;
            this.btnPrint.Location = new System.Drawing.Point(73, 336);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(197, 49);
            this.btnPrint.TabIndex = 79;
            this.btnPrint.Text = "طباعة التقرير";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 391);
            this.progressBar1.Maximum = 10;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(529, 23);
            this.progressBar1.TabIndex = 78;
            // 
            // ckYes
            // 
            this.ckYes.AutoSize = true;
            this.ckYes.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.ckYes.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ckYes.Location = new System.Drawing.Point(26, 310);
            this.ckYes.Name = "ckYes";
            this.ckYes.Size = new System.Drawing.Size(52, 25);
            this.ckYes.TabIndex = 77;
            this.ckYes.Text = "نعم";
            this.ckYes.UseVisualStyleBackColor = true;
            this.ckYes.CheckedChanged += new System.EventHandler(this.ckYes_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.DarkKhaki;
            this.btnClose.Enabled = false;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.Navy;
            this.btnClose.Location = new System.Drawing.Point(276, 336);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(226, 49);
            this.btnClose.TabIndex = 76;
            this.btnClose.Text = "قفل وطباعة التقرير";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDate.ForeColor = System.Drawing.Color.Navy;
            this.lblDate.Location = new System.Drawing.Point(72, 19);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(19, 19);
            this.lblDate.TabIndex = 75;
            this.lblDate.Text = "//";
            // 
            // slblDate
            // 
            this.slblDate.AutoSize = true;
            this.slblDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.slblDate.ForeColor = System.Drawing.Color.Navy;
            this.slblDate.Location = new System.Drawing.Point(14, 19);
            this.slblDate.Name = "slblDate";
            this.slblDate.Size = new System.Drawing.Size(54, 19);
            this.slblDate.TabIndex = 74;
            this.slblDate.Text = "التاريخ :";
            // 
            // slblMessage
            // 
            this.slblMessage.AutoSize = true;
            this.slblMessage.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.slblMessage.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.slblMessage.Location = new System.Drawing.Point(15, 287);
            this.slblMessage.Name = "slblMessage";
            this.slblMessage.Size = new System.Drawing.Size(279, 21);
            this.slblMessage.TabIndex = 68;
            this.slblMessage.Text = "هل انت متأكد سوف تقوم بإغلاق اليوم ؟؟؟";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.OldLace;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::GUIPOS.Properties.Resources.exit32;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(436, 423);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(105, 38);
            this.btnExit.TabIndex = 67;
            this.btnExit.Text = "Esc";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblShiftNo
            // 
            this.lblShiftNo.AutoSize = true;
            this.lblShiftNo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblShiftNo.ForeColor = System.Drawing.Color.Navy;
            this.lblShiftNo.Location = new System.Drawing.Point(436, 19);
            this.lblShiftNo.Name = "lblShiftNo";
            this.lblShiftNo.Size = new System.Drawing.Size(54, 19);
            this.lblShiftNo.TabIndex = 110;
            this.lblShiftNo.Text = "التاريخ :";
            this.lblShiftNo.Visible = false;
            // 
            // frmClose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(550, 468);
            this.Controls.Add(this.lblShiftNo);
            this.Controls.Add(this.gbTotal);
            this.Controls.Add(this.dtResult);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.ckYes);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.slblDate);
            this.Controls.Add(this.slblMessage);
            this.Controls.Add(this.btnExit);
            this.Name = "frmClose";
            this.Text = "إغلاق اليوم";
            this.Load += new System.EventHandler(this.frmCloseDay_Load);
            this.gbTotal.ResumeLayout(false);
            this.gbTotal.PerformLayout();
            this.pnlSummary.ResumeLayout(false);
            this.pnlSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

     }
}
