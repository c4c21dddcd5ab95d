/*
 * Drives the sale's payment form through its controls and checks discounts, promo codes, the
 * advance payment promotion, the required-amount field, payment limits and transfers. The
 * constructor first saves static AppSetting values and the VAT object, then overwrites them with
 * fixed test values. Dispose puts the saved values back and disposes every form Show created, so
 * later tests see the settings unchanged. Line builds an invoice line and Show builds a form over
 * those lines and shows it. The tests then type and click through UI, reach private members by
 * reflection, and read back the form's results.
 */
extern alias App;
using App::GUIPOS.GUI;
using Entity;
using Entity.Accounting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using AppSetting = global::DBL.AppSetting;

namespace GUIPOS.Tests
{
    /// <summary>
    /// The payment screen of the sale, shown as fmPOS shows it, with VAT at 15% and no TAX1.
    /// </summary>
    public class PaymentTests : IDisposable
    {
        /// <summary>
        /// These field initializers run before the constructor body, so each setting the
        /// constructor changes is captured first and Dispose can restore it. AppSetting and VATOBJ
        /// are static, so a value left changed would carry into other tests.
        /// </summary>
        readonly char discType = AppSetting.DISCTYPE;
        readonly int rounding = AppSetting.TotalRounding;
        readonly bool guiReq = AppSetting.GUIREQFd, cardIsDef = AppSetting.CardIsDef, cardFix = AppSetting.CardFixAt;
        readonly decimal maxRmd = AppSetting.MaxRmd;
        readonly cAccounts bankTr = AppSetting.BANKTRACC, bank = AppSetting.BANKACC;
        readonly Entity.VAT vat = global::DBL.VAT.VATOBJ;
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own database.
        /// </summary>
        readonly TestDb t = new TestDb();
        /// <summary>
        /// Holds every form Show opens, so Dispose can dispose them.
        /// </summary>
        readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// The date as a yyyymmdd integer. As integers, Today - 1 is below it and Today + 10000 is
        /// a year above, so promo rows with those bounds contain today.
        /// </summary>
        static readonly int Today = DateTime.Today.Year * 10000 + DateTime.Today.Month * 100 + DateTime.Today.Day;

        public PaymentTests()
        {
            // The tests' figures depend on these values: percentage discounts, totals rounded to 2
            // places, the required-amount panel on and at most 50 of change.
            AppSetting.DISCTYPE = '%';
            AppSetting.TotalRounding = 2;
            AppSetting.GUIREQFd = true;
            AppSetting.CardIsDef = false;
            AppSetting.CardFixAt = true;
            AppSetting.MaxRmd = 50;
            // No bank accounts, so a transfer is refused unless a test sets them.
            AppSetting.BANKTRACC = AppSetting.BANKACC = null;
            // VAT at 15%, so each net below is the pre-VAT figure × 1.15.
            global::DBL.VAT.VATOBJ = new Entity.VAT { ISVAT = true, VATPER = 15 };
        }

        public void Dispose()
        {
            foreach (Form f in forms) f.Dispose();
            AppSetting.DISCTYPE = discType;
            AppSetting.TotalRounding = rounding;
            AppSetting.GUIREQFd = guiReq;
            AppSetting.CardIsDef = cardIsDef;
            AppSetting.CardFixAt = cardFix;
            AppSetting.MaxRmd = maxRmd;
            AppSetting.BANKTRACC = bankTr;
            AppSetting.BANKACC = bank;
            global::DBL.VAT.VATOBJ = vat;
            t.Dispose();
        }

        static TransactionDT Line(decimal price, decimal min, decimal qty, int group = 1)
        {
            // Item_Total is price × qty. The VAT is worked on that total by the app's own helper,
            // and Show sums both figures into Total and VATLIN.
            var l = new TransactionDT { Item_Price = price, Item_Min_Price = min, Item_qty = qty, Item_Group = group, Item_Total = price * qty };
            l.VATAMT = global::DBL.VAT.getVATAMT(l.Item_Total);
            return l;
        }

        /// <summary>The form as fmPOS's Pay sets it up, shown so that its Load runs.</summary>
        frmPayment Show(Action<frmPayment> set, params TransactionDT[] lines)
        {
            // Total and VATLIN are sums over the lines. Invoice_Net is not set here, so the values
            // the tests read from it are computed by the form.
            var frm = new frmPayment
            {
                InvoiceItems = lines.ToList(),
                Total = lines.Sum(x => x.Item_Total),
                VATLIN = lines.Sum(x => x.VATAMT),
                MOVMNT = (int)operation.Sale
            };
            // set runs before Show, so anything it assigns is in place when Load runs.
            set?.Invoke(frm);
            forms.Add(frm);
            frm.Show();
            return frm;
        }

        static string Message(frmPayment frm)
        {
            // The form writes its refusals here, and the tests match part of the text.
            return UI.Get<ToolStripStatusLabel>(frm, "lblMessage").Text;
        }

        /// <summary>Pays in cash; the caller reads back the discount and its type.</summary>
        static void PaysBack(frmPayment frm, string cash, char type, decimal discount)
        {
            // The form must accept the payment. DISTYPE and Discount are what it hands back to its
            // caller.
            UI.Type(frm, "txtCash", cash);
            UI.Click(frm, "btnAccepts");
            Assert.True(frm.CompleateProcee);
            Assert.Equal(type, frm.DISTYPE);
            Assert.Equal(discount, frm.Discount);
        }

        static object Call(frmPayment frm, string method, params object[] args)
        {
            // Finds a private instance method by name. If the name is not found, GetMethod returns
            // null and the call throws, which fails the test.
            return typeof(frmPayment).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, args);
        }

        [Fact]
        public void A_manual_discount_is_refused_beyond_the_items_minimum_prices()
        {
            // 5 × 10 at minimum 8 allow 10 of discount; the 50 at its minimum allows none: 10% of 100.
            TransactionDT a = Line(10, 8, 5), b = Line(50, 50, 1);
            frmPayment frm = Show(null, a, b);
            // 100 of goods plus 15% VAT.
            Assert.Equal(115m, frm.Invoice_Net);

            // With DISCTYPE '%' this asks for 11 off 100, one more than the 10 the minimum prices
            // allow. The box is reset to 0 and nothing changes.
            UI.Type(frm, "txtDiscount", "11");
            Assert.Equal("0", UI.Get<TextBox>(frm, "txtDiscount").Text);
            Assert.Equal(0m, frm.Discount);
            Assert.Equal(115m, frm.Invoice_Net);

            // 10% is exactly the allowance, so the net becomes 90 × 1.15 = 103.5.
            UI.Type(frm, "txtDiscount", "10");
            Assert.Equal(10m, frm.Discount);
            Assert.Equal(103.5m, frm.Invoice_Net);
            // The limit is checked on the invoice as a whole. Each line then carries 10% of its
            // unit price: 1 on a and 5 on b, even though b alone is at its minimum.
            Assert.Equal(new[] { 1m, 5m }, new[] { a.Item_Discount, b.Item_Discount });
        }

        [Fact]
        public void A_group_promo_code_discounts_only_its_groups_and_is_handed_back_as_an_amount()
        {
            // The setting is an amount; the code's own type, a percentage, decides.
            AppSetting.DISCTYPE = '=';
            // Groups '1,3' restrict the code, and the start and end dates put today inside its
            // range.
            t.db.Execute("INSERT INTO PROMOCODE (PC_CODE, PC_DESC, PC_Disc_Type, PC_Disc_Amount, Groups, S_Date, E_Date) VALUES (@c, 'G', '%', 10, '1,3', @s, @e)",
                new { c = "G10", s = Today - 1, e = Today + 10000 });
            // At their minimum prices but g2: a promo code may go below them.
            TransactionDT g1 = Line(50, 50, 2, 1), g2 = Line(300, 200, 1, 2), g3 = Line(100, 100, 1, 3);
            frmPayment frm = Show(null, g1, g2, g3);
            // A manual discount first, of the code's own figure, which the code then replaces.
            UI.Type(frm, "txtDiscount", "10");
            // An amount of 10 over a total of 500 is 2% off each price, and 2% of 300 is 6.
            Assert.Equal(6m, g2.Item_Discount);

            UI.Type(frm, "txtProCode", "G10");
            UI.Click(frm, "btnProFind");
            // Once a code applies, the manual discount box is locked.
            Assert.False(UI.Get<TextBox>(frm, "txtDiscount").Enabled);
            // 10% of the eligible 200 out of 500.
            Assert.Equal(new[] { 5m, 0m, 10m }, new[] { g1.Item_Discount, g2.Item_Discount, g3.Item_Discount });
            // 20 off 500 leaves 480, and 15% VAT makes 552.
            Assert.Equal(480m * 1.15m, frm.Invoice_Net);

            // Cash of exactly 552. The code's percentage comes back as the amount it came to, 20,
            // with type '='.
            PaysBack(frm, "552", '=', 20m);
            // Accepting the payment records one use of the code.
            Assert.Equal(1L, Convert.ToInt64(t.db.GetScalar("SELECT Used FROM PROMOCODE WHERE PC_CODE = 'G10'")));
        }

        [Fact]
        public void The_advance_payment_promotion_forces_its_percentage_and_locks_the_discount()
        {
            AppSetting.DISCTYPE = '=';
            // Customer 7's active 10% promotion, which Show's set fetches and assigns before Load.
            t.db.Execute("INSERT INTO PROAdvPayCustomers (CustomerID, PROID, PROPER, ProStatus) VALUES (@c, 1, 10, 1)", new { c = 7 });
            // An automatic code in force is not applied over it.
            t.db.Execute("INSERT INTO PROMOCODE (PC_CODE, PC_Disc_Type, PC_Disc_Amount, S_Date, E_Date, IsAuto) VALUES ('A5', '=', 5, @s, @e, 1)",
                new { s = Today - 1, e = Today + 10000 });
            // Two items at 100 whose minimum price is 100 each, yet the promotion still takes 10%
            // off.
            frmPayment frm = Show(f => f.CusAdvPayPromo = new DAL.PROMO.PROAdvPayCustomers().getActive(7), Line(100, 100, 2));

            // The type is '%' even though the setting is '=', because the promotion's own type
            // decides.
            Assert.Equal('%', frm.DISTYPE);
            Assert.False(UI.Get<TextBox>(frm, "txtDiscount").Enabled);
            Assert.Equal("", UI.Get<TextBox>(frm, "txtProCode").Text);
            // 200 less 10% is 180, and 15% VAT is added on top.
            Assert.Equal(180m * 1.15m, frm.Invoice_Net);

            // 207 is exactly the net. The discount comes back as 10 with type '%'.
            PaysBack(frm, "207", '%', 10m);
        }

        [Theory]
        [InlineData('%', true)]
        [InlineData('=', false)]
        public void The_amount_required_is_worked_back_through_the_VAT_to_the_discount(char type, bool byEnter)
        {
            AppSetting.DISCTYPE = type;
            frmPayment frm = Show(null, Line(60, 40, 2));
            // Visible because the constructor turns GUIREQFd on.
            Assert.True(UI.Get<Panel>(frm, "pnlReq").Visible);

            // 115 with its VAT is 100 before it: 20 off the 120.
            TextBox req = UI.Get<TextBox>(frm, "txtRequirment");
            // OnKeyDown and OnLeave are protected, so reflection is used to raise the events the
            // form handles, one path for each data row.
            req.Text = "115";
            if (byEnter)
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(req, new object[] { new KeyEventArgs(Keys.Return) });
            else
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(req, new object[] { EventArgs.Empty });

            // As a percentage, 20 of 120 is 16.666…%, which a decimal can't hold exactly, so the
            // check is to 8 places. As an amount, the discount is 20.
            Assert.Equal(type == '%' ? 20m / 120m * 100 : 20m, frm.Discount, 8);
            // Rounded to 2 places as TotalRounding is set: (120 - 20) × 1.15.
            Assert.Equal(115m, Math.Round(frm.Invoice_Net, 2));
        }

        [Fact]
        public void Pay_refuses_a_short_payment_a_card_over_the_net_and_change_above_MaxRmd()
        {
            // The net is 100 × 1.15 = 115.
            frmPayment frm = Show(null, Line(100, 100, 1));
            TextBox cash = UI.Get<TextBox>(frm, "txtCash"), card = UI.Get<TextBox>(frm, "txtCard");

            // One short of the net, so the payment is refused and the form stays open.
            cash.Text = "114";
            UI.Click(frm, "btnAccepts");
            Assert.False(frm.CompleateProcee);
            Assert.True(frm.Visible);

            cash.Text = "0";
            // A card payment of 116 is 1 over the net and is refused, with a message in the status
            // line.
            card.Text = "116";
            UI.Click(frm, "btnAccepts");
            Assert.False(frm.CompleateProcee);
            Assert.Contains("بالبطاقة", Message(frm));

            card.Text = "0";
            // Cash of 166 leaves 51 of change, which is above MaxRmd of 50.
            cash.Text = "166";
            UI.Click(frm, "btnAccepts");
            Assert.False(frm.CompleateProcee);
            Assert.Contains("المتبقي اعلى من 50", Message(frm));
            Assert.True(frm.Visible);

            // Card 0.9 over the net of 115, and change of 50: both at their limits.
            card.Text = "115.9";
            // 115.9 + 49.1 = 165, so the change is 50, equal to MaxRmd. Since 116 was refused
            // above, the card limit lies between 0.9 and 1 over the net.
            cash.Text = "49.1";
            UI.Click(frm, "btnAccepts");
            Assert.True(frm.CompleateProcee);
            Assert.Equal(new[] { 49.1m, 115.9m }, new[] { frm.Cash, frm.Card });
        }

        [Theory]
        [InlineData(true, 5, 6, 77)]
        [InlineData(false, 5, 6, 5)]
        [InlineData(false, 0, 6, 6)]
        public void A_transfer_goes_to_the_chosen_device_account_or_else_to_the_bank_settings(bool device, int trAcc, int bankAcc, int expected)
        {
            // The data rows show the order: the device's own account first, then BANKTRACC, and
            // BANKACC's 6 when BANKTRACC's id is 0.
            AppSetting.BANKTRACC = new cAccounts { Account_ID = trAcc };
            AppSetting.BANKACC = new cAccounts { Account_ID = bankAcc };
            // An active device with its own account, 77, which turns btnPyOther on.
            t.db.Execute("INSERT INTO BankDevice (DeviceName, AccID, IsActive) VALUES (@n, 77, 1)", new { n = "Wallet" });
            frmPayment frm = Show(null, Line(100, 100, 1));
            UI.Type(frm, "txtCash", "115");

            Button other = UI.Get<Button>(frm, "btnPyOther");
            Assert.True(other.Enabled);
            if (device)
            {
                // The device's button in btnPyOther's drop-down.
                var dd = (ToolStripDropDown)Call(frm, "CreateButtonsDropDown", other);
                // The drop-down's first item hosts a control whose single Button is the device's.
                Button b = ((ToolStripControlHost)dd.Items[0]).Control.Controls.OfType<Button>().Single();
                Assert.Equal("Wallet", b.Text);
                // Btn_Click is private, so reflection is used to raise it. The status line then
                // names the chosen device.
                Call(frm, "Btn_Click", b, EventArgs.Empty);
                Assert.Contains("Wallet", Message(frm));
                // The test created the drop-down, so the test disposes it.
                dd.Dispose();
            }
            else
                UI.Click(frm, "btnPyTransfare");
            Assert.True(UI.Get<Panel>(frm, "pnlTransfare").Visible);
            // Opening the transfer panel clears the cash typed before it.
            Assert.Equal("0", UI.Get<TextBox>(frm, "txtCash").Text);

            UI.Type(frm, "txtTransfare", "115");
            UI.Type(frm, "txtRef", "R-1");
            UI.Click(frm, "btnAccepts");
            Assert.True(frm.CompleateProcee);
            Assert.Equal(new[] { 0m, 115m }, new[] { frm.Cash, frm.Transfare });
            Assert.Equal(expected, frm.Cr_Account_ID);
            Assert.Equal("R-1", frm.Transfare_Ref);
        }

        [Fact]
        public void Without_a_bank_account_a_transfer_is_refused_with_a_message()
        {
            // Both bank settings are null, as the constructor left them.
            frmPayment frm = Show(null, Line(100, 100, 1));
            // No device in the database: the devices button is off.
            Assert.False(UI.Get<Button>(frm, "btnPyOther").Enabled);

            UI.Type(frm, "txtCash", "115");
            UI.Click(frm, "btnPyTransfare");
            // The transfer is refused with a status message, the panel stays hidden and the cash
            // typed is kept.
            Assert.Contains("حساب البنك", Message(frm));
            Assert.False(UI.Get<Panel>(frm, "pnlTransfare").Visible);
            Assert.Equal("115", UI.Get<TextBox>(frm, "txtCash").Text);

            // A device without an account of its own needs the bank settings too.
            t.db.Execute("INSERT INTO BankDevice (DeviceName, AccID, IsActive) VALUES ('Wallet', 0, 1)");
            // A new form, so its Load sees the device just inserted. Show adds it to forms, so
            // both forms are disposed.
            frm = Show(null, Line(100, 100, 1));
            UI.Type(frm, "txtCash", "115");
            using (var dd = (ToolStripDropDown)Call(frm, "CreateButtonsDropDown", UI.Get<Button>(frm, "btnPyOther")))
                Call(frm, "Btn_Click", ((ToolStripControlHost)dd.Items[0]).Control.Controls[0], EventArgs.Empty);
            Assert.Contains("حساب البنك", Message(frm));
            Assert.False(UI.Get<Panel>(frm, "pnlTransfare").Visible);
            Assert.Equal("115", UI.Get<TextBox>(frm, "txtCash").Text);
        }
    }
}
