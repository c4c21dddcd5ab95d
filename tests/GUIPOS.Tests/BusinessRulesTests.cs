/*
 * Checks business rules against fixed numbers, then prints a long report and a voucher and finds
 * each resulting PDF by a random marker in its text. Several tests write static settings
 * (DBL.VAT.VATOBJ, MCSetting.Lang, NotesTool fields) that any later code in the same test process
 * reads. The voucher test uses the accounts of schema.sql inside a TestDb block. The printing test
 * needs CUPS-PDF as the default printer, plus the pdftotext and pdfinfo tools.
 */
using DBL;
using DBL.Printing;
using Entity.Accounting;
using Entity.DTO.Reports;
using Entity.PaymentMethods;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GUIPOS.Tests
{
    public class BusinessRulesTests
    {
        [Theory]
        [InlineData(true, 15, 30)]
        [InlineData(false, 15, 0)]
        public void VAT_is_taken_only_when_it_is_on(bool isVAT, decimal per, decimal expected)
        {
            DBL.VAT.VATOBJ = new Entity.VAT { ISVAT = isVAT, VATPER = per };
            Assert.Equal(expected, DBL.VAT.getVATAMT(200));
            // With VAT on at 15 percent, 200 gives 30; with it off, 0. Clearing VATOBJ checks that
            // a missing VAT setting also yields 0.
            DBL.VAT.VATOBJ = null;
            Assert.Equal(0, DBL.VAT.getVATAMT(200));
        }

        [Theory]
        [InlineData('%', 12.5)]
        [InlineData('=', 10)]
        public void Discount_is_a_percentage_or_the_amount_itself(char type, decimal expected)
        {
            // With '%', 10 is a percentage of 125, giving 12.5. With '=', the 10 is taken as the
            // discount itself.
            Assert.Equal(expected, InvoiceTools.getDiscAmount(type, 125, 10));
        }

        [Fact]
        public void Cashier_summary_takes_returns_out_and_leaves_orders_aside()
        {
            var sum = DBL.Report.Calculations.CalculatePaymentSummary(new List<POSSummary>
            {
                new POSSummary { BOX_Affect = 1, Cash_Amount = 100, Card_Amount = 50, Transfare_Amount = 20, Net = 170 },
                new POSSummary { BOX_Affect = -1, Cash_Amount = 30, Card_Amount = 5, Net = 35 },
                new POSSummary { BOX_Affect = 0, Cash_Amount = 40, Net = 40 },
            });
            // Rows with BOX_Affect -1 are subtracted and rows with 0 are skipped. Cash is 100 - 30
            // = 70, Card is 50 - 5 = 45, Transfer is 20, and Total is 170 - 35 = 135.
            Assert.Equal(new[] { 70m, 45m, 20m, 135m }, new[] { sum.Cash, sum.Card, sum.Transfer, sum.Total });
        }

        // Accounts of schema.sql: 1 the box (1101), 2 the bank (1102), 3 customers (1201), 4 expenses (4101).
        [Theory]
        [InlineData(5, 0, 3, 1)]
        [InlineData(5, 2, 3, 2)]
        [InlineData(6, 0, 1, 4)]
        [InlineData(6, 2, 2, 4)]
        public void Voucher_accounts_follow_the_operation_and_the_method(int op, int bank, int dt, int cr)
        {
            using (new TestDb())
            {
                var acc = new DAL.Accounting.Accounts();
                // Operation 5 uses account 3 as the selectable account and operation 6 uses
                // account 4. Operation 5 debits it against the box or the bank; operation 6
                // credits it against them.
                NotesTool.Selectable_Account = acc.getAccount(op == 5 ? 3 : 4);
                NotesTool.Default_User_BOX = 1;
                var hd = new Entity.TransactionsHD { Operation_ID = op, Cash_Amount = 80, Transaction_Amount = 80 };
                // A bank account number above 0 with Method_ID 2 routes the voucher through the
                // bank account instead of the default box.
                NotesTool.Set_Account_PaymentMethod(hd, new cPaymentMethods { Method_ID = bank > 0 ? 2 : 1, Account_ID = bank });

                cAccounts d = acc.getAccount(dt), c = acc.getAccount(cr);
                Assert.Equal(new object[] { d.Account_ID, d.Account_Name, d.Account_Number, c.Account_ID, c.Account_Name, c.Account_Number },
                    new object[] { hd.Dt_Account_ID, hd.Dt_Account_Name, hd.Dt_Account_NO, hd.Cr_Account_ID, hd.Cr_Account_Name, hd.Cr_Account_NO });
                // The 80 stays in Cash_Amount on the box route and moves to Card_Amount on the
                // bank route.
                Assert.Equal(bank > 0 ? new[] { 0m, 80m } : new[] { 80m, 0m }, new[] { hd.Cash_Amount, hd.Card_Amount });
            }
        }

        [Theory]
        [InlineData('A', -5, "دائن")]
        [InlineData('A', 5, "مدين")]
        [InlineData('E', 5, "Debit")]
        [InlineData('A', 0, "متوازن")]
        public void A_balance_is_described_by_its_side(char lang, decimal balance, string expected)
        {
            MCSetting.Lang = lang;
            // Lang picks the wording, so 'E' with 5 gives Debit. A zero balance has its own text,
            // and the line after the assert sets Lang back to 'A'.
            Assert.Equal(expected, DBL.Tools.Accounting.getBalanceDesc('-', balance));
            MCSetting.Lang = 'A';
        }

        [Fact]
        public void Controls_are_checked_and_key_presses_filtered()
        {
            var t = new DBL.Tools.cTools();
            var combo = new ComboBox();
            // Whitespace-only text and a combo box with no selection both return 1; text "a"
            // returns 0.
            Assert.Equal(new[] { 1, 1, 0 }, new[] { t.Validate_Control(new TextBox { Text = " " }), t.Validate_Control(combo), t.Validate_Control(new TextBox { Text = "a" }) });
            combo.Items.Add("cash");
            combo.SelectedIndex = 0;
            Assert.Equal(0, t.Validate_Control(combo));
            // "12.5" parses as a decimal and returns 0, while "12a" and empty text return 1.
            Assert.Equal(new[] { 0, 1, 1 }, new[] { "12.5", "12a", "" }.Select(s => t.Validate_Control_Decemal(new TextBox { Text = s })));

            var box = new TextBox { Text = "1.5" };
            // Select is lazy, so each key runs only when the Assert below enumerates it, while the
            // box still holds "1.5".
            var handled = new[] { '7', '\b', '.', 'x' }.Select(k =>
            {
                var e = new KeyPressEventArgs(k);
                DBL.Tools.Numbers.OnyNumbers(box, e);
                return e.Handled;
            });
            // A digit and backspace pass. A second dot and a letter are marked handled, which
            // drops the key.
            Assert.Equal(new[] { false, false, true, true }, handled);
            box.Text = "15";
            var dot = new KeyPressEventArgs('.');
            DBL.Tools.Numbers.OnyNumbers(box, dot);
            // Once the text holds no dot, a dot is let through.
            Assert.False(dot.Handled);
        }

        static string Run(string tool, string args)
        {
            // Reading standard output to the end before WaitForExit keeps the child from blocking
            // on a full pipe. A nonzero exit code yields an empty string.
            var p = Process.Start(new ProcessStartInfo(tool, args) { RedirectStandardOutput = true, UseShellExecute = false });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return p.ExitCode == 0 ? output : "";
        }

        /// <summary>The page count of the PDF that CUPS-PDF writes with the text in it.</summary>
        static int PrintedPages(string text)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Polls up to 120 times, sleeping 500 ms after each pass (about a minute), for a PDF
            // in the PDF folder under the user profile whose text contains the marker. It returns
            // 0 when none appears.
            for (int i = 0; i < 120; i++, Thread.Sleep(500))
                foreach (string pdf in Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0])
                    if (Run("pdftotext", "\"" + pdf + "\" -").Contains(text))
                    {
                        // pdfinfo prints a "Pages:" line; the text after its six-character label
                        // is parsed, and int.Parse accepts the padding spaces. The file is deleted
                        // so later searches cannot find it again.
                        string pages = Run("pdfinfo", "\"" + pdf + "\"").Split('\n').First(l => l.StartsWith("Pages:")).Substring(6);
                        File.Delete(pdf);
                        return int.Parse(pages);
                    }
            return 0;
        }

        [Fact]
        public void A_long_report_and_a_voucher_are_printed_to_the_default_printer()
        {
            // An eight-character random marker ties each printed PDF to this run.
            string name = Guid.NewGuid().ToString("N").Substring(0, 8);
            var dg = new DataGridView();
            dg.Columns.Add("Name", "الصنف");
            dg.Columns.Add("Qty", "الكمية");
            dg.Columns.Add("Hidden", "x");
            dg.Columns["Hidden"].Visible = false;
            // 150 rows, each with a long name that wraps, make the report run past two pages.
            for (int i = 1; i <= 150; i++)
                dg.Rows.Add("صنف رقم " + i + " باسم طويل يلتف على أكثر من سطر", i, "");
            rptStruct rpt = new rptThermalTemplate { dg = dg, ReportTitle = "R" + name, ReportPeriod = " التاريخ : 2024/01/05", Wrapping_Column_INX = 0 };
            rpt.MCNO = "1";
            rpt.isTableReport = true;
            rpt.SummaryLines = new List<TablePrinting.SummaryLine> { new TablePrinting.SummaryLine { Line = "الصافي : 100.00", fnt = new System.Drawing.Font("Times New Roman", 12) } };
            rpt.Print();
            new DBL.Printing.Notice.C320Notice { MOVMNT = 5, INVNO = 3, BOOKNO = 1, DATE = 20240105, Amount = 80, Note = "N" + name }.Print();

            // The long report must exceed two pages, while the voucher fits on exactly one.
            Assert.True(PrintedPages("R" + name) > 2);
            Assert.Equal(1, PrintedPages("N" + name));
        }
    }
}
