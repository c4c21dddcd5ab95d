/*
 * End-to-end tests of the cashier's jobs. Each test seeds a database through TestDb.AtProgram, raw
 * SQL and the Header and Line helpers, opens the main fmPOS window, and drives its buttons and
 * dialogs through the UI helper. Dialog<F> ties a click to the form it opens, runs checks on that
 * form while it is shown, and rethrows any failure from the checks or from the UI thread. Results
 * are read three ways: from form controls (Shown, Cells), from tables (Nums), and from the PDF a
 * print leaves in the user's PDF folder, found by a unique token (Printed). Language and resource
 * manager changes are undone in finally blocks.
 */
extern alias App;
using App::GUIPOS;
using App::GUIPOS.DBL;
using App::GUIPOS.GUI;
using App::GUIPOS.GUI.Reports;
using App::GUIPOS.GUI.Tools;
using App::GUIPOS.Theme;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GUIPOS.Tests
{
    /// <summary>
    /// The cashier's jobs, each started from the main window on a database that holds what it needs.
    /// </summary>
    public class JobsTests
    {
        /// <summary>
        /// Read once. Date packs it as yyyymmdd: 5 January 2024 gives 2024*10000 + 1*100 + 5 =
        /// 20240105, the form the Transaction_Dates and ISSDAT columns hold.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;
        static readonly int Date = Today.Year * 10000 + Today.Month * 100 + Today.Day;

        /// <summary>
        /// The mask clears the sign bit, so the number never prints with a minus. Each test uses
        /// its token to find the one PDF that belongs to it.
        /// </summary>
        static string Token()
        {
            // Digits only: letters such as "ff" print as one glyph.
            return "T" + (Guid.NewGuid().GetHashCode() & int.MaxValue);
        }

        /// <summary>A header of this till's day 1, dated today; shift 1 unless set.</summary>
        static Entity.TransactionsHD Header(Entity.TransactionsHD h)
        {
            // Every header gets the same fixed fields: this year, book 1, till "1", company 1,
            // today's date, user 1 and day 1.
            h.issyear = Today.Year;
            h.Book_ID = 1;
            h.MCNO = "1";
            h.Company_No = 1;
            h.Transaction_Dates = Date;
            h.Tim = "10:00:00";
            h.shiftDAY = 1;
            // An unset shift (0) becomes 1, and an explicit 2 is kept; the shift and day tests
            // rely on this.
            h.shift = Math.Max(h.shift, 1);
            h.User_ID = 1;
            h.Transaction_Total = h.Transaction_Amount;
            // The insert returns the new key, which is stored back so that Line can tie its rows
            // to this header.
            h.Transaction_ID = DAL.DB.Insert("TransactionsHD", "Transaction_ID", h);
            return h;
        }

        static void Line(Entity.TransactionsHD h, int item, int group, decimal qty, decimal price)
        {
            DAL.DB.Insert("TransactionDT", "ID", new Entity.TransactionDT
            {
                Transaction_ID = h.Transaction_ID, Operation_ID = h.Operation_ID, INVNO = h.Transaction_No, INVLN = item, Item_ID = item, Item_Code = "C" + item,
                ItemDescription = "صنف " + item, ItemDescription_En = "Item " + item, Item_Group = group, Unit_Qty = 1,
                Item_qty = qty, Item_Price = price, ISSYEAR = Today.Year, ISSDAT = Date
            });
        }

        /// <summary>Every cell of the rows, as numbers.</summary>
        static decimal[] Nums(TestDb t, string sql)
        {
            // Cells are flattened row by row: two rows of three columns give six numbers, first
            // row first. Every cell must convert to a number and an empty string would not, so one
            // query below maps an empty ourref to 0.
            return t.db.GetData(sql).Rows.Cast<System.Data.DataRow>().SelectMany(r => r.ItemArray).Select(Convert.ToDecimal).ToArray();
        }

        static decimal[] Cells(DataGridView g, params string[] cols)
        {
            // Skips the grid's blank new-row placeholder. Values come row by row, in the order of
            // cols.
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).SelectMany(r => cols.Select(c => Convert.ToDecimal(r.Cells[c].Value))).ToArray();
        }

        static fmPOS Start()
        {
            // Show is not modal, so the test keeps control. Callers dispose the window with using.
            var pos = new fmPOS();
            pos.Show();
            return pos;
        }

        /// <summary>Clicks, and runs act on the dialog of type F that the click opens; act's failure fails the test.</summary>
        static void Dialog<F>(Action click, Action<F> act) where F : Form
        {
            // err keeps only the first failure, whether it was raised on the UI thread or by act.
            Exception err = null;
            bool ran = false;
            ThreadExceptionEventHandler h = (s, e) => err = err ?? e.Exception;
            Application.ThreadException += h;
            // The callback runs act on the newly opened form while the click that opened it is
            // still in progress.
            UI.OnOpen<F>(f =>
            {
                ran = true;
                try { act(f); }
                catch (Exception e) { err = err ?? e; }
            });
            // The handler is removed even when the click throws, so later tests do not collect
            // this test's errors.
            try { click(); }
            finally { Application.ThreadException -= h; }
            // The error is rethrown with its original stack trace. It is checked before ran, so
            // the real failure is reported rather than "did not open".
            if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
            Assert.True(ran, typeof(F).Name + " did not open");
        }

        /// <summary>In a list dialog: the values of the column, after choosing the row whose cell holds value.</summary>
        static List<string> Pick(frmList l, string col, object value)
        {
            DataGridView g = UI.Get<DataGridView>(l, "dgList");
            // Cells are compared as text, so the int 4 matches the cell "4". A value not in the
            // column gives index -1, and the test fails at the indexer instead of choosing a wrong
            // row.
            List<string> values = g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToList();
            g.CurrentCell = g[col, values.IndexOf(value.ToString())];
            UI.Click(l, "btnSelect");
            // The list is taken before selecting, so callers can check every row the dialog
            // offered.
            return values;
        }

        /// <summary>The text, without spaces and direction marks, of the printed PDF that holds token; the PDF is deleted.</summary>
        static string Printed(string token)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Polls up to 120 times, half a second apart, for about a minute in all. If nothing
            // matches it returns "", which the callers' Contains checks then reject.
            for (int i = 0; i < 120; i++, Thread.Sleep(500))
                foreach (string pdf in Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0])
                {
                    // Given "-" as the output name, pdftotext writes the text to standard output.
                    var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    // The output is read fully before WaitForExit, so a long document cannot fill
                    // the pipe and stall the child process. Dropping whitespace and format
                    // characters lets "Cash: 90.00" match "Cash:90.00".
                    string text = new string(p.StandardOutput.ReadToEnd().Where(c => !char.IsWhiteSpace(c) && char.GetUnicodeCategory(c) != UnicodeCategory.Format).ToArray());
                    p.WaitForExit();
                    if (text.Contains(token))
                    {
                        // Deleting the matched PDF keeps a later call from finding it again.
                        File.Delete(pdf);
                        return text;
                    }
                }
            return "";
        }

        static void Receipt(frmNotes f, string customer, string amount, int method, string note)
        {
            // btnNew comes first so the fields describe a new voucher. method is an index into
            // cmbMethods: 0 shows as "نقدي" and 1 as "بطاقة" in the browse check.
            UI.Click(f, "btnNew");
            Dialog<frmCustomerList>(() => UI.Click(f, "btnFindCustomer"), l => Pick(l, "Customer_Name", customer));
            UI.Type(f, "txtAmount", amount);
            UI.Get<ComboBox>(f, "cmbMethods").SelectedIndex = method;
            UI.Type(f, "txtTitle", note);
        }

        static string[] Shown(Form f, params string[] boxes)
        {
            return boxes.Select(b => UI.Get<Control>(f, b).Text).ToArray();
        }

        [Fact]
        public void Receipt_voucher_keeps_the_balance_and_an_advance_payment_promotion_and_is_browsed_and_printed()
        {
            // The note typed into the second voucher's title is what identifies its printed PDF.
            string note = Token();
            using (var t = TestDb.AtProgram())
            {
                t.db.Execute("INSERT INTO Customers VALUES (1, 'عميل مقدم', '0501'), (2, 'عميل مدين', '0502')");
                t.db.Execute("INSERT INTO PROAdvPayment VALUES (1, 100, 1000, 10)");
                // Customer 2 owes 500: the customers account (3) received it.
                Header(new Entity.TransactionsHD { Operation_ID = 1, Transaction_No = 1, Transaction_Amount = 500, Customer_ID = 2, Cr_Account_ID = 3 });
                using (var pos = Start())
                    Dialog<frmNotes>(() => UI.Click(pos, "btnReceipt"), f =>
                    {
                        // Without an amount nothing is saved.
                        Receipt(f, "عميل مقدم", "", 0, "first");
                        // The save with an empty amount stores nothing, so the 200 saved next
                        // becomes voucher 1, as the table check shows.
                        UI.Click(f, "btnSave");
                        UI.Type(f, "txtAmount", "200");
                        UI.Click(f, "btnSave");
                        // Customer 1 owes nothing, so the 200 paid shows as a credit balance.
                        Assert.Equal(new[] { "200.00 ر.س", "دائن" }, Shown(f, "txtAccountBalance", "lblBalanceState"));

                        Receipt(f, "عميل مدين", "200", 1, note);
                        // Before saving, customer 2's balance is the 500 sale. After the 200
                        // receipt it drops to 300, still a debit, and the voucher takes number 2.
                        Assert.Equal(new[] { "500.00 ر.س", "مدين" }, Shown(f, "txtAccountBalance", "lblBalanceState"));
                        UI.Click(f, "btnSave");
                        Assert.Equal(new[] { "2", "300.00 ر.س", "مدين" }, Shown(f, "txtTransactionNo", "txtAccountBalance", "lblBalanceState"));

                        var seen = new List<string>();
                        // Records five fields after each of first, forward, backward and last.
                        // With two vouchers this alternates 1, 2, 1, 2.
                        foreach (string b in new[] { "btnFirstRecord", "btnForward", "btnBackward", "btnLastRecord" })
                        {
                            UI.Click(f, b);
                            seen.Add(string.Join(" ", Shown(f, "txtTransactionNo", "txtCustomer", "txtAmount", "cmbMethods", "txtAccount_Number")));
                        }
                        Assert.Equal(new[] { "1 عميل مقدم 200.00 نقدي 1201", "2 عميل مدين 200.00 بطاقة 1201",
                            "1 عميل مقدم 200.00 نقدي 1201", "2 عميل مدين 200.00 بطاقة 1201" }, seen);
                        UI.Click(f, "btnPrint");
                    });

                // Receipt: the customers account (3) gives, the box (1) or, by card, the bank (2) receives.
                Assert.Equal(new decimal[] { 1, 1, 3, 1, 200, 0, 200, 1, 1, 2, 2, 3, 2, 0, 200, 200, 1, 1 },
                    Nums(t, "SELECT Transaction_No, Customer_ID, Dt_Account_ID, Cr_Account_ID, Cash_Amount, Card_Amount, Transaction_Amount," +
                        " shift, shiftDAY FROM TransactionsHD WHERE Operation_ID = 5 ORDER BY Transaction_No"));
                // Only the customer who paid ahead gets the promotion, tied to the voucher.
                Assert.Equal(new decimal[] { 1, 1, 10, 1, 1 }, Nums(t, "SELECT p.CustomerID, p.PROID, p.PROPER, h.Transaction_No, p.ProStatus" +
                    " FROM PROAdvPayCustomers p JOIN TransactionsHD h ON h.Transaction_ID = p.TrID"));
                // The printed date takes the form of Date with slashes: 20240105 formats as
                // "2024/01/05".
                string pdf = Printed(note);
                // The PDF's Arabic text does not read back whole: only its figures are compared.
                foreach (string s in new[] { "200.00", "1201", string.Format("{0:####/##/##}", Date) })
                    Assert.Contains(s, pdf);
            }
        }

        [Fact]
        public void Payment_voucher_lists_the_accounts_of_the_chosen_description_and_is_saved_browsed_and_printed()
        {
            string note = Token();
            using (var t = TestDb.AtProgram())
            {
                // Account id 5, number 4102, is added for description 4. The existing payment to
                // 4101 is voucher 1.
                t.db.Execute("INSERT INTO Accounts VALUES (5, 4102, 'مصروفات نقل', 'D', 4)");
                Header(new Entity.TransactionsHD { Operation_ID = 6, Transaction_No = 1, Transaction_Amount = 75, Cash_Amount = 75, Dt_Account_ID = 1, Cr_Account_ID = 4, Cr_Account_NO = 4101, Cr_Account_Name = "مصروفات عامة" });
                List<string> listed = null;
                using (var pos = Start())
                    Dialog<frmNotes>(() => UI.Click(pos, "btnPayment"), f =>
                    {
                        // The form opens showing the only payment saved so far.
                        Assert.Equal(new[] { "1", "4101", "75.00" }, Shown(f, "txtTransactionNo", "txtAccount_Number", "txtAmount"));
                        // btnNew first asks for an account description. Choosing 4 limits the next
                        // account list to 4101 and 4102, the values kept in listed.
                        Dialog<frmAccountDesc>(() => UI.Click(f, "btnNew"), d => Pick(d, "ACC_DESC", 4));
                        Dialog<frmAccountList>(() => UI.Click(f, "btnListAccount"), l => listed = Pick(l, "Account_Number", 4102));
                        UI.Type(f, "txtAmount", "120");
                        UI.Type(f, "txtTitle", note);
                        UI.Click(f, "btnSave");
                        UI.Click(f, "btnFirstRecord");
                        Assert.Equal(new[] { "1", "4101", "75.00" }, Shown(f, "txtTransactionNo", "txtAccount_Number", "txtAmount"));
                        UI.Click(f, "btnLastRecord");
                        // The account name is filled in from the chosen account 4102.
                        Assert.Equal(new[] { "2", "4102", "مصروفات نقل", "120.00", note }, Shown(f, "txtTransactionNo", "txtAccount_Number", "txtAccountName", "txtAmount", "txtTitle"));
                        UI.Click(f, "btnPrint");
                    });

                // The account dialog offered exactly these two accounts.
                Assert.Equal(new[] { "4101", "4102" }, listed);
                // Payment: the box (1) gives, the chosen account receives.
                Assert.Equal(new decimal[] { 2, 1, 5, 4102, 120, 120 }, Nums(t, "SELECT Transaction_No, Dt_Account_ID, Cr_Account_ID, Cr_Account_NO," +
                    " Cash_Amount, Transaction_Amount FROM TransactionsHD WHERE Operation_ID = 6 AND Transaction_No = 2"));
                string pdf = Printed(note);
                foreach (string s in new[] { "120.00", "4102" })
                    Assert.Contains(s, pdf);
            }
        }

        [Fact]
        public void Delivery_closes_a_drivers_order_into_a_sale_with_its_lines_and_keeps_the_grid_format()
        {
            using (var t = TestDb.AtProgram())
            {
                // Workers of type 2 are drivers and become buttons; the cook, of type 1, does not.
                t.db.Execute("INSERT INTO Workers VALUES (1, 'سائق', 'Driver', 2), (2, 'طاهي', 'Cook', 1), (3, 'سائق ٢', 'Driver 2', 2)");
                // Order 1's amount of 50 equals its lines, 2×10 + 1×30. Order 2's 80 equals its
                // one line, 8×10.
                var o1 = Header(new Entity.TransactionsHD { Operation_ID = 3, Transaction_No = 1, Transaction_Amount = 50 });
                Line(o1, 1, 1, 2, 10);
                Line(o1, 2, 1, 1, 30);
                Line(Header(new Entity.TransactionsHD { Operation_ID = 3, Transaction_No = 2, Transaction_Amount = 80 }), 1, 1, 8, 10);
                // Both orders go to driver 1. Driver 2 has none.
                t.db.Execute("UPDATE TransactionsHD SET Worker_ID = 1");
                using (var pos = Start())
                    Dialog<DeliveryInvoices>(() => UI.Click(pos, "btnDelivery"), f =>
                    {
                        var drivers = UI.Get<FlowLayoutPanel>(f, "pnlDrivers").Controls.OfType<Button>().ToList();
                        Assert.Equal(new[] { "سائق", "سائق ٢" }, drivers.Select(b => b.Text));
                        drivers[0].PerformClick();
                        DataGridView g = UI.Get<DataGridView>(f, "dgList");
                        // Both of driver 1's orders are listed, with a total of 130.00.
                        Assert.Equal(new decimal[] { 1, 50, 2, 80 }, Cells(g, "INVNO", "Amount"));
                        Assert.Equal("130.00", UI.Get<TextBox>(f, "txtTotalInvoice").Text);

                        // A payment short by 1 or more is refused; by less, accepted.
                        Action clickRow = () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { EventArgs.Empty });
                        g.CurrentCell = g["INVNO", 0];
                        // clickRow raises the grid's protected OnClick by reflection, as a mouse
                        // click on the row would. Setting CurrentCell alone does not raise it.
                        clickRow();
                        // An arrow key moves to the next order without a click: its own amount counts.
                        g.CurrentCell = g["INVNO", 1];
                        // 50 is 30 short of order 2's 80, so nothing is created and both rows
                        // stay.
                        UI.Type(f, "txtCASH", "50");
                        UI.Click(f, "btnCreateInvoice");
                        Assert.Equal(new decimal[] { 1, 2 }, Cells(g, "INVNO"));
                        g.CurrentCell = g["INVNO", 0];
                        // 30 + 19 = 49 is 1 short of order 1's 50, so it is refused with a
                        // message.
                        UI.Type(f, "txtCASH", "30");
                        UI.Type(f, "txtCARD", "19");
                        UI.Click(f, "btnCreateInvoice");
                        Assert.Equal("الرجاء التحقق من المبلغ المدفوع", UI.Get<ToolStripStatusLabel>(f, "lblMessage").Text);
                        Assert.Equal(new decimal[] { 1, 2 }, Cells(g, "INVNO"));
                        // 30 + 19.5 = 49.5 is only 0.5 short, so it is accepted and order 1 leaves
                        // the list.
                        UI.Type(f, "txtCARD", "19.5");
                        UI.Click(f, "btnCreateInvoice");

                        Assert.Equal(new decimal[] { 2, 80 }, Cells(g, "INVNO", "Amount"));
                        // The id and date columns stay hidden, and the visible headers remain
                        // Arabic after the list reloads.
                        Assert.Equal(new[] { false, false }, new[] { g.Columns["TrID"].Visible, g.Columns["ISSDAT"].Visible });
                        Assert.Equal(new[] { "الرقم", "الوقت", "الإجمالي" }, new[] { "INVNO", "TIM", "Amount" }.Select(c => g.Columns[c].HeaderText));

                        // A driver with no open order, chosen after a row of another.
                        clickRow();
                        // Driver 2 is chosen after a row of driver 1's list was clicked. Driver 2
                        // has no open order, so creating must still refuse.
                        drivers[1].PerformClick();
                        UI.Click(f, "btnCreateInvoice");
                        Assert.Equal("الرجاء تحديد سائق التوصيل", UI.Get<ToolStripStatusLabel>(f, "lblMessage").Text);
                    });

                // The single sale (operation 4) keeps the short payment: cash 30, card 19.5,
                // amount 50, and ourref 1.
                Assert.Equal(new decimal[] { 1, 30, 19.5m, 50, 1 }, Nums(t, "SELECT Transaction_No, Cash_Amount, Card_Amount," +
                    " Transaction_Amount, ourref FROM TransactionsHD WHERE Operation_ID = 4"));
                // Order 1's two lines were copied into the sale with operation 4 and warehouse 1,
                // keeping quantities 2 and 1.
                Assert.Equal(new decimal[] { 1, 2, 1, 1, 4, 2, 1, 1, 1, 4 }, Nums(t, "SELECT d.Item_ID, d.Item_qty, d.INVNO, d.WH_NO, d.Operation_ID" +
                    " FROM TransactionDT d JOIN TransactionsHD h ON h.Transaction_ID = d.Transaction_ID WHERE h.Operation_ID = 4 ORDER BY d.INVLN"));
                // The order carries the sale's number, which takes it off the driver's list.
                Assert.Equal(new decimal[] { 1, 1, 2, 0 }, Nums(t, "SELECT Transaction_No, CASE ourref WHEN '' THEN 0 ELSE ourref END" +
                    " FROM TransactionsHD WHERE Operation_ID = 3 ORDER BY Transaction_No"));
            }
        }

        /// <summary>The language of the program and of its printing, as the Lang setting gives both.</summary>
        static void Lang(char lang)
        {
            // One char sets both settings. 'A' is the language the tests restore.
            cSingletone.Lang = DBL.MCSetting.Lang = lang;
        }

        // The next two print in English: the PDF's Arabic text does not read back whole.
        [Fact]
        public void Group_sales_of_the_shift_and_item_sales_of_the_day_are_shown_and_printed_with_the_date()
        {
            string tok = Token();
            using (var t = TestDb.AtProgram())
            {
                // Shift 1 of the day is closed: the session goes on in shift 2.
                t.db.Execute("INSERT INTO POCLSPRD (ISSDAT, MCNO, shftDAY, shftYEAR, Shift, Status) VALUES (@Date, 1, 1, @Year, 1, 0)", new { Date, Today.Year });
                // Group 1's English name is a token, so the group report's PDF can be found and
                // the English grid shows it as the row's name.
                t.db.Execute("INSERT INTO ItemGroups VALUES (1, 'مشروبات', @a), (2, 'حلويات', 'Sweets')", new { a = tok + "G" });
                // Shift 1 has a sale of item 1, 5 at 10. Shift 2 has a sale of item 1 (3 at 10)
                // and item 2 (1 at 20), plus an operation 2 line of item 1, 1 at 10.
                Line(Header(new Entity.TransactionsHD { Operation_ID = 1, Transaction_No = 1, Transaction_Amount = 50, shift = 1 }), 1, 1, 5, 10);
                var s2 = Header(new Entity.TransactionsHD { Operation_ID = 1, Transaction_No = 2, Transaction_Amount = 50, shift = 2 });
                Line(s2, 1, 1, 3, 10);
                Line(s2, 2, 2, 1, 20);
                Line(Header(new Entity.TransactionsHD { Operation_ID = 2, Transaction_No = 1, Transaction_Amount = 10, shift = 2 }), 1, 1, 1, 10);
                // Item 1's English description becomes a second token, used to find the item
                // report's PDF.
                t.db.Execute("UPDATE TransactionDT SET ItemDescription_En = @a WHERE Item_ID = 1", new { a = tok + "I" });
                using (var pos = Start())
                    try
                    {
                        Lang('E');
                        // The closed shift 1 row puts the session in shift 2.
                        Assert.Equal(2, cSingletone.shift);
                        Dialog<rptGroupSales>(() => UI.Click(pos, "btnGroupSales"), f =>
                        {
                            DataGridView g = UI.Get<DataGridView>(f, "dtResult");
                            // Only shift 2 counts. Group 1 sold 3, returned 1 (the operation 2
                            // line), for a net of 2 × 10 = 20. Group 2 sold 1, for a net of 20.
                            Assert.Equal(new decimal[] { 3, 1, 2, 20, 1, 0, 1, 20 }, Cells(g, "SoldQty", "ReturnQty", "NetQty", "NetAmount"));
                            Assert.Equal(new object[] { tok + "G", "Desc", "Net", false }, new object[] { g["Name", 0].Value, g.Columns["Name"].HeaderText,
                                g.Columns["NetQty"].HeaderText, g.Columns["TotalCost"].Visible });
                            UI.Click(f, "btnPrint");
                        });
                        Dialog<rptItemSales>(() => UI.Click(pos, "btnItemSales"), f =>
                        {
                            // The whole day counts. Item 1 sold 5 + 3 = 8, returned 1, for a net
                            // of 7 × 10 = 70. Item 2 is as before.
                            Assert.Equal(new decimal[] { 8, 1, 7, 70, 1, 0, 1, 20 }, Cells(UI.Get<DataGridView>(f, "dtResult"), "SoldQty", "ReturnQty", "NetQty", "NetAmount"));
                            UI.Click(f, "btnPrint");
                        });
                    }
                    finally { Lang('A'); }
                // Each Printed call looks for its own token and deletes that PDF, which tells the
                // two reports apart. Without spaces the date reads, for example,
                // "Date:2024/01/05".
                string date = "Date:" + string.Format("{0:####/##/##}", Date), groups = Printed(tok + "G"), items = Printed(tok + "I");
                foreach (string s in new[] { "GroupSalesMCNO1", date, "Sweets", "20.00" })
                    Assert.Contains(s, groups);
                foreach (string s in new[] { "ItemsSalesMCNO1", date, "70.00" })
                    Assert.Contains(s, items);
            }
        }

        [Fact]
        public void Shift_and_day_close_show_and_print_the_cashier_summary_record_the_close_and_go_on()
        {
            string user = Token(), date = "Date:" + string.Format("{0:####/##/##}", Date);
            using (var t = TestDb.AtProgram())
            {
                // The user's full name is a token, so both closing summaries, which print it, can
                // be found.
                t.db.Execute("UPDATE Users SET Full_Name = @user WHERE ID = 1", new { user });
                // The setup holds a sale of 150 (100 cash, 50 card), an operation 2 of 30 cash, a
                // receipt of 20 cash, and a driver's order of 40 cash.
                Header(new Entity.TransactionsHD { Operation_ID = 1, Transaction_No = 1, Transaction_Amount = 150, Cash_Amount = 100, Card_Amount = 50 });
                Header(new Entity.TransactionsHD { Operation_ID = 2, Transaction_No = 1, Transaction_Amount = 30, Cash_Amount = 30 });
                Header(new Entity.TransactionsHD { Operation_ID = 5, Transaction_No = 1, Transaction_Amount = 20, Cash_Amount = 20 });
                Header(new Entity.TransactionsHD { Operation_ID = 3, Transaction_No = 1, Transaction_Amount = 40, Cash_Amount = 40 });
                using (var pos = Start())
                    try
                    {
                        Lang('E');
                        Dialog<frmClose>(() => UI.Click(pos, "btnCloseShift"), f =>
                        {
                            Assert.Equal("Close Shift", f.Text);
                            Assert.Equal(3, UI.Get<DataGridView>(f, "dtResult").Rows.Count);
                            // Cash is 90 = 100 − 30 + 20, leaving out the order's 40. The net is
                            // 140 = 90 cash + 50 card.
                            Assert.Equal(new[] { "90.00", "50.00", "0.00", "140.00" }, Shown(f, "txtCashTotal", "txtCardTotal", "txtTransfare", "txtNet"));
                            UI.Get<CheckBox>(f, "ckYes").Checked = true;
                            UI.Click(f, "btnClose");
                        });
                        string shift = Printed(user);
                        foreach (string s in new[] { "CloseShift", "Till:1", "Shift:1", date, "Cash:90.00", "Card:50.00", "Net:140.00" })
                            Assert.Contains(s, shift);
                        // Closing shift 1 opens shift 2 of the same day. POCLSPRD records shift 1
                        // with status 0 and shift 2 with status 1.
                        Assert.Equal(new[] { 1, 2 }, new[] { cSingletone.shiftDAY, cSingletone.shift });
                        Assert.Equal(new decimal[] { 1, 0, 2, 1 }, Nums(t, "SELECT Shift, Status FROM POCLSPRD ORDER BY Shift"));
                        Assert.Equal("تم فتح الشفت 2 من اليوم 1", UI.Get<ToolStripItem>(pos, "lblMessage").Text);

                        // A sale of the next shift counts in the day.
                        Header(new Entity.TransactionsHD { Operation_ID = 1, Transaction_No = 2, Transaction_Amount = 60, Cash_Amount = 60, shift = 2 });
                        Dialog<frmClose>(() => UI.Click(pos, "btnCloseDay"), f =>
                        {
                            Assert.Equal("Close Day", f.Text);
                            // The day totals add shift 2's 60 cash: 90 + 60 = 150 cash, 50 card,
                            // for a net of 200.
                            Assert.Equal(new[] { "150.00", "50.00", "200.00" }, Shown(f, "txtCashTotal", "txtCardTotal", "txtNet"));
                            UI.Get<CheckBox>(f, "ckYes").Checked = true;
                            UI.Click(f, "btnClose");
                        });
                        string day = Printed(user);
                        Assert.Contains("CloseDay", day);
                        Assert.Contains("Net:200.00", day);
                        // The day summary prints no shift line.
                        Assert.DoesNotContain("Shift:", day);
                        // Closing the day opens day 2 at shift 1. PODAY records day 1 as closed
                        // and day 2 as open.
                        Assert.Equal(new[] { 2, 1 }, new[] { cSingletone.shiftDAY, cSingletone.shift });
                        Assert.Equal(new decimal[] { 1, 1, 2, 0 }, Nums(t, "SELECT shftDAY, CLOSED FROM PODAY ORDER BY shftDAY"));
                        Assert.Equal("الشفت : 1 - اليوم : 2", UI.Get<ToolStripItem>(pos, "lblShift").Text);
                    }
                    finally { Lang('A'); }
            }
        }

        /// <summary>Records the images the program asks for and does not find.</summary>
        class Resources : ResourceManager
        {
            /// <summary>
            /// The wrapped manager, kept so that the test can put it back.
            /// </summary>
            public readonly ResourceManager rm;
            public readonly List<string> Missing = new List<string>();

            public Resources(ResourceManager rm)
            {
                this.rm = rm;
            }

            /// <summary>
            /// Passes every lookup through and records each name that comes back null. A name may
            /// be recorded more than once.
            /// </summary>
            public override object GetObject(string name, CultureInfo culture)
            {
                object o = rm.GetObject(name, culture);
                if (o == null) Missing.Add(name);
                return o;
            }
        }

        static void Themed(Form f)
        {
            Assert.Equal(AppTheme.Primary, f.BackColor);
            var all = new List<Control>();
            // A breadth-first walk with a queue collects every nested control, not only the form's
            // direct children.
            for (var next = new Queue<Control>(new[] { (Control)f }); next.Count > 0;)
                foreach (Control c in next.Dequeue().Controls)
                {
                    all.Add(c);
                    next.Enqueue(c);
                }
            Assert.All(all.OfType<Button>(), b => Assert.Equal(new object[] { FlatStyle.Flat, AppTheme.Card, AppTheme.Text }, new object[] { b.FlatStyle, b.BackColor, b.ForeColor }));
            Assert.All(all.OfType<DataGridView>(), g => Assert.Equal(AppTheme.Card, g.BackgroundColor));
            // Labels, text boxes and panels at any depth must use the theme's text colour.
            Assert.All(all.Where(c => c is Label || c is TextBox || c is Panel), c => Assert.Equal(AppTheme.Text, c.ForeColor));
        }

        [Theory]
        [InlineData('A', "إغلاق الشفت", "إغلاق اليوم")]
        [InlineData('E', "Close Shift", "Close Day")]
        public void Every_form_opens_with_its_theme_colours_and_no_missing_resource(char lang, string shiftClose, string dayClose)
        {
            // The resources class keeps its manager in the private static resourceMan field.
            // Replacing it routes the program's resource lookups through the recording wrapper.
            FieldInfo field = typeof(fmPOS).Assembly.GetType("GUIPOS.Properties.Resources").GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic);
            // A fresh manager over the same resources, so lookups return what they normally would.
            var res = new Resources(new ResourceManager("GUIPOS.Properties.Resources", typeof(fmPOS).Assembly));
            field.SetValue(null, res);
            var closes = new List<string>();
            using (var t = TestDb.AtProgram())
            {
                // One driver, one customer and one item give the delivery, customer and item
                // panels something to show.
                t.db.Execute("INSERT INTO Workers VALUES (1, 'سائق', 'Driver', 2)");
                t.db.Execute("INSERT INTO Customers VALUES (1, 'عميل', '0501')");
                t.db.Execute("INSERT INTO Items (Item_ID, Item_Code, ItemDescription, ItemDescription_En, Item_Price, Item_Group) VALUES (1, 'A1', 'قهوة', 'Coffee', 10, 1)");
                using (var pos = Start())
                    try
                    {
                        Lang(lang);
                        Themed(pos);
                        Dialog<frmNotes>(() => UI.Click(pos, "btnReceipt"), f =>
                        {
                            Themed(f);
                            UI.Click(f, "btnNew");
                            Dialog<frmCustomerList>(() => UI.Click(f, "btnFindCustomer"), Themed);
                        });
                        Dialog<frmNotes>(() => UI.Click(pos, "btnPayment"), f =>
                        {
                            Themed(f);
                            Dialog<frmAccountDesc>(() => UI.Click(f, "btnNew"), Themed);
                            Dialog<frmAccountList>(() => UI.Click(f, "btnListAccount"), Themed);
                        });
                        Dialog<DeliveryInvoices>(() => UI.Click(pos, "btnDelivery"), Themed);
                        Dialog<rptGroupSales>(() => UI.Click(pos, "btnGroupSales"), Themed);
                        Dialog<rptItemSales>(() => UI.Click(pos, "btnItemSales"), Themed);
                        // Both close buttons open frmClose. The titles collected in closes are
                        // checked against the language's expected captions.
                        foreach (string b in new[] { "btnCloseShift", "btnCloseDay" })
                            Dialog<frmClose>(() => UI.Click(pos, b), f =>
                            {
                                Themed(f);
                                closes.Add(f.Text);
                            });
                        // The sale's forms.
                        UI.Get<FlowLayoutPanel>(pos, "pnlItems").Controls.OfType<Button>().First().PerformClick();
                        // The first item button is clicked before the sale's view and payment
                        // dialogs are opened.
                        Dialog<frmViewInoice>(() => UI.Click(pos, "btnView"), Themed);
                        Dialog<frmPayment>(() => UI.Click(pos, "btnPay"), f =>
                        {
                            Themed(f);
                            Dialog<frmAutoDisc>(() => UI.Click(f, "btnCalDisc"), Themed);
                        });
                    }
                    finally
                    {
                        Lang('A');
                        // The original manager goes back even when a check fails, so later tests
                        // use the program's own.
                        field.SetValue(null, res.rm);
                    }
            }
            // Checked only after every form has opened, so any image lookup that failed in any
            // form shows here.
            Assert.Empty(res.Missing);
            Assert.Equal(new[] { shiftClose, dayClose }, closes);
        }
    }
}
