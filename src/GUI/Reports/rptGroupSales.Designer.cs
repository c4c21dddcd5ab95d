namespace GUIPOS.GUI.Reports
{
    partial class rptGroupSales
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
            this.lblstrMCNO = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dtResult = new System.Windows.Forms.DataGridView();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblMCNO = new System.Windows.Forms.Label();
            this.lblReportTitle = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblstrDate = new System.Windows.Forms.Label();
            this.lblSheft = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtResult)).BeginInit();
            this.SuspendLayout();
            // 
            // lblstrMCNO
            // 
            this.lblstrMCNO.AutoSize = true;
            this.lblstrMCNO.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblstrMCNO.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblstrMCNO.Location = new System.Drawing.Point(95, 69);
            this.lblstrMCNO.Name = "lblstrMCNO";
            this.lblstrMCNO.Size = new System.Drawing.Size(89, 19);
            this.lblstrMCNO.TabIndex = 125;
            this.lblstrMCNO.Text = "رقم الجهاز :";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(214, 231, 255);
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.Navy;
            this.btnPrint.Image = global::GUIPOS.Properties.Resources.Print32;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(367, 64);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 37);
            this.btnPrint.TabIndex = 123;
            this.btnPrint.Text = "طباعة";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dtResult
            // 
            this.dtResult.BackgroundColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dtResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtResult.Location = new System.Drawing.Point(12, 107);
            this.dtResult.Name = "dtResult";
            this.dtResult.ReadOnly = true;
            this.dtResult.RowHeadersVisible = false;
            this.dtResult.Size = new System.Drawing.Size(455, 211);
            this.dtResult.TabIndex = 122;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::GUIPOS.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(389, 324);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(78, 29);
            this.btnExit.TabIndex = 121;
            this.btnExit.Text = "Esc";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblMCNO
            // 
            this.lblMCNO.AutoSize = true;
            this.lblMCNO.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblMCNO.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblMCNO.Location = new System.Drawing.Point(190, 71);
            this.lblMCNO.Name = "lblMCNO";
            this.lblMCNO.Size = new System.Drawing.Size(27, 19);
            this.lblMCNO.TabIndex = 120;
            this.lblMCNO.Text = "00";
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.AutoSize = true;
            this.lblReportTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblReportTitle.Location = new System.Drawing.Point(12, 37);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(150, 19);
            this.lblReportTitle.TabIndex = 119;
            this.lblReportTitle.Text = "ملخص مبيعات الفئات";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDate.ForeColor = System.Drawing.Color.Navy;
            this.lblDate.Location = new System.Drawing.Point(367, 22);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(18, 17);
            this.lblDate.TabIndex = 118;
            this.lblDate.Text = "//";
            // 
            // lblstrDate
            // 
            this.lblstrDate.AutoSize = true;
            this.lblstrDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblstrDate.ForeColor = System.Drawing.Color.Navy;
            this.lblstrDate.Location = new System.Drawing.Point(295, 22);
            this.lblstrDate.Name = "lblstrDate";
            this.lblstrDate.Size = new System.Drawing.Size(52, 17);
            this.lblstrDate.TabIndex = 117;
            this.lblstrDate.Text = "التاريخ :";
            // 
            // lblSheft
            // 
            this.lblSheft.AutoSize = true;
            this.lblSheft.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblSheft.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblSheft.Location = new System.Drawing.Point(279, 71);
            this.lblSheft.Name = "lblSheft";
            this.lblSheft.Size = new System.Drawing.Size(27, 19);
            this.lblSheft.TabIndex = 124;
            this.lblSheft.Text = "00";
            this.lblSheft.Visible = false;
            // 
            // rptGroupSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 366);
            this.Controls.Add(this.lblstrMCNO);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.dtResult);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblMCNO);
            this.Controls.Add(this.lblReportTitle);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblstrDate);
            this.Controls.Add(this.lblSheft);
            this.Name = "rptGroupSales";
            this.Text = "مبيعات الفئات";
            this.Load += new System.EventHandler(this.rtpGroupSales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblstrMCNO;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridView dtResult;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblMCNO;
        private System.Windows.Forms.Label lblReportTitle;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblstrDate;
        private System.Windows.Forms.Label lblSheft;
    }
}
