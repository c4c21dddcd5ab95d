/*
 * Runs whole sales through fmPOS on a database built by TestDb.AtProgram. Items are added by
 * clicking their buttons, and forms the POS opens are answered by handlers registered beforehand
 * with UI.OnOpen. After the payment is accepted, the stored header and lines are read back through
 * the DAL. The group sales report or the customer's account balance is then checked against the
 * same figures.
 */
extern alias App;
using App::GUIPOS.GUI;
using App::GUIPOS.GUI.Reports;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GUIPOS.Tests
{
    public class SaleTests
    {
        [Fact]
        public void An_invoice_paid_in_cash_and_card_is_stored_with_its_lines_and_shows_in_the_group_sales()
        {
            using (var t = TestDb.AtProgram())
            {
                t.db.Execute("INSERT INTO ItemGroups VALUES (1, 'مشروبات', 'Drinks'), (2, 'وجبات', 'Meals')");
                t.db.Execute("INSERT INTO Items (Item_ID, Item_Code, ItemDescription, ItemDescription_En, Item_Price, Item_Min_Price, Item_Group) " +
                    "VALUES (1, 'A1', 'قهوة', 'Coffee', 10, 8, 1), (2, 'B1', 'برجر', 'Burger', 25, 20, 2)");
                var pos = new fmPOS();
                pos.Show();
                Button[] items = UI.Get<FlowLayoutPanel>(pos, "pnlItems").Controls.OfType<Button>().ToArray();
                // Each item's button shows its Arabic description.
                Assert.Equal(new[] { "قهوة", "برجر" }, items.Select(b => b.Text));
                // Coffee twice and the burger once. The second coffee is added to the first line,
                // which leaves two rows.
                items[0].PerformClick();
                items[1].PerformClick();
                items[0].PerformClick();

                // A cancelled payment keeps the invoice.
                UI.OnOpen<frmPayment>(f => UI.Click(f, "btnExit"));
                // The handler registered just before answers the payment form this click opens.
                // Exiting leaves both rows in place.
                UI.Click(pos, "btnPay");
                Assert.Equal(2, UI.Get<DataGridView>(pos, "dgInvoice").Rows.Count);

                // 2 x 10 + 25 = 45, with 15% VAT 51.75: 30 in cash, the rest by card.
                decimal net = 0;
                UI.OnOpen<frmPayment>(f =>
                {
                    // Read inside the handler, while the form is still open.
                    net = f.Invoice_Net;
                    UI.Type(f, "txtCash", "30");
                    UI.Type(f, "txtCard", "21.75");
                    UI.Click(f, "btnAccepts");
                });
                UI.Click(pos, "btnPay");
                Assert.Equal(51.75m, net);
                // An accepted payment clears the invoice.
                Assert.Equal(0, UI.Get<DataGridView>(pos, "dgInvoice").Rows.Count);

                var hd = new DAL.TransactionsHD().getHD(App::GUIPOS.DBL.cSingletone.issyear, 1, 1, 1);
                // 45 before VAT, 6.75 of VAT, 51.75 in all, split into 30 cash and 21.75 by card.
                Assert.Equal(new[] { 45m, 6.75m, 51.75m, 30m, 21.75m }, new[] { hd.Transaction_Total, hd.VATLIN, hd.Transaction_Amount, hd.Cash_Amount, hd.Card_Amount });
                Assert.Equal(new[] { App::GUIPOS.DBL.cSingletone.shift, App::GUIPOS.DBL.cSingletone.shiftDAY }, new[] { hd.shift, hd.shiftDAY });
                var lines = new DAL.TransactionsDT().getByHeader(hd);
                // Quantities are formatted without trailing zeros.
                Assert.Equal(new[] { "A1:2", "B1:1" }, lines.Select(l => l.Item_Code + ":" + l.Item_qty.ToString("0.##")));

                // With VAT, as the POSVATRPT setting asks.
                DataTable summary = null;
                UI.OnOpen<rptGroupSales>(f => summary = (DataTable)UI.Get<DataGridView>(f, "dtResult").DataSource);
                UI.Click(pos, "btnGroupSales");
                // Each group's net with VAT: 20 × 1.15 = 23 and 25 × 1.15 = 28.75. The rows are
                // sorted because their order is not what is checked.
                Assert.Equal(new[] { "مشروبات:23", "وجبات:28.75" }, summary.Rows.Cast<DataRow>().Select(r => r["Name"] + ":" + Convert.ToDecimal(r["NetAmount"]).ToString("0.##")).OrderBy(x => x));
                pos.Close();
            }
        }

        [Fact]
        public void A_customer_who_paid_in_ahead_pays_with_the_credit_and_the_promotion_in_force()
        {
            using (var t = TestDb.AtProgram())
            {
                t.db.Execute("INSERT INTO Items (Item_ID, Item_Code, ItemDescription, Item_Price, Item_Min_Price, Item_Group) VALUES (1, 'A1', 'قهوة', 100, 100, 1)");
                t.db.Execute("INSERT INTO Customers VALUES (1, 'أحمد', '0500'), (2, 'سالم', '0501')");
                var pos = new fmPOS();
                pos.Show();
                // A receipt voucher of 60 from customer 1 into the customers' account (3), and his promotion of 10%.
                t.db.Execute("INSERT INTO TransactionsHD (Transaction_No, Operation_ID, issyear, Transaction_Dates, Customer_ID, Transaction_Amount, Dt_Account_ID, Cr_Account_ID) " +
                    "VALUES (1, 5, @issyear, @CurrDate, 1, 60, 3, 1)", new { App::GUIPOS.DBL.cSingletone.issyear, App::GUIPOS.DBL.cSingletone.CurrDate });
                // Customer 1's 10% promotion, saved as active.
                new DAL.PROMO.PROAdvPayCustomers().FSave(new Entity.PROMO.PROAdvPayCustomers { CustomerID = 1, PROID = 1, PROPER = 10, TrID = 1, ProStatus = true });
                ((Button)UI.Get<FlowLayoutPanel>(pos, "pnlItems").Controls[0]).PerformClick();

                // Searches for the first customer by name and selects him.
                UI.OnOpen<frmCustomerList>(f => { UI.Type(f, "txtSearch", "أحمد"); UI.Click(f, "btnSelect"); });
                UI.Click(pos, "btnCustomer");
                Assert.Equal("أحمد", UI.Get<Label>(pos, "lblCustomer").Text);

                decimal debit = 0, net = 0;
                UI.OnOpen<frmPayment>(f =>
                {
                    debit = f.Customer_Debit_Amount;
                    net = f.Invoice_Net;
                    // 43.5 is 103.5 less the 60 of credit.
                    UI.Type(f, "txtCash", "43.5");
                    UI.Click(f, "btnAccepts");
                });
                UI.Click(pos, "btnPay");
                // 100 less 10%, with 15% VAT: 103.5, of which 60 comes from the credit.
                Assert.Equal(new[] { 60m, 103.5m }, new[] { debit, net });
                var hd = new DAL.TransactionsHD().getHD(App::GUIPOS.DBL.cSingletone.issyear, 1, 1, 1);
                // The promotion is stored as the invoice's discount: type '%' and 10.
                Assert.Equal(new object[] { 1, 43.5m, '%', 10m }, new object[] { hd.Customer_ID, hd.Cash_Amount, hd.DISTYPE, hd.Discount });
                // The credit is used up: the customer's balance on the customers' account moves from -60 to 0.
                var acc = new DAL.Accounting.Accounts().getAccount(new Entity.Accounting.cAccounts { Account_Number = 1201 });
                Assert.Equal(0m, new DAL.Accounting.cReports().getBalance(acc, 1, false, hd.issyear, hd.Transaction_Dates));
                pos.Close();
            }
        }
    }
}
