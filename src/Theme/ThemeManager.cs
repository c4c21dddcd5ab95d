/*
 * Copies the colours in AppTheme onto a form and every control beneath it. Apply(Form) sets the
 * form's own colours and font, tints any MdiClient, walks the control tree through ApplyRecursive,
 * and then restyles the form's top-level strips. Apply(ControlCollection) runs only the tree walk,
 * for use on panels or on controls added later. ApplyRecursive picks one branch per control by
 * type, and the first test that matches wins. Colours are copied when Apply is called, so a theme
 * change needs another Apply, except for button hover colours, which are read live.
 */
using System.Windows.Forms;
using CustomControls;


namespace GUIPOS.Theme
{
    public static class ThemeManager
    {
        public static void Apply(Form f)
        {
            if (f == null) return;

            f.BackColor = AppTheme.Primary;
            f.ForeColor = AppTheme.Text;
            // Child controls that never set their own font inherit this one, because Font is an
            // ambient property in WinForms.
            f.Font = new System.Drawing.Font("Segoe UI", 9f);
          
            // Open MDI child forms sit in the MdiClient's Controls, so the walk below reaches
            // their controls too, but it leaves the child forms' own colours alone because no
            // branch matches Form.
            foreach (Control c in f.Controls)
            {
                if (c is MdiClient mdi)
                {
                    mdi.BackColor = AppTheme.Surface;
                }
            }

            ApplyRecursive(f.Controls);


            foreach (Control ctrl in f.Controls)
            {
                // StatusStrip and MenuStrip derive from ToolStrip, so they are tested first; with
                // the ToolStrip test first they would get the generic styling.
                if (ctrl is StatusStrip) StyleStatusStrip((StatusStrip)ctrl);
                else if (ctrl is MenuStrip) StyleMenuStrip((MenuStrip)ctrl);
                else if (ctrl is ToolStrip) StyleToolStrip((ToolStrip)ctrl);
            }

        }

        public static void Apply(Control.ControlCollection controls)
        {
            // Unlike Apply(Form), this leaves the parent's own colours and font alone.
            if (controls == null) return;
            ApplyRecursive(controls);
        }

        private static void ApplyRecursive(Control.ControlCollection controls)
        {
            foreach (Control ctrl in controls)
            {
                // Containers
                // A TabPage is a Panel too; it keeps the card colour its TabControl gives it.
                if (ctrl is Panel && !(ctrl is TabPage) || ctrl is FlowLayoutPanel || ctrl is TableLayoutPanel || ctrl is GroupBox)
                {
                    // && binds tighter than ||, so only the Panel test excludes TabPage;
                    // FlowLayoutPanel and TableLayoutPanel derive from Panel and would match the
                    // first test anyway.
                    ctrl.BackColor = AppTheme.Primary;
                    ctrl.ForeColor = AppTheme.Text;
                }
                else if (ctrl is Label)
                {
                    // A label takes Surface, not the container's Primary, as its back colour.
                    ctrl.ForeColor = AppTheme.Text;
                    ctrl.BackColor = AppTheme.Surface;
                }
                else if (ctrl is CheckBox)
                {
                    // Only the text colour changes, so a check box shows its parent's back colour.
                    ctrl.ForeColor = AppTheme.Text;
                }
                else if (ctrl is Button btn)
                {
                    // Flat style lets BackColor fill the button, and a border size of 0 removes
                    // the flat outline.
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.BackColor = AppTheme.Card;
                    btn.ForeColor = AppTheme.Text;
                    btn.UseCompatibleTextRendering = true;
                    // The handlers read AppTheme when the mouse moves, so hover colours follow a
                    // later theme change. They are taken off first, so a button has one pair.
                    btn.MouseEnter -= Button_MouseEnter;
                    btn.MouseLeave -= Button_MouseLeave;
                    btn.MouseEnter += Button_MouseEnter;
                    btn.MouseLeave += Button_MouseLeave;
                }
                else if (ctrl is TextBox tb)
                {
                    // Text boxes, tree views and combo boxes all share MutedBack as their input
                    // background.
                    ctrl.BackColor = AppTheme.MutedBack;
                    ctrl.ForeColor = AppTheme.Text;
                    tb.BorderStyle = BorderStyle.FixedSingle;
                }
                else if (ctrl is TreeView tr)
                {
                    ctrl.BackColor = AppTheme.MutedBack;
                    ctrl.ForeColor = AppTheme.Text;
                }
                else if (ctrl is ComboBox cmb)
                {
                    ctrl.BackColor = AppTheme.MutedBack;
                    ctrl.ForeColor = AppTheme.Text;
                }
                else if (ctrl is ListView lv)
                {
                    // List views and list boxes use Card, the same as buttons, with a single-line
                    // border.
                    lv.BackColor = AppTheme.Card;
                    lv.ForeColor = AppTheme.Text;
                    lv.BorderStyle = BorderStyle.FixedSingle;
                }
                else if (ctrl is ListBox lb)
                {
                    lb.BackColor = AppTheme.Card;
                    lb.ForeColor = AppTheme.Text;
                    lb.BorderStyle = BorderStyle.FixedSingle;
                }
                else if (ctrl is DataGridView grid)
                {
                    StyleGrid(grid);
                }
                else if (ctrl is CustomControls.DateTimeControl dt)
                {
                    // Only Surface is passed to the control's own ChangeBackground method; its
                    // text colour is not touched here.
                    StyleCDateTime(dt);
                }
                else if (ctrl is CustomControls.DateControl dateonly)
                {
                    StyleCDateTime(dateonly);
                }
                else if (ctrl is TabControl tab)
                {
                    tab.BackColor = AppTheme.Surface;
                    tab.ForeColor = AppTheme.Text;
                    // Only pages already in TabPages when Apply runs are tinted; a page added
                    // later needs another Apply.
                    foreach (TabPage t in tab.TabPages)
                    {
                        t.BackColor = AppTheme.Card;
                        t.ForeColor = AppTheme.Text;
                    }
                }
                else if (ctrl is StatusStrip ss) StyleStatusStrip(ss);
                else if (ctrl is MenuStrip ms) StyleMenuStrip(ms);
                else if (ctrl is ToolStrip ts) StyleToolStrip(ts);

                // Recursive on any child controls
                if (ctrl.HasChildren) ApplyRecursive(ctrl.Controls);
            }
        }
        /// <summary>
        /// Leave always restores Card, so a button whose colour was set elsewhere ends up Card
        /// after a hover.
        /// </summary>
        private static void Button_MouseEnter(object sender, System.EventArgs e)
        {
            ((Control)sender).BackColor = AppTheme.Accent;
        }
        private static void Button_MouseLeave(object sender, System.EventArgs e)
        {
            ((Control)sender).BackColor = AppTheme.Card;
        }
        /// <summary>
        /// Each item and, for FontAwesome icon buttons, the icon glyph take the strip colours.
        /// </summary>
        private static void StyleStatusStrip(StatusStrip s)
        {
            s.BackColor = AppTheme.Surface; s.ForeColor = AppTheme.Text;
            foreach (ToolStripItem i in s.Items)
            {
                i.BackColor = AppTheme.Surface; i.ForeColor = AppTheme.Text;
                if (i is FontAwesome.Sharp.IconToolStripButton icon)
                    icon.IconColor = AppTheme.Text;
            }
        }

        /// <summary>
        /// Only top-level items get a text colour; their back colours and any dropdown items are
        /// left unchanged.
        /// </summary>
        private static void StyleMenuStrip(MenuStrip m)
        {
            m.BackColor = AppTheme.Surface; m.ForeColor = AppTheme.Text;
            foreach (ToolStripItem i in m.Items) { i.ForeColor = AppTheme.Text; }
        }

        private static void StyleToolStrip(ToolStrip t)
        {
            t.BackColor = AppTheme.Surface; t.ForeColor = AppTheme.Text;
            foreach (ToolStripItem i in t.Items)
            {
                i.BackColor = AppTheme.Surface; i.ForeColor = AppTheme.Text;
                if (i is FontAwesome.Sharp.IconToolStripButton icon)
                    icon.IconColor = AppTheme.Text;
            }
        }

        private static void StyleGrid(DataGridView g)
        {
            // Header cell styles are ignored while visual styles are on, so this must be false for
            // the header colours below to show.
            g.EnableHeadersVisualStyles = false;
            g.BackgroundColor = AppTheme.Card;
            g.GridColor = AppTheme.Divider;

            g.ColumnHeadersDefaultCellStyle.BackColor = AppTheme.Surface;
            g.ColumnHeadersDefaultCellStyle.ForeColor = AppTheme.Text;
            g.ColumnHeadersDefaultCellStyle.SelectionBackColor = AppTheme.Accent;

            g.DefaultCellStyle.BackColor = AppTheme.Card;
            g.DefaultCellStyle.ForeColor = AppTheme.Text;
            g.DefaultCellStyle.SelectionBackColor = AppTheme.Accent;
            g.DefaultCellStyle.SelectionForeColor = AppTheme.Text;

            g.RowHeadersDefaultCellStyle.BackColor = AppTheme.Surface;
            g.RowHeadersDefaultCellStyle.ForeColor = AppTheme.Text;

            // Rows created from RowTemplate after this call carry Surface, which overrides the
            // grid's Card default; rows already in the grid keep Card.
            g.RowTemplate.DefaultCellStyle.BackColor = AppTheme.Surface;
            g.RowTemplate.DefaultCellStyle.ForeColor = AppTheme.Text;
            g.RowTemplate.DefaultCellStyle.SelectionBackColor = AppTheme.Accent;
            g.RowTemplate.DefaultCellStyle.SelectionForeColor = AppTheme.Text;
        }
        private static void StyleCDateTime(CustomControls.DateTimeControl dt)
        {
          
            dt.ChangeBackground( AppTheme.Surface);
         
        }

        private static void StyleCDateTime(CustomControls.DateControl dt)
        {

            dt.ChangeBackground(AppTheme.Surface);

        }
    }

}
