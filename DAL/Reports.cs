/*
 * Builds the POS, till, reservation, promotion and account-balance queries as SQL text and runs
 * them through DB, returning DataTables where screens bind raw columns and typed lists where a row
 * type exists. Operation 2 is treated as a return and 1 and 4 as sales; headers in TransactionsHD
 * join their lines in TransactionDT on Transaction_ID. Dates are integers packed as year*10000 +
 * month*100 + day, so they compare in calendar order.
 */
using Entity.DTO.Reports;
using System;
using System.Collections.Generic;
using System.Data;

namespace DAL
{
    public class ItemSales
    {
        public string ITMCODE { get; set; }
        public string ITMNAME { get; set; }
        public decimal SQty { get; set; }
        public decimal RQty { get; set; }
        public decimal NQty { get; set; }
        public decimal Amount { get; set; }
    }
}

namespace DAL.Reports
{
    public class POSReports
    {
        // Sale 1 and Delivery 4 count as sold, Return 2 as returned.
        internal static string SoldReturned(string value, string sold, string returned)
        {
            // Yields two SUM columns from any value expression; since every Operation_ID other
            // than 2 lands in the sold column, callers restrict headers to 1, 2 and 4. With
            // "d.Item_qty", lines of 3 sold and 1 returned give sold 3, returned 1.
            return string.Format("SUM(CASE WHEN h.Operation_ID = 2 THEN 0 ELSE {0} END) AS {1}, SUM(CASE WHEN h.Operation_ID = 2 THEN {0} ELSE 0 END) AS {2}",
                value, sold, returned);
        }

        /// <summary>Kind 'C': one row per item group, 'I': per item. Columns Name, SoldQty, ReturnQty, NetQty, NetAmount, TotalCost, Code.</summary>
        public DataTable GetPOSSalesSummary(int issyear, int Company_No, char kind, bool withVAT, char lang,
            int? fromDate, int? toDate, int shiftDAY, int? shift, string MCNO)
        {
            // s: the sign of the line, returns less.
            string s = "(CASE WHEN h.Operation_ID = 2 THEN -1 ELSE 1 END)";
            // The discount is per unit, so it is multiplied by the quantity; VATAMT is added as
            // stored. For qty 2, price 10, discount 1 and VATAMT 2.7: 20 − 2 + 2.7 = 20.7.
            string amount = "d.Item_qty * d.Item_Price - d.Item_Discount * d.Item_qty" + (withVAT ? " + d.VATAMT" : "");
            string name, code, from, key;
            if (kind == 'C')
            {
                name = lang == 'E' ? "g.Group_Eng_Name" : "g.Group_Name";
                code = "d.Item_Group";
                from = " LEFT JOIN ItemGroups g ON g.Group_ID = d.Item_Group";
                key = "d.Item_Group";
            }
            else
            {
                // Grouping is by Item_ID, so the text columns need an aggregate; MAX picks one of
                // the item's stored descriptions and codes. Any kind other than 'C' lands here.
                name = lang == 'E' ? "MAX(d.ItemDescription_En)" : "MAX(d.ItemDescription)";
                code = "MAX(d.Item_Code)";
                from = "";
                key = "d.Item_ID";
            }
            // Each line is multiplied by s, so returns subtract: 3 sold and 1 returned give NetQty
            // 2, and the same sign applies to NetAmount and TotalCost.
            string sql = "SELECT " + name + " AS Name, " + SoldReturned("d.Item_qty", "SoldQty", "ReturnQty") + "," +
                " SUM(" + s + " * d.Item_qty) AS NetQty," +
                " SUM(" + s + " * (" + amount + ")) AS NetAmount," +
                " SUM(" + s + " * d.Item_qty * d.Item_Cost) AS TotalCost, " + code + " AS Code" +
                " FROM TransactionDT d JOIN TransactionsHD h ON h.Transaction_ID = d.Transaction_ID" + from +
                " WHERE h.Operation_ID IN (1, 2, 4) AND h.issyear = @issyear AND h.Company_No = @Company_No" +
                " AND h.shiftDAY = @shiftDAY AND h.MCNO = @MCNO AND (@shift IS NULL OR h.shift = @shift)" +
                " AND (@fromDate IS NULL OR d.ISSDAT >= @fromDate) AND (@toDate IS NULL OR d.ISSDAT <= @toDate)" +
                " GROUP BY " + key + " ORDER BY Code";
            // shiftDAY and MCNO always filter; a null shift, fromDate or toDate is bound as
            // DBNull, which makes its IS NULL test true and drops that condition.
            return DB.db.GetData(sql, new { issyear, Company_No, shiftDAY, MCNO, shift, fromDate, toDate });
        }

        public List<POSSummary> getPOS_CashierSummary(char lang, int issyear, int shiftDAY,
            int? fromDate, int? toDate, int? User_ID, int? Operation_ID, string MCNO, int? shift)
        {
            // One row per operation that moves the box (BOX_Affect not 0); lang 'E' picks the
            // English operation name, any other the Ar name column. The aliases must match
            // POSSummary property names, since only matching properties are filled, and the
            // nullable filters work as in GetPOSSalesSummary.
            return DB.List<POSSummary>("SELECT " + (lang == 'E' ? "o.Operation_Name" : "o.Operation_Ar_Name") + " AS Operation_Name," +
                " SUM(h.Transaction_Amount) AS Net, SUM(h.Cash_Amount) AS Cash_Amount, SUM(h.Card_Amount) AS Card_Amount," +
                " SUM(h.Transfare_Amount) AS Transfare_Amount, SUM(h.TAX1AMT) AS TAX1AMT, SUM(h.Transaction_Total) AS Total," +
                " SUM(h.VATLIN) AS VATLIN, SUM(h.Discount) AS Discount, h.Operation_ID AS MOVMNT, o.BOX_Affect" +
                " FROM TransactionsHD h JOIN operations o ON o.Operation_ID = h.Operation_ID" +
                " WHERE o.BOX_Affect <> 0 AND h.issyear = @issyear AND h.shiftDAY = @shiftDAY AND h.MCNO = @MCNO" +
                " AND (@shift IS NULL OR h.shift = @shift) AND (@User_ID IS NULL OR h.User_ID = @User_ID)" +
                " AND (@Operation_ID IS NULL OR h.Operation_ID = @Operation_ID)" +
                " AND (@fromDate IS NULL OR h.Transaction_Dates >= @fromDate) AND (@toDate IS NULL OR h.Transaction_Dates <= @toDate)" +
                " GROUP BY h.Operation_ID ORDER BY h.Operation_ID",
                new { issyear, shiftDAY, MCNO, shift, User_ID, Operation_ID, fromDate, toDate });
        }
    }

    /// <summary>
    /// In getMCMoneyReport a sale with BOX_Affect 1 and cash 50 plus a return with BOX_Affect −1
    /// and cash 20 give the user Cash 30; headers with no matching user still count, with Full_Name
    /// null, through the LEFT JOIN.
    /// </summary>
    public class Sales
    {
        /// <summary>Columns Full_Name, Cash, Card.</summary>
        public DataTable getMCMoneyReport(string MCNO, int issyear, int ISSDAT)
        {
            // Money into the box counts up, money out (returns, payments) down.
            return DB.db.GetData("SELECT u.Full_Name, SUM(h.Cash_Amount * o.BOX_Affect) AS Cash, SUM(h.Card_Amount * o.BOX_Affect) AS Card" +
                " FROM TransactionsHD h JOIN operations o ON o.Operation_ID = h.Operation_ID LEFT JOIN Users u ON u.ID = h.User_ID" +
                " WHERE o.BOX_Affect <> 0 AND h.MCNO = @MCNO AND h.issyear = @issyear AND h.Transaction_Dates = @ISSDAT" +
                " GROUP BY h.User_ID ORDER BY h.User_ID", new { MCNO, issyear, ISSDAT });
        }
        /// <summary>Columns Full_Name, STotal, RTotal.</summary>
        public DataTable getMCSummaryReport(string MCNO, int issyear, int shiftDAY)
        {
            // The same sold/returned split as the item reports, here on header amounts, grouped
            // per user for one till, year and day.
            return DB.db.GetData("SELECT u.Full_Name, " + POSReports.SoldReturned("h.Transaction_Amount", "STotal", "RTotal") +
                " FROM TransactionsHD h LEFT JOIN Users u ON u.ID = h.User_ID" +
                " WHERE h.Operation_ID IN (1, 2, 4) AND h.MCNO = @MCNO AND h.issyear = @issyear AND h.shiftDAY = @shiftDAY" +
                " GROUP BY h.User_ID ORDER BY h.User_ID", new { MCNO, issyear, shiftDAY });
        }
        /// <summary>Columns ItemDescription, SQty, RQty, Item_Price.</summary>
        public DataTable getMCReport(string MCNO, int issyear, int shiftDAY)
        {
            // Grouping by item and price gives an item sold at two prices two rows, each with its
            // own quantities.
            return DB.db.GetData("SELECT MAX(d.ItemDescription) AS ItemDescription, " + POSReports.SoldReturned("d.Item_qty", "SQty", "RQty") +
                ", d.Item_Price" +
                " FROM TransactionDT d JOIN TransactionsHD h ON h.Transaction_ID = d.Transaction_ID" +
                " WHERE h.Operation_ID IN (1, 2, 4) AND h.MCNO = @MCNO AND h.issyear = @issyear AND h.shiftDAY = @shiftDAY" +
                " GROUP BY d.Item_ID, d.Item_Price ORDER BY MAX(d.Item_Code)", new { MCNO, issyear, shiftDAY });
        }
    }

    public class Reservations
    {
        /// <summary>One row, one column: the first payments of that date's reservations, or of that reservation when Reservation_No is not 0.</summary>
        public DataTable getReport(int Reservation_No, DateTime date)
        {
            // Packed like the stored dates: month 3, day 7 of year Y give Y*10000 + 307.
            int Res_Date = date.Year * 10000 + date.Month * 100 + date.Day;
            // Reservation_No 0 filters by date alone, any other number by that reservation alone,
            // ignoring the date; with no matching rows the single cell is DBNull.
            return DB.db.GetData("SELECT SUM(First_Payment) FROM Reservations" +
                " WHERE CASE WHEN @Reservation_No = 0 THEN Res_Date = @Res_Date ELSE Reservation_No = @Reservation_No END",
                new { Reservation_No, Res_Date });
        }
    }
}

namespace DAL.PROMO
{
    /// <summary>
    /// Both ends of a code's period are inclusive, so it is in force on its S_Date and E_Date days.
    /// </summary>
    public class PROMOCODE
    {
        // In force today and not used up (Max_Uses 0: no limit).
        const string Active = "S_Date <= @today AND E_Date >= @today AND (Max_Uses = 0 OR Used < Max_Uses)";

        static int Today()
        {
            DateTime d = DateTime.Today;
            return d.Year * 10000 + d.Month * 100 + d.Day;
        }

        public Entity.PROMO.PROMOCODE getActiveAutoCode()
        {
            // Among several automatic codes in force, the lowest ID wins; none gives null.
            return DB.First<Entity.PROMO.PROMOCODE>("SELECT * FROM PROMOCODE WHERE IsAuto = 1 AND " + Active + " ORDER BY ID LIMIT 1",
                new { today = Today() });
        }

        public Entity.PROMO.PROMOCODE UseCode(string code)
        {
            // Finding a code doesn't count a use; the overload taking the entity does.
            return DB.First<Entity.PROMO.PROMOCODE>("SELECT * FROM PROMOCODE WHERE PC_CODE = @code AND " + Active + " LIMIT 1",
                new { code, today = Today() });
        }

        /// <summary>Records one use of the code.</summary>
        public int UseCode(Entity.PROMO.PROMOCODE code)
        {
            // The increment is done in SQL, so it doesn't depend on the Used value read earlier;
            // only code.ID is taken from the entity.
            return DB.db.Execute("UPDATE PROMOCODE SET Used = Used + 1 WHERE ID = @ID", new { code.ID });
        }
    }

    public class PROAdvPayment
    {
        public Entity.PROMO.PROAdvPayment Find_Promo(decimal amount)
        {
            // Both ends of a band are inclusive; when bands overlap, the one with the highest
            // From_Amount wins.
            return DB.First<Entity.PROMO.PROAdvPayment>("SELECT * FROM PROAdvPayment WHERE From_Amount <= @amount AND To_Amount >= @amount" +
                " ORDER BY From_Amount DESC LIMIT 1", new { amount });
        }
    }

    public class PROAdvPayCustomers
    {
        public int FSave(Entity.PROMO.PROAdvPayCustomers promo)
        {
            // Returns the new ID; null properties are left out so their column defaults apply.
            return DB.Insert("PROAdvPayCustomers", "ID", promo);
        }
        /// <summary>The customer's promotion still in force, or null.</summary>
        public Entity.PROMO.PROAdvPayCustomers getActive(int CustomerID)
        {
            // The newest record with ProStatus 1 wins when more than one is active.
            return DB.First<Entity.PROMO.PROAdvPayCustomers>("SELECT * FROM PROAdvPayCustomers WHERE CustomerID = @CustomerID AND ProStatus = 1" +
                " ORDER BY ID DESC LIMIT 1", new { CustomerID });
        }
    }
}

namespace DAL.Accounting
{
    /// <summary>
    /// Balance is credits less debits: an account credited 100 and debited 30 up to ToDate gets 70.
    /// </summary>
    public class cReports
    {
        // What the account received (Cr, the debit side) less what it gave (Dt) over the year's headers up to ToDate.
        const string Balance = "SELECT SUM(CASE WHEN Cr_Account_ID = @Account_ID THEN Transaction_Amount ELSE 0 END)" +
            " - SUM(CASE WHEN Dt_Account_ID = @Account_ID THEN Transaction_Amount ELSE 0 END) FROM TransactionsHD" +
            " WHERE (Dt_Account_ID = @Account_ID OR Cr_Account_ID = @Account_ID) AND issyear = @issyear AND Transaction_Dates <= @ToDate";

        public decimal getBalance(Entity.Accounting.cAccounts acc, bool ACCSYSTEM, int issyear, int ToDate)
        {
            // When no header matches, SUM yields NULL, which DB.ToValue turns into 0.
            return DB.ToValue<decimal>(DB.db.GetScalar(Balance, new { acc.Account_ID, issyear, ToDate }));
        }

        public decimal getBalance(Entity.Accounting.cAccounts acc, int Customer_ID, bool ACCSYSTEM, int issyear, int ToDate)
        {
            // Narrows the same balance to headers of one customer.
            return DB.ToValue<decimal>(DB.db.GetScalar(Balance + " AND Customer_ID = @Customer_ID",
                new { acc.Account_ID, Customer_ID, issyear, ToDate }));
        }
    }
}
