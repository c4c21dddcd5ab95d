/*
 * Checks the report and promotion queries against rows written directly into a fresh TestDb in
 * each test, through DAL.DB.Insert or SQL. Header writes a TransactionsHD row, by default for till
 * "1" and shift day 10, and returns its new Transaction_ID. Line uses that id to attach
 * TransactionDT rows with a fixed cost of 4. Each test seeds rows that should count and rows that
 * must not, then asserts the exact rows and figures the DAL returns.
 */
using System;
using System.Data;
using System.Linq;
using Entity;
using Xunit;

namespace GUIPOS.Tests
{
    public class ReportsDataTests
    {
        /// <summary>
        /// Transaction_Total is always amount + 1, so a total read from it is 1 more per header
        /// than one read from Transaction_Amount.
        /// </summary>
        static int Header(int op, int shift, decimal amount = 0, decimal cash = 0, decimal card = 0, string MCNO = "1", int shiftDAY = 10,
            int Dt = 0, int Cr = 0, int Customer_ID = 0, int date = 20240105, int User_ID = 1)
        {
            return DAL.DB.Insert("TransactionsHD", "Transaction_ID", new TransactionsHD
            {
                Operation_ID = op, issyear = 2024, MCNO = MCNO, Company_No = 1, Transaction_Dates = date, shift = shift,
                shiftDAY = shiftDAY, User_ID = User_ID, Transaction_Amount = amount, Transaction_Total = amount + 1, Cash_Amount = cash,
                Card_Amount = card, Dt_Account_ID = Dt, Cr_Account_ID = Cr, Customer_ID = Customer_ID, ourref = ""
            });
        }

        static void Line(int tr, int item, int group, decimal qty, decimal price, decimal disc = 0, decimal vat = 0)
        {
            // Item_Cost is fixed at 4, so a cost total is 4 × the quantity counted.
            DAL.DB.Insert("TransactionDT", "ID", new TransactionDT
            {
                Transaction_ID = tr, Item_ID = item, Item_Code = "C" + item, ItemDescription = "صنف" + item, ItemDescription_En = "Item" + item,
                Item_Group = group, Item_qty = qty, Item_Price = price, Item_Discount = disc, VATAMT = vat, Item_Cost = 4, ISSDAT = 20240105
            });
        }

        /// <summary>
        /// Converts any numeric cell to decimal so it can be compared with decimal literals.
        /// </summary>
        static decimal D(DataRow r, string col) { return Convert.ToDecimal(r[col]); }

        [Fact]
        public void Sales_summary_by_group_and_by_item_nets_returns_and_follows_the_shift()
        {
            using (var t = new TestDb())
            {
                t.db.Execute("INSERT INTO ItemGroups VALUES (1, 'مشروبات', 'Drinks'), (2, 'حلويات', 'Sweets')");
                int sale = Header(1, 1);
                // Item 1: 3 at 10, with a discount of 1 each and VAT of 4.05.
                Line(sale, 1, 1, 3, 10, 1, 4.05m);
                Line(sale, 2, 2, 2, 5);
                // Operations 4 and 2 in shift 2: one more sold and one returned.
                Line(Header(4, 2), 1, 1, 1, 10);
                Line(Header(2, 2), 1, 1, 1, 10);
                Line(Header(3, 2), 1, 1, 5, 10);                // a new order is no sale yet
                Line(Header(1, 1, MCNO: "2"), 1, 1, 5, 10);     // another till
                Line(Header(1, 1, shiftDAY: 11), 1, 1, 5, 10);  // another day
                var rep = new DAL.Reports.POSReports();

                // By group ('C'), without VAT, with English names ('E'), for shift day 10 and till
                // "1", across all shifts.
                DataTable day = rep.GetPOSSalesSummary(2024, 1, 'C', false, 'E', null, null, 10, null, "1");
                Assert.Equal(new[] { "Drinks", "Sweets" }, day.Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));
                DataRow g = day.Rows[0];
                // Group 1 sold 3 + 1 = 4 and had 1 returned. Net amount is 3 × (10 - 1) + 10 - 10
                // = 27, cost is 3 × 4 = 12, and Code is the group id.
                Assert.Equal(new[] { 4m, 1m, 3m, 27m, 12m, 1m },
                    new[] { D(g, "SoldQty"), D(g, "ReturnQty"), D(g, "NetQty"), D(g, "NetAmount"), D(g, "TotalCost"), D(g, "Code") });

                // With VAT, Arabic names and shift 1 only: just the first sale, 27 + 4.05 = 31.05.
                DataTable shift1 = rep.GetPOSSalesSummary(2024, 1, 'C', true, 'A', null, null, 10, 1, "1");
                Assert.Equal("مشروبات", shift1.Rows[0]["Name"]);
                Assert.Equal(new[] { 3m, 0m, 31.05m }, new[] { D(shift1.Rows[0], "SoldQty"), D(shift1.Rows[0], "ReturnQty"), D(shift1.Rows[0], "NetAmount") });

                // By item ('I'): each item's name, code and net quantity.
                DataTable items = rep.GetPOSSalesSummary(2024, 1, 'I', false, 'A', null, null, 10, null, "1");
                Assert.Equal(new[] { "صنف1|C1|3", "صنف2|C2|2" }, items.Rows.Cast<DataRow>().Select(r => r["Name"] + "|" + r["Code"] + "|" + D(r, "NetQty")));
                // A from-date one day after the date every row carries leaves no rows.
                Assert.Equal(0, rep.GetPOSSalesSummary(2024, 1, 'I', false, 'A', 20240106, null, 10, null, "1").Rows.Count);
            }
        }

        [Fact]
        public void Cashier_summary_gives_one_row_per_money_operation_with_its_box_effect()
        {
            using (var t = new TestDb())
            {
                // A sale of 100, paid 60 in cash and 40 by card.
                Header(1, 1, 100, 60, 40);
                Header(1, 2, 50, 50);
                Header(2, 2, 20, 20);
                Header(3, 2, 70);                 // no money moved
                Header(5, 1, 30, 30, MCNO: "2");  // another till

                // Sales give net 100 + 50 = 150, cash 110, card 40 and total (100 + 1) + (50 + 1)
                // = 152. The return has a box effect of -1 and a total of 21. Operation 3, which
                // moves no money, and the other till give no row.
                var day = new DAL.Reports.POSReports().getPOS_CashierSummary('E', 2024, 10, null, null, null, null, "1", null);
                Assert.Equal(new[] { "Sale|1|1|150|110|40|152", "Return|2|-1|20|20|0|21" },
                    day.Select(s => string.Join("|", s.Operation_Name, s.MOVMNT, s.BOX_Affect, s.Net, s.Cash_Amount, s.Card_Amount, s.Total)));

                // Arabic names, shift 2 only: the 50 sale and the 20 return.
                var shift2 = new DAL.Reports.POSReports().getPOS_CashierSummary('A', 2024, 10, null, null, 1, null, "1", 2);
                Assert.Equal(new[] { "مبيعات|50", "مرتجع مبيعات|20" }, shift2.Select(s => s.Operation_Name + "|" + s.Net));
            }
        }

        [Fact]
        public void Close_reports_per_user_per_item_and_the_days_first_payments()
        {
            using (var t = new TestDb())
            {
                // A second user, who makes the return.
                t.db.Execute("INSERT INTO Users VALUES (2, 'كاشير', 1)");
                // Two reservations on the seeded day and one on the day after.
                t.db.Execute("INSERT INTO Reservations VALUES (1, 20240105, 30), (2, 20240105, 20), (3, 20240106, 99)");
                int sale = Header(1, 1, 100, 60, 40);
                Line(sale, 1, 1, 3, 10);
                // Item 1 again, at a different price of 12.
                Line(sale, 1, 1, 1, 12);
                Line(Header(2, 1, 10, 10, User_ID: 2), 1, 1, 1, 10);
                Header(3, 1, 70);
                var rep = new DAL.Reports.Sales();

                // Money per user: the sale's 60 cash and 40 card, and the return's 10 in cash
                // counted as negative. The pending order adds nothing.
                Assert.Equal(new[] { "مدير النظام|60|40", "كاشير|-10|0" },
                    rep.getMCMoneyReport("1", 2024, 20240105).Rows.Cast<DataRow>().Select(r => r["Full_Name"] + "|" + D(r, "Cash") + "|" + D(r, "Card")));
                // Per user: sales total 100 and returns total 10.
                Assert.Equal(new[] { "مدير النظام|100|0", "كاشير|0|10" },
                    rep.getMCSummaryReport("1", 2024, 10).Rows.Cast<DataRow>().Select(r => r["Full_Name"] + "|" + D(r, "STotal") + "|" + D(r, "RTotal")));
                // One row for each item and price. The return at 10 is counted in the price-10
                // row.
                Assert.Equal(new[] { "صنف1|3|1|10", "صنف1|1|0|12" },
                    rep.getMCReport("1", 2024, 10).Rows.Cast<DataRow>().Select(r => r["ItemDescription"] + "|" + D(r, "SQty") + "|" + D(r, "RQty") + "|" + decimal.Parse(r["Item_Price"].ToString())));

                var res = new DAL.Reports.Reservations();
                // With 0, the first payments of the day asked are summed: 30 + 20.
                Assert.Equal(50m, D(res.getReport(0, new DateTime(2024, 1, 5)).Rows[0], "SUM(First_Payment)"));
                // With 3, the result is 99, the third reservation's payment, even though it is
                // dated the day after the one passed.
                Assert.Equal(99m, Convert.ToDecimal(res.getReport(3, new DateTime(2024, 1, 5)).Rows[0][0]));
                // SUM over no rows gives NULL, which comes back as DBNull and reads as an empty
                // string.
                Assert.Equal("", res.getReport(0, new DateTime(2024, 1, 7)).Rows[0][0].ToString());
            }
        }

        [Fact]
        public void Promo_code_is_given_only_while_in_force_and_not_used_up()
        {
            using (var t = new TestDb())
            {
                // Today in yyyyMMdd with the invariant culture, so the digits don't depend on the
                // machine's culture. past is a year earlier.
                int today = int.Parse(DateTime.Today.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                // OLD has ended. TWICE runs today only and has one of its two uses left. FREE has
                // Max_Uses 0 yet is still given after 50 uses. AUTO is automatic with its one use
                // unused.
                t.db.Execute("INSERT INTO PROMOCODE (PC_CODE, PC_Disc_Type, PC_Disc_Amount, S_Date, E_Date, Max_Uses, Used, IsAuto) VALUES" +
                    " ('OLD', '%', 5, 20000101, @past, 0, 0, 1), ('TWICE', '%', 10, @today, @today, 2, 1, 0)," +
                    " ('FREE', '=', 3, @past, 99991231, 0, 50, 0), ('AUTO', '%', 7, @past, 99991231, 1, 0, 1)",
                    new { today, past = today - 10000 });
                var dal = new DAL.PROMO.PROMOCODE();

                // Unknown and expired codes give null.
                Assert.Null(dal.UseCode("NONE"));
                Assert.Null(dal.UseCode("OLD"));
                Assert.Equal('=', dal.UseCode("FREE").PC_Disc_Type);
                var twice = dal.UseCode("TWICE");
                Assert.Equal(10m, twice.PC_Disc_Amount);
                // Using the code returns 1 and brings TWICE to its maximum of 2, so it is no
                // longer given.
                Assert.Equal(1, dal.UseCode(twice));
                Assert.Null(dal.UseCode("TWICE"));

                // OLD is automatic too but has ended, so AUTO is returned. One use then exhausts
                // it.
                var auto = dal.getActiveAutoCode();
                Assert.Equal("AUTO", auto.PC_CODE);
                dal.UseCode(auto);
                Assert.Null(dal.getActiveAutoCode());
            }
        }

        [Fact]
        public void Advance_payment_tier_and_the_customers_active_promotion()
        {
            using (var t = new TestDb())
            {
                t.db.Execute("INSERT INTO PROAdvPayment (From_Amount, To_Amount, DiscountPerc) VALUES (100, 499.99, 5), (500, 999.99, 10)");
                var tiers = new DAL.PROMO.PROAdvPayment();
                // A tier's bounds are inclusive: 500 is the first amount of the second tier.
                Assert.Equal(5m, tiers.Find_Promo(250).DiscountPerc);
                Assert.Equal(10m, tiers.Find_Promo(500).DiscountPerc);
                // 499.995 falls in the gap between 499.99 and 500, so no tier matches.
                Assert.Null(tiers.Find_Promo(499.995m));
                Assert.Null(tiers.Find_Promo(50));

                var dal = new DAL.PROMO.PROAdvPayCustomers();
                dal.FSave(new Entity.PROMO.PROAdvPayCustomers { CustomerID = 7, PROID = 1, PROPER = 5, TrID = 1, ProStatus = true });
                dal.FSave(new Entity.PROMO.PROAdvPayCustomers { CustomerID = 7, PROID = 2, PROPER = 10, TrID = 2, ProStatus = true });
                dal.FSave(new Entity.PROMO.PROAdvPayCustomers { CustomerID = 7, PROID = 1, PROPER = 5, TrID = 3, ProStatus = false });
                // Of customer 7's rows, the one with PROID 2 and 10% is returned. Customer 8 has
                // no rows.
                Assert.Equal(10m, dal.getActive(7).PROPER);
                Assert.Null(dal.getActive(8));
            }
        }

        [Fact]
        public void Balance_is_what_the_account_received_less_what_it_gave()
        {
            using (var t = new TestDb())
            {
                Header(5, 1, 100, Dt: 3, Cr: 1, Customer_ID: 7);
                Header(5, 1, 50, Dt: 3, Cr: 1, Customer_ID: 8);
                Header(6, 1, 130, Dt: 1, Cr: 3, Customer_ID: 7);
                Header(5, 1, 40, Dt: 3, Cr: 1, Customer_ID: 7, date: 20240201);  // after the date asked
                var acc = new Entity.Accounting.cAccounts { Account_ID = 3 };
                var rep = new DAL.Accounting.cReports();

                // Up to the date asked, account 3 was debited 100 + 50 and credited 130, so 130 -
                // 150 = -20. The later 40 is outside the date.
                Assert.Equal(-20m, rep.getBalance(acc, false, 2024, 20240131));
                // For customer 7 only: 130 - 100 = 30.
                Assert.Equal(30m, rep.getBalance(acc, 7, false, 2024, 20240131));
                Assert.Equal(0m, rep.getBalance(acc, 9, false, 2024, 20240131));
                // No row falls in 2023.
                Assert.Equal(0m, rep.getBalance(acc, false, 2023, 20240131));
            }
        }
    }
}
