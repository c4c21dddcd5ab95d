/*
 * Collects payment for an invoice that the caller has already totalled. It applies a discount,
 * recomputes tax, VAT and net row by row, and keeps the entered cash, card and transfer amounts in
 * public properties that the caller reads after the form closes. The caller sets Total, TAX1AMT,
 * VATLIN, InvoiceItems and, where used, Customer_Debit_Amount, MOVMNT, ResObj and CusAdvPayPromo
 * before the form is shown, because Load reads them at once. After that, every TextChanged of the
 * discount or payment boxes runs Calcloate again, which also rewrites Item_Discount on each row of
 * the caller's InvoiceItems. The on-screen keypad types into whichever box last raised Enter.
 * btnAccepts checks that the payment covers the net, runs Validate, sets CompleateProcee and picks
 * the credit account for a transfer, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DBL;
using GUIPOS.DBL;
using DBL.Tools;
using Entity;
using Entity.Accounting;
using System.Drawing;
using Entity.BankDevice;
using VAT = DBL.VAT;

namespace GUIPOS.GUI
{
    public partial class frmPayment : ParentForm
    {
        /// <summary>
        /// Rows that Calcloate, getMaxDiscount and AllowedDiscountTotat loop over; it must be set
        /// before Load runs, and Calcloate writes Item_Discount back into each row.
        /// </summary>
        public List<TransactionDT> InvoiceItems { get; set; }
        public Decimal Total { get; set; }
        public Decimal TAX1AMT { get; set; }
        public Decimal VATLIN { get; set; }
        /// <summary>
        /// Holds the figure parsed from txtDiscount, a percentage or an amount depending on
        /// DISTYPE; btnAccepts swaps it for the money amount when promo groups limit the eligible
        /// total.
        /// </summary>
        public Decimal Discount = 0;
        /// <summary>
        /// Discounted total plus TAX1 plus VAT, as last worked out by Calcloate.
        /// </summary>
        public Decimal Invoice_Net = 0;
        public Decimal TotalAfterDiscount = 0;
        public Decimal TAX1AMTAfterDiscount = 0;
        /// <summary>
        /// cash + card + transfer + customer credit − net; a negative value means part of the net
        /// is still unpaid.
        /// </summary>
        public Decimal Rimining { get; set; }
        public Decimal Cash { get; set; }
        public Decimal Card { get; set; }
        public Decimal Transfare { get; set; }
        public string Transfare_Ref { get; set; } = "";
        /// <summary>
        /// Holds '%' or '=', taken first from AppSetting and then from a promo code; btnAccepts may
        /// force it to '='.
        /// </summary>
        public char DISTYPE { get; set; }
        /// <summary>
        /// Set to true by btnAccepts after validation and to false by btnExit; the caller checks it
        /// to see whether payment was accepted.
        /// </summary>
        public bool CompleateProcee { get; set; }
        /// <summary>
        /// Counts towards the payment in Rimining and in both coverage checks; the balance panel is
        /// shown only when it is above zero.
        /// </summary>
        public Decimal Customer_Debit_Amount = 0;
        public Entity.PROMO.PROAdvPayCustomers CusAdvPayPromo { get; set; }
        public int MOVMNT { get; set; }
        public Entity.Reservations.cReservationsHD ResObj { get; set; }
        public Entity.PROMO.PROMOCODE PROOBJ { get; set; }
        /// <summary>
        /// Loaded when the form is constructed; each device becomes one button in the "other"
        /// drop-down, and an empty or null list disables btnPyOther.
        /// </summary>
        private List<BankDevice> BankDevices = new DAL.BankDevice.BankDevice().getDeviceList(true);
        /// <summary>
        /// Chosen in Btn_Click and cleared on every SelectPymentWay click; btnAccepts uses its
        /// AccID as the credit account when that is non-zero.
        /// </summary>
        private BankDevice ActiveBankDevice;
        private cTools TooObj = new cTools();
        /// <summary>
        /// Points ParentForm's lblStatus at this form's status label, so that messages from the
        /// base class appear in this form's status strip.
        /// </summary>
        public frmPayment()
        {

            InitializeComponent();
            base.lblStatus = this.lblMessage;
            RightToLeftLayout = false;
        }
        private bool isRes = false;
        /// <summary>
        /// For a reservation, the first-payment label is shown, and isRes lets btnAccepts skip the
        /// check that payments cover the net.
        /// </summary>
        public frmPayment(bool isResevation)
        {
            InitializeComponent();
            base.lblStatus = this.lblMessage;
            isRes = isResevation;
            lblFirstPayment.Visible = isRes;
        }
        /// <summary>
        /// Fills the labels first and then sets up the discount type before calculating. The promo
        /// branches further down set txtDiscount.Text, which raises TextChanged and recalculates
        /// with the promo applied.
        /// </summary>
        private void frmService_Load(object sender, EventArgs e)
        {

            lblTotal.Text = Total.ToString("n");
            lblTAX1.Text = TAX1AMT.ToString("n");
            lblVATLIN.Text = VATLIN.ToString("n");
            lblCustomerDebitAmount.Text = Customer_Debit_Amount.ToString("n");
            PerDiscount();
            Calcloate();
            Change_Layout();
            if (Customer_Debit_Amount > 0)
            {
                pnlCustomerBalance.Visible = true;
            }
            else
                pnlCustomerBalance.Visible = false;
            if (cSingletone.TAX1 != null && cSingletone.TAX1.ISTAX)
                pnlTAX1.Visible = true;
            else
                pnlTAX1.Visible = false;
            change_Lang();
            // For a reservation without a saved reservation number, the payment panel is hidden.
            // btnAccepts also skips the coverage check for a reservation.
            if (MOVMNT == (int)operation.Reservation && (ResObj == null || ResObj.Reservation_No == 0))
                pnlPayment.Visible = false;

            // The advance-payment promo fixes a percentage discount and locks the field; Calcloate
            // also forces '%' whenever this promo is present.
            if(CusAdvPayPromo != null && CusAdvPayPromo.ID > 0)
            {
                DISTYPE = '%';
                lblDiscType.Text = "%";
                txtDiscount.Text = CusAdvPayPromo.PROPER.ToString();
                txtDiscount.Enabled = false;
            }
            else
            {
                // Without an advance-payment promo, an active automatic promo code is applied as
                // if it had been typed in and activated.
                DAL.PROMO.PROMOCODE _promoDAL = new DAL.PROMO.PROMOCODE();
                Entity.PROMO.PROMOCODE _AutoPromoCode = _promoDAL.getActiveAutoCode();
                if(_AutoPromoCode != null && _AutoPromoCode.ID > 0)
                {
                    txtProCode.Text = _AutoPromoCode.PC_CODE;
                    Activate_Promo_Code(_AutoPromoCode);
                }
                else
                    lblDiscountAmount.Visible = false;
            }
            // The "required amount" row, which derives a discount from a target price, is shown
            // per the GUIREQFd setting.
            pnlReq.Visible = AppSetting.GUIREQFd;
            Foucus_Payment_Field();
            btnPyOther.Text = AppSetting.OthPyDesc;
            if (BankDevices == null || BankDevices.Count == 0)
                btnPyOther.Enabled = false;
        }
        /// <summary>
        /// Focusing a box raises its Enter event, so the keypad then types into the card or cash
        /// box, whichever AppSetting.CardIsDef makes the default.
        /// </summary>
        private void Foucus_Payment_Field()
        {
            if (!AppSetting.CardIsDef)
            {
                txtCash.Focus();
                txtCash.SelectAll();
            }
            else
            {
                txtCard.Focus();
                txtCard.SelectAll();
            }
        }
        /// <summary>
        /// '%' shows the percent sign and '=' hides it; any other character leaves the label's
        /// visibility as it is.
        /// </summary>
        private void PerDiscount()
        {
            DISTYPE = global::DBL.AppSetting.DISCTYPE;
            lblDiscType.Text = DISTYPE.ToString();
            switch (global::DBL.AppSetting.DISCTYPE)
            {
                case '%':
                    lblDiscType.Visible = true;
                    break;
                case '=':
                    lblDiscType.Visible = false;
                    break;
                default:
                    break;
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            CompleateProcee = false;
            this.Close();
        }
        /// <summary>
        /// Appends the button's digit or '.' to the active box; the new text raises TextChanged, so
        /// the totals refresh on every key.
        /// </summary>
        private void EnterNumber(object sender, EventArgs e)
        {
            Button b = (Button)sender;

            ActiveTextBox.Text += b.Text.Trim();
        }
        /// <summary>
        /// The box that last raised Enter. This can be txtRef or txtRequirment as well as the
        /// amount boxes.
        /// </summary>
        private TextBox ActiveTextBox;
        /// <summary>
        /// Removes the last character; an empty box is left as it is.
        /// </summary>
        private void BackSpace(object sender, EventArgs e)
        {
            if (ActiveTextBox.Text.Length > 0)
                ActiveTextBox.Text = ActiveTextBox.Text.Remove(ActiveTextBox.Text.Length - 1, 1);
        }
        /// <summary>
        /// Steps run in order: coverage check, Validate, marking the promo code used, setting the
        /// completion flag, converting the discount, choosing the credit account, copying the
        /// reference, and closing.
        /// </summary>
        private void btnAccepts_Click(object sender, EventArgs e)
        {
            // Payments plus customer credit must reach the net, rounded to
            // AppSetting.TotalRounding, unless this is a reservation (isRes, or MOVMNT). Otherwise
            // the click does nothing and shows no message.
            if (!isRes && MOVMNT != (int)operation.Reservation && Cash + Card + Transfare + Customer_Debit_Amount < Math.Round(Invoice_Net,AppSetting.TotalRounding))
                return;
           


          
            if (Validate())
            {
                // The promo code is marked used here, when payment is accepted.
                if (PROOBJ != null && PROOBJ.ID > 0)
                    new DAL.PROMO.PROMOCODE().UseCode(PROOBJ);
                CompleateProcee = true;
             
                // When promo groups limit the discount, the caller gets a money amount instead of
                // a percentage. For example, 10% on eligible groups worth 200 of a 500 invoice
                // gives _Disc 20, so Discount becomes 20 with type '='.
                if (Allowed_Discount_By_Group != Total)
                {
                    DISTYPE = '=';
                    Discount =_Disc;
                }
                // Credit account for a transfer: the chosen device's AccID if it is non-zero,
                // otherwise BANKTRACC when it has an account, otherwise BANKACC.
                if(Transfare > 0)
                {
                    if(ActiveBankDevice == null || ActiveBankDevice.AccID == 0)
                    {
                        if(AppSetting.BANKTRACC?.Account_ID > 0)
                            Cr_Account_ID = AppSetting.BANKTRACC.Account_ID;
                        else
                            Cr_Account_ID = AppSetting.BANKACC.Account_ID;
                    }
                    else
                        Cr_Account_ID = ActiveBankDevice.AccID;
                }
                // Copied on every accept; choosing cash clears txtRef, so a cash payment carries
                // an empty reference.
                Transfare_Ref = txtRef.Text;
                
                this.Close();
            }
        }
        private void Active_Text_Box(object sender, EventArgs e)
        {
            ActiveTextBox = (TextBox)sender;
        }

      
        /// <summary>
        /// Wired to the TextChanged events of the cash, card, transfer and discount boxes.
        /// </summary>
        private void Change_Value_Event(object sender, EventArgs e)
        {

            Calcloate();
        }
        /// <summary>
        /// Key filtering for the amount boxes is left to Numbers.OnyNumbers; text added by the
        /// keypad buttons does not pass through it.
        /// </summary>
        private void OnyNumber(object sender, KeyPressEventArgs e)
        {
            Numbers.OnyNumbers(sender, e);
        }
        /// <summary>
        /// Applies TAX1 first, so VAT is charged on the amount including tax. For example, Total
        /// 100 with a 10% tax gives TAX1 10 and VAT worked out on 110. VATLIN is recomputed only
        /// when it is already above zero, so an invoice with zero VAT stays at zero.
        /// </summary>
        private void UpdateVAT( Decimal disc)
        {
          
            Decimal FinalTot = Total - disc;
            if (TAX1AMT > 0)
            {
                lblTAX1.Text =(( FinalTot) * global::DBL.TAX.get().Percentage / 100).ToString("n");
                FinalTot += (FinalTot )* global::DBL.TAX.get().Percentage / 100;
                if(VATLIN > 0)
                    VATLIN = global::DBL.VAT.getVATAMT(FinalTot);
               
               
            }
            else
            {
                if (VATLIN > 0)
                    VATLIN = global::DBL.VAT.getVATAMT(FinalTot);
            }

            lblVATLIN.Text = VATLIN.ToString("n");

        }
        /// <summary>
        /// Takes the discount on the whole Total, without group limits or per-row spreading, and
        /// leaves the transfer amount out of Rimining.
        /// </summary>
        private void Org_Calcloate()
        {
            Decimal disc = 0;
            Decimal.TryParse(txtDiscount.Text, out Discount);
            var _DISTYPR = global::DBL.AppSetting.DISCTYPE;
            if (PROOBJ != null && PROOBJ.PC_Disc_Type != global::DBL.AppSetting.DISCTYPE)
                _DISTYPR = PROOBJ.PC_Disc_Type;

            disc = InvoiceTools.getDiscAmount(_DISTYPR, Total, Discount);

            if (disc <= getMaxDiscount() || PROOBJ != null && PROOBJ.ID > 0
                || CusAdvPayPromo != null && CusAdvPayPromo.ID > 0)
            {
                UpdateVAT(disc);

                TotalAfterDiscount = Total - disc;
                if (TAX1AMT > 0)
                {
                    TAX1AMTAfterDiscount = (TotalAfterDiscount) * global::DBL.TAX.get().Percentage / 100;
                    Invoice_Net = TotalAfterDiscount + TAX1AMTAfterDiscount + VATLIN ;
                }
                else
                {
                    Invoice_Net = TotalAfterDiscount  + VATLIN ;
                }
                 
                txtNet.Text = Invoice_Net.ToString("n");
                Decimal cash = 0;
                Decimal card = 0;
                Decimal.TryParse(txtCash.Text,out cash);
                Decimal.TryParse(txtCard.Text, out card);
                Card = card;
                Cash = cash;
                Rimining = cash + card +  Customer_Debit_Amount - Invoice_Net;
                lblRemining.Text = Rimining.ToString("n");
            }
            else
            {
                UpdateVAT(0);
                Invoice_Net = Total;
                txtDiscount.Text = "0";
                Discount = 0;
                txtDiscount.SelectAll();
                txtDiscount.Focus();
            }
        }
        /// <summary>
        /// Largest discount allowed without a promo: the sum of (price − minimum price) × quantity.
        /// For example, 2 units at 50 with a minimum of 40 give 20.
        /// </summary>
        private Decimal getMaxDiscount()
        {
            Decimal Max = 0;
            foreach (TransactionDT item in InvoiceItems)
            {
                Max += (item.Item_Price - item.Item_Min_Price) * item.Item_qty;
            }
            return Max;
        }
        /// <summary>
        /// Only English ('E') changes the text; otherwise the Arabic designer captions stay.
        /// </summary>
        public void change_Lang()
        {
            if (cSingletone.Lang == 'E')
            {
                strlblTotal.Text = "Total";
                strlblTAX1.Text = "TAX1";
                strlblVAT.Text = "VAT";
                lblDiscount.Text = "Discount";
                lblNet.Text = "NET";
                lblCASH.Text = "CASH";
                lblCARD.Text = "CARD";
                lblRemeding.Text = "Reminding";
                btnAccepts.Text = "Pay";
                btnExit.Text = "Cancel";
            }
        }

        /// <summary>
        /// Looks the typed code up through UseCode(string); a null result or an ID of 0 clears the
        /// promo in Activate_Promo_Code.
        /// </summary>
        private void btnProFind_Click(object sender, EventArgs e)
        {
            DAL.PROMO.PROMOCODE _pro = new DAL.PROMO.PROMOCODE();
            Entity.PROMO.PROMOCODE _proOBJ = _pro.UseCode(txtProCode.Text);
            Activate_Promo_Code(_proOBJ);

       
        }
        /// <summary>
        /// PROOBJ is set before txtDiscount.Text, so the recalculation raised by TextChanged
        /// already uses the promo's groups and type. Activation locks the promo box and the
        /// discount field for the rest of the form's life.
        /// </summary>
        private void Activate_Promo_Code(Entity.PROMO.PROMOCODE PRO)
        {
          
            if (  PRO != null && PRO.ID > 0)
            {
                gbPromo.Enabled = false;
                txtDiscount.Enabled = false;
                PROOBJ = PRO;
                DISTYPE = PRO.PC_Disc_Type;
                lblDiscType.Text = PRO.PC_Disc_Type.ToString();
                txtDiscount.Text = PRO.PC_Disc_Amount.ToString();
                // A manual discount of the same figure leaves the text as it was and raises no
                // TextChanged, so the code's groups and type are applied here.
                Calcloate();
                lblProDesc.Text = string.Format("{0} - {1} {2}", PRO.PC_DESC, PRO.PC_Disc_Amount, PRO.PC_Disc_Type);
                Foucus_Payment_Field();
            }
            else
            {
                // A failed lookup clears PROOBJ but leaves the discount field and promo box
                // enabled.
                lblProDesc.Text = "";
                PROOBJ = null;
            }
        }
        /// <summary>
        /// Returns false when any check fails; with two failures, lblMessage shows the last one.
        /// The local Card is parsed from the text box and hides the property in the card check,
        /// while _paid uses the properties Calcloate stored.
        /// </summary>
        private bool Validate()
        {
            int Count_Error = 0;
            Decimal Card = 0;
            Decimal.TryParse(txtCard.Text, out Card);
            // Rounds to AppSetting.TotalRounding decimal places before comparing.
            Decimal _invoice_Net = Math.Round(Invoice_Net, AppSetting.TotalRounding);
            Decimal _paid = this.Cash + this.Card + this.Customer_Debit_Amount;
            // With CardFixAt, the card may exceed the net by up to 0.9. For example, net 100.00
            // and card 101 differ by 1, which fails.
            if (AppSetting.CardFixAt) {
                 
                    if ( Card - _invoice_Net > 0.9m)
                    {
                        Count_Error++;
                        lblMessage.Text = "لا يمكن الدفع بالبطاقة بأعلى من قيمة الفاتورة";
                    }
                
            }
                
             
            // Limits the change returned. For example, 150 paid on a net of 100 with MaxRmd 20
            // leaves 50, which fails.
            if (_paid- _invoice_Net  > AppSetting.MaxRmd)
            {
                Count_Error++;
                lblMessage.Text = string.Format( "لا يمكن ان يكون المتبقي اعلى من {0}", AppSetting.MaxRmd);
            }
               
            if (Count_Error > 0)
                return false;
             
            else
                return true;
        }

        /// <summary>
        /// Base for the discount: Total when there is no promo or the promo lists no groups,
        /// otherwise price × quantity summed over rows whose Item_Group is in the comma list;
        /// int.Parse throws on a non-numeric entry.
        /// </summary>
        private Decimal AllowedDiscountTotat()
        {
            Decimal Amt = 0;
            if (PROOBJ?.ID > 0)
            {
                string DiscountGroupsStr = PROOBJ.Groups.Trim();
                if (string.IsNullOrEmpty(DiscountGroupsStr))
                    return Total;
                string[] DiscountGroups = DiscountGroupsStr.Split(',');
                foreach (string grp in DiscountGroups)
                {
                    List<TransactionDT> rs = InvoiceItems.FindAll(w => w.Item_Group == int.Parse(grp));
                    foreach (TransactionDT item in rs)
                        Amt += item.Item_Price * item.Item_qty;
                }
            }
            else
                Amt = Total;
            return Amt;
        }
        private bool IncludeDiscountByGroup(TransactionDT itm)
        {
            bool Include = true;
            if (PROOBJ?.ID > 0)
            {
                string DiscountGroupsStr = PROOBJ.Groups.Trim();
                if (string.IsNullOrEmpty(DiscountGroupsStr))
                    return true;
                string[] DiscountGroups = DiscountGroupsStr.Split(',');
                // Groups are matched by number, as AllowedDiscountTotat counts them, so "1, 3"
                // includes group 3.
                if (DiscountGroups.Any(grp => int.Parse(grp) == itm.Item_Group))
                    Include = true;
                else
                    Include = false;

            }
            return Include;
        }
        /// <summary>
        /// The Tag picks the mode: "C" shows the cash and card boxes, "T" switches to transfer, and
        /// "O" opens the bank-device menu. Choosing cash clears the transfer amount and reference,
        /// while transfer zeroes cash and card; each change recalculates the totals.
        /// </summary>
        private void SelectPymentWay(object sender, EventArgs e)
        {
          
            ActiveBankDevice = null;
            Control _btn = (Control)sender;
            string _tag = _btn.Tag.ToString().Trim();
            switch (_tag)
            {
                case "C":
                    pnlCash.Visible = true;
                    pnlTransfare.Visible = false;
                    txtTransfare.Text = "0";
                    txtRef.Text = "";
                    break;
                case "T":
                    // A transfer is refused, with a message, when neither bank account setting is
                    // filled in.
                    if (Check_Bank_Setting())
                    {
                        txtCard.Text = "0";
                        txtCash.Text = "0";
                        pnlCash.Visible = false;
                        pnlTransfare.Visible = true;
                    }
                    break;
                case "O":
                    ToolStripDropDown dropDown = CreateButtonsDropDown(btnPyOther);
                    Point screenPt = btnPyOther.PointToScreen(new Point(0, btnPyOther.Height));
                    dropDown.Show(screenPt);

                    break;
                default:
                    break;

            }
            
        }
        /// <summary>
        /// True when BANKTRACC or, failing that, BANKACC has a non-zero Account_ID.
        /// </summary>
        private bool Check_Bank_Setting()
        {
            cAccounts _bank = AppSetting.BANKTRACC;
            if(_bank==null || _bank.Account_ID == 0)
            {
                cAccounts _bank2 = AppSetting.BANKACC;
                if (_bank2 == null || _bank2.Account_ID == 0)
                {
                    Show_Message("الرجاء ضبط حساب البنك من الإعدادات الأساسية");
                    return false;
                }
                else return true;
            }
            
            return true;
            
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Enter works the discount out at once; Leave does it again, with the same result.
        /// </summary>
        private void txtRequirment_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            Cal_Discount();
        }
        /// <summary>
        /// Turns a required final price into a discount. For example, with 15% VAT, a required 115
        /// and a Total of 120, the price before VAT is 100 and the discount is 20, which in '%'
        /// mode is 20 / 120 × 100 ≈ 16.67. TAX1 is not taken out.
        /// </summary>
        private void Cal_Discount()
        {
            Decimal _req = 0;
            Decimal _reqAfterVAT = 0;
            Decimal.TryParse(txtRequirment.Text, out _req);
           
            if (VAT.VATOBJ.ISVAT)
                _reqAfterVAT = _req / ((VAT.VATOBJ.VATPER/100)+1);
            else
                _reqAfterVAT = _req;
            Decimal _discount = Math.Round(Total - _reqAfterVAT, 4, MidpointRounding.AwayFromZero);
            Decimal _discount_per = 0;
            if (AppSetting.DISCTYPE == '%')
                _discount_per = _discount / Total * 100;
            else
                _discount_per = _discount;

            // Setting the text raises TextChanged, so Calcloate applies the new discount straight
            // away.
            txtDiscount.Text = _discount_per.ToString();
            Decimal _Dis = 0;
            Decimal.TryParse(txtDiscount.Text, out _Dis);
           
            if (_Dis > 0)
            {
                if (AppSetting.CardIsDef)
                   txtCard.Focus();
                else
                    txtCash.Focus();
            }
          

        }
        /// <summary>
        /// Eligible base used by the last Calcloate; btnAccepts compares it with Total to detect a
        /// discount limited by groups.
        /// </summary>
        Decimal Allowed_Discount_By_Group = 0;
        /// <summary>
        /// Money amount of the discount from the last Calcloate.
        /// </summary>
        private Decimal _Disc = 0;
        /// <summary>
        /// Main calculation: it finds the eligible base and discount type, checks the discount
        /// against the cap, then spreads it over the rows and rebuilds the tax, VAT, net and
        /// remaining amounts.
        /// </summary>
        private void Calcloate()
        {
            Allowed_Discount_By_Group = Total;
            _Disc = 0;
            Decimal.TryParse(txtDiscount.Text, out Discount);
            var _DISTYPR = global::DBL.AppSetting.DISCTYPE;
            
            if (PROOBJ != null)
            {
                if (PROOBJ.PC_Disc_Type != global::DBL.AppSetting.DISCTYPE)
                    _DISTYPR = PROOBJ.PC_Disc_Type;
                Allowed_Discount_By_Group = AllowedDiscountTotat();
            }
            // The advance-payment promo always counts as a percentage, whatever the settings or
            // promo code say.
            if (CusAdvPayPromo != null && CusAdvPayPromo.ID > 0)
                _DISTYPR = '%';

            _Disc= InvoiceTools.getDiscAmount(_DISTYPR, Allowed_Discount_By_Group, Discount);
            // The breakdown of eligible total and discount amount is shown only for percentage
            // discounts.
            if (_DISTYPR == '%')
            {
                lblDiscountAmount.Text = "الإجمالي الخاضع للخصم : " + Allowed_Discount_By_Group.ToString("n") + " إجمالي الخصم : " + _Disc.ToString("n");
                lblDiscountAmount.Visible = true;
                lblDiscountAmount.ForeColor = Color.DarkRed;
            }
            else
                lblDiscountAmount.Visible = false;
            // A discount above getMaxDiscount is accepted only when a promo code or an
            // advance-payment promo is active.
            if (_Disc <= getMaxDiscount() || PROOBJ != null && PROOBJ.ID > 0
                || CusAdvPayPromo != null && CusAdvPayPromo.ID > 0)
            {
                Decimal TotalRowsAfterDiscount = 0;
                Decimal TAX1AMTRowsAfterDiscount = 0;
                Decimal DiscountPerRow = 0;
                // Guards against dividing by zero when no row is eligible; the ratio then stays at
                // 0.
                if(Allowed_Discount_By_Group > 0)
                    DiscountPerRow = _Disc / Allowed_Discount_By_Group;
                Decimal _TotalRowsBeforeDisc = 0;
                Decimal _TotalRowsAfteDiscAndVAT = 0;
                Decimal _RowsTotalBeforDisc = 0;
                Decimal _RowTAX1Am = 0;
                Decimal _RowAmtVAt = 0;
               
                foreach (TransactionDT item in InvoiceItems)
                {
                    _RowsTotalBeforDisc = 0;
                    _RowAmtVAt = 0;
                    _RowTAX1Am = 0;
                    _RowsTotalBeforDisc = item.Item_qty * item.Item_Price;
                    _TotalRowsBeforeDisc += _RowsTotalBeforDisc;
                    if (IncludeDiscountByGroup(item))
                    {
                        // The discount is spread as a single ratio, DiscountPerRow = _Disc /
                        // Allowed_Discount_By_Group. For example, 20 off an eligible 200 gives
                        // 0.1, so a row of 2 × 50 drops from 100 to 90 and Item_Discount becomes 5
                        // per unit. Rows outside the promo groups keep their full amount, and
                        // their Item_Discount is cleared of any earlier pass.
                        item.Item_Discount = item.Item_Price * DiscountPerRow;
                        _RowsTotalBeforDisc -= _RowsTotalBeforDisc * DiscountPerRow;
                    }
                    else
                        item.Item_Discount = 0;
                    TotalRowsAfterDiscount += _RowsTotalBeforDisc;
                    // TAX1 is added only for rows that carry TAX1, using the current TAX.get()
                    // percentage.
                    if (item.TAX1 > 0)
                    {
                        _RowTAX1Am = ( _RowsTotalBeforDisc) * global::DBL.TAX.get().Percentage / 100;
                        TAX1AMTRowsAfterDiscount += _RowTAX1Am;
                    }
                    // VAT is worked out per row on the discounted row plus its TAX1, then summed
                    // into VATLIN.
                    _RowAmtVAt = VAT.getVATAMT(_RowsTotalBeforDisc + _RowTAX1Am);
                    _TotalRowsAfteDiscAndVAT += _RowAmtVAt;
                }
                TotalAfterDiscount = TotalRowsAfterDiscount;
                TAX1AMTAfterDiscount = TAX1AMTRowsAfterDiscount;
                Invoice_Net = TotalRowsAfterDiscount + TAX1AMTRowsAfterDiscount + _TotalRowsAfteDiscAndVAT;
                VATLIN = _TotalRowsAfteDiscAndVAT;
                txtNet.Text = Invoice_Net.ToString("n");
                Decimal cash = 0;
                Decimal card = 0;
                Decimal transfare = 0;
                Decimal.TryParse(txtCash.Text, out cash);
                Decimal.TryParse(txtCard.Text, out card);
                Decimal.TryParse(txtTransfare.Text, out transfare);
                Card = card;
                Cash = cash;
                Transfare= transfare;
                // Unlike the rest of this method, Rimining also counts the transfer amount.
                Rimining = cash + card + Customer_Debit_Amount  + transfare - Invoice_Net;
                lblRemining.Text = Rimining.ToString("n");
            }
            else
            {
                // Over the cap, the discount is reset. Setting the text to "0" raises TextChanged
                // when it was not already "0", so Calcloate runs again without a discount and
                // rebuilds the row figures.
                UpdateVAT(0);
                Invoice_Net = Total;
                txtDiscount.Text = "0";
                Discount = 0;
                txtDiscount.SelectAll();
                txtDiscount.Focus();
            }
        }

        private void txtRequirment_Leave(object sender, EventArgs e)
        {
            Cal_Discount();
        }

        /// <summary>
        /// Opens frmAutoDisc with the current total, VAT and type; a positive result goes into
        /// txtDiscount and triggers a recalculation.
        /// </summary>
        private void btnCalDisc_Click(object sender, EventArgs e)
        {
            frmAutoDisc autoDisc = new frmAutoDisc();
            autoDisc.CurrTotal = Total;
            autoDisc.CurrVat = VATLIN;
            autoDisc.DisType = global::DBL.AppSetting.DISCTYPE.ToString();
            autoDisc.ShowDialog();
            if (autoDisc.AutoDiscount > 0)
                txtDiscount.Text = autoDisc.AutoDiscount.ToString();
            autoDisc.Dispose();
        }

        /// <summary>
        /// Set by btnAccepts only when the transfer amount is above zero.
        /// </summary>
        public int Cr_Account_ID { get; set; }
        /// <summary>
        /// Builds a new pop-up on each click, with one button per BankDevice, each tagged with its
        /// device; the width is the larger of 200 and the owner button's width.
        /// </summary>
        private ToolStripDropDown CreateButtonsDropDown(Button ownerBtn)
        {
            int width = ownerBtn.Width;
            int buttonHeight = 40;
            int padding = 8;

            // A TableLayoutPanel acts as a dynamic grid that will grow as buttons are added.
            var table = new TableLayoutPanel
            {
                ColumnCount = 1,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(padding),
                Margin = new Padding(0),
                BackColor = SystemColors.Window,
                RightToLeft = RightToLeft.Yes
            };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

            Button AddButton(string text, object valObj, EventHandler onClick)
            {
                var b = new Button
                {
                    Text = text,
                    Height = buttonHeight,
                    AutoSize = false,
                    Dock = DockStyle.Top,
                    Margin = new Padding(0, 0, 0, padding),
                    TextAlign = ContentAlignment.MiddleRight,
                    FlatStyle = FlatStyle.Flat,
                    Tag = valObj

                };
                b.Click += (s, e) => onClick?.Invoke(s, e);
                return b;
            }

            // The new row's index is RowCount before the increment, so buttons stack in list
            // order.
            void AddButtonToTable(Button b)
            {
                int row = table.RowCount;
                table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                table.Controls.Add(b, 0, row);
                table.RowCount++;
            }

            foreach (var itm in BankDevices)
            {
                Button btn = AddButton($"{itm.DeviceName}", itm, Btn_Click);
                AddButtonToTable(btn);
            }

            // Make the flyout at least the owner button width
            int minWidth = 200;
            int finalWidth = Math.Max(minWidth, width);
            table.Width = finalWidth;

            var dd = new ToolStripDropDown
            {
                AutoClose = true,
                DropShadowEnabled = true,
                Padding = Padding.Empty
            };
            var host = new ToolStripControlHost(table)
            {
                Margin = Padding.Empty,
                Padding = Padding.Empty,
                AutoSize = true
            };

            // recalc width right before showing to honour owner button length + ensure internal buttons fit
            dd.Opening += (s, e) =>
            {
                // recompute final width dynamically (in case owner changed)
                int currentMin = Math.Max(minWidth, ownerBtn.Width);
                table.Width = currentMin;
                // Child buttons fill the width inside the padding; for example, 200 − 16 = 184
                // with 8 on each side.
                int childW = currentMin - table.Padding.Horizontal;
                foreach (Control c in table.Controls)
                    if (c is Button b2) b2.Width = childW;
            };

            // close on any button click inside the table
            foreach (Control c in table.Controls)
            {
                // These handlers are added after Btn_Click, so the device is selected before the
                // menu closes.
                if (c is Button b)
                    b.Click += (s, e) => dd.Close();
            }

            dd.Items.Add(host);
            return dd;
        }

        /// <summary>
        /// Switches to transfer entry for the chosen device; the amount typed into txtTransfare
        /// makes Transfare positive, so btnAccepts credits the device's account.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            Button buttonSender = (Button)sender;
            // The button's Tag holds the BankDevice it was built for.
            // A device without an account of its own posts to the bank settings, so they are
            // checked as for a transfer.
            if (((BankDevice)buttonSender.Tag).AccID == 0 && !Check_Bank_Setting())
                return;
            ActiveBankDevice = (BankDevice)buttonSender.Tag;
            txtCard.Text = "0";
            txtCash.Text = "0";
            pnlCash.Visible = false;
            pnlTransfare.Visible = true;
            lblMessage.Text = " الدفع بإستخدام  " + ActiveBankDevice.DeviceName;
        }

     
    }
}
