namespace CustomControls
{
    partial class DateTimeControl
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.txtTime = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtTime
            // 
            this.txtTime.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTime.MaxLength = 8;
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(60, 20);
            this.txtTime.TabIndex = 18;
            this.txtTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DateTimeControl
            // 
            this.Controls.Add(this.txtTime);
            this.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.Name = "DateTimeControl";
            this.Size = new System.Drawing.Size(191, 28);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtTime;
    }
}
