namespace GUIPOS.GUI
{
    partial class frmPayment
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.strlblTotal = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtCash = new System.Windows.Forms.TextBox();
            this.lblRemeding = new System.Windows.Forms.Label();
            this.lblRemining = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtCard = new System.Windows.Forms.TextBox();
            this.lblCARD = new System.Windows.Forms.Label();
            this.lblFirstPayment = new System.Windows.Forms.Label();
            this.lblCASH = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblNet = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.lblDiscType = new System.Windows.Forms.Label();
            this.lblVATLIN = new System.Windows.Forms.Label();
            this.strlblVAT = new System.Windows.Forms.Label();
            this.lblCustomerDebitAmount = new System.Windows.Forms.Label();
            this.lblstrCustomerDebitAmount = new System.Windows.Forms.Label();
            this.pnlCustomerBalance = new System.Windows.Forms.Panel();
            this.lblTAX1 = new System.Windows.Forms.Label();
            this.strlblTAX1 = new System.Windows.Forms.Label();
            this.pnlTAX1 = new System.Windows.Forms.Panel();
            this.gbPromo = new System.Windows.Forms.GroupBox();
            this.lblProDesc = new System.Windows.Forms.Label();
            this.btnProFind = new System.Windows.Forms.Button();
            this.txtProCode = new System.Windows.Forms.TextBox();
            this.lblProCode = new System.Windows.Forms.Label();
            this.pnlPayment = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlCash = new System.Windows.Forms.Panel();
            this.pnlTransfare = new System.Windows.Forms.Panel();
            this.lblRefrance = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.lblTransfare = new System.Windows.Forms.Label();
            this.txtTransfare = new System.Windows.Forms.TextBox();
            this.lblDiscountAmount = new System.Windows.Forms.Label();
            this.txtRequirment = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlReq = new System.Windows.Forms.Panel();
            this.pnlCenter = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCalDisc = new System.Windows.Forms.Button();
            this.btnPyTransfare = new System.Windows.Forms.Button();
            this.btnPyCash = new System.Windows.Forms.Button();
            this.btnAccepts = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPyOther = new System.Windows.Forms.Button();
            this.flowLayoutPanel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlCustomerBalance.SuspendLayout();
            this.pnlTAX1.SuspendLayout();
            this.gbPromo.SuspendLayout();
            this.pnlPayment.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlCash.SuspendLayout();
            this.pnlTransfare.SuspendLayout();
            this.pnlReq.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // strlblTotal
            // 
            this.strlblTotal.AutoSize = true;
            this.strlblTotal.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strlblTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.strlblTotal.Location = new System.Drawing.Point(381, 58);
            this.strlblTotal.Name = "strlblTotal";
            this.strlblTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strlblTotal.Size = new System.Drawing.Size(101, 30);
            this.strlblTotal.TabIndex = 2;
            this.strlblTotal.Text = "المجموع :";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotal.Location = new System.Drawing.Point(491, 63);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotal.Size = new System.Drawing.Size(42, 21);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "00.00";
            // 
            // txtCash
            // 
            this.txtCash.BackColor = System.Drawing.Color.LightYellow;
            this.txtCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCash.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.txtCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCash.Location = new System.Drawing.Point(259, 6);
            this.txtCash.Name = "txtCash";
            this.txtCash.Size = new System.Drawing.Size(127, 32);
            this.txtCash.TabIndex = 1;
            this.txtCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCash.TextChanged += new System.EventHandler(this.Change_Value_Event);
            this.txtCash.Enter += new System.EventHandler(this.Active_Text_Box);
            this.txtCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnyNumber);
            // 
            // lblRemeding
            // 
            this.lblRemeding.AutoSize = true;
            this.lblRemeding.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemeding.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblRemeding.Location = new System.Drawing.Point(201, 127);
            this.lblRemeding.Name = "lblRemeding";
            this.lblRemeding.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRemeding.Size = new System.Drawing.Size(94, 30);
            this.lblRemeding.TabIndex = 6;
            this.lblRemeding.Text = "المتبقي :";
            // 
            // lblRemining
            // 
            this.lblRemining.AutoSize = true;
            this.lblRemining.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblRemining.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblRemining.Location = new System.Drawing.Point(111, 132);
            this.lblRemining.Name = "lblRemining";
            this.lblRemining.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRemining.Size = new System.Drawing.Size(42, 21);
            this.lblRemining.TabIndex = 7;
            this.lblRemining.Text = "00.00";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.button2);
            this.flowLayoutPanel2.Controls.Add(this.button1);
            this.flowLayoutPanel2.Controls.Add(this.button3);
            this.flowLayoutPanel2.Controls.Add(this.button4);
            this.flowLayoutPanel2.Controls.Add(this.button5);
            this.flowLayoutPanel2.Controls.Add(this.button6);
            this.flowLayoutPanel2.Controls.Add(this.button7);
            this.flowLayoutPanel2.Controls.Add(this.button9);
            this.flowLayoutPanel2.Controls.Add(this.button8);
            this.flowLayoutPanel2.Controls.Add(this.button12);
            this.flowLayoutPanel2.Controls.Add(this.button11);
            this.flowLayoutPanel2.Controls.Add(this.button10);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(20, 194);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(231, 242);
            this.flowLayoutPanel2.TabIndex = 8;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.LightYellow;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.button2.ForeColor = System.Drawing.Color.Navy;
            this.button2.Location = new System.Drawing.Point(158, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(70, 53);
            this.button2.TabIndex = 9;
            this.button2.TabStop = false;
            this.button2.Text = "1";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.EnterNumber);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightYellow;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.button1.ForeColor = System.Drawing.Color.Navy;
            this.button1.Location = new System.Drawing.Point(82, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 53);
            this.button1.TabIndex = 10;
            this.button1.TabStop = false;
            this.button1.Text = "2";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.EnterNumber);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.LightYellow;
            this.button3.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.button3.ForeColor = System.Drawing.Color.Navy;
            this.button3.Location = new System.Drawing.Point(6, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(70, 53);
            this.button3.TabIndex = 11;
            this.button3.TabStop = false;
            this.button3.Text = "3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.EnterNumber);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.LightYellow;
            this.button4.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.button4.ForeColor = System.Drawing.Color.Navy;
            this.button4.Location = new System.Drawing.Point(158, 62);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(70, 53);
            this.button4.TabIndex = 12;
            this.button4.TabStop = false;
            this.button4.Text = "4";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.EnterNumber);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightYellow;
            this.button5.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.button5.ForeColor = System.Drawing.Color.Navy;
            this.button5.Location = new System.Drawing.Point(82, 62);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(70, 53);
            this.button5.TabIndex = 13;
            this.button5.TabStop = false;
            this.button5.Text = "5";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.EnterNumber);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.LightYellow;
            this.button6.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.button6.ForeColor = System.Drawing.Color.Navy;
            this.button6.Location = new System.Drawing.Point(6, 62);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(70, 53);
            this.button6.TabIndex = 14;
            this.button6.TabStop = false;
            this.button6.Text = "6";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.EnterNumber);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.LightYellow;
            this.button7.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.button7.ForeColor = System.Drawing.Color.Navy;
            this.button7.Location = new System.Drawing.Point(158, 121);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(70, 53);
            this.button7.TabIndex = 15;
            this.button7.TabStop = false;
            this.button7.Text = "7";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.EnterNumber);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.LightYellow;
            this.button9.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.button9.ForeColor = System.Drawing.Color.Navy;
            this.button9.Location = new System.Drawing.Point(82, 121);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(70, 53);
            this.button9.TabIndex = 21;
            this.button9.TabStop = false;
            this.button9.Text = "8";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.EnterNumber);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.LightYellow;
            this.button8.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.button8.ForeColor = System.Drawing.Color.Navy;
            this.button8.Location = new System.Drawing.Point(6, 121);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(70, 53);
            this.button8.TabIndex = 16;
            this.button8.TabStop = false;
            this.button8.Text = "9";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.EnterNumber);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.LightYellow;
            this.button12.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.button12.ForeColor = System.Drawing.Color.Navy;
            this.button12.Location = new System.Drawing.Point(185, 180);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(43, 53);
            this.button12.TabIndex = 22;
            this.button12.TabStop = false;
            this.button12.Text = ".";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.EnterNumber);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.LightYellow;
            this.button11.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.button11.ForeColor = System.Drawing.Color.Navy;
            this.button11.Location = new System.Drawing.Point(67, 180);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(112, 53);
            this.button11.TabIndex = 20;
            this.button11.TabStop = false;
            this.button11.Text = "0";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.EnterNumber);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.LightYellow;
            this.button10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.button10.ForeColor = System.Drawing.Color.Navy;
            this.button10.Location = new System.Drawing.Point(9, 180);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(52, 53);
            this.button10.TabIndex = 19;
            this.button10.TabStop = false;
            this.button10.Text = "<<";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.BackSpace);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblMessage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 530);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(786, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblMessage
            // 
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(769, 17);
            this.lblMessage.Spring = true;
            // 
            // txtCard
            // 
            this.txtCard.BackColor = System.Drawing.Color.LightYellow;
            this.txtCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCard.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.txtCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCard.Location = new System.Drawing.Point(7, 5);
            this.txtCard.Name = "txtCard";
            this.txtCard.Size = new System.Drawing.Size(121, 32);
            this.txtCard.TabIndex = 2;
            this.txtCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCard.TextChanged += new System.EventHandler(this.Change_Value_Event);
            this.txtCard.Enter += new System.EventHandler(this.Active_Text_Box);
            this.txtCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnyNumber);
            // 
            // lblCARD
            // 
            this.lblCARD.AutoSize = true;
            this.lblCARD.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCARD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCARD.Location = new System.Drawing.Point(134, 7);
            this.lblCARD.Name = "lblCARD";
            this.lblCARD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCARD.Size = new System.Drawing.Size(78, 30);
            this.lblCARD.TabIndex = 11;
            this.lblCARD.Text = "بطاقة :";
            // 
            // lblFirstPayment
            // 
            this.lblFirstPayment.AutoSize = true;
            this.lblFirstPayment.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstPayment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblFirstPayment.Location = new System.Drawing.Point(189, 8);
            this.lblFirstPayment.Name = "lblFirstPayment";
            this.lblFirstPayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFirstPayment.Size = new System.Drawing.Size(139, 30);
            this.lblFirstPayment.TabIndex = 12;
            this.lblFirstPayment.Text = "المبلغ المقدم ";
            // 
            // lblCASH
            // 
            this.lblCASH.AutoSize = true;
            this.lblCASH.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCASH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCASH.Location = new System.Drawing.Point(397, 6);
            this.lblCASH.Name = "lblCASH";
            this.lblCASH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCASH.Size = new System.Drawing.Size(54, 30);
            this.lblCASH.TabIndex = 4;
            this.lblCASH.Text = "نقد :";
            this.lblCASH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDiscount
            // 
            this.txtDiscount.BackColor = System.Drawing.Color.LightYellow;
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.txtDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtDiscount.Location = new System.Drawing.Point(380, 153);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDiscount.Size = new System.Drawing.Size(95, 32);
            this.txtDiscount.TabIndex = 0;
            this.txtDiscount.TextChanged += new System.EventHandler(this.Change_Value_Event);
            this.txtDiscount.Enter += new System.EventHandler(this.Active_Text_Box);
            this.txtDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnyNumber);
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDiscount.Location = new System.Drawing.Point(283, 156);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDiscount.Size = new System.Drawing.Size(86, 30);
            this.lblDiscount.TabIndex = 14;
            this.lblDiscount.Text = "الخصم :";
            // 
            // lblNet
            // 
            this.lblNet.AutoSize = true;
            this.lblNet.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblNet.Location = new System.Drawing.Point(530, 152);
            this.lblNet.Name = "lblNet";
            this.lblNet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblNet.Size = new System.Drawing.Size(95, 30);
            this.lblNet.TabIndex = 16;
            this.lblNet.Text = "الصافي :";
            // 
            // txtNet
            // 
            this.txtNet.BackColor = System.Drawing.Color.LightYellow;
            this.txtNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNet.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.txtNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtNet.Location = new System.Drawing.Point(636, 151);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(128, 32);
            this.txtNet.TabIndex = 17;
            this.txtNet.TabStop = false;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDiscType
            // 
            this.lblDiscType.AutoSize = true;
            this.lblDiscType.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDiscType.Location = new System.Drawing.Point(482, 155);
            this.lblDiscType.Name = "lblDiscType";
            this.lblDiscType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDiscType.Size = new System.Drawing.Size(32, 30);
            this.lblDiscType.TabIndex = 18;
            this.lblDiscType.Text = "%";
            // 
            // lblVATLIN
            // 
            this.lblVATLIN.AutoSize = true;
            this.lblVATLIN.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblVATLIN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblVATLIN.Location = new System.Drawing.Point(682, 111);
            this.lblVATLIN.Name = "lblVATLIN";
            this.lblVATLIN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVATLIN.Size = new System.Drawing.Size(42, 21);
            this.lblVATLIN.TabIndex = 20;
            this.lblVATLIN.Text = "00.00";
            // 
            // strlblVAT
            // 
            this.strlblVAT.AutoSize = true;
            this.strlblVAT.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strlblVAT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.strlblVAT.Location = new System.Drawing.Point(558, 105);
            this.strlblVAT.Name = "strlblVAT";
            this.strlblVAT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strlblVAT.Size = new System.Drawing.Size(94, 30);
            this.strlblVAT.TabIndex = 19;
            this.strlblVAT.Text = "الضريبة :";
            // 
            // lblCustomerDebitAmount
            // 
            this.lblCustomerDebitAmount.AutoSize = true;
            this.lblCustomerDebitAmount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblCustomerDebitAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblCustomerDebitAmount.Location = new System.Drawing.Point(23, 18);
            this.lblCustomerDebitAmount.Name = "lblCustomerDebitAmount";
            this.lblCustomerDebitAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCustomerDebitAmount.Size = new System.Drawing.Size(42, 21);
            this.lblCustomerDebitAmount.TabIndex = 22;
            this.lblCustomerDebitAmount.Text = "00.00";
            // 
            // lblstrCustomerDebitAmount
            // 
            this.lblstrCustomerDebitAmount.AutoSize = true;
            this.lblstrCustomerDebitAmount.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstrCustomerDebitAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblstrCustomerDebitAmount.Location = new System.Drawing.Point(106, 14);
            this.lblstrCustomerDebitAmount.Name = "lblstrCustomerDebitAmount";
            this.lblstrCustomerDebitAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblstrCustomerDebitAmount.Size = new System.Drawing.Size(134, 25);
            this.lblstrCustomerDebitAmount.TabIndex = 21;
            this.lblstrCustomerDebitAmount.Text = "رصيدي العميل :";
            // 
            // pnlCustomerBalance
            // 
            this.pnlCustomerBalance.Controls.Add(this.lblstrCustomerDebitAmount);
            this.pnlCustomerBalance.Controls.Add(this.lblCustomerDebitAmount);
            this.pnlCustomerBalance.Location = new System.Drawing.Point(0, 52);
            this.pnlCustomerBalance.Name = "pnlCustomerBalance";
            this.pnlCustomerBalance.Size = new System.Drawing.Size(257, 58);
            this.pnlCustomerBalance.TabIndex = 23;
            // 
            // lblTAX1
            // 
            this.lblTAX1.AutoSize = true;
            this.lblTAX1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTAX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTAX1.Location = new System.Drawing.Point(42, 10);
            this.lblTAX1.Name = "lblTAX1";
            this.lblTAX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTAX1.Size = new System.Drawing.Size(42, 21);
            this.lblTAX1.TabIndex = 25;
            this.lblTAX1.Text = "00.00";
            // 
            // strlblTAX1
            // 
            this.strlblTAX1.AutoSize = true;
            this.strlblTAX1.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strlblTAX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.strlblTAX1.Location = new System.Drawing.Point(136, 6);
            this.strlblTAX1.Name = "strlblTAX1";
            this.strlblTAX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strlblTAX1.Size = new System.Drawing.Size(93, 30);
            this.strlblTAX1.TabIndex = 24;
            this.strlblTAX1.Text = "ضريبة 1 :";
            // 
            // pnlTAX1
            // 
            this.pnlTAX1.Controls.Add(this.strlblTAX1);
            this.pnlTAX1.Controls.Add(this.lblTAX1);
            this.pnlTAX1.Location = new System.Drawing.Point(255, 99);
            this.pnlTAX1.Name = "pnlTAX1";
            this.pnlTAX1.Size = new System.Drawing.Size(273, 44);
            this.pnlTAX1.TabIndex = 26;
            // 
            // gbPromo
            // 
            this.gbPromo.Controls.Add(this.lblProDesc);
            this.gbPromo.Controls.Add(this.btnProFind);
            this.gbPromo.Controls.Add(this.txtProCode);
            this.gbPromo.Controls.Add(this.lblProCode);
            this.gbPromo.Location = new System.Drawing.Point(20, 443);
            this.gbPromo.Name = "gbPromo";
            this.gbPromo.Size = new System.Drawing.Size(275, 72);
            this.gbPromo.TabIndex = 26;
            this.gbPromo.TabStop = false;
            this.gbPromo.Text = "الخصومات";
            // 
            // lblProDesc
            // 
            this.lblProDesc.AutoSize = true;
            this.lblProDesc.ForeColor = System.Drawing.Color.DarkRed;
            this.lblProDesc.Location = new System.Drawing.Point(124, 53);
            this.lblProDesc.Name = "lblProDesc";
            this.lblProDesc.Size = new System.Drawing.Size(22, 15);
            this.lblProDesc.TabIndex = 28;
            this.lblProDesc.Text = "---";
            // 
            // btnProFind
            // 
            this.btnProFind.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnProFind.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnProFind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnProFind.Image = global::GUIPOS.Properties.Resources.search1;
            this.btnProFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProFind.Location = new System.Drawing.Point(7, 16);
            this.btnProFind.Name = "btnProFind";
            this.btnProFind.Size = new System.Drawing.Size(79, 33);
            this.btnProFind.TabIndex = 27;
            this.btnProFind.TabStop = false;
            this.btnProFind.Text = "تفعيل";
            this.btnProFind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProFind.UseVisualStyleBackColor = false;
            this.btnProFind.Click += new System.EventHandler(this.btnProFind_Click);
            // 
            // txtProCode
            // 
            this.txtProCode.BackColor = System.Drawing.Color.LightYellow;
            this.txtProCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProCode.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.txtProCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtProCode.Location = new System.Drawing.Point(92, 16);
            this.txtProCode.Name = "txtProCode";
            this.txtProCode.Size = new System.Drawing.Size(128, 32);
            this.txtProCode.TabIndex = 27;
            this.txtProCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblProCode
            // 
            this.lblProCode.AutoSize = true;
            this.lblProCode.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblProCode.Location = new System.Drawing.Point(219, 21);
            this.lblProCode.Name = "lblProCode";
            this.lblProCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblProCode.Size = new System.Drawing.Size(43, 21);
            this.lblProCode.TabIndex = 27;
            this.lblProCode.Text = "الكود";
            this.lblProCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPayment
            // 
            this.pnlPayment.Controls.Add(this.flowLayoutPanel1);
            this.pnlPayment.Controls.Add(this.lblFirstPayment);
            this.pnlPayment.Controls.Add(this.lblRemeding);
            this.pnlPayment.Controls.Add(this.lblRemining);
            this.pnlPayment.Location = new System.Drawing.Point(6, 51);
            this.pnlPayment.Name = "pnlPayment";
            this.pnlPayment.Size = new System.Drawing.Size(504, 160);
            this.pnlPayment.TabIndex = 27;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlCash);
            this.flowLayoutPanel1.Controls.Add(this.pnlTransfare);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 47);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(499, 76);
            this.flowLayoutPanel1.TabIndex = 16;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // pnlCash
            // 
            this.pnlCash.Controls.Add(this.lblCASH);
            this.pnlCash.Controls.Add(this.txtCash);
            this.pnlCash.Controls.Add(this.txtCard);
            this.pnlCash.Controls.Add(this.lblCARD);
            this.pnlCash.Location = new System.Drawing.Point(8, 3);
            this.pnlCash.Name = "pnlCash";
            this.pnlCash.Size = new System.Drawing.Size(488, 42);
            this.pnlCash.TabIndex = 0;
            // 
            // pnlTransfare
            // 
            this.pnlTransfare.Controls.Add(this.lblRefrance);
            this.pnlTransfare.Controls.Add(this.txtRef);
            this.pnlTransfare.Controls.Add(this.lblTransfare);
            this.pnlTransfare.Controls.Add(this.txtTransfare);
            this.pnlTransfare.Location = new System.Drawing.Point(8, 51);
            this.pnlTransfare.Name = "pnlTransfare";
            this.pnlTransfare.Size = new System.Drawing.Size(488, 61);
            this.pnlTransfare.TabIndex = 15;
            this.pnlTransfare.Visible = false;
            // 
            // lblRefrance
            // 
            this.lblRefrance.AutoSize = true;
            this.lblRefrance.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefrance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRefrance.Location = new System.Drawing.Point(170, 15);
            this.lblRefrance.Name = "lblRefrance";
            this.lblRefrance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRefrance.Size = new System.Drawing.Size(86, 30);
            this.lblRefrance.TabIndex = 16;
            this.lblRefrance.Text = "المرجع :";
            this.lblRefrance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRef
            // 
            this.txtRef.BackColor = System.Drawing.Color.LightYellow;
            this.txtRef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRef.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.txtRef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtRef.Location = new System.Drawing.Point(6, 3);
            this.txtRef.Multiline = true;
            this.txtRef.Name = "txtRef";
            this.txtRef.Size = new System.Drawing.Size(164, 54);
            this.txtRef.TabIndex = 15;
            this.txtRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRef.Enter += new System.EventHandler(this.Active_Text_Box);
            // 
            // lblTransfare
            // 
            this.lblTransfare.AutoSize = true;
            this.lblTransfare.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransfare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTransfare.Location = new System.Drawing.Point(400, 16);
            this.lblTransfare.Name = "lblTransfare";
            this.lblTransfare.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTransfare.Size = new System.Drawing.Size(78, 30);
            this.lblTransfare.TabIndex = 14;
            this.lblTransfare.Text = "المبلغ :";
            this.lblTransfare.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTransfare
            // 
            this.txtTransfare.BackColor = System.Drawing.Color.LightYellow;
            this.txtTransfare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransfare.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.txtTransfare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtTransfare.Location = new System.Drawing.Point(273, 14);
            this.txtTransfare.Name = "txtTransfare";
            this.txtTransfare.Size = new System.Drawing.Size(127, 32);
            this.txtTransfare.TabIndex = 13;
            this.txtTransfare.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTransfare.TextChanged += new System.EventHandler(this.Change_Value_Event);
            this.txtTransfare.Enter += new System.EventHandler(this.Active_Text_Box);
            this.txtTransfare.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnyNumber);
            // 
            // lblDiscountAmount
            // 
            this.lblDiscountAmount.AutoSize = true;
            this.lblDiscountAmount.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscountAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDiscountAmount.Location = new System.Drawing.Point(322, 197);
            this.lblDiscountAmount.Name = "lblDiscountAmount";
            this.lblDiscountAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDiscountAmount.Size = new System.Drawing.Size(30, 13);
            this.lblDiscountAmount.TabIndex = 28;
            this.lblDiscountAmount.Text = "00.00";
            this.lblDiscountAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDiscountAmount.Visible = false;
            // 
            // txtRequirment
            // 
            this.txtRequirment.BackColor = System.Drawing.Color.LightYellow;
            this.txtRequirment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRequirment.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.txtRequirment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtRequirment.Location = new System.Drawing.Point(149, 3);
            this.txtRequirment.Name = "txtRequirment";
            this.txtRequirment.Size = new System.Drawing.Size(95, 32);
            this.txtRequirment.TabIndex = 31;
            this.txtRequirment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRequirment.Enter += new System.EventHandler(this.Active_Text_Box);
            this.txtRequirment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRequirment_KeyDown);
            this.txtRequirment.Leave += new System.EventHandler(this.txtRequirment_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(252, 5);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(107, 30);
            this.label2.TabIndex = 32;
            this.label2.Text = "المطلوب :";
            // 
            // pnlReq
            // 
            this.pnlReq.Controls.Add(this.label2);
            this.pnlReq.Controls.Add(this.txtRequirment);
            this.pnlReq.Location = new System.Drawing.Point(6, 3);
            this.pnlReq.Name = "pnlReq";
            this.pnlReq.Size = new System.Drawing.Size(504, 42);
            this.pnlReq.TabIndex = 33;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.pnlReq);
            this.pnlCenter.Controls.Add(this.pnlPayment);
            this.pnlCenter.Location = new System.Drawing.Point(259, 213);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(513, 217);
            this.pnlCenter.TabIndex = 34;
            // 
            // btnCalDisc
            // 
            this.btnCalDisc.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnCalDisc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalDisc.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnCalDisc.ForeColor = System.Drawing.Color.Black;
            this.btnCalDisc.Image = global::GUIPOS.Properties.Resources.calc16;
            this.btnCalDisc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalDisc.Location = new System.Drawing.Point(254, 153);
            this.btnCalDisc.Name = "btnCalDisc";
            this.btnCalDisc.Size = new System.Drawing.Size(33, 37);
            this.btnCalDisc.TabIndex = 35;
            this.btnCalDisc.TabStop = false;
            this.btnCalDisc.Tag = "T";
            this.btnCalDisc.UseVisualStyleBackColor = false;
            this.btnCalDisc.Click += new System.EventHandler(this.btnCalDisc_Click);
            // 
            // btnPyTransfare
            // 
            this.btnPyTransfare.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnPyTransfare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPyTransfare.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnPyTransfare.ForeColor = System.Drawing.Color.Black;
            this.btnPyTransfare.Image = global::GUIPOS.Properties.Resources.bank241;
            this.btnPyTransfare.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPyTransfare.Location = new System.Drawing.Point(362, 5);
            this.btnPyTransfare.Name = "btnPyTransfare";
            this.btnPyTransfare.Size = new System.Drawing.Size(157, 43);
            this.btnPyTransfare.TabIndex = 30;
            this.btnPyTransfare.TabStop = false;
            this.btnPyTransfare.Tag = "T";
            this.btnPyTransfare.Text = "تحويل";
            this.btnPyTransfare.UseVisualStyleBackColor = false;
            this.btnPyTransfare.Click += new System.EventHandler(this.SelectPymentWay);
            // 
            // btnPyCash
            // 
            this.btnPyCash.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnPyCash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPyCash.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnPyCash.ForeColor = System.Drawing.Color.Black;
            this.btnPyCash.Image = global::GUIPOS.Properties.Resources.cash24;
            this.btnPyCash.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPyCash.Location = new System.Drawing.Point(200, 5);
            this.btnPyCash.Name = "btnPyCash";
            this.btnPyCash.Size = new System.Drawing.Size(157, 43);
            this.btnPyCash.TabIndex = 29;
            this.btnPyCash.TabStop = false;
            this.btnPyCash.Tag = "C";
            this.btnPyCash.Text = "نقد ";
            this.btnPyCash.UseVisualStyleBackColor = false;
            this.btnPyCash.Click += new System.EventHandler(this.SelectPymentWay);
            // 
            // btnAccepts
            // 
            this.btnAccepts.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnAccepts.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnAccepts.ForeColor = System.Drawing.Color.Black;
            this.btnAccepts.Image = global::GUIPOS.Properties.Resources.save;
            this.btnAccepts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccepts.Location = new System.Drawing.Point(362, 432);
            this.btnAccepts.Name = "btnAccepts";
            this.btnAccepts.Size = new System.Drawing.Size(313, 43);
            this.btnAccepts.TabIndex = 10;
            this.btnAccepts.TabStop = false;
            this.btnAccepts.Text = "دفع";
            this.btnAccepts.UseVisualStyleBackColor = false;
            this.btnAccepts.Click += new System.EventHandler(this.btnAccepts_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.DarkKhaki;
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnExit.ForeColor = System.Drawing.Color.Maroon;
            this.btnExit.Image = global::GUIPOS.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(360, 482);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(313, 43);
            this.btnExit.TabIndex = 1;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "إلغاء";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPyOther
            // 
            this.btnPyOther.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnPyOther.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPyOther.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnPyOther.ForeColor = System.Drawing.Color.Black;
            this.btnPyOther.Image = global::GUIPOS.Properties.Resources.bank241;
            this.btnPyOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPyOther.Location = new System.Drawing.Point(524, 5);
            this.btnPyOther.Name = "btnPyOther";
            this.btnPyOther.Size = new System.Drawing.Size(157, 43);
            this.btnPyOther.TabIndex = 36;
            this.btnPyOther.TabStop = false;
            this.btnPyOther.Tag = "O";
            this.btnPyOther.Text = "محافظ ";
            this.btnPyOther.UseVisualStyleBackColor = false;
            this.btnPyOther.Click += new System.EventHandler(this.SelectPymentWay);
            // 
            // frmPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(786, 552);
            this.Controls.Add(this.btnPyOther);
            this.Controls.Add(this.btnCalDisc);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnPyTransfare);
            this.Controls.Add(this.btnPyCash);
            this.Controls.Add(this.lblDiscountAmount);
            this.Controls.Add(this.gbPromo);
            this.Controls.Add(this.pnlTAX1);
            this.Controls.Add(this.pnlCustomerBalance);
            this.Controls.Add(this.lblVATLIN);
            this.Controls.Add(this.strlblVAT);
            this.Controls.Add(this.lblDiscType);
            this.Controls.Add(this.txtNet);
            this.Controls.Add(this.lblNet);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.btnAccepts);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.strlblTotal);
            this.Controls.Add(this.btnExit);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "frmPayment";
            this.Load += new System.EventHandler(this.frmService_Load);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlCustomerBalance.ResumeLayout(false);
            this.pnlCustomerBalance.PerformLayout();
            this.pnlTAX1.ResumeLayout(false);
            this.pnlTAX1.PerformLayout();
            this.gbPromo.ResumeLayout(false);
            this.gbPromo.PerformLayout();
            this.pnlPayment.ResumeLayout(false);
            this.pnlPayment.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlCash.ResumeLayout(false);
            this.pnlCash.PerformLayout();
            this.pnlTransfare.ResumeLayout(false);
            this.pnlTransfare.PerformLayout();
            this.pnlReq.ResumeLayout(false);
            this.pnlReq.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label strlblTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtCash;
        private System.Windows.Forms.Label lblRemeding;
        private System.Windows.Forms.Label lblRemining;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblMessage;
        private System.Windows.Forms.Button btnAccepts;
        private System.Windows.Forms.TextBox txtCard;
        private System.Windows.Forms.Label lblCARD;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label lblFirstPayment;
        private System.Windows.Forms.Label lblCASH;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.Label lblDiscType;
        private System.Windows.Forms.Label lblVATLIN;
        private System.Windows.Forms.Label strlblVAT;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label lblCustomerDebitAmount;
        private System.Windows.Forms.Label lblstrCustomerDebitAmount;
        private System.Windows.Forms.Panel pnlCustomerBalance;
        private System.Windows.Forms.Label lblTAX1;
        private System.Windows.Forms.Label strlblTAX1;
        private System.Windows.Forms.Panel pnlTAX1;
        private System.Windows.Forms.GroupBox gbPromo;
        private System.Windows.Forms.Label lblProDesc;
        private System.Windows.Forms.Button btnProFind;
        private System.Windows.Forms.TextBox txtProCode;
        private System.Windows.Forms.Label lblProCode;
        private System.Windows.Forms.Panel pnlPayment;
        private System.Windows.Forms.Label lblDiscountAmount;
        private System.Windows.Forms.Panel pnlTransfare;
        private System.Windows.Forms.Label lblTransfare;
        private System.Windows.Forms.TextBox txtTransfare;
        private System.Windows.Forms.Button btnPyCash;
        private System.Windows.Forms.Button btnPyTransfare;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlCash;
        private System.Windows.Forms.Label lblRefrance;
        private System.Windows.Forms.TextBox txtRef;
        private System.Windows.Forms.TextBox txtRequirment;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlReq;
        private System.Windows.Forms.FlowLayoutPanel pnlCenter;
        private System.Windows.Forms.Button btnCalDisc;
        private System.Windows.Forms.Button btnPyOther;
    }
}
