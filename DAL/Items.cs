/*
 * Lists the items for sale and fetches one by ID, reading each Items row as a TransactionDT so it
 * can go straight onto an invoice; only properties named like the eleven selected columns are
 * filled.
 */
using Entity;
using System.Collections.Generic;

namespace DAL
{
    /// <summary>
    /// The items for sale, each read as an invoice line.
    /// </summary>
    public class Items
    {
        const string Select = "SELECT Item_ID, Item_Code, ItemDescription, ItemDescription_En, UnitName, En_UnitName, " +
            "Item_Price, Item_Min_Price, Item_Cost, Item_Group, TAX1 FROM Items";

        public List<TransactionDT> List()
        {
            return DB.List<TransactionDT>(Select + " ORDER BY Item_Group, Item_ID");
        }

        public TransactionDT getItem(int Item_ID)
        {
            return DB.First<TransactionDT>(Select + " WHERE Item_ID=@Item_ID", new { Item_ID });
        }
    }
}
