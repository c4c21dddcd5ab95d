namespace GUIPOS.GUI
{
    partial class fmPOS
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblCompany = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReceipt = new System.Windows.Forms.Button();
            this.btnPayment = new System.Windows.Forms.Button();
            this.btnDelivery = new System.Windows.Forms.Button();
            this.btnGroupSales = new System.Windows.Forms.Button();
            this.btnItemSales = new System.Windows.Forms.Button();
            this.btnCloseShift = new System.Windows.Forms.Button();
            this.btnCloseDay = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.pnlSale = new System.Windows.Forms.Panel();
            this.pnlItems = new System.Windows.Forms.FlowLayoutPanel();
            this.dgInvoice = new System.Windows.Forms.DataGridView();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSaleButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPay = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblInvTotal = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblMCNO = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblShift = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblMessage = new GUIPOS.ToolStripSpringLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvoice)).BeginInit();
            this.pnlSaleButtons.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCompany
            // 
            this.lblCompany.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCompany.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.lblCompany.ForeColor = System.Drawing.Color.Maroon;
            this.lblCompany.Location = new System.Drawing.Point(0, 0);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(800, 45);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "نقاط البيع";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnReceipt);
            this.pnlButtons.Controls.Add(this.btnPayment);
            this.pnlButtons.Controls.Add(this.btnDelivery);
            this.pnlButtons.Controls.Add(this.btnGroupSales);
            this.pnlButtons.Controls.Add(this.btnItemSales);
            this.pnlButtons.Controls.Add(this.btnCloseShift);
            this.pnlButtons.Controls.Add(this.btnCloseDay);
            this.pnlButtons.Controls.Add(this.btnExit);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlButtons.Location = new System.Drawing.Point(636, 45);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new System.Windows.Forms.Padding(6);
            this.pnlButtons.Size = new System.Drawing.Size(164, 433);
            this.pnlButtons.TabIndex = 1;
            this.pnlButtons.WrapContents = false;
            // 
            // btnReceipt
            // 
            this.btnReceipt.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnReceipt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.Size = new System.Drawing.Size(146, 44);
            this.btnReceipt.TabIndex = 0;
            this.btnReceipt.Text = "سند قبض";
            this.btnReceipt.UseVisualStyleBackColor = false;
            this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            // 
            // btnPayment
            // 
            this.btnPayment.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnPayment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(146, 44);
            this.btnPayment.TabIndex = 1;
            this.btnPayment.Text = "سند صرف";
            this.btnPayment.UseVisualStyleBackColor = false;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // btnDelivery
            // 
            this.btnDelivery.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnDelivery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelivery.Name = "btnDelivery";
            this.btnDelivery.Size = new System.Drawing.Size(146, 44);
            this.btnDelivery.TabIndex = 2;
            this.btnDelivery.Text = "طلبات التوصيل";
            this.btnDelivery.UseVisualStyleBackColor = false;
            this.btnDelivery.Click += new System.EventHandler(this.btnDelivery_Click);
            // 
            // btnGroupSales
            // 
            this.btnGroupSales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnGroupSales.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGroupSales.Name = "btnGroupSales";
            this.btnGroupSales.Size = new System.Drawing.Size(146, 44);
            this.btnGroupSales.TabIndex = 3;
            this.btnGroupSales.Text = "مبيعات الفئات";
            this.btnGroupSales.UseVisualStyleBackColor = false;
            this.btnGroupSales.Click += new System.EventHandler(this.btnGroupSales_Click);
            // 
            // btnItemSales
            // 
            this.btnItemSales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnItemSales.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnItemSales.Name = "btnItemSales";
            this.btnItemSales.Size = new System.Drawing.Size(146, 44);
            this.btnItemSales.TabIndex = 4;
            this.btnItemSales.Text = "مبيعات الأصناف";
            this.btnItemSales.UseVisualStyleBackColor = false;
            this.btnItemSales.Click += new System.EventHandler(this.btnItemSales_Click);
            // 
            // btnCloseShift
            // 
            this.btnCloseShift.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnCloseShift.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCloseShift.Name = "btnCloseShift";
            this.btnCloseShift.Size = new System.Drawing.Size(146, 44);
            this.btnCloseShift.TabIndex = 5;
            this.btnCloseShift.Text = "إغلاق الشفت";
            this.btnCloseShift.UseVisualStyleBackColor = false;
            this.btnCloseShift.Click += new System.EventHandler(this.btnCloseShift_Click);
            // 
            // btnCloseDay
            // 
            this.btnCloseDay.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnCloseDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCloseDay.Name = "btnCloseDay";
            this.btnCloseDay.Size = new System.Drawing.Size(146, 44);
            this.btnCloseDay.TabIndex = 6;
            this.btnCloseDay.Text = "إغلاق اليوم";
            this.btnCloseDay.UseVisualStyleBackColor = false;
            this.btnCloseDay.Click += new System.EventHandler(this.btnCloseDay_Click);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnExit.ForeColor = System.Drawing.Color.Maroon;
            this.btnExit.Image = global::GUIPOS.Properties.Resources.exit32;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(146, 44);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "خروج";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pnlSale
            // 
            this.pnlSale.Controls.Add(this.pnlItems);
            this.pnlSale.Controls.Add(this.pnlSaleButtons);
            this.pnlSale.Controls.Add(this.dgInvoice);
            this.pnlSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSale.Location = new System.Drawing.Point(0, 45);
            this.pnlSale.Name = "pnlSale";
            this.pnlSale.Size = new System.Drawing.Size(636, 433);
            this.pnlSale.TabIndex = 2;
            // 
            // pnlItems
            // 
            this.pnlItems.AutoScroll = true;
            this.pnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItems.Location = new System.Drawing.Point(0, 230);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(636, 203);
            this.pnlItems.TabIndex = 2;
            // 
            // dgInvoice
            // 
            this.dgInvoice.AllowUserToAddRows = false;
            this.dgInvoice.AllowUserToDeleteRows = false;
            this.dgInvoice.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgInvoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItem,
            this.colQty,
            this.colPrice,
            this.colTotal});
            this.dgInvoice.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgInvoice.Location = new System.Drawing.Point(0, 0);
            this.dgInvoice.Name = "dgInvoice";
            this.dgInvoice.ReadOnly = true;
            this.dgInvoice.RowHeadersVisible = false;
            this.dgInvoice.Size = new System.Drawing.Size(636, 180);
            this.dgInvoice.TabIndex = 0;
            // 
            // colItem
            // 
            this.colItem.FillWeight = 250F;
            this.colItem.HeaderText = "الصنف";
            this.colItem.Name = "colItem";
            // 
            // colQty
            // 
            this.colQty.HeaderText = "الكمية";
            this.colQty.Name = "colQty";
            // 
            // colPrice
            // 
            this.colPrice.HeaderText = "السعر";
            this.colPrice.Name = "colPrice";
            // 
            // colTotal
            // 
            this.colTotal.HeaderText = "الإجمالي";
            this.colTotal.Name = "colTotal";
            // 
            // pnlSaleButtons
            // 
            this.pnlSaleButtons.Controls.Add(this.btnPay);
            this.pnlSaleButtons.Controls.Add(this.btnView);
            this.pnlSaleButtons.Controls.Add(this.btnCustomer);
            this.pnlSaleButtons.Controls.Add(this.lblCustomer);
            this.pnlSaleButtons.Controls.Add(this.lblInvTotal);
            this.pnlSaleButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSaleButtons.Location = new System.Drawing.Point(0, 180);
            this.pnlSaleButtons.Name = "pnlSaleButtons";
            this.pnlSaleButtons.Size = new System.Drawing.Size(636, 50);
            this.pnlSaleButtons.TabIndex = 1;
            // 
            // btnPay
            // 
            this.btnPay.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnPay.Image = global::GUIPOS.Properties.Resources.cash24;
            this.btnPay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(110, 40);
            this.btnPay.TabIndex = 0;
            this.btnPay.Text = "دفع";
            this.btnPay.UseVisualStyleBackColor = false;
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // btnView
            // 
            this.btnView.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(110, 40);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "عرض";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnCustomer
            // 
            this.btnCustomer.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnCustomer.Image = global::GUIPOS.Properties.Resources.search1;
            this.btnCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(110, 40);
            this.btnCustomer.TabIndex = 2;
            this.btnCustomer.Text = "العميل";
            this.btnCustomer.UseVisualStyleBackColor = false;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(130, 40);
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInvTotal
            // 
            this.lblInvTotal.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblInvTotal.ForeColor = System.Drawing.Color.Maroon;
            this.lblInvTotal.Name = "lblInvTotal";
            this.lblInvTotal.Size = new System.Drawing.Size(150, 40);
            this.lblInvTotal.Text = "0.00";
            this.lblInvTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblMCNO,
            this.lblUser,
            this.lblDate,
            this.lblShift,
            this.lblMessage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 478);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblMCNO
            // 
            this.lblMCNO.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.lblMCNO.Name = "lblMCNO";
            this.lblMCNO.Size = new System.Drawing.Size(100, 17);
            this.lblMCNO.Text = "--";
            // 
            // lblUser
            // 
            this.lblUser.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(100, 17);
            this.lblUser.Text = "--";
            // 
            // lblDate
            // 
            this.lblDate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 17);
            this.lblDate.Text = "--";
            // 
            // lblShift
            // 
            this.lblShift.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.lblShift.Name = "lblShift";
            this.lblShift.Size = new System.Drawing.Size(100, 17);
            this.lblShift.Text = "--";
            // 
            // lblMessage
            // 
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(300, 17);
            this.lblMessage.Text = "";
            // 
            // fmPOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.pnlSale);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.statusStrip1);
            this.Name = "fmPOS";
            this.Text = "نقاط البيع";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.fmPOS_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgInvoice)).EndInit();
            this.pnlSaleButtons.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private System.Windows.Forms.Button btnReceipt;
        private System.Windows.Forms.Button btnPayment;
        private System.Windows.Forms.Button btnDelivery;
        private System.Windows.Forms.Button btnGroupSales;
        private System.Windows.Forms.Button btnItemSales;
        private System.Windows.Forms.Button btnCloseShift;
        private System.Windows.Forms.Button btnCloseDay;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel pnlSale;
        private System.Windows.Forms.FlowLayoutPanel pnlItems;
        private System.Windows.Forms.DataGridView dgInvoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.FlowLayoutPanel pnlSaleButtons;
        private System.Windows.Forms.Button btnPay;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnCustomer;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label lblInvTotal;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblMCNO;
        private System.Windows.Forms.ToolStripStatusLabel lblUser;
        private System.Windows.Forms.ToolStripStatusLabel lblDate;
        private System.Windows.Forms.ToolStripStatusLabel lblShift;
        private GUIPOS.ToolStripSpringLabel lblMessage;
    }
}
