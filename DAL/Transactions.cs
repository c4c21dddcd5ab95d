/*
 * Saves and reads invoice headers (TransactionsHD) and their lines (TransactionDT): an ID of 0
 * means a new record to insert, any other an existing one to update. New invoice numbers come from
 * the highest stored one per year, operation, book, till and company.
 */
using Entity;
using System;
using System.Collections.Generic;

namespace DAL
{
    public class TransactionsHD
    {
        /// <summary>Inserts a header whose Transaction_ID is 0, else updates it; returns the ID.</summary>
        public int Save(Entity.TransactionsHD hd)
        {
            if (hd.Transaction_ID == 0)
                return DB.Insert("TransactionsHD", "Transaction_ID", hd);
            // Update's row count is not checked; the existing ID is returned either way.
            DB.Update("TransactionsHD", "Transaction_ID", hd);
            return hd.Transaction_ID;
        }

        public Entity.TransactionsHD getByTrID(int TrID)
        {
            return DB.First<Entity.TransactionsHD>("SELECT * FROM TransactionsHD WHERE Transaction_ID=@TrID", new { TrID });
        }

        public Entity.TransactionsHD getHD(int issyear, int MOVMNT, int BookNO, int TrNO)
        {
            return DB.First<Entity.TransactionsHD>("SELECT * FROM TransactionsHD WHERE issyear=@issyear AND Operation_ID=@MOVMNT AND Book_ID=@BookNO AND Transaction_No=@TrNO",
                new { issyear, MOVMNT, BookNO, TrNO });
        }

        /// <summary>Highest stored number + 1 for the same year, operation, book, MCNO and company; 1 when none.</summary>
        public int getNewTransactionNO(Entity.TransactionsHD hd)
        {
            // With numbers 7 to 12 stored the result is 13; with none, COALESCE gives Max 0 and so
            // 1.
            return getMaxMin(hd.issyear, hd.Operation_ID, hd.Book_ID, hd.MCNO, hd.Company_No).Max + 1;
        }

        public MaxMin getMaxMin(int issyear, int MOVMNT, int BookNO, string MCNO, int Company_No)
        {
            // The aliases Max and Min fill the MaxMin properties of those names.
            return DB.First<MaxMin>("SELECT COALESCE(MAX(Transaction_No),0) AS Max, COALESCE(MIN(Transaction_No),0) AS Min FROM TransactionsHD " +
                "WHERE issyear=@issyear AND Operation_ID=@MOVMNT AND Book_ID=@BookNO AND MCNO=@MCNO AND Company_No=@Company_No",
                new { issyear, MOVMNT, BookNO, MCNO, Company_No });
        }

        public int Fill_OurRef(int Operation_ID, int INVNO, int issyear, string ourref)
        {
            // Matches by operation, number and year only, so every header sharing those three gets
            // the ourref.
            return DB.db.Execute("UPDATE TransactionsHD SET ourref=@ourref WHERE Operation_ID=@Operation_ID AND Transaction_No=@INVNO AND issyear=@issyear",
                new { Operation_ID, INVNO, issyear, ourref });
        }
    }

    public class TransactionsDT
    {
        public int Save(TransactionDT dt)
        {
            if (dt.ID == 0)
                return DB.Insert("TransactionDT", "ID", dt);
            DB.Update("TransactionDT", "ID", dt);
            return dt.ID;
        }

        public List<TransactionDT> getByHeader(Entity.TransactionsHD hd)
        {
            // Only hd.Transaction_ID is read; lines come back in INVLN order.
            return DB.List<TransactionDT>("SELECT * FROM TransactionDT WHERE Transaction_ID=@Transaction_ID ORDER BY INVLN", new { hd.Transaction_ID });
        }
    }
}
