/*
 * Lists sites in a read-only grid and opens a SubInfo dialog to add a site or edit the selected
 * one. The constructor calls Grid_Load once to build six unbound columns mapped to the table's
 * fields by DataPropertyName. After a dialog returns Yes, Grid_Refresh only re-queries and rebinds
 * DataSource, so the column setup from Grid_Load must already be in place.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CALMENO;

namespace ZennoRix.SheZhi
{
    public partial class Sub_list : Form
    {
        public Sub_list()
        {
            InitializeComponent();
            Grid_Load();
        }
        public void Grid_Load()
        {
            CALMENO.SheZhi szBIn = new CALMENO.SheZhi();
            DataTable dtable = szBIn.Get_Sub_list();
            // Six columns are created here and tied below to table columns by DataPropertyName;
            // with AutoGenerateColumns off, a table column that is not named here is not shown.
            Grid.ColumnCount = 6;
            Grid.Width = this.Width - 22;
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;//能否多选
            Grid.DataSource = dtable;
            Grid.RowHeadersWidth = 20;

            Grid.Columns[0].Name = "所属公司";
            Grid.Columns[0].DataPropertyName = "Com_Name";
            Grid.Columns[1].Name = "收货点名称";
            Grid.Columns[1].DataPropertyName = "Sub_Name";
            Grid.Columns[2].Name = "主站点";
            Grid.Columns[2].DataPropertyName = "Sub_ifcenter";
            Grid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid.Columns[3].Name = "收货点编号";
            Grid.Columns[3].DataPropertyName = "Sub_Short";
            // This hidden column is looked up by the name "Sub_ID" in buttonStr2_Click, so
            // renaming it breaks editing.
            Grid.Columns[4].Name = "Sub_ID";
            Grid.Columns[4].DataPropertyName = "Sub_ID";
            Grid.Columns[4].Visible = false;
            Grid.Columns[5].Name = "联系电话";
            Grid.Columns[5].DataPropertyName = "Sub_tel";

            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;//全Grid
        }
        private void Grid_Refresh()
        {
            CALMENO.SheZhi szBIn = new CALMENO.SheZhi();
            DataTable dtable = szBIn.Get_Sub_list();
            Grid.DataSource = dtable;
        }

        private void buttonStr1_Click(object sender, EventArgs e)//新增
        {
            // Passes 0 where the edit path passes the selected row's Sub_ID.
            Form f = new SubInfo(0);
            if (f.ShowDialog() == DialogResult.Yes)
            {
                Grid_Refresh();
            }
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                // MultiSelect is off, so index 0 is the single selected row; its hidden Sub_ID
                // text is converted to int for SubInfo.
                string sub_id = Grid.SelectedRows[0].Cells["Sub_ID"].Value.ToString();
                Form f = new SubInfo(Convert.ToInt32(sub_id));
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    Grid_Refresh();
                }
            }
            else
            {
                MessageBox.Show("请选中一行记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }
    }
}
