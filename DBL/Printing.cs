using DBL.Printing;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DBL
{
    public abstract class PrintTable : rptStruct
    {
        public DataGridView dg { get; set; }
        public int Raping_Column_INX { get; set; } = -1;
    }
}

namespace DBL.Printing
{
    public abstract class rptStruct
    {
        public string ReportTitle { get; set; }
        public string ReportPeriod { get; set; }
        public bool isTableReport { get; set; }
        public string MCNO { get; set; }
        public string ShiftNO { get; set; }
        public string PrintingUser { get; set; }
        public List<TablePrinting.SummaryLine> SummaryLines { get; set; }
        public abstract void Print();
    }

    public class TablePrinting
    {
        public class SummaryLine
        {
            public string Line { get; set; }
            public System.Drawing.Font fnt { get; set; }
        }
    }

    public class rptThermalTemplate : PrintTable
    {
        public override void Print() { throw new NotImplementedException(); }
    }
}

namespace DBL.Printing.Notice
{
    public abstract class cNoticePrinting
    {
        public int MOVMNT { get; set; }
        public int INVNO { get; set; }
        public int BOOKNO { get; set; }
        public int DATE { get; set; }
        public string CrAccNo { get; set; }
        public string CrAccName { get; set; }
        public string DbAccNo { get; set; }
        public string DbAccName { get; set; }
        public decimal Amount { get; set; }
        public string Note { get; set; }
        public string PaymentMethod { get; set; }
        public Entity.Customer Customer { get; set; }
        public abstract void Print();
    }

    public class C320Notice : cNoticePrinting
    {
        public override void Print() { throw new NotImplementedException(); }
    }
}
