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
        /// <summary>Kind 'C': one row per item group, 'I': per item. Columns Name, SoldQty, ReturnQty, NetQty, NetAmount, TotalCost, Code.</summary>
        public DataTable GetPOSSalesSummary(int issyear, int Company_No, char kind, bool withVAT, char lang,
            int? fromDate, int? toDate, int shiftDAY, int? shift, string MCNO) { throw new NotImplementedException(); }

        public List<POSSummary> getPOS_CashierSummary(char lang, int issyear, int shiftDAY,
            int? fromDate, int? toDate, int? User_ID, int? Operation_ID, string MCNO, int? shift) { throw new NotImplementedException(); }
    }

    public class Sales
    {
        /// <summary>Columns Full_Name, Cash, Card.</summary>
        public DataTable getMCMoneyReport(string MCNO, int issyear, int ISSDAT) { throw new NotImplementedException(); }
        /// <summary>Columns Full_Name, STotal, RTotal.</summary>
        public DataTable getMCSummaryReport(string MCNO, int issyear, int shiftDAY) { throw new NotImplementedException(); }
        /// <summary>Columns ItemDescription, SQty, RQty, Item_Price.</summary>
        public DataTable getMCReport(string MCNO, int issyear, int shiftDAY) { throw new NotImplementedException(); }
    }

    public class Reservations
    {
        public DataTable getReport(int Reservation_No, DateTime date) { throw new NotImplementedException(); }
    }
}

namespace DAL.PROMO
{
    public class PROMOCODE
    {
        public Entity.PROMO.PROMOCODE getActiveAutoCode() { throw new NotImplementedException(); }
        public Entity.PROMO.PROMOCODE UseCode(string code) { throw new NotImplementedException(); }
        public int UseCode(Entity.PROMO.PROMOCODE code) { throw new NotImplementedException(); }
    }

    public class PROAdvPayment
    {
        public Entity.PROMO.PROAdvPayment Find_Promo(decimal amount) { throw new NotImplementedException(); }
    }

    public class PROAdvPayCustomers
    {
        public int FSave(Entity.PROMO.PROAdvPayCustomers promo) { throw new NotImplementedException(); }
        /// <summary>The customer's promotion still in force, or null.</summary>
        public Entity.PROMO.PROAdvPayCustomers getActive(int CustomerID) { throw new NotImplementedException(); }
    }
}

namespace DAL.Accounting
{
    public class cReports
    {
        public decimal getBalance(Entity.Accounting.cAccounts acc, bool ACCSYSTEM, int issyear, int ToDate) { throw new NotImplementedException(); }
        public decimal getBalance(Entity.Accounting.cAccounts acc, int Customer_ID, bool ACCSYSTEM, int issyear, int ToDate) { throw new NotImplementedException(); }
    }
}
