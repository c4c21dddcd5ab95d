/*
 * These are plain data classes with auto-properties, grouped into namespaces by area, and the
 * operation enum that gives meaning to Operation_ID. DBL code fills and reads them.
 * Set_Account_PaymentMethod writes a TransactionsHD's debit and credit account fields and moves
 * its cash into card. CalculatePaymentSummary folds POSSummary rows into a CasherSummary using
 * each row's BOX_Affect. AppSetting.Load builds the VAT and TAX objects from configuration.
 */
namespace Entity
{
    /// <summary>
    /// The operation codes stored in Operation_ID and MOVMNT, as in the operations table.
    /// </summary>
    public enum operation
    {
        /// <summary>
        /// The numbers are the stored codes, so changing one would misread rows already saved under
        /// it.
        /// </summary>
        Sale = 1,
        Return = 2,
        NewOrder = 3,
        Delivery = 4,
        ReceiptVoucher = 5,
        /// <summary>
        /// Set_Account_PaymentMethod compares Operation_ID with this value; only a PaymentVoucher
        /// swaps the chosen account and the box between the debit and credit sides.
        /// </summary>
        PaymentVoucher = 6,
        Reservation = 7
    }

    public class ComponyInfo
    {
        public int Company_No { get; set; }
        public string Compony_Name { get; set; }
        public string Compony_Eng_Name { get; set; }
        public string Compony_Address { get; set; }
        public string Compony_Eng_Address { get; set; }
        public string Compony_Phone1 { get; set; }
        public string Compony_Fax { get; set; }
        public byte[] imgLogo { get; set; }
    }

    public class User
    {
        public int ID { get; set; }
        public string Full_Name { get; set; }
        public int Box_Acc_ID { get; set; }
    }

    public class UserPermissions
    {
    }

    /// <summary>
    /// AppSetting.Load builds the one shared instance from ISTAX and TAX1PER.
    /// </summary>
    public class TAX
    {
        public bool ISTAX { get; set; }
        public decimal Percentage { get; set; }
    }

    public class VAT
    {
        public bool ISVAT { get; set; }
        /// <summary>
        /// This is a percentage, not a fraction: 15 means 15%, so getVATAMT(200) gives 30.
        /// </summary>
        public decimal VATPER { get; set; }
    }

    public class Customer
    {
        public int Customer_ID { get; set; }
        public string Customer_Name { get; set; }
        public string Customer_Mobile { get; set; }
    }

    public class MaxMin
    {
        public int Max { get; set; }
        public int Min { get; set; }
    }

    public class operations
    {
        public int Operation_ID { get; set; }
        public string Operation_Name { get; set; }
        public string Operation_Ar_Name { get; set; }
        /// <summary>
        /// BOX_Affect is the factor that an operation's amounts are multiplied by in the cash
        /// summary.
        /// </summary>
        public int BOX_Affect { get; set; }
    }

    public class Books
    {
        public int Operation_ID { get; set; }
        public int Book_ID { get; set; }
        public int Company_NO { get; set; }
    }

    public class PODAY
    {
        public int ISSDAT { get; set; }
        public string MCNO { get; set; }
        public int shftDAY { get; set; }
        public int shftYEAR { get; set; }
        public int CLOSED { get; set; }
    }

    public class POCLSPRD
    {
        public int ISSDAT { get; set; }
        public int MCNO { get; set; }
        public int shftDAY { get; set; }
        public int shftYEAR { get; set; }
        public int Shift { get; set; }
        public int Status { get; set; }
    }

    public class TransactionsHD
    {
        public int Transaction_ID { get; set; }
        public int Transaction_No { get; set; }
        public int Operation_ID { get; set; }
        public int issyear { get; set; }
        public int Book_ID { get; set; }
        public string MCNO { get; set; }
        public int Company_No { get; set; }
        public int Br_ID { get; set; }
        public int Transaction_Dates { get; set; }
        public string Tim { get; set; }
        public int shift { get; set; }
        public int shiftDAY { get; set; }
        public int User_ID { get; set; }
        public int Customer_ID { get; set; }
        public string Customer_Name { get; set; }
        public string Customer_Mobile { get; set; }
        public string Transaction_Title { get; set; }
        public string Tr_Note { get; set; }
        public decimal Transaction_Total { get; set; }
        public decimal Discount { get; set; }
        /// <summary>
        /// With '%', Discount is a percentage of the amount, so 10 on 250 gives 25. With any other
        /// character it is the amount itself, so 10 gives 10.
        /// </summary>
        public char DISTYPE { get; set; }
        public decimal TAX1AMT { get; set; }
        public decimal VATLIN { get; set; }
        public decimal Transaction_Amount { get; set; }
        /// <summary>
        /// When the payment method has an account, Set_Account_PaymentMethod moves this value into
        /// Card_Amount and sets it to 0; for example, Cash 100 becomes Card 100 and Cash 0.
        /// </summary>
        public decimal Cash_Amount { get; set; }
        public decimal Card_Amount { get; set; }
        public decimal Transfare_Amount { get; set; }
        public string Transfare_Ref { get; set; }
        public int Method_ID { get; set; }
        /// <summary>
        /// Each side's ID, Name and NO are copied together from one cAccounts by
        /// Set_Account_PaymentMethod, so the three fields of a side always describe the same
        /// account.
        /// </summary>
        public int Dt_Account_ID { get; set; }
        public string Dt_Account_Name { get; set; }
        public int Dt_Account_NO { get; set; }
        public int Cr_Account_ID { get; set; }
        public string Cr_Account_Name { get; set; }
        public int Cr_Account_NO { get; set; }
        public string ourref { get; set; }
        public bool IsPosted { get; set; }
    }

    public class TransactionDT
    {
        public int ID { get; set; }
        public int Transaction_ID { get; set; }
        public int Operation_ID { get; set; }
        public int INVNO { get; set; }
        public int INVLN { get; set; }
        public int Item_ID { get; set; }
        public string Item_Code { get; set; }
        public string ItemDescription { get; set; }
        public string ItemDescription_En { get; set; }
        public string UnitName { get; set; }
        public string En_UnitName { get; set; }
        public decimal Unit_Qty { get; set; }
        public decimal Item_qty { get; set; }
        public decimal Item_Discount { get; set; }
        public decimal Item_Price { get; set; }
        public decimal Item_Min_Price { get; set; }
        public decimal VATAMT { get; set; }
        public decimal Item_Cost { get; set; }
        public decimal Item_Total { get; set; }
        public string Item_Note { get; set; }
        public bool isSent { get; set; }
        public int Cloud_ID { get; set; }
        public decimal VAT { get; set; }
        public decimal bonus { get; set; }
        public string Expired { get; set; }
        public int ISSYEAR { get; set; }
        public int ISSDAT { get; set; }
        public int WH_NO { get; set; }
        public string WH_DESC { get; set; }
        public decimal TAX1 { get; set; }
        public decimal TAX1LIN { get; set; }
        public string Item_SN { get; set; }
        public string Item_BN { get; set; }
        public string GUIQTYNOTE { get; set; }
        public string RegisterNO { get; set; }
        public int S_Date { get; set; }
        public int E_Date { get; set; }
        public int Item_Group { get; set; }
    }
}

namespace Entity.Zatca
{
    public class ZatcaAPI
    {
    }

    public class ZatcaCert
    {
    }
}

namespace Entity.Restaurants
{
    public class Worker
    {
        public int Worker_ID { get; set; }
        public string Worker_Name_Ar { get; set; }
        public string Worker_Name_En { get; set; }
        public int Worker_Type { get; set; }
    }
}

namespace Entity.Accounting
{
    /// <summary>
    /// Account_ID and Account_Number are separate values. Settings name accounts by Account_Number,
    /// and payment methods and the user box refer to them by Account_ID.
    /// </summary>
    public class cAccounts
    {
        public int Account_ID { get; set; }
        public int Account_Number { get; set; }
        public string Account_Name { get; set; }
        public string Account_State { get; set; }
        public int ACC_DESC { get; set; }
    }
}

namespace Entity.BankDevice
{
    public class BankDevice
    {
        public int ID { get; set; }
        public string DeviceName { get; set; }
        public int AccID { get; set; }
        public bool IsActive { get; set; }
    }
}

namespace Entity.PROMO
{
    public class PROMOCODE
    {
        public int ID { get; set; }
        public string PC_CODE { get; set; }
        public string PC_DESC { get; set; }
        public char PC_Disc_Type { get; set; }
        public decimal PC_Disc_Amount { get; set; }
        public string Groups { get; set; }
        public int S_Date { get; set; }
        public int E_Date { get; set; }
        public int Max_Uses { get; set; }
        public int Used { get; set; }
        public bool IsAuto { get; set; }
    }

    public class PROAdvPayment
    {
        public int ID { get; set; }
        public decimal From_Amount { get; set; }
        public decimal To_Amount { get; set; }
        public decimal DiscountPerc { get; set; }
    }

    public class PROAdvPayCustomers
    {
        public int ID { get; set; }
        public int CustomerID { get; set; }
        public int PROID { get; set; }
        public decimal PROPER { get; set; }
        public int TrID { get; set; }
        public bool ProStatus { get; set; }
    }
}

namespace Entity.Reservations
{
    public class cReservationsHD
    {
        public int Reservation_No { get; set; }
        public int Res_Date { get; set; }
        public decimal First_Payment { get; set; }
    }
}

namespace Entity.Book
{
    public class BooksAccount
    {
        public int Operation_ID { get; set; }
        public int Book_ID { get; set; }
        public int Company_NO { get; set; }
        public int Cr_ID { get; set; }
        public int Db_ID { get; set; }
    }
}

namespace Entity.PaymentMethods
{
    public class cPaymentMethods
    {
        public int Method_ID { get; set; }
        public string Method_Type { get; set; }
        /// <summary>
        /// Set_Account_PaymentMethod treats a value above 0 as the method's own account in place of
        /// the user's box. Such a method also has its amount booked as card rather than cash.
        /// </summary>
        public int Account_ID { get; set; }
    }
}

namespace Entity.DTO.Reports
{
    /// <summary>
    /// CalculatePaymentSummary reads only Net, Cash_Amount, Card_Amount, Transfare_Amount and
    /// BOX_Affect from each row; the other fields are not summed there.
    /// </summary>
    public class POSSummary
    {
        public string Operation_Name { get; set; }
        public decimal Net { get; set; }
        public decimal Cash_Amount { get; set; }
        public decimal Card_Amount { get; set; }
        public decimal Transfare_Amount { get; set; }
        public decimal TAX1AMT { get; set; }
        public decimal Total { get; set; }
        public decimal VATLIN { get; set; }
        public decimal Discount { get; set; }
        public int MOVMNT { get; set; }
        /// <summary>
        /// Each summed amount is multiplied by this value; for example, a row with Net 50 and a
        /// BOX_Affect of -1 lowers the summary's Total by 50.
        /// </summary>
        public int BOX_Affect { get; set; }
    }
}

namespace Entity.DTO.POS
{
    /// <summary>
    /// All four totals start at 0, so an empty row list gives a summary of zeros.
    /// </summary>
    public class CasherSummary
    {
        public decimal Cash { get; set; }
        public decimal Card { get; set; }
        public decimal Transfer { get; set; }
        public decimal Total { get; set; }
    }
}
