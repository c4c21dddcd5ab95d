namespace GUIPOS.GUI
{
    partial class DeliveryInvoices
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlDrivers = new System.Windows.Forms.FlowLayoutPanel();
            this.dgList = new System.Windows.Forms.DataGridView();
            this.btnExit = new System.Windows.Forms.Button();
            this.gbDetails = new System.Windows.Forms.GroupBox();
            this.lblDriverName = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtINVNO = new System.Windows.Forms.TextBox();
            this.lblInvNo = new System.Windows.Forms.Label();
            this.btnCreateInvoice = new System.Windows.Forms.Button();
            this.txtCARD = new System.Windows.Forms.TextBox();
            this.txtCASH = new System.Windows.Forms.TextBox();
            this.lblCard = new System.Windows.Forms.Label();
            this.lblCash = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotalInvoice = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
            this.gbDetails.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDrivers
            // 
            this.pnlDrivers.Location = new System.Drawing.Point(12, 17);
            this.pnlDrivers.Name = "pnlDrivers";
            this.pnlDrivers.Size = new System.Drawing.Size(518, 72);
            this.pnlDrivers.TabIndex = 0;
            // 
            // dgList
            // 
            this.dgList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgList.Location = new System.Drawing.Point(12, 97);
            this.dgList.Name = "dgList";
            this.dgList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgList.Size = new System.Drawing.Size(518, 218);
            this.dgList.TabIndex = 1;
            this.dgList.Click += new System.EventHandler(this.dgList_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.OldLace;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnExit.ForeColor = System.Drawing.Color.Maroon;
            this.btnExit.Image = global::GUIPOS.Properties.Resources.exit32;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(407, 487);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(123, 35);
            this.btnExit.TabIndex = 66;
            this.btnExit.Text = "خروج";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gbDetails
            // 
            this.gbDetails.Controls.Add(this.lblDriverName);
            this.gbDetails.Controls.Add(this.txtTotal);
            this.gbDetails.Controls.Add(this.lblTotal);
            this.gbDetails.Controls.Add(this.txtINVNO);
            this.gbDetails.Controls.Add(this.lblInvNo);
            this.gbDetails.Controls.Add(this.btnCreateInvoice);
            this.gbDetails.Controls.Add(this.txtCARD);
            this.gbDetails.Controls.Add(this.txtCASH);
            this.gbDetails.Controls.Add(this.lblCard);
            this.gbDetails.Controls.Add(this.lblCash);
            this.gbDetails.Enabled = false;
            this.gbDetails.Location = new System.Drawing.Point(12, 352);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Size = new System.Drawing.Size(518, 129);
            this.gbDetails.TabIndex = 67;
            this.gbDetails.TabStop = false;
            this.gbDetails.Text = "السداد";
            this.gbDetails.Enter += new System.EventHandler(this.gbDetails_Enter);
            // 
            // lblDriverName
            // 
            this.lblDriverName.AutoSize = true;
            this.lblDriverName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblDriverName.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName.Location = new System.Drawing.Point(219, 16);
            this.lblDriverName.Name = "lblDriverName";
            this.lblDriverName.Size = new System.Drawing.Size(93, 19);
            this.lblDriverName.TabIndex = 9;
            this.lblDriverName.Text = "------------";
            // 
            // txtTotal
            // 
            this.txtTotal.Enabled = false;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtTotal.Location = new System.Drawing.Point(99, 51);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 24);
            this.txtTotal.TabIndex = 8;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.Navy;
            this.lblTotal.Location = new System.Drawing.Point(205, 54);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(73, 17);
            this.lblTotal.TabIndex = 7;
            this.lblTotal.Text = "الإجمالي:";
            // 
            // txtINVNO
            // 
            this.txtINVNO.Enabled = false;
            this.txtINVNO.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtINVNO.Location = new System.Drawing.Point(306, 51);
            this.txtINVNO.Name = "txtINVNO";
            this.txtINVNO.Size = new System.Drawing.Size(100, 24);
            this.txtINVNO.TabIndex = 6;
            this.txtINVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblInvNo
            // 
            this.lblInvNo.AutoSize = true;
            this.lblInvNo.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblInvNo.ForeColor = System.Drawing.Color.Navy;
            this.lblInvNo.Location = new System.Drawing.Point(412, 54);
            this.lblInvNo.Name = "lblInvNo";
            this.lblInvNo.Size = new System.Drawing.Size(55, 17);
            this.lblInvNo.TabIndex = 5;
            this.lblInvNo.Text = "الرقم : ";
            // 
            // btnCreateInvoice
            // 
            this.btnCreateInvoice.BackColor = System.Drawing.Color.LightYellow;
            this.btnCreateInvoice.Location = new System.Drawing.Point(18, 93);
            this.btnCreateInvoice.Name = "btnCreateInvoice";
            this.btnCreateInvoice.Size = new System.Drawing.Size(92, 26);
            this.btnCreateInvoice.TabIndex = 4;
            this.btnCreateInvoice.Text = "قفل الطلب";
            this.btnCreateInvoice.UseVisualStyleBackColor = false;
            this.btnCreateInvoice.Click += new System.EventHandler(this.btnCreateInvoice_Click);
            // 
            // txtCARD
            // 
            this.txtCARD.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCARD.Location = new System.Drawing.Point(166, 90);
            this.txtCARD.Name = "txtCARD";
            this.txtCARD.Size = new System.Drawing.Size(100, 24);
            this.txtCARD.TabIndex = 3;
            this.txtCARD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCASH
            // 
            this.txtCASH.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCASH.Location = new System.Drawing.Point(343, 90);
            this.txtCASH.Name = "txtCASH";
            this.txtCASH.Size = new System.Drawing.Size(100, 24);
            this.txtCASH.TabIndex = 2;
            this.txtCASH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCard
            // 
            this.lblCard.AutoSize = true;
            this.lblCard.Location = new System.Drawing.Point(272, 93);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new System.Drawing.Size(39, 13);
            this.lblCard.TabIndex = 1;
            this.lblCard.Text = "بطاقة :";
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Location = new System.Drawing.Point(449, 93);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(41, 13);
            this.lblCash.TabIndex = 0;
            this.lblCash.Text = "نقـــــد:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblMessage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 525);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(542, 22);
            this.statusStrip1.TabIndex = 68;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(527, 17);
            this.lblMessage.Spring = true;
            this.lblMessage.Text = " ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(325, 321);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 17);
            this.label1.TabIndex = 69;
            this.label1.Text = "الإجمــــالي  :";
            // 
            // txtTotalInvoice
            // 
            this.txtTotalInvoice.Enabled = false;
            this.txtTotalInvoice.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtTotalInvoice.Location = new System.Drawing.Point(430, 318);
            this.txtTotalInvoice.Name = "txtTotalInvoice";
            this.txtTotalInvoice.ReadOnly = true;
            this.txtTotalInvoice.Size = new System.Drawing.Size(100, 24);
            this.txtTotalInvoice.TabIndex = 10;
            this.txtTotalInvoice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DeliveryInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 547);
            this.Controls.Add(this.txtTotalInvoice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gbDetails);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.dgList);
            this.Controls.Add(this.pnlDrivers);
            this.Name = "DeliveryInvoices";
            this.Text = "فواتير التوصيل";
            this.Load += new System.EventHandler(this.DeliveryInvoices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
            this.gbDetails.ResumeLayout(false);
            this.gbDetails.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel pnlDrivers;
        private System.Windows.Forms.DataGridView dgList;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox gbDetails;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtINVNO;
        private System.Windows.Forms.Label lblInvNo;
        private System.Windows.Forms.Button btnCreateInvoice;
        private System.Windows.Forms.TextBox txtCARD;
        private System.Windows.Forms.TextBox txtCASH;
        private System.Windows.Forms.Label lblCard;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblMessage;
        private System.Windows.Forms.Label lblDriverName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTotalInvoice;
    }
}
