using Entity;
using System;
using System.Collections.Generic;

namespace DAL
{
    public class TransactionsHD
    {
        /// <summary>Inserts a header whose Transaction_ID is 0, else updates it; returns the ID.</summary>
        public int Save(Entity.TransactionsHD hd) { throw new NotImplementedException(); }
        public Entity.TransactionsHD getByTrID(int TrID) { throw new NotImplementedException(); }
        public Entity.TransactionsHD getHD(int issyear, int MOVMNT, int BookNO, int TrNO) { throw new NotImplementedException(); }
        /// <summary>Highest stored number + 1 for the same year, operation, book, MCNO and company; 1 when none.</summary>
        public int getNewTransactionNO(Entity.TransactionsHD hd) { throw new NotImplementedException(); }
        public MaxMin getMaxMin(int issyear, int MOVMNT, int BookNO, string MCNO, int Company_No) { throw new NotImplementedException(); }
        public int Fill_OurRef(int Operation_ID, int INVNO, int issyear, string ourref) { throw new NotImplementedException(); }
    }

    public class TransactionsDT
    {
        public int Save(TransactionDT dt) { throw new NotImplementedException(); }
        public List<TransactionDT> getByHeader(Entity.TransactionsHD hd) { throw new NotImplementedException(); }
    }
}
