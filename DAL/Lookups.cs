using Entity;
using Entity.Accounting;
using Entity.Book;
using System;
using System.Collections.Generic;
using System.Data;

namespace DAL
{
    public class operations
    {
        public Entity.operations getDetails(int Operation_ID) { throw new NotImplementedException(); }
    }

    public class Books
    {
        public BooksAccount getBookAccount(Entity.Books book) { throw new NotImplementedException(); }
    }

    public class cCuostomer
    {
        public Customer Find(Customer cust) { throw new NotImplementedException(); }
        /// <summary>The customers whose name or mobile holds the text; all when it is empty.</summary>
        public List<Customer> List(string search) { throw new NotImplementedException(); }
    }

    public class Company
    {
        public ComponyInfo getCompany(int Company_No) { throw new NotImplementedException(); }
    }

    public class Users
    {
        public User getUser(int ID) { throw new NotImplementedException(); }
    }

    /// <summary>
    /// This till's POS day: the open one, the next day number of the year, and its close.
    /// </summary>
    public class POCLSDAY
    {
        public PODAY getOpenDay(string MCNO) { throw new NotImplementedException(); }
        public int getNextDay(string MCNO, int shftYEAR) { throw new NotImplementedException(); }
        public int Open(PODAY day) { throw new NotImplementedException(); }
        /// <summary>Records the day with its CLOSED state.</summary>
        public int PPOCLSDAY(PODAY day) { throw new NotImplementedException(); }
    }

    /// <summary>
    /// The shifts of a POS day: the open one (Status 1), the next number, and a shift's status.
    /// </summary>
    public class POCLSPRD
    {
        public Entity.POCLSPRD getOpenShift(int MCNO, int shftYEAR, int shftDAY) { throw new NotImplementedException(); }
        public int getNextShift(int MCNO, int shftYEAR, int shftDAY) { throw new NotImplementedException(); }
        /// <summary>Records the shift with its Status, adding it when it is not stored yet.</summary>
        public int ChangeStatus(Entity.POCLSPRD shift) { throw new NotImplementedException(); }
    }
}

namespace DAL.Accounting
{
    public class Accounts
    {
        public cAccounts getAccount(cAccounts acc) { throw new NotImplementedException(); }
        public cAccounts getAccount(int Account_ID) { throw new NotImplementedException(); }
        /// <summary>The accounts of a description (ACC_DESC).</summary>
        public List<cAccounts> List(int ACC_DESC) { throw new NotImplementedException(); }
        /// <summary>The account descriptions: ACC_DESC, Desc_Name, Desc_Eng_Name.</summary>
        public DataTable ListDesc() { throw new NotImplementedException(); }
    }
}

namespace DAL.PaymentMethods
{
    public class cPaymentMethos
    {
        public List<Entity.PaymentMethods.cPaymentMethods> List() { throw new NotImplementedException(); }
    }
}

namespace DAL.BankDevice
{
    public class BankDevice
    {
        public List<Entity.BankDevice.BankDevice> getDeviceList(bool ActiveOnly) { throw new NotImplementedException(); }
    }
}

namespace DAL.Restaurants
{
    public class Worker
    {
        public List<Entity.Restaurants.Worker> listWorker(int Worker_Type) { throw new NotImplementedException(); }
    }

    public class Reports
    {
        /// <summary>
        /// The worker's NewOrder headers of that date, each with TrID, ISSDAT, INVNO, TIM and Amount;
        /// closed false: only the open ones (empty ourref).
        /// </summary>
        public List<object> ListWorkerInvoice(int ISSDAT, int Worker_ID, bool closed) { throw new NotImplementedException(); }
    }
}
