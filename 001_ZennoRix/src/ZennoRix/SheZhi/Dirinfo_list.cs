/*
 * Shows the current company's routes in a read-only grid filled from
 * CALMENO.SheZhi.Get_DirInfo_list for CONST.User_ComId. The three buttons add a route, open the
 * selected route's city list, or delete the selected route. Adding and deleting both reload the
 * table through Grid_Refresh. Deleting also removes the route's dirinfo_city rows, calls
 * Set_LoadNum and writes the new route count into CONST.Com_DirNum.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torlavan;

namespace ZennoRix.SheZhi
{
    public partial class Dirinfo_list : Form
    {
        public Dirinfo_list()
        {

            InitializeComponent();
            // With auto-generation off, ColumnCount creates six empty text columns. They are bound
            // by position below, so the column indexes and the table's field names must stay in
            // step.
            Grid.AutoGenerateColumns = false;
            Grid.ColumnCount = 6;
            Grid.Width = this.Width - 22;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;


            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            CALMENO.SheZhi cc = new CALMENO.SheZhi();
            DataTable dtneeddata = cc.Get_DirInfo_list(CONST.User_ComId);
           
               
            Grid.DataSource = dtneeddata;
            Grid.Columns[0].Name = "线路名称";
            Grid.Columns[0].DataPropertyName = "dir_name";
            // Both buttons find this hidden column by the name "ID", so renaming it breaks them.
            Grid.Columns[1].Name = "ID";
            Grid.Columns[1].DataPropertyName = "dir_id";
            Grid.Columns[1].Visible = false;
            // No DataPropertyName is set for this column, so the bound table does not fill it.
            Grid.Columns[2].Name = "包含城市";
            Grid.Columns[3].Name = "关联公司";
            Grid.Columns[3].DataPropertyName = "Com_Name";
            Grid.Columns[4].Name = "编辑人";
            Grid.Columns[4].DataPropertyName = "dir_lasteditor";
            Grid.Columns[5].Name = "编辑时间";
            Grid.Columns[5].DataPropertyName = "dir_lastetime";
        }

        /// <summary>
        /// Re-queries and rebinds the table. The six columns built in the constructor are kept,
        /// because auto-generation is off.
        /// </summary>
        private void Grid_Refresh()
        {
            CALMENO.SheZhi cc = new CALMENO.SheZhi();
            DataTable dtneeddata = cc.Get_DirInfo_list(CONST.User_ComId);


            Grid.DataSource = dtneeddata;
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {

            Form frm = new Dirinfo_add();
            // ShowDialog blocks until the add form closes, so the refresh below picks up a route
            // saved there.
            frm.ShowDialog();
            Grid_Refresh();
        }

        private void buttonstr2_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count>0)
            {
                // MultiSelect is off, so the first selected row is the only one.
                string id = Grid.SelectedRows[0].Cells["ID"].Value.ToString();


                Form frm = new DirCity_list(Convert.ToInt32(id));
                frm.ShowDialog();
 
            }
            else
            {
                MessageBox.Show("请选中一行记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        private void buttonStr3_Click(object sender, EventArgs e)
        {
            // The confirmation is asked before the selection is checked.
            if (MessageBox.Show("确定删除选中的线路？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (Grid.SelectedRows.Count > 0)
                {
                    // Converting through int makes a non-numeric cell throw here, before any SQL
                    // is built.
                    string id = Convert.ToInt32(Grid.SelectedRows[0].Cells["ID"].Value).ToString();
                    // The route's city rows are deleted first, then the route row.
                    string sql = " delete from dirinfo_city where dct_dirId=" + id.ToString();
                    DB.ExecuteNonQuery_ole(sql);

                    sql = "delete from dirinfo where dir_id=" + id.ToString();
                    DB.ExecuteNonQuery_ole(sql);
                    CALMENO.SheZhi aa = new CALMENO.SheZhi();
                    aa.Set_LoadNum(CONST.User_ComId);
                    // The company's routes are recounted after the delete and stored in
                    // CONST.Com_DirNum, where code outside this form can read it.
                    int num=(int)(DB.ExecuteScalar_ole("SELECT COUNT(dir_id) AS dir_id FROM dirinfo WHERE (dir_comid = " + CONST.User_ComId.ToString() + ")"));
                    CONST.Com_DirNum = num;
                    Grid_Refresh();

                }
                else
                {
                    MessageBox.Show("请选中一行记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
        }
    }
}
