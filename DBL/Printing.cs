/*
 * Prints reports and vouchers on a thermal roll through System.Drawing. rptThermalTemplate lays
 * out a DataGridView's visible columns in widths scaled to the roll, after a header block and
 * before the summary lines; Roll.Print calls its page callback once per page, and counters
 * captured by the callback let each page resume where the last stopped. C320Notice prints a fixed
 * list of voucher lines on one page. Text runs right to left unless MCSetting.Lang is 'E'.
 */
using DBL.Printing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DBL
{
    public abstract class PrintTable : rptStruct
    {
        public DataGridView dg { get; set; }
        /// <summary>
        /// The default −1 matches no column Index, so no column wraps unless one is chosen.
        /// </summary>
        public int Wrapping_Column_INX { get; set; } = -1;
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

    /// <summary>
    /// Text on a thermal roll, in points: a column 2.8 inches wide (280 hundredths), right to
    /// left in Arabic.
    /// </summary>
    static class Roll
    {
        /// <summary>
        /// 2.8 inches at 72 points per inch: 2.8 × 72 = 201.6.
        /// </summary>
        public const float Width = 201.6f;

        public static StringFormat Format(StringAlignment align, StringFormatFlags flags = 0)
        {
            // Text that doesn't fit its box ends with an ellipsis.
            StringFormat sf = new StringFormat(flags) { Alignment = align, Trimming = StringTrimming.EllipsisCharacter };
            if (MCSetting.Lang != 'E')
                sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            return sf;
        }

        /// <summary>The height the text takes in a box w wide, wrapped unless sf says NoWrap.</summary>
        public static float Height(Graphics g, string text, Font f, float w, StringFormat sf)
        {
            // The font's line height is the floor, so empty or null text still takes one line.
            return Math.Max(g.MeasureString(text ?? "", f, (int)w, sf).Height, f.GetHeight(g));
        }

        /// <summary>Draws the text in a box w wide at (x, y); returns the height it took.</summary>
        public static float Draw(Graphics g, string text, Font f, float x, float y, float w, StringFormat sf)
        {
            float h = Height(g, text, f, w, sf);
            // A box just the measured height loses its last line under Mono.
            g.DrawString(text ?? "", f, Brushes.Black, new RectangleF(x, y, w, h + 3), sf);
            return h;
        }

        /// <summary>
        /// Prints on the default printer; page draws one page within the margins (in points) and
        /// says whether more pages follow.
        /// </summary>
        public static void Print(string name, Func<Graphics, RectangleF, bool> page)
        {
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = name;
            // Margins are in hundredths of an inch: 5 left and right, 10 top and bottom.
            pd.DefaultPageSettings.Margins = new Margins(5, 5, 10, 10);
            pd.PrintPage += (s, e) =>
            {
                // In the printer's default Display unit Mono puts text at 100/72 of its place;
                // in points text and lines agree.
                e.Graphics.PageUnit = GraphicsUnit.Point;
                Rectangle m = e.MarginBounds;
                // MarginBounds stays in hundredths of an inch; multiplying by 0.72 gives points,
                // so a left margin of 5 becomes 3.6. The callback's result goes to HasMorePages,
                // which makes PrintDocument raise PrintPage again.
                e.HasMorePages = page(e.Graphics, new RectangleF(m.X * 0.72f, m.Y * 0.72f, m.Width * 0.72f, m.Height * 0.72f));
            };
            pd.Print();
        }
    }

    /// <summary>
    /// The title, till, shift, period and user, then the grid's visible columns and rows over as
    /// many pages as they need, then the summary lines.
    /// </summary>
    public class rptThermalTemplate : PrintTable
    {
        readonly Font fntTitle = new Font("Times New Roman", 12, FontStyle.Bold);
        readonly Font fntHead = new Font("Times New Roman", 9, FontStyle.Bold);
        readonly Font fntRow = new Font("Times New Roman", 9);
        readonly StringFormat sfText = Roll.Format(StringAlignment.Near);
        readonly StringFormat sfLine = Roll.Format(StringAlignment.Near, StringFormatFlags.NoWrap);
        float[] w;
        bool[] wrap;

        public override void Print()
        {
            bool E = MCSetting.Lang == 'E';
            // Columns print in the order the grid shows them, hidden ones left out.
            List<DataGridViewColumn> cols = dg.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            // The grid's placeholder row for new entries is not printed.
            List<DataGridViewRow> rows = dg.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
            float total = cols.Sum(c => c.Width);
            // Each column gets its share of the roll: grid widths 100, 50 and 50 give 100.8, 50.4
            // and 50.4 points.
            w = cols.Select(c => c.Width * Roll.Width / total).ToArray();
            // Compared with the column's Index, not its display position.
            wrap = cols.Select(c => c.Index == Wrapping_Column_INX).ToArray();
            List<string> head = new List<string>();
            if (!string.IsNullOrEmpty(MCNO)) head.Add((E ? "Till : " : "الصندوق : ") + MCNO);
            if (!string.IsNullOrEmpty(ShiftNO)) head.Add((E ? "Shift : " : "الشفت : ") + ShiftNO);
            if (!string.IsNullOrEmpty(ReportPeriod)) head.Add(ReportPeriod);
            if (!string.IsNullOrEmpty(PrintingUser)) head.Add((E ? "User : " : "المستخدم : ") + PrintingUser);
            // These live outside the page callback, so each call resumes at the next unprinted row
            // and summary line, and the title block prints only on the first page.
            int row = 0, line = 0;
            bool first = true;

            Roll.Print(ReportTitle, (g, m) =>
            {
                float y = m.Top;
                if (first)
                {
                    y += Roll.Draw(g, ReportTitle, fntTitle, m.Left, y, Roll.Width, Roll.Format(StringAlignment.Center)) + 4;
                    foreach (string l in head)
                        y += Roll.Draw(g, l, fntRow, m.Left, y, Roll.Width, sfText) + 2;
                    y += 6;
                    first = false;
                }
                // The column headers top every page that has rows.
                if (row < rows.Count)
                {
                    // Header texts use the same widths, and for the wrapping column the same
                    // wrapping, as the rows.
                    y += DrawRow(g, cols.Select(c => c.HeaderText).ToList(), fntHead, m.Left, y);
                    if (!isTableReport)
                        g.DrawLine(Pens.Black, m.Left, y, m.Left + Roll.Width, y);
                }
                float rowsTop = y;
                for (; row < rows.Count; row++)
                {
                    List<string> cells = cols.Select(c => Convert.ToString(rows[row].Cells[c.Index].FormattedValue)).ToList();
                    // The y > rowsTop test lets every page take at least one row, so a row taller
                    // than the page still prints instead of asking for page after page.
                    if (y > rowsTop && y + RowHeight(g, cells, fntRow) > m.Bottom)
                        return true;
                    y += DrawRow(g, cells, fntRow, m.Left, y);
                }
                if (!isTableReport && y > rowsTop)
                    g.DrawLine(Pens.Black, m.Left, y, m.Left + Roll.Width, y);
                // The closing rule above is drawn only when this page got rows.
                y += 6;
                for (; SummaryLines != null && line < SummaryLines.Count; line++)
                {
                    TablePrinting.SummaryLine sl = SummaryLines[line];
                    // A summary line that doesn't fit ends the page; the next page goes on from
                    // the same line.
                    if (y + Roll.Height(g, sl.Line, sl.fnt, Roll.Width, sfText) > m.Bottom)
                        return true;
                    y += Roll.Draw(g, sl.Line, sl.fnt, m.Left, y, Roll.Width, sfText);
                }
                return false;
            });
        }

        /// <summary>Only the Wrapping_Column_INX column wraps; the others keep to one line.</summary>
        float RowHeight(Graphics g, List<string> cells, Font f)
        {
            float h = f.GetHeight(g);
            for (int i = 0; i < cells.Count; i++)
                if (wrap[i])
                    h = Math.Max(h, Roll.Height(g, cells[i], f, w[i] - 3, sfText));
            // The 3 covers the 1.5 inset DrawRow leaves above and below the text.
            return h + 3;
        }

        float DrawRow(Graphics g, List<string> cells, Font f, float left, float y)
        {
            float h = RowHeight(g, cells, f);
            // Arabic puts the first column on the right.
            bool E = MCSetting.Lang == 'E';
            // In Arabic x starts at the roll's right edge and each width is taken off before
            // drawing, so the first column lands rightmost.
            float x = E ? left : left + Roll.Width;
            for (int i = 0; i < cells.Count; i++)
            {
                if (!E)
                    x -= w[i];
                // The text box is inset 1.5 on each side; non-wrapping columns use the NoWrap
                // format and end in an ellipsis.
                g.DrawString(cells[i], f, Brushes.Black, new RectangleF(x + 1.5f, y + 1.5f, w[i] - 3, h), wrap[i] ? sfText : sfLine);
                // Table reports box each cell; the others get only the rules under the header and
                // the rows.
                if (isTableReport)
                    g.DrawRectangle(Pens.Black, x, y, w[i], h);
                if (E)
                    x += w[i];
            }
            return h;
        }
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

    /// <summary>A receipt or payment voucher on the thermal roll, in Arabic.</summary>
    public class C320Notice : cNoticePrinting
    {
        public override void Print()
        {
            // PaymentVoucher gets the payment-voucher title, any other MOVMNT the receipt title.
            string title = MOVMNT == (int)Entity.operation.PaymentVoucher ? "سند صرف" : "سند قبض";
            // The "####/##/##" pattern puts slashes into the eight-digit date: 12345678 prints as
            // 1234/56/78.
            List<string> lines = new List<string>
            {
                "رقم السند : " + INVNO,
                "الدفتر : " + BOOKNO,
                "التاريخ : " + DATE.ToString("####/##/##"),
                "من حساب : " + DbAccNo + " - " + DbAccName,
                "إلى حساب : " + CrAccNo + " - " + CrAccName,
                "المبلغ : " + InvoiceTools.DisplyNetTotal(Amount),
                "البيان : " + Note
            };
            if (!string.IsNullOrEmpty(PaymentMethod)) lines.Add("طريقة الدفع : " + PaymentMethod);
            if (!string.IsNullOrEmpty(Customer?.Customer_Name)) lines.Add("العميل : " + Customer.Customer_Name);

            Roll.Print(title, (g, m) =>
            {
                float y = m.Top;
                // These lines are always right to left, whatever MCSetting.Lang says.
                StringFormat sf = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                y += Roll.Draw(g, title, new Font("Times New Roman", 14, FontStyle.Bold), m.Left, y, Roll.Width, new StringFormat { Alignment = StringAlignment.Center }) + 8;
                foreach (string l in lines)
                    y += Roll.Draw(g, l, new Font("Times New Roman", 10), m.Left, y, Roll.Width, sf) + 3;
                // The voucher is a single page: returning false ends the print job after it.
                return false;
            });
        }
    }
}
