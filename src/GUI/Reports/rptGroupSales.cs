/*
 * Shows the item-group sales summary for the current machine and shift in a read-only grid and
 * prints it as a thermal report. The constructor runs PreLang, which fills the header strings.
 * Load then fetches the table from POSReports, and DGFormat applies those strings as column
 * headings, so PreLang must run before Load. Year, company, shift and machine number all come from
 * cSingletone.
 */
using DAL.Reports;
using DBL;
using DBL.Printing;
using GUIPOS.DBL;
using System;
using System.Data;
using System.Windows.Forms;

namespace GUIPOS.GUI.Reports
{
    public partial class rptGroupSales : ParentForm
    {
        POSReports reportDAL = new POSReports();
        private string strCasherNo = "", strDate = "", strDesc = "", strQty="", strAmount = "", strSales = "", strReturn = "", strNet = "";
        private string strMCNO = "";

        private DataTable _dtResult;
        public rptGroupSales()
        {
            InitializeComponent();
            PreLang();
        }

        private void rtpGroupSales_Load(object sender, EventArgs e)
        {
            // The custom numeric format splits the integer date, e.g. 20240315 becomes 2024/03/15.
            lblDate.Text = string.Format("{0:####/##/##}", cSingletone.CurrDate);
            lblMCNO.Text = cSingletone.MCNO;
            dtResult.BackgroundColor = this.BackColor;

            // Every filter value comes from cSingletone, so the result reflects whatever session
            // state is set when the form loads.
            _dtResult = reportDAL.GetPOSSalesSummary(cSingletone.issyear, cSingletone.companyInfo.Company_No, 'C',
                                                     AppSetting.POSVATRPT,
                                                     cSingletone.Lang, null, null, cSingletone.shiftDAY, cSingletone.shift, cSingletone.MCNO);

            dtResult.DataSource = _dtResult;
            DGFormat();

            Change_Layout();
        }
        void DGFormat()
        {
            // Formatting is skipped when the table is null or empty. Each named column must exist
            // in the result, because a missing name returns a null column and causes a
            // NullReferenceException.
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
                // 'n' adds group separators and the culture's default decimals, e.g. 1234.5 shows
                // as 1,234.50 under en-US.
                dtResult.Columns["NetAmount"].DefaultCellStyle.Format = "n";

                // Cost and code stay in the bound table but are hidden from view.
                dtResult.Columns["TotalCost"].Visible = false;
                dtResult.Columns["Code"].Visible = false;
            }

        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            //*** 01- Make report Object
            rptStruct report = new rptThermalTemplate();
            ((PrintTable)report).dg = dtResult;
            // strCasherNo and strDate come from PreLang. For any Lang other than 'A' or 'E' they
            // stay empty, and the title keeps only the form text and machine value.
            report.ReportTitle = this.Text + " " + strCasherNo + " " + cSingletone.MCNO;
            // This gives, for example, " Date  : 2024/03/15", using the label text set during
            // Load.
            report.ReportPeriod = " " + strDate + "  : " + lblDate.Text;
            ((PrintTable)report).Wrapping_Column_INX = 0;
            report.Print();

        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void PreLang()
        {
            // For any value other than 'A' or 'E' nothing changes here. The designer's text stays,
            // and DGFormat sets blank column headings.
            switch (cSingletone.Lang)
            {
                case 'A':
                    // Arabic mirrors the whole form from right to left, including child control
                    // placement.
                    this.RightToLeft = RightToLeft.Yes;
                    this.RightToLeftLayout = true;
                    btnPrint.Text = "طباعة";
                    //Header
                    lblstrDate.Text = "التاريخ";
                    lblstrMCNO.Text = "رقم الجهاز";

                    lblReportTitle.Text = "ملخص مبيعات الفئات";


                    //DG
                    strCasherNo = "رقم الجهاز";
                    strDate = "التاريخ";
                    strDesc = "الوصف";
                    strSales = "مبيعات";
                    strReturn = "مرتجعات";
                    strNet = "الصافي";
                    this.Text = "مبيعات الفئات";
                    strAmount = "الإجمالي";



                    break;
                case 'E':
                    this.RightToLeft = RightToLeft.No;
                    this.RightToLeftLayout = false;
                    btnPrint.Text = "Print";
                    //Header
                    lblstrDate.Text = "Date";

                    lblReportTitle.Text = "Item Group Sales Report";
                    lblstrMCNO.Text = "MCNO";

                    //DG
                    strCasherNo = "MCNO";
                    strDate = "Date";
                    strDesc = "Desc";
                    strSales = "Sales";
                    strReturn = "Return";
                    strNet = "Net";
                    this.Text = "Group Sales";
                    strAmount = "Amount";
                    break;
                default:
                    break;
            }
        }
    }
}
