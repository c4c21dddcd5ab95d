/*
 * Integration tests for the data-access classes, each run inside a TestDb scope that is disposed
 * at the end, calling the DAL classes directly with no user interface. Rows are written through
 * the DAL Save methods, mostly via SaveHD, or with raw SQL on t.db, and read back through the same
 * layer's lookups. The tests cover how transaction numbers and ranges are scoped, how headers and
 * lines round-trip, how a driver's open orders are found and closed through ourref, which accounts
 * a voucher book posts to, how lookups filter, and how a till's days and shifts open and close.
 */
using Entity;
using System.Linq;
using Xunit;

namespace GUIPOS.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// Saves one header with the given key fields and returns the id that Save gives back. The
        /// amount and time come from the number: number 3 gets amount 31.5 and time "10:03", and
        /// number 1 gets 10.5 and "10:01", which the driver-order test reads back.
        /// </summary>
        static int SaveHD(int year, int op, int no, string mcno = "1", int book = 1, int company = 1, int date = 20240105, string ourref = "")
        {
            return new DAL.TransactionsHD().Save(new Entity.TransactionsHD
            {
                issyear = year, Operation_ID = op, Transaction_No = no, MCNO = mcno, Book_ID = book, Company_No = company,
                Transaction_Dates = date, Tim = "10:0" + no, Transaction_Amount = no * 10.5m, ourref = ourref
            });
        }

        [Fact]
        public void Numbers_and_range_count_only_the_same_year_operation_book_till_and_company()
        {
            using (var t = new TestDb())
            {
                var dal = new DAL.TransactionsHD();
                var key = new Entity.TransactionsHD { issyear = 2024, Operation_ID = 5, Book_ID = 1, MCNO = "1", Company_No = 1 };
                // With no matching header in the scope, numbering starts at 1.
                Assert.Equal(1, dal.getNewTransactionNO(key));
                // With no matching rows the range comes back as 0 to 0 rather than null.
                Assert.Equal(new[] { 0, 0 }, new[] { dal.getMaxMin(2024, 5, 1, "1", 1).Min, dal.getMaxMin(2024, 5, 1, "1", 1).Max });

                // Only these first two saves match the key. Each later save differs in exactly one
                // field (year, operation, till, book or company), so none of them may widen the
                // range.
                SaveHD(2024, 5, 3);
                SaveHD(2024, 5, 7);
                SaveHD(2023, 5, 20);
                SaveHD(2024, 6, 30);
                SaveHD(2024, 5, 40, mcno: "2");
                SaveHD(2024, 5, 50, book: 2);
                SaveHD(2024, 5, 60, company: 2);

                // Min and Max come only from numbers 3 and 7. If any key field were ignored, one
                // of 20, 30, 40, 50 or 60 would lift Max.
                MaxMin mm = dal.getMaxMin(2024, 5, 1, "1", 1);
                Assert.Equal(new[] { 3, 7 }, new[] { mm.Min, mm.Max });
                // The next number is the highest matching number plus one: 7 + 1 = 8, not 61.
                Assert.Equal(8, dal.getNewTransactionNO(key));
                // The 2023 header stands alone in its year, so that year's next number is 20 + 1 =
                // 21.
                Assert.Equal(21, dal.getNewTransactionNO(new Entity.TransactionsHD { issyear = 2023, Operation_ID = 5, Book_ID = 1, MCNO = "1", Company_No = 1 }));

                Assert.Equal(30, dal.getHD(2024, 6, 1, 30).Transaction_No);
                // Number 30 exists only under operation 6, so the same lookup under operation 5
                // finds nothing.
                Assert.Null(dal.getHD(2024, 5, 1, 30));
            }
        }

        [Fact]
        public void A_header_and_its_lines_are_saved_updated_and_read_back()
        {
            using (var t = new TestDb())
            {
                var hdDAL = new DAL.TransactionsHD();
                var dtDAL = new DAL.TransactionsDT();
                var hd = new Entity.TransactionsHD
                {
                    issyear = 2024, Operation_ID = 1, Transaction_No = 4, MCNO = "1", Company_No = 1, Book_ID = 1,
                    Customer_Name = "عميل", DISTYPE = 'P', Discount = 2.5m, Transaction_Amount = 118.75m, IsPosted = true, ourref = ""
                };
                // Save on a header without an id inserts it and returns a positive id. The id is
                // stored back so that saving the same object again becomes an update.
                hd.Transaction_ID = hdDAL.Save(hd);
                Assert.True(hd.Transaction_ID > 0);
                // This second header gets a line of its own below, to show that reading lines by
                // header leaves it out.
                int other = SaveHD(2024, 1, 5);

                dtDAL.Save(new TransactionDT { Transaction_ID = hd.Transaction_ID, INVLN = 2, Item_Code = "B", Item_qty = 1.5m, Item_Price = 10 });
                int first = dtDAL.Save(new TransactionDT { Transaction_ID = hd.Transaction_ID, INVLN = 1, Item_Code = "A", Item_qty = 2, Item_Price = 3.25m, isSent = true });
                dtDAL.Save(new TransactionDT { Transaction_ID = other, INVLN = 1, Item_Code = "X" });

                hd.Transaction_Amount = 120;
                // Saving a header that already has an id updates it and returns that same id.
                Assert.Equal(hd.Transaction_ID, hdDAL.Save(hd));
                // The first line read back is INVLN 1 ("A"), whose id was kept in first. Saving it
                // after a change must return that id.
                var line = dtDAL.getByHeader(hd).First();
                line.Item_qty = 3;
                Assert.Equal(first, dtDAL.Save(line));

                var back = hdDAL.getByTrID(hd.Transaction_ID);
                // Read back by id, the header keeps the Arabic name, the char discount type, the
                // decimals and the bool, along with the updated amount of 120.
                Assert.Equal(new object[] { 4, "عميل", 'P', 2.5m, 120m, true }, new object[] { back.Transaction_No, back.Customer_Name, back.DISTYPE, back.Discount, back.Transaction_Amount, back.IsPosted });
                var lines = dtDAL.getByHeader(back);
                // Only this header's two lines come back, in INVLN order, and the quantity change
                // from 2 to 3 has been stored.
                Assert.Equal(new[] { "A", "B" }, lines.Select(l => l.Item_Code));
                Assert.Equal(new[] { 3m, 1.5m }, lines.Select(l => l.Item_qty));
                Assert.Equal(new[] { 3.25m, 10m }, lines.Select(l => l.Item_Price));
                Assert.True(lines[0].isSent);
            }
        }

        [Fact]
        public void A_drivers_open_orders_of_the_day_and_Fill_OurRef_closing_one()
        {
            using (var t = new TestDb())
            {
                // Worker 1 has type 2 and is the only one listWorker(2) returns; the type 1 worker
                // is left out.
                t.db.Execute("INSERT INTO Workers VALUES (1, 'سائق', 'Driver', 2), (2, 'نادل', 'Waiter', 1)");
                Assert.Equal(new[] { "Driver" }, new DAL.Restaurants.Worker().listWorker(2).Select(w => w.Worker_Name_En));

                // Only numbers 1 and 2 are operation 3 orders dated 20240105 in 2024. Number 3 is
                // a day later, number 4 is operation 1, and the 2023 order is in another year.
                int order1 = SaveHD(2024, 3, 1);
                SaveHD(2024, 3, 2);
                SaveHD(2024, 3, 3, date: 20240106);
                SaveHD(2024, 1, 4);
                SaveHD(2023, 3, 1, date: 20230105);
                // Assigns worker 1 to every header saved so far. Order 5 is saved afterwards and
                // has no worker, so it must not be listed even though it matches the date and
                // operation.
                t.db.Execute("UPDATE TransactionsHD SET Worker_ID = 1");
                SaveHD(2024, 3, 5);

                var rep = new DAL.Restaurants.Reports();
                // With false the list holds the driver's orders of that day whose ourref is still
                // empty. With true it holds those already given one, as the checks after
                // Fill_OurRef show.
                var open = rep.ListWorkerInvoice(20240105, 1, false).Cast<DAL.Restaurants.WorkerInvoice>().ToList();
                Assert.Equal(new[] { 1, 2 }, open.Select(o => o.INVNO));
                // TIM and Amount come from SaveHD: number 1 gives "10:01" and 10.5.
                Assert.Equal(new object[] { order1, 20240105, "10:01", 10.5m }, new object[] { open[0].TrID, open[0].ISSDAT, open[0].TIM, open[0].Amount });
                Assert.Empty(rep.ListWorkerInvoice(20240105, 1, true));

                // Fill_OurRef(operation 3, number 1, year 2024, "17") reports one row. The 2023
                // order with the same operation and number stays empty, as the last assertion
                // checks.
                Assert.Equal(1, new DAL.TransactionsHD().Fill_OurRef(3, 1, 2024, "17"));
                Assert.Equal(new[] { 2 }, rep.ListWorkerInvoice(20240105, 1, false).Cast<DAL.Restaurants.WorkerInvoice>().Select(o => o.INVNO));
                Assert.Equal(new[] { 1 }, rep.ListWorkerInvoice(20240105, 1, true).Cast<DAL.Restaurants.WorkerInvoice>().Select(o => o.INVNO));
                Assert.Equal("17", new DAL.TransactionsHD().getByTrID(order1).ourref);
                Assert.Equal("", new DAL.TransactionsHD().getHD(2023, 3, 1, 1).ourref);
            }
        }

        [Theory]
        [InlineData(5, "Receipt Voucher", 3, 1)]
        [InlineData(6, "Payment Voucher", 1, 4)]
        public void Voucher_operations_have_their_book_accounts(int op, string name, int cr, int db)
        {
            using (var t = new TestDb())
            {
                // Operation 5 is the receipt voucher and operation 6 the payment voucher. Their
                // book 1 accounts are credit 3 / debit 1 and credit 1 / debit 4.
                Assert.Equal(name, new DAL.operations().getDetails(op).Operation_Name);
                var acc = new DAL.Books().getBookAccount(new Entity.Books { Operation_ID = op, Book_ID = 1, Company_NO = 1 });
                Assert.Equal(new[] { cr, db }, new[] { acc.Cr_ID, acc.Db_ID });
                Assert.NotNull(new DAL.Accounting.Accounts().getAccount(acc.Cr_ID));
                // The same book and operation in company 2 has no account row, so the lookup
                // returns null.
                Assert.Null(new DAL.Books().getBookAccount(new Entity.Books { Operation_ID = op, Book_ID = 1, Company_NO = 2 }));
            }
        }

        [Fact]
        public void Lookups_filter_devices_customers_and_accounts()
        {
            using (var t = new TestDb())
            {
                // The fourth column decides the filtered list: with true only device 1 (value 1)
                // is returned, and with false both are.
                t.db.Execute("INSERT INTO BankDevice VALUES (1, 'A', 2, 1), (2, 'B', 2, 0)");
                Assert.Single(new DAL.BankDevice.BankDevice().getDeviceList(true));
                Assert.Equal(2, new DAL.BankDevice.BankDevice().getDeviceList(false).Count);

                t.db.Execute("INSERT INTO Customers VALUES (1, 'Ali', '0501'), (2, 'Sara', '0777')");
                var cust = new DAL.cCuostomer();
                // An empty filter returns every customer.
                Assert.Equal(2, cust.List("").Count);
                // The filter matches the phone number too: "77" finds "0777". "li" finds the name
                // "Ali", and Sara matches neither.
                Assert.Equal(new[] { 2 }, cust.List("77").Select(c => c.Customer_ID));
                Assert.Equal(new[] { 1 }, cust.List("li").Select(c => c.Customer_ID));
                Assert.Equal("Sara", cust.Find(new Customer { Customer_ID = 2 }).Customer_Name);

                var accounts = new DAL.Accounting.Accounts();
                // With only Account_Number set, the account is found by number: 1201 has id 3, the
                // same id the receipt book credits.
                Assert.Equal(3, accounts.getAccount(new Entity.Accounting.cAccounts { Account_Number = 1201 }).Account_ID);
                Assert.Equal(new[] { 1102 }, accounts.List(2).Select(a => a.Account_Number));
                Assert.Equal(4, accounts.ListDesc().Rows.Count);
            }
        }

        [Fact]
        public void Days_and_shifts_open_close_and_reopen_per_till()
        {
            using (var t = new TestDb())
            {
                var days = new DAL.POCLSDAY();
                // A till with no day record has no open day, and its first day of a year is 1.
                Assert.Null(days.getOpenDay("1"));
                Assert.Equal(1, days.getNextDay("1", 2024));
                days.Open(new PODAY { ISSDAT = 20240105, MCNO = "1", shftDAY = 1, shftYEAR = 2024 });
                Assert.Equal(1, days.getOpenDay("1").shftDAY);
                Assert.Null(days.getOpenDay("2"));

                // Closing day 1 leaves no open day. Next-day numbers count per till and per year:
                // 2 for till "1" in 2024, but 1 for 2025 and 1 for till "2".
                days.PPOCLSDAY(new PODAY { ISSDAT = 20240105, MCNO = "1", shftDAY = 1, shftYEAR = 2024, CLOSED = 1 });
                Assert.Null(days.getOpenDay("1"));
                Assert.Equal(2, days.getNextDay("1", 2024));
                Assert.Equal(1, days.getNextDay("1", 2025));
                Assert.Equal(1, days.getNextDay("2", 2024));
                days.Open(new PODAY { ISSDAT = 20240106, MCNO = "1", shftDAY = 2, shftYEAR = 2024 });
                Assert.Equal(2, days.getOpenDay("1").shftDAY);
                // Closing day 5, which was never opened, still raises the next number to 6, while
                // day 2 stays open. The next day follows the highest recorded day, and closing one
                // day leaves the others alone.
                days.PPOCLSDAY(new PODAY { MCNO = "1", shftDAY = 5, shftYEAR = 2024, CLOSED = 1 });
                Assert.Equal(6, days.getNextDay("1", 2024));
                Assert.Equal(2, days.getOpenDay("1").shftDAY);

                var shifts = new DAL.POCLSPRD();
                // Shifts are numbered per till, year and day in the same way as days. Status 1
                // opens a shift and status 0 closes it.
                Assert.Null(shifts.getOpenShift(1, 2024, 1));
                Assert.Equal(1, shifts.getNextShift(1, 2024, 1));
                shifts.ChangeStatus(new Entity.POCLSPRD { MCNO = 1, shftYEAR = 2024, shftDAY = 1, Shift = 1, Status = 1 });
                Assert.Equal(1, shifts.getOpenShift(1, 2024, 1).Shift);
                Assert.Null(shifts.getOpenShift(2, 2024, 1));
                shifts.ChangeStatus(new Entity.POCLSPRD { MCNO = 1, shftYEAR = 2024, shftDAY = 1, Shift = 1, Status = 0 });
                Assert.Null(shifts.getOpenShift(1, 2024, 1));
                // After shift 1 of day 1 closes, day 1 goes on with shift 2, while day 2 still
                // starts at 1.
                Assert.Equal(2, shifts.getNextShift(1, 2024, 1));
                Assert.Equal(1, shifts.getNextShift(1, 2024, 2));
                shifts.ChangeStatus(new Entity.POCLSPRD { MCNO = 1, shftYEAR = 2024, shftDAY = 1, Shift = 2, Status = 1 });
                Assert.Equal(2, shifts.getOpenShift(1, 2024, 1).Shift);
            }
        }
    }
}
