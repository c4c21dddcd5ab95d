-- Tables of the DAL; created when the database is opened and a table is missing.
-- Column names are the property names of the Entity classes they are read into.

CREATE TABLE IF NOT EXISTS Company (
    Company_No INTEGER PRIMARY KEY, Compony_Name TEXT, Compony_Eng_Name TEXT, Compony_Address TEXT,
    Compony_Eng_Address TEXT, Compony_Phone1 TEXT, Compony_Fax TEXT, imgLogo BLOB);

CREATE TABLE IF NOT EXISTS Users (ID INTEGER PRIMARY KEY, Full_Name TEXT, Box_Acc_ID INTEGER);

CREATE TABLE IF NOT EXISTS operations (
    Operation_ID INTEGER PRIMARY KEY, Operation_Name TEXT, Operation_Ar_Name TEXT,
    BOX_Affect INTEGER NOT NULL DEFAULT 0);

-- ACC_DESC: the description (kind) of an account, named in AccountsDesc.
CREATE TABLE IF NOT EXISTS AccountsDesc (ACC_DESC INTEGER PRIMARY KEY, Desc_Name TEXT, Desc_Eng_Name TEXT);

-- Account_State: the side the account's balance normally stands on, 'D' debit or 'C' credit.
CREATE TABLE IF NOT EXISTS Accounts (
    Account_ID INTEGER PRIMARY KEY, Account_Number INTEGER UNIQUE, Account_Name TEXT,
    Account_State TEXT NOT NULL DEFAULT 'D', ACC_DESC INTEGER NOT NULL DEFAULT 0);

CREATE TABLE IF NOT EXISTS Books (
    Operation_ID INTEGER, Book_ID INTEGER, Company_NO INTEGER, Cr_ID INTEGER NOT NULL DEFAULT 0,
    Db_ID INTEGER NOT NULL DEFAULT 0, PRIMARY KEY (Operation_ID, Book_ID, Company_NO));

-- Account_ID: the bank account of a card method; 0 for cash, which goes to the user's box.
CREATE TABLE IF NOT EXISTS PaymentMethods (Method_ID INTEGER PRIMARY KEY, Method_Type TEXT, Account_ID INTEGER NOT NULL DEFAULT 0);

CREATE TABLE IF NOT EXISTS Customers (Customer_ID INTEGER PRIMARY KEY, Customer_Name TEXT, Customer_Mobile TEXT);

CREATE TABLE IF NOT EXISTS BankDevice (ID INTEGER PRIMARY KEY, DeviceName TEXT, AccID INTEGER NOT NULL DEFAULT 0, IsActive INTEGER NOT NULL DEFAULT 1);

-- Worker_Type 2: drivers.
CREATE TABLE IF NOT EXISTS Workers (Worker_ID INTEGER PRIMARY KEY, Worker_Name_Ar TEXT, Worker_Name_En TEXT, Worker_Type INTEGER);

CREATE TABLE IF NOT EXISTS ItemGroups (Group_ID INTEGER PRIMARY KEY, Group_Name TEXT, Group_Eng_Name TEXT);

-- TAX1: 1 when the item bears TAX1.
CREATE TABLE IF NOT EXISTS Items (
    Item_ID INTEGER PRIMARY KEY, Item_Code TEXT, ItemDescription TEXT, ItemDescription_En TEXT,
    UnitName TEXT, En_UnitName TEXT, Item_Price DECIMAL NOT NULL DEFAULT 0, Item_Min_Price DECIMAL NOT NULL DEFAULT 0,
    Item_Cost DECIMAL NOT NULL DEFAULT 0, Item_Group INTEGER, TAX1 INTEGER NOT NULL DEFAULT 0);

-- Worker_ID: the driver of a NewOrder.
CREATE TABLE IF NOT EXISTS TransactionsHD (
    Transaction_ID INTEGER PRIMARY KEY, Transaction_No INTEGER, Operation_ID INTEGER, issyear INTEGER,
    Book_ID INTEGER NOT NULL DEFAULT 1, MCNO TEXT, Company_No INTEGER, Br_ID INTEGER, Transaction_Dates INTEGER,
    Tim TEXT, shift INTEGER, shiftDAY INTEGER, User_ID INTEGER, Worker_ID INTEGER NOT NULL DEFAULT 0,
    Customer_ID INTEGER NOT NULL DEFAULT 0, Customer_Name TEXT, Customer_Mobile TEXT, Transaction_Title TEXT, Tr_Note TEXT,
    Transaction_Total DECIMAL NOT NULL DEFAULT 0, Discount DECIMAL NOT NULL DEFAULT 0, DISTYPE TEXT,
    TAX1AMT DECIMAL NOT NULL DEFAULT 0, VATLIN DECIMAL NOT NULL DEFAULT 0, Transaction_Amount DECIMAL NOT NULL DEFAULT 0,
    Cash_Amount DECIMAL NOT NULL DEFAULT 0, Card_Amount DECIMAL NOT NULL DEFAULT 0, Transfare_Amount DECIMAL NOT NULL DEFAULT 0,
    Transfare_Ref TEXT, Method_ID INTEGER, Dt_Account_ID INTEGER NOT NULL DEFAULT 0, Dt_Account_Name TEXT,
    Dt_Account_NO INTEGER, Cr_Account_ID INTEGER NOT NULL DEFAULT 0, Cr_Account_Name TEXT, Cr_Account_NO INTEGER,
    ourref TEXT NOT NULL DEFAULT '', IsPosted INTEGER NOT NULL DEFAULT 0);

CREATE TABLE IF NOT EXISTS TransactionDT (
    ID INTEGER PRIMARY KEY, Transaction_ID INTEGER, Operation_ID INTEGER, INVNO INTEGER, INVLN INTEGER,
    Item_ID INTEGER, Item_Code TEXT, ItemDescription TEXT, ItemDescription_En TEXT, UnitName TEXT, En_UnitName TEXT,
    Unit_Qty DECIMAL NOT NULL DEFAULT 1, Item_qty DECIMAL NOT NULL DEFAULT 0, Item_Discount DECIMAL NOT NULL DEFAULT 0,
    Item_Price DECIMAL NOT NULL DEFAULT 0, Item_Min_Price DECIMAL NOT NULL DEFAULT 0, VATAMT DECIMAL NOT NULL DEFAULT 0,
    Item_Cost DECIMAL NOT NULL DEFAULT 0, Item_Total DECIMAL NOT NULL DEFAULT 0, Item_Note TEXT, isSent INTEGER NOT NULL DEFAULT 0,
    Cloud_ID INTEGER, VAT DECIMAL NOT NULL DEFAULT 0, bonus DECIMAL NOT NULL DEFAULT 0, Expired TEXT, ISSYEAR INTEGER,
    ISSDAT INTEGER, WH_NO INTEGER, WH_DESC TEXT, TAX1 DECIMAL NOT NULL DEFAULT 0, TAX1LIN DECIMAL NOT NULL DEFAULT 0,
    Item_SN TEXT, Item_BN TEXT, GUIQTYNOTE TEXT, RegisterNO TEXT, S_Date INTEGER, E_Date INTEGER, Item_Group INTEGER);

CREATE TABLE IF NOT EXISTS PODAY (
    ID INTEGER PRIMARY KEY, ISSDAT INTEGER, MCNO TEXT, shftDAY INTEGER, shftYEAR INTEGER, CLOSED INTEGER NOT NULL DEFAULT 0);

CREATE TABLE IF NOT EXISTS POCLSPRD (
    ID INTEGER PRIMARY KEY, ISSDAT INTEGER, MCNO INTEGER, shftDAY INTEGER, shftYEAR INTEGER, Shift INTEGER,
    Status INTEGER NOT NULL DEFAULT 1);

-- S_Date, E_Date: yyyyMMdd; Max_Uses 0: no limit; IsAuto 1: applied without being typed.
CREATE TABLE IF NOT EXISTS PROMOCODE (
    ID INTEGER PRIMARY KEY, PC_CODE TEXT, PC_DESC TEXT, PC_Disc_Type TEXT, PC_Disc_Amount DECIMAL NOT NULL DEFAULT 0,
    Groups TEXT NOT NULL DEFAULT '', S_Date INTEGER, E_Date INTEGER, Max_Uses INTEGER NOT NULL DEFAULT 0,
    Used INTEGER NOT NULL DEFAULT 0, IsAuto INTEGER NOT NULL DEFAULT 0);

CREATE TABLE IF NOT EXISTS PROAdvPayment (
    ID INTEGER PRIMARY KEY, From_Amount DECIMAL, To_Amount DECIMAL, DiscountPerc DECIMAL);

CREATE TABLE IF NOT EXISTS PROAdvPayCustomers (
    ID INTEGER PRIMARY KEY, CustomerID INTEGER, PROID INTEGER, PROPER DECIMAL, TrID INTEGER, ProStatus INTEGER NOT NULL DEFAULT 1);

CREATE TABLE IF NOT EXISTS Reservations (
    Reservation_No INTEGER PRIMARY KEY, Res_Date INTEGER, First_Payment DECIMAL NOT NULL DEFAULT 0);

-- Reference rows of a new database.
-- BOX_Affect: 1 the operation brings money into the cash box, -1 takes it out, 0 none.
INSERT OR IGNORE INTO operations VALUES
    (1, 'Sale', 'مبيعات', 1),
    (2, 'Return', 'مرتجع مبيعات', -1),
    (3, 'New Order', 'طلب جديد', 0),
    (4, 'Delivery', 'توصيل', 1),
    (5, 'Receipt Voucher', 'سند قبض', 1),
    (6, 'Payment Voucher', 'سند صرف', -1),
    (7, 'Reservation', 'حجز', 1);

INSERT OR IGNORE INTO PaymentMethods VALUES (1, 'نقدي', 0), (2, 'بطاقة', 2);

INSERT OR IGNORE INTO Company (Company_No, Compony_Name, Compony_Eng_Name, Compony_Address, Compony_Eng_Address, Compony_Phone1, Compony_Fax)
    VALUES (1, 'الشركة', 'Company', 'العنوان', 'Address', '', '');

INSERT OR IGNORE INTO Users VALUES (1, 'مدير النظام', 1);

INSERT OR IGNORE INTO AccountsDesc VALUES (1, 'الصناديق', 'Cash Boxes'), (2, 'البنوك', 'Banks'), (3, 'العملاء', 'Customers'), (4, 'المصروفات', 'Expenses');

INSERT OR IGNORE INTO Accounts VALUES
    (1, 1101, 'الصندوق', 'D', 1),
    (2, 1102, 'البنك', 'D', 2),
    (3, 1201, 'العملاء', 'D', 3),
    (4, 4101, 'مصروفات عامة', 'D', 4);

INSERT OR IGNORE INTO Books VALUES (5, 1, 1, 3, 1), (6, 1, 1, 1, 4);
