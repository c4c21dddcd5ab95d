/*
 * A base form that other windows derive from: it sets right-to-left layout, centring and scaling,
 * applies the theme on Load, then sets a minimum size from where its child controls end. It also
 * gives derived forms a status line that clears itself. Show_Message and the timer work as a pair:
 * the message starts the timer, and its first tick blanks the label and stops it.
 */
using GUIPOS.Theme;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GUIPOS.GUI
{
    public class ParentForm : Form
    {
        protected ToolStripLabel lblStatus;
        private Timer tmrStatus;
        private IContainer components = null;

        /// <summary>
        /// This runs after InitializeComponent, so these values replace the designer's.
        /// AutoScaleMode is assigned twice, and the later Font value is the one that stays.
        /// </summary>
        public ParentForm()
        {
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScaleDimensions = new SizeF(96F, 96F);
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowIcon = false;
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void ParentForm_Load(object sender, EventArgs e)
        {
            ThemeManager.Apply(this);
            // Stops the form from shrinking below its controls. For example, a control with Right
            // 460, Margin.Right 3 and form Padding.Right 0 gives a client width of 463, to which
            // the window's borders are added.
            MinimumSize = SizeFromClientSize(GetPreferredClientSize(this).ToSize());
        }

        protected void Change_Layout()
        {
            ThemeManager.Apply(this);
        }

        /// <summary>
        /// Does nothing unless a derived form has set lblStatus. The text is cleared when the timer
        /// ticks, after 3000 ms.
        /// </summary>
        protected void Show_Message(string Message)
        {
            if (lblStatus != null)
            {
                lblStatus.Text = Message;
                tmrStatus.Enabled = true;
            }
        }

        /// <summary>
        /// Disabling the timer here makes it fire once per Show_Message instead of every 3000 ms.
        /// </summary>
        private void tmrStatus_Tick(object sender, EventArgs e)
        {
            if (lblStatus != null)
                lblStatus.Text = "";

            tmrStatus.Enabled = false;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);

            // ResumeLayout is in finally so that layout is not left suspended if PerformLayout
            // throws. Passing true runs any layout that was queued in the meantime.
            SuspendLayout();
            try
            {
                PerformLayout();
            }
            finally
            {
                ResumeLayout(true);
            }
        }

        /// <summary>
        /// Only direct children are read, so nested controls count only through the bounds of their
        /// container. With no children, the result is just the right and bottom padding.
        /// </summary>
        private static SizeF GetPreferredClientSize(Control root)
        {
            // قياس كل child + padding + margin بأمان
            float maxRight = 0;
            float maxBottom = 0;

            foreach (Control c in root.Controls)
            {
                maxRight = Math.Max(maxRight, c.Right + c.Margin.Right);
                maxBottom = Math.Max(maxBottom, c.Bottom + c.Margin.Bottom);
            }

            maxRight += root.Padding.Right;
            maxBottom += root.Padding.Bottom;

            return new SizeF(maxRight, maxBottom);
        }

        protected override void Dispose(bool disposing)
        {
            // The status timer was created with components as its container, so disposing
            // components also disposes the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            tmrStatus = new Timer(components);
            SuspendLayout();
            tmrStatus.Interval = 3000;
            tmrStatus.Tick += new EventHandler(tmrStatus_Tick);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightYellow;
            ClientSize = new Size(669, 394);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "ParentForm";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Form";
            Load += new EventHandler(ParentForm_Load);
            ResumeLayout(false);
        }
    }
}
