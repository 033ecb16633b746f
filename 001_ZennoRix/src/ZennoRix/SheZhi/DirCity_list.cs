/*
 * Shows the cities linked to one dct_dirId in a read-only grid and lets the user add or delete
 * them. The constructor binds the first load. Adding goes through the DirCity_add dialog, and
 * deleting runs one SQL delete per ticked row; both then requery the same join of dirinfo_city and
 * city and rebind the grid. Rows are ticked in an unbound checkbox column that mouse clicks
 * toggle, and the hidden dct_id column carries the key each delete needs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CALMENO;
using Torlavan;

namespace ZennoRix.SheZhi
{
    public partial class DirCity_list : Form
    {
        /// <summary>
        /// Set once in the constructor. It filters every query by dirinfo_city.dct_dirId and is
        /// passed on to DirCity_add.
        /// </summary>
        int id;
        public DirCity_list(int get_id)
        {
            InitializeComponent();

            id = get_id;

            CALMENO.SheZhi shezhi = new CALMENO.SheZhi();
            DataTable dt = shezhi.Get_DirCity_list(id);

            // With AutoGenerateColumns off, only these four columns show, each bound through
            // DataPropertyName, so the bound table must provide ID, dct_id, city_province and
            // city_name.
            Grid.ColumnCount = 4;
            Grid.Width = this.Width - 22;
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.DataSource = dt;
            Grid.RowHeadersWidth = 20;
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Grid.Columns[0].Name = "序号";
            Grid.Columns[0].DataPropertyName = "ID";
            Grid.Columns[1].Name = "dct_id";
            Grid.Columns[1].DataPropertyName = "dct_id";
            // Hidden from the user but still read by the delete handler to build its where clause.
            Grid.Columns[1].Visible = false;
            Grid.Columns[2].Name = "省份";
            Grid.Columns[2].DataPropertyName = "city_province";
            Grid.Columns[3].Name = "城市";
            Grid.Columns[3].DataPropertyName = "city_name";

            // Unbound column added after the bound ones, so it sits last. Its cells start null and
            // count as ticked only when their value turns into the string "True".
            DataGridViewCheckBoxColumn checkboxcolumn = new DataGridViewCheckBoxColumn();
            checkboxcolumn.HeaderText = "选择";
            checkboxcolumn.Name = "select_id";
            Grid.Columns.Add(checkboxcolumn);

        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            Form fo = new DirCity_add(id);
            // The list is reloaded only when the dialog returns DialogResult.Yes; any other result
            // leaves the grid unchanged.
            if (fo.ShowDialog() == DialogResult.Yes)
            {                
                string strsql = " SELECT city.city_province, city.city_name, dirinfo_city.dct_id " +
                               " FROM dirinfo_city INNER JOIN" +
                               "        city ON dirinfo_city.dct_cityId = city.city_id" +
                               " WHERE (dirinfo_city.dct_dirId =" + id.ToString() + " ) " +
                               " ORDER BY city.city_province, city.city_name ";

                DataTable dt = DB.ExecuteDataTable_ole(strsql);
                // Same requery and numbering as Grid_load. Merging into a table that already holds
                // the auto-increment ID column adds the query's columns and numbers rows in
                // province and city order, so three cities show 1, 2 and 3.
                DataColumn Column = new DataColumn("ID", System.Type.GetType("System.Int32"));
                Column.AutoIncrement = true;//自动增加
                Column.AutoIncrementSeed = 1;//起始为1
                Column.AutoIncrementStep = 1;//步长为1
                Column.AllowDBNull = false;
                DataTable dt_new = new DataTable();
                dt_new.Columns.Add(Column);
                dt_new.Merge(dt);
                Grid.DataSource = dt_new;
            }
        }

        private void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for the column header, which is skipped. Any button on any cell of a
            // data row flips that row's tick, and Convert.ToBoolean turns the starting null into
            // false, so the first click sets true.
            if (e.RowIndex > -1)
            {
                Grid.Rows[e.RowIndex].Cells["select_id"].Value = !Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["select_id"].Value);
            }
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            #region 判断有无选中的记录
            // Stops at the first ticked row, so xh ends as 0 or 1 and acts only as a flag.
            int xh = 0;
            for (int j = 0; j < Grid.Rows.Count; j++)
            {
                if ((Grid.Rows[j].Cells["select_id"].Value != null) && (Grid.Rows[j].Cells["select_id"].Value.ToString() == "True"))
                {
                    xh++;
                    break;
                }
            }

            if (xh == 0)
            {
                MessageBox.Show("没有选中任何数据！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MessageBox.Show("确认删除选中行数据？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            #endregion
            #region 删除选中记录
            else
            {
                // Each ticked row is deleted by its own statement keyed on the hidden dct_id. The
                // grid is not rebound until every statement has run, so row indexes stay stable
                // during the loop.
                for (int i = 0; i < Grid.Rows.Count; i++)
                {
                    if ((Grid.Rows[i].Cells["select_id"].Value != null) && (Grid.Rows[i].Cells["select_id"].Value.ToString() == "True"))
                    {
                        string t_dct_id = Grid.Rows[i].Cells["dct_id"].Value.ToString();
                        string strsql = " delete from dirinfo_city where dct_id =" + t_dct_id + " ";

                        DB.ExecuteNonQuery_ole(strsql);
                    }
                }
                MessageBox.Show("删除成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            #endregion

            // Rebinding builds a new table, so the row numbers start again from 1.
            Grid_load();
        }
        private void Grid_load()
        {
            string strsql = " SELECT city.city_province, city.city_name, dirinfo_city.dct_id " +
                           " FROM dirinfo_city INNER JOIN" +
                           "        city ON dirinfo_city.dct_cityId = city.city_id" +
                           " WHERE (dirinfo_city.dct_dirId =" + id.ToString() + " ) " +
                           " ORDER BY city.city_province, city.city_name ";

            DataTable dt = DB.ExecuteDataTable_ole(strsql);
            DataColumn Column = new DataColumn("ID", System.Type.GetType("System.Int32"));
            Column.AutoIncrement = true;//自动增加
            Column.AutoIncrementSeed = 1;//起始为1
            Column.AutoIncrementStep = 1;//步长为1
            Column.AllowDBNull = false;
            DataTable dt_new = new DataTable();
            dt_new.Columns.Add(Column);
            dt_new.Merge(dt);
            Grid.DataSource = dt_new;
        }

        private void buttonStr3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DirCity_list_Load(object sender, EventArgs e)
        {

        }
    }
}
