using GUIPOS.DBL;
using System;
using System.Windows.Forms;

namespace GUIPOS.GUI
{
    /// <summary>
    /// A dialog that lists rows in a grid; a double click or Select hands the row to Set_Selected
    /// and closes it.
    /// </summary>
    public abstract partial class frmList : ParentForm
    {
        protected frmList(string ArTitle, string EnTitle)
        {
            InitializeComponent();
            this.Text = ArTitle;
            PreLang(EnTitle);
        }

        /// <summary>The rows to show, narrowed by the search text where the list has a search box.</summary>
        protected abstract object Get_List(string search);

        protected abstract void Set_Selected(object item);

        /// <summary>The columns shown, each as {name, Arabic header, English header}; the others are hidden.</summary>
        protected abstract string[][] Columns { get; }

        protected virtual bool HasSearch { get { return false; } }

        private void PreLang(string EnTitle)
        {
            if (cSingletone.Lang == 'E')
            {
                this.Text = EnTitle;
                this.RightToLeft = RightToLeft.No;
                this.RightToLeftLayout = false;
                this.lblSearch.Text = "Search :";
                this.btnSelect.Text = "Select";
                this.btnExit.Text = "Exit";
            }
        }

        private void frmList_Load(object sender, EventArgs e)
        {
            pnlSearch.Visible = HasSearch;
            Fill();
        }

        private void Fill()
        {
            dgList.DataSource = Get_List(txtSearch.Text.Trim());
            foreach (DataGridViewColumn c in dgList.Columns)
                c.Visible = false;
            foreach (string[] col in Columns)
            {
                dgList.Columns[col[0]].Visible = true;
                dgList.Columns[col[0]].HeaderText = cSingletone.Lang == 'E' ? col[2] : col[1];
            }
        }

        private void Select_Row()
        {
            if (dgList.CurrentRow == null) return;
            Set_Selected(dgList.CurrentRow.DataBoundItem);
            this.DialogResult = DialogResult.OK;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            Fill();
        }

        private void dgList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Select_Row();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            Select_Row();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
