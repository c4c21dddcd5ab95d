/*
 * Small lookup classes, each wrapping one or two queries through DB: a row is read into an entity
 * whose properties match its column names, and parameters are anonymous objects whose property
 * names match the @names in the SQL. The till's POS day and its shifts follow one pattern: find
 * the open record, compute the next number as the highest plus one, then record a state change by
 * updating and, when nothing matched, inserting.
 */
using Entity;
using Entity.Accounting;
using Entity.Book;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DAL
{
    public class operations
    {
        public Entity.operations getDetails(int Operation_ID)
        {
            return DB.First<Entity.operations>("SELECT * FROM operations WHERE Operation_ID=@Operation_ID", new { Operation_ID });
        }
    }

    public class Books
    {
        public BooksAccount getBookAccount(Entity.Books book)
        {
            // The whole book is the parameter set, so each of its public properties is bound, but
            // only Operation_ID, Book_ID and Company_NO are used by the SQL.
            return DB.First<BooksAccount>("SELECT * FROM Books WHERE Operation_ID=@Operation_ID AND Book_ID=@Book_ID AND Company_NO=@Company_NO", book);
        }
    }

    public class cCuostomer
    {
        public Customer Find(Customer cust)
        {
            // Only cust.Customer_ID is used; a missing customer gives null.
            return DB.First<Customer>("SELECT * FROM Customers WHERE Customer_ID=@Customer_ID", new { cust.Customer_ID });
        }
        /// <summary>The customers whose name or mobile holds the text; all when it is empty.</summary>
        public List<Customer> List(string search)
        {
            // A null search becomes the empty string, which makes @search='' true for every row;
            // any other text is matched anywhere in the name or mobile through LIKE
            // '%'||text||'%'.
            return DB.List<Customer>("SELECT * FROM Customers WHERE @search='' OR Customer_Name LIKE '%'||@search||'%' OR Customer_Mobile LIKE '%'||@search||'%' ORDER BY Customer_Name",
                new { search = search ?? "" });
        }
    }

    public class Company
    {
        public ComponyInfo getCompany(int Company_No)
        {
            return DB.First<ComponyInfo>("SELECT * FROM Company WHERE Company_No=@Company_No", new { Company_No });
        }
    }

    public class Users
    {
        public User getUser(int ID)
        {
            return DB.First<User>("SELECT * FROM Users WHERE ID=@ID", new { ID });
        }
    }

    /// <summary>
    /// This till's POS day: the open one, the next day number of the year, and its close.
    /// </summary>
    public class POCLSDAY
    {
        public PODAY getOpenDay(string MCNO)
        {
            // If several days of the till are still open, the newest by ID is returned; none gives
            // null.
            return DB.First<PODAY>("SELECT * FROM PODAY WHERE MCNO=@MCNO AND CLOSED=0 ORDER BY ID DESC", new { MCNO });
        }
        public int getNextDay(string MCNO, int shftYEAR)
        {
            // COALESCE makes a till and year with no days start at 1; with days 1 to 5 stored the
            // result is 6.
            return DB.ToValue<int>(DB.db.GetScalar("SELECT COALESCE(MAX(shftDAY),0)+1 FROM PODAY WHERE MCNO=@MCNO AND shftYEAR=@shftYEAR", new { MCNO, shftYEAR }));
        }
        public int Open(PODAY day)
        {
            return DB.Insert("PODAY", "ID", day);
        }
        /// <summary>Records the day with its CLOSED state.</summary>
        public int PPOCLSDAY(PODAY day)
        {
            // The update matches by till, year and day number, not by ID, and returns how many
            // rows it changed.
            int n = DB.db.Execute("UPDATE PODAY SET CLOSED=@CLOSED WHERE MCNO=@MCNO AND shftYEAR=@shftYEAR AND shftDAY=@shftDAY", day);
            if (n == 0)
                n = DB.Insert("PODAY", "ID", day) > 0 ? 1 : 0;
            return n;
        }
    }

    /// <summary>
    /// The shifts of a POS day: the open one (Status 1), the next number, and a shift's status.
    /// </summary>
    public class POCLSPRD
    {
        public Entity.POCLSPRD getOpenShift(int MCNO, int shftYEAR, int shftDAY)
        {
            // Status 1 marks an open shift; when more than one is open the highest shift number
            // wins.
            return DB.First<Entity.POCLSPRD>("SELECT * FROM POCLSPRD WHERE MCNO=@MCNO AND shftYEAR=@shftYEAR AND shftDAY=@shftDAY AND Status=1 ORDER BY Shift DESC",
                new { MCNO, shftYEAR, shftDAY });
        }
        public int getNextShift(int MCNO, int shftYEAR, int shftDAY)
        {
            // Numbered like getNextDay, per till, year and day: 1 when the day has no shifts yet.
            return DB.ToValue<int>(DB.db.GetScalar("SELECT COALESCE(MAX(Shift),0)+1 FROM POCLSPRD WHERE MCNO=@MCNO AND shftYEAR=@shftYEAR AND shftDAY=@shftDAY",
                new { MCNO, shftYEAR, shftDAY }));
        }
        /// <summary>Records the shift with its Status, adding it when it is not stored yet.</summary>
        public int ChangeStatus(Entity.POCLSPRD shift)
        {
            // Update first and insert only when no row of that till, year, day and shift number
            // exists, so a second call changes the stored shift instead of adding another.
            int n = DB.db.Execute("UPDATE POCLSPRD SET Status=@Status WHERE MCNO=@MCNO AND shftYEAR=@shftYEAR AND shftDAY=@shftDAY AND Shift=@Shift", shift);
            if (n == 0)
                n = DB.Insert("POCLSPRD", "ID", shift) > 0 ? 1 : 0;
            return n;
        }
    }
}

namespace DAL.Accounting
{
    public class Accounts
    {
        public cAccounts getAccount(cAccounts acc)
        {
            // Looks the account up by its number; the overload below uses its ID.
            return DB.First<cAccounts>("SELECT * FROM Accounts WHERE Account_Number=@Account_Number", new { acc.Account_Number });
        }
        public cAccounts getAccount(int Account_ID)
        {
            return DB.First<cAccounts>("SELECT * FROM Accounts WHERE Account_ID=@Account_ID", new { Account_ID });
        }
        /// <summary>The accounts of a description (ACC_DESC).</summary>
        public List<cAccounts> List(int ACC_DESC)
        {
            return DB.List<cAccounts>("SELECT * FROM Accounts WHERE ACC_DESC=@ACC_DESC ORDER BY Account_Number", new { ACC_DESC });
        }
        /// <summary>The account descriptions: ACC_DESC, Desc_Name, Desc_Eng_Name.</summary>
        public DataTable ListDesc()
        {
            return DB.db.GetData("SELECT ACC_DESC, Desc_Name, Desc_Eng_Name FROM AccountsDesc ORDER BY ACC_DESC");
        }
    }
}

namespace DAL.PaymentMethods
{
    public class cPaymentMethos
    {
        public List<Entity.PaymentMethods.cPaymentMethods> List()
        {
            return DB.List<Entity.PaymentMethods.cPaymentMethods>("SELECT * FROM PaymentMethods ORDER BY Method_ID");
        }
    }
}

namespace DAL.BankDevice
{
    public class BankDevice
    {
        public List<Entity.BankDevice.BankDevice> getDeviceList(bool ActiveOnly)
        {
            // ActiveOnly binds @All as 0, leaving only devices with IsActive=1; false binds 1,
            // which makes the OR true for every row.
            return DB.List<Entity.BankDevice.BankDevice>("SELECT * FROM BankDevice WHERE IsActive=1 OR @All=1 ORDER BY ID", new { All = ActiveOnly ? 0 : 1 });
        }
    }
}

namespace DAL.Restaurants
{
    public class Worker
    {
        public List<Entity.Restaurants.Worker> listWorker(int Worker_Type)
        {
            return DB.List<Entity.Restaurants.Worker>("SELECT * FROM Workers WHERE Worker_Type=@Worker_Type ORDER BY Worker_ID", new { Worker_Type });
        }
    }

    /// <summary>
    /// A NewOrder of a driver, as the delivery list shows it.
    /// </summary>
    public class WorkerInvoice
    {
        public int TrID { get; set; }
        public int ISSDAT { get; set; }
        public int INVNO { get; set; }
        public string TIM { get; set; }
        public decimal Amount { get; set; }
    }

    public class Reports
    {
        /// <summary>
        /// The worker's NewOrder headers of that date, each with TrID, ISSDAT, INVNO, TIM and Amount;
        /// closed false: only the open ones (empty ourref).
        /// </summary>
        public List<object> ListWorkerInvoice(int ISSDAT, int Worker_ID, bool closed)
        {
            // SQLite evaluates ourref<>'' to 1 or 0, which is matched against @Closed: closed true
            // keeps headers with a filled ourref, false those with an empty one. Rows map into
            // WorkerInvoice through the column aliases and are then cast to object.
            return DB.List<WorkerInvoice>("SELECT Transaction_ID AS TrID, Transaction_Dates AS ISSDAT, Transaction_No AS INVNO, Tim AS TIM, Transaction_Amount AS Amount " +
                "FROM TransactionsHD WHERE Operation_ID=@Operation_ID AND Worker_ID=@Worker_ID AND Transaction_Dates=@ISSDAT AND (ourref<>'')=@Closed ORDER BY Transaction_No",
                new { Operation_ID = (int)operation.NewOrder, Worker_ID, ISSDAT, Closed = closed ? 1 : 0 }).Cast<object>().ToList();
        }
    }
}
