/*
 * Shows a per-item summary of sales, returns, net quantity and net amount for the current machine
 * and shift day. The constructor builds the controls and then applies Arabic or English captions.
 * Those captions also fill the header strings that the grid formatting and the printout use later.
 * On load the form queries the sales summary, binds the table to the grid and then formats the
 * columns. Printing hands the bound grid to a thermal template.
 */
using DBL;
using DBL.Printing;
using GUIPOS.DBL;
using GUIPOS.GUI.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GUIPOS.GUI.Reports
{
    public class rptItemSales : ParentForm
    {
        /// <summary>
        /// Holds the table returned by the summary query; DGFormat checks it before touching any
        /// named column.
        /// </summary>
        private DataTable _dtResult;

        private Button btnPrint;

        private DataGridView dtResult;

        private Button btnExit;

        private Label lblMCNO;

        private Label lblReportTitle;

        private Label lblDate;

        private Label lblstrDate;

        private Label lblSheft;

        private Label lblstrMCNO;

        private readonly DAL.Reports.POSReports dal = new DAL.Reports.POSReports();

        /// <summary>
        /// Caption strings set by PreLang; they stay empty when the language flag is neither 'A'
        /// nor 'E', so grid headers and print text come out blank.
        /// </summary>
        private string strDate = "";

        private string strDesc = "";

        private string strSales = "";

        private string strReturn = "";

        private string strNet = "";

        private string strMCNO = "";

        private string strAmount = "";

        private System.ComponentModel.IContainer components = null;

        public rptItemSales()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because PreLang writes to the buttons and labels
            // that call creates.
            PreLang();
        }

        private void DGFormat()
        {
            // A null table makes the comparison false, so both null and empty results skip
            // formatting. The column names must match those of the returned table, or the indexer
            // lookups fail.
            if (_dtResult?.Rows.Count > 0)
            {
                dtResult.Columns["Name"].HeaderText = strDesc;
                dtResult.Columns["Name"].Width = 150;
                dtResult.Columns["SoldQty"].HeaderText = strSales;
                dtResult.Columns["SoldQty"].Width = 55;
                dtResult.Columns["ReturnQty"].HeaderText = strReturn;
                dtResult.Columns["ReturnQty"].Width = 55;
                dtResult.Columns["NetQty"].HeaderText = strNet;
                dtResult.Columns["NetQty"].Width = 55;
                dtResult.Columns["NetAmount"].HeaderText = strAmount;
                dtResult.Columns["NetAmount"].Width = 65;
                dtResult.Columns["NetAmount"].DefaultCellStyle.Format = "n";
                // TotalCost and Code stay bound but hidden, so they remain in the data.
                dtResult.Columns["TotalCost"].Visible = false;
                dtResult.Columns["Code"].Visible = false;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The template reads the grid itself, so it prints what the grid holds. The title
            // joins the form caption, the machine-number caption and the current machine number.
            rptStruct rpt = new rptThermalTemplate
            {
                dg = dtResult,
                ReportTitle = Text + " " + strMCNO + " " + cSingletone.MCNO,
                ReportPeriod = " " + strDate + "  : " + lblDate.Text,
                Wrapping_Column_INX = 0
            };
            rpt.Print();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rptItemSales_Load(object sender, EventArgs e)
        {
            // If CurrDate is numeric, the custom format inserts slashes between digit groups, so
            // 12345678 becomes 1234/56/78.
            lblDate.Text = string.Format("{0:####/##/##}", cSingletone.CurrDate);
            lblMCNO.Text = cSingletone.MCNO;
            dtResult.BackgroundColor = BackColor;
            // Binding comes before DGFormat and Change_Layout because the grid's columns are
            // generated from the data source.
            _dtResult = dal.GetPOSSalesSummary(cSingletone.issyear, cSingletone.companyInfo.Company_No, 'I', AppSetting.POSVATRPT, cSingletone.Lang, null, null, cSingletone.shiftDAY, null, cSingletone.MCNO);
            dtResult.DataSource = _dtResult;
            DGFormat();
            Change_Layout();
        }

        private void PreLang()
        {
            // The two checks are separate; any other flag leaves the designer defaults in place.
            if (DBL.cSingletone.Lang == 'A')
            {
                base.RightToLeft = RightToLeft.Yes;
                base.RightToLeftLayout = true;
                btnPrint.Text = "طباعة";
                lblstrDate.Text = "التاريخ";
                lblstrMCNO.Text = "رقم الجهاز";
                lblReportTitle.Text = "ملخص مبيعات الأصناف";
                strDate = "التاريخ";
                strDesc = "الوصف";
                Text = "مبيعات الأصناف";
                strSales = "مبيعات";
                strReturn = "مرتجعات";
                strNet = "الصافي";
                strMCNO = "رقم الجهاز";
                strAmount = "المبلغ";
            }
            if (DBL.cSingletone.Lang == 'E')
            {
                base.RightToLeft = RightToLeft.No;
                base.RightToLeftLayout = false;
                btnPrint.Text = "Print";
                lblstrDate.Text = "Date";
                lblstrMCNO.Text = "MCNO";
                lblReportTitle.Text = "Item Group Sales Report";
                strDate = "Date";
                strDesc = "Desc";
                Text = "Items Sales";
                strSales = "Sales";
                strReturn = "Return";
                strNet = "Net";
                strMCNO = "MCNO";
                strAmount = "Amount";
            }
        }

        /// <summary>
        /// Merges entries that share an item code into one total per code, in order of first
        /// appearance, keeping the first entry's name. Two entries with code X and SQty 3 and 2
        /// yield one entry with SQty 5. An empty list returns an empty list.
        /// </summary>
        private List<DAL.ItemSales> SumListByCode(List<DAL.ItemSales> lst)
        {
            List<DAL.ItemSales> result = new List<DAL.ItemSales>();
            List<string> codes = lst.Select(x => x.ITMCODE).Distinct().ToList();
            foreach (string code in codes)
            {
                List<DAL.ItemSales> sameCode = lst.FindAll(x => x.ITMCODE == code);
                DAL.ItemSales total = new DAL.ItemSales
                {
                    ITMCODE = sameCode[0].ITMCODE,
                    ITMNAME = sameCode[0].ITMNAME
                };
                foreach (DAL.ItemSales sale in sameCode)
                {
                    total.SQty += sale.SQty;
                    total.RQty += sale.RQty;
                    total.NQty += sale.NQty;
                    total.Amount += sale.Amount;
                }
                result.Add(total);
            }
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the Click and Load handlers. dtResult is
        /// read-only with row headers hidden, and lblSheft is created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPrint = new System.Windows.Forms.Button();
            this.dtResult = new System.Windows.Forms.DataGridView();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblMCNO = new System.Windows.Forms.Label();
            this.lblReportTitle = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblstrDate = new System.Windows.Forms.Label();
            this.lblSheft = new System.Windows.Forms.Label();
            this.lblstrMCNO = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtResult)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(214, 231, 255);
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.Navy;
            this.btnPrint.Image = global::GUIPOS.Properties.Resources.Print32;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(376, 60);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 37);
            this.btnPrint.TabIndex = 114;
            this.btnPrint.Text = "طباعة";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dtResult
            // 
            this.dtResult.BackgroundColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dtResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtResult.Location = new System.Drawing.Point(21, 103);
            this.dtResult.Name = "dtResult";
            this.dtResult.ReadOnly = true;
            this.dtResult.RowHeadersVisible = false;
            this.dtResult.Size = new System.Drawing.Size(455, 211);
            this.dtResult.TabIndex = 113;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::GUIPOS.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(398, 320);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(78, 29);
            this.btnExit.TabIndex = 112;
            this.btnExit.Text = "Esc";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblMCNO
            // 
            this.lblMCNO.AutoSize = true;
            this.lblMCNO.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblMCNO.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblMCNO.Location = new System.Drawing.Point(199, 67);
            this.lblMCNO.Name = "lblMCNO";
            this.lblMCNO.Size = new System.Drawing.Size(27, 19);
            this.lblMCNO.TabIndex = 111;
            this.lblMCNO.Text = "00";
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.AutoSize = true;
            this.lblReportTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblReportTitle.Location = new System.Drawing.Point(17, 32);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(160, 19);
            this.lblReportTitle.TabIndex = 110;
            this.lblReportTitle.Text = "ملخص مبيعات الأصناف";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDate.ForeColor = System.Drawing.Color.Navy;
            this.lblDate.Location = new System.Drawing.Point(376, 18);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(18, 17);
            this.lblDate.TabIndex = 109;
            this.lblDate.Text = "//";
            // 
            // lblstrDate
            // 
            this.lblstrDate.AutoSize = true;
            this.lblstrDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblstrDate.ForeColor = System.Drawing.Color.Navy;
            this.lblstrDate.Location = new System.Drawing.Point(304, 18);
            this.lblstrDate.Name = "lblstrDate";
            this.lblstrDate.Size = new System.Drawing.Size(52, 17);
            this.lblstrDate.TabIndex = 108;
            this.lblstrDate.Text = "التاريخ :";
            // 
            // lblSheft
            // 
            this.lblSheft.AutoSize = true;
            this.lblSheft.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblSheft.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblSheft.Location = new System.Drawing.Point(288, 67);
            this.lblSheft.Name = "lblSheft";
            this.lblSheft.Size = new System.Drawing.Size(27, 19);
            this.lblSheft.TabIndex = 115;
            this.lblSheft.Text = "00";
            this.lblSheft.Visible = false;
            // 
            // lblstrMCNO
            // 
            this.lblstrMCNO.AutoSize = true;
            this.lblstrMCNO.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblstrMCNO.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblstrMCNO.Location = new System.Drawing.Point(104, 65);
            this.lblstrMCNO.Name = "lblstrMCNO";
            this.lblstrMCNO.Size = new System.Drawing.Size(89, 19);
            this.lblstrMCNO.TabIndex = 116;
            this.lblstrMCNO.Text = "رقم الجهاز :";
            // 
            // rptItemSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 371);
            this.Controls.Add(this.lblstrMCNO);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.dtResult);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblMCNO);
            this.Controls.Add(this.lblReportTitle);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblstrDate);
            this.Controls.Add(this.lblSheft);
            this.Name = "rptItemSales";
            this.Text = "تقرير مبيعات الأصناف";
            this.Load += new System.EventHandler(this.rptItemSales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
