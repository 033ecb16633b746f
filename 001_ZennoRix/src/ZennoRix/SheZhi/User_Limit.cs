/*
 * Edits which function items one user may use; the choice is stored in userinfo.user_limit as a
 * comma-wrapped id list such as ",3,12,". The constructor builds a row-number column, a hidden id
 * column, a title column and a checkbox column bound to "xuanze". On load, the item table gets a
 * boolean "xuanze" column, rows whose id is found in the stored list are ticked, and the table is
 * bound. Select-all and double-click only change the grid. Save rebuilds the list from the ticked
 * rows and writes it back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZennoRix.SheZhi
{
    public partial class User_Limit : Cyrovan.FormStr
    {
        int user_id;//用户id
        /// <summary>
        /// Filled on load from userinfo; an empty string when the query returns null.
        /// </summary>
        string user_limit;//用户权限列表
        public User_Limit(int id)
        {
            user_id = id;
            InitializeComponent();
            //grid设置
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;//能否多选
            Grid.RowHeadersWidth = 20;
            // Unbound column with no DataPropertyName; Grid_DataBindingComplete fills it with
            // 1-based row numbers.
            DataGridViewColumn dgc = new DataGridViewTextBoxColumn();
            dgc.Name = "序号";
            dgc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgc.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgc.ReadOnly = true;
            Grid.Columns.Add(dgc);
            // Hidden, but button_Save_Click reads it by the name "id" to build the saved list.
            dgc = new DataGridViewTextBoxColumn();
            dgc.Name = "id";
            dgc.DataPropertyName = "id";
            Grid.Columns.Add(dgc);
            dgc.Visible = false;
            dgc = new DataGridViewTextBoxColumn();
            dgc.Name = "功能项目";
            dgc.DataPropertyName = "title";
            dgc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgc.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            dgc.ReadOnly = true;
            Grid.Columns.Add(dgc);
            dgc = new DataGridViewCheckBoxColumn();
            dgc.HeaderText = "选择";
            dgc.Name = "xuanze";
            dgc.DataPropertyName = "xuanze";
            dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgc.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Grid.Columns.Add(dgc);
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }
        private void User_Limit_Load(object sender, EventArgs e)
        {
            int h = 0;
            // With h = 0, a form Height of 564, panel height 32 and label height 12 give 564 - 40
            // - 32 - 12 - 5 = 475 for the grid.
            Grid.Height = this.Height - h - 40 - panel1.Height - lable_tishi.Height - 5;
            Grid.Width = this.Width - 10;
            panel1.Location = new Point((this.Width - panel1.Width) / 2, Grid.Location.Y + Grid.Height + 5);
            panel1.Width = this.Width - 10;
            DataTable dt = new CALMENO.User().Get_LimitDT();
            DataColumn dc = new DataColumn("xuanze", System.Type.GetType("System.Boolean"));
            // Existing rows start unticked, so Convert.ToBoolean on save reads false instead of an
            // empty value.
            dc.DefaultValue = false;
            dt.Columns.Add(dc);//添加选择列
            //选择状态
            string sql_user = "select user_limit from userinfo where user_id=" + user_id.ToString();
            object ob_user = Torlavan.DB.ExecuteScalar_ole(sql_user);
            if (ob_user != null)
            {
                user_limit = ob_user.ToString();
            }
            else
            {
                user_limit = "";
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Wrapping the id in commas stops partial matches: in ",3,12,", id 1 looks for
                // ",1," and is not found, while id 12 finds ",12,". This only works because the
                // saved list starts and ends with a comma.
                string idu = "," + dr["id"].ToString() + ",";

                if (user_limit.IndexOf(idu) > -1)//list中有该要素
                {
                    dr["xuanze"] = true;//列选择默认值
                }
            }
            //绑定目录表
            Grid.DataSource = dt;
        }
        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //保存
        private void button_Save_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The leading comma and the comma after each id keep the format the loader
                // searches for: ticking 3 and 12 gives ",3,12,", and ticking nothing gives ",".
                string str_limit = ",";
                foreach (DataGridViewRow dgr in Grid.Rows)
                {
                    if (Convert.ToBoolean(dgr.Cells["xuanze"].Value))
                    {
                        str_limit=str_limit + dgr.Cells["id"].Value.ToString() + ",";
                    }
                }
                string sql="update UserInfo set user_limit ='"+str_limit+"' where user_id="+user_id.ToString()+" ";
                Torlavan.DB.ExecuteNonQuery_ole(sql);
                Torlavan.Veri.alert("保存成功！",1);
                this.Close();
            }
        }
        //全选
        private void button_SetAll_Click(object sender, EventArgs e)
        {
            // Only ticks the cells; nothing is stored until Save.
            foreach (DataGridViewRow r in Grid.Rows)
            {
                r.Cells["xuanze"].Value = true;
            }
        }
        /// <summary>
        /// Runs after every bind, so the numbers are row index + 1 in the current row order.
        /// </summary>
        private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //序号循环
            foreach (DataGridViewRow r in Grid.Rows)
            {
                    r.Cells[0].Value = r.Index + 1;//序列
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, and that case is ignored.
            if (e.RowIndex > -1)
            {
                Grid.Rows[e.RowIndex].Cells["xuanze"].Value = !Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["xuanze"].Value);
            }
        }
    }
}
