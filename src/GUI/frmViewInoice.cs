/*
 * Shows the lines of an invoice, read-only, in a grid. The caller fills lst, and the constructor
 * picks Arabic or English header texts from cSingletone.Lang. On Load, the lines are copied, any
 * notes are added to the descriptions, and the copies are bound to the grid. The columns generated
 * from the line's properties are then hidden, relabelled or formatted. Which description column
 * shows follows the language, and whether the VAT column shows follows the VAT setting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using GUIPOS.DBL;
using Entity;

namespace GUIPOS.GUI
{
    public partial class frmViewInoice : ParentForm
    {
        /// <summary>
        /// This must be assigned before the form loads. With a null list, the copy is null and the
        /// foreach in Refresh_DataGrid throws.
        /// </summary>
        public List<TransactionDT> lst;

        /// <summary>
        /// The constructor fills these header texts, so they are ready before Load builds the
        /// columns.
        /// </summary>
        private string HItemName;
        private string HItem_Qty;
        private string HItem_Price;
        private string HTotal;
        private string HVATAMT;

        public frmViewInoice()
        {
            InitializeComponent();
            Prepare_Invoice_Headers();
            Change_Layout();
        }

        /// <summary>
        /// This is declared without override, so it hides ParentForm.Change_Layout. The
        /// constructor's call runs this empty body and applies no theme there; ParentForm's Load
        /// handler still applies it.
        /// </summary>
        protected void Change_Layout()
        {
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmViewInoice_Load(object sender, EventArgs e)
        {
            Refresh_DataGrid();
        }

        private void Refresh_DataGrid()
        {
            // Working on copies means that appending notes changes only what is shown, not the
            // TransactionDT objects the caller passed in lst.
            var cloned = CloneTransactionDTList(lst);

            foreach (var item in cloned)
            {
                if (!string.IsNullOrWhiteSpace(item.Item_Note))
                {
                    // Each tab in the note starts a new line under the description, in both
                    // languages. For example, "Tea" with note "no sugar\tlarge" shows as three
                    // lines: "Tea", "no sugar", "large". The wrap mode and the row auto-sizing
                    // below are what make those lines visible.
                    var lines = item.Item_Note.Replace("\t", Environment.NewLine);
                    item.ItemDescription += Environment.NewLine + lines;
                    item.ItemDescription_En += Environment.NewLine + lines;
                }
            }

            BindingSource bs = new BindingSource();
            bs.DataSource = cloned;
            dg.DataSource = bs;
            
            // Binding the list generates one column per public property of TransactionDT, named
            // after that property. Every Columns["..."] lookup below depends on those names.
            dg.DataSource = cloned;
            dg.Columns["Item_Code"].Visible = false;
            dg.Columns["INVLN"].Visible = false;
            dg.Columns["UnitName"].Visible = false;
            dg.Columns["En_UnitName"].Visible = false;

            dg.Columns["Unit_Qty"].Visible = false;
            dg.Columns["Unit_Qty"].Visible = false;
            dg.Columns["Item_Note"].Visible = false;
            dg.Columns["Expired"].Visible = false;
            dg.Columns["WH_DESC"].Visible = false;

            dg.Columns["ItemDescription_En"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dg.Columns["ItemDescription"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Only 'A' selects Arabic; any other Lang value shows the English description. The
            // column that is not chosen is hidden, and HItemName supplies the header for the one
            // shown.
            if (cSingletone.Lang == 'A') 
            {
                dg.Columns["ItemDescription"].HeaderText = HItemName;
                dg.Columns["ItemDescription"].Width = 160;

                dg.Columns["ItemDescription_En"].Visible = false;
                dg.Columns["ItemDescription_En"].ReadOnly = true;
            }
            else
            {
                dg.Columns["ItemDescription_En"].HeaderText = HItemName;
                dg.Columns["ItemDescription_En"].Width = 160;

                dg.Columns["ItemDescription"].Visible = false;
                dg.Columns["ItemDescription"].ReadOnly = true;
            }
            
            dg.Columns["Item_qty"].HeaderText = HItem_Qty;
            dg.Columns["Item_qty"].Width = 65;
            // With "0.##", 3 shows as 3, 2.5 as 2.5 and 1.256 as 1.26: at most two decimals, with
            // no zero padding.
            dg.Columns["Item_qty"].DefaultCellStyle.Format = "0.##";
            dg.Columns["Item_qty"].ReadOnly = true;

            dg.Columns["Item_Price"].HeaderText = HItem_Price;
            dg.Columns["Item_Price"].Width = 65;
            dg.Columns["Item_Price"].DefaultCellStyle.Format = "0.##";
            dg.Columns["Item_Price"].ReadOnly = true;

            dg.Columns["Item_Total"].HeaderText = HTotal;
            dg.Columns["Item_Total"].Width = 65;
            dg.Columns["Item_Total"].DefaultCellStyle.Format = "0.##";
            dg.Columns["Item_Total"].ReadOnly = true;

            // A null VATOBJ does not compare equal to true, so with no VAT object the column is
            // hidden, just as when ISVAT is false.
            if (global::DBL.VAT.VATOBJ?.ISVAT == true)
            {
                dg.Columns["VATAMT"].HeaderText = HVATAMT;
                dg.Columns["VATAMT"].Width = 65;
                dg.Columns["VATAMT"].DefaultCellStyle.Format = "0.##";
                dg.Columns["VATAMT"].ReadOnly = true;
            }
            else
            {
                dg.Columns["VATAMT"].Visible = false;
            }

            // Rows grow to fit the multi-line descriptions that were built from the notes.
            dg.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        }

        private void Prepare_Invoice_Headers()
        {
            if (cSingletone.Lang == 'A')
            {
                HItemName = "الوصف";
                HItem_Qty = "الكمية";
                HItem_Price = "السعر";
                HTotal = "الإجمالي";
                HVATAMT = "الضريبة";
            }
            else
            {
                HItemName = "desc";
                HItem_Qty = "Qty";
                HItem_Price = "Price";
                HTotal = "Total";
                HVATAMT = "VAT";
            }
        }

        /// <summary>
        /// A null source gives null. Each listed property is assigned into a new TransactionDT, so
        /// any property left out of this list keeps its default value in the copy.
        /// </summary>
        private List<TransactionDT> CloneTransactionDTList(List<TransactionDT> source)
        {
            if (source == null)
                return null;

            return source
                .Select(x => new TransactionDT
                {
                    ID = x.ID,
                    Transaction_ID = x.Transaction_ID,
                    Operation_ID = x.Operation_ID,
                    INVNO = x.INVNO,
                    INVLN = x.INVLN,
                    Item_ID = x.Item_ID,
                    Item_Code = x.Item_Code,
                    ItemDescription = x.ItemDescription,
                    ItemDescription_En = x.ItemDescription_En,
                    UnitName = x.UnitName,
                    En_UnitName = x.En_UnitName,
                    Unit_Qty = x.Unit_Qty,
                    Item_qty = x.Item_qty,
                    Item_Discount = x.Item_Discount,
                    Item_Price = x.Item_Price,
                    Item_Min_Price = x.Item_Min_Price,
                    VATAMT = x.VATAMT,
                    Item_Cost = x.Item_Cost,
                    Item_Total = x.Item_Total,
                    Item_Note = x.Item_Note,
                    isSent = x.isSent,
                    Cloud_ID = x.Cloud_ID,
                    VAT = x.VAT,
                    bonus = x.bonus,
                    Expired = x.Expired,
                    ISSYEAR = x.ISSYEAR,
                    ISSDAT = x.ISSDAT,
                    WH_NO = x.WH_NO,
                    WH_DESC = x.WH_DESC,
                    TAX1 = x.TAX1,
                    TAX1LIN = x.TAX1LIN,
                    Item_SN = x.Item_SN,
                    Item_BN = x.Item_BN,
                    GUIQTYNOTE = x.GUIQTYNOTE,
                    RegisterNO = x.RegisterNO,
                    S_Date = x.S_Date,
                    E_Date = x.E_Date,
                    Item_Group = x.Item_Group
                })
                .ToList();
        }
    }
}
