/*
 * A dialog that adds one operating route for the current user's company. The constructor fills the
 * combo box, and the confirm handler runs the steps in order: check the inputs, make sure the pick
 * is unique, insert the row, open DirCity_list for the new row's id, then refresh the shared route
 * count and close. CONST.User_ComId scopes every query.
 */
using System;
using System.Linq;
using System.Linq;
using System.Windows.Forms;

using Cyrovan;
using Torlavan;
using CALMENO;


namespace ZennoRix.SheZhi
{
    public partial class Dirinfo_add : Form
    {


        public Dirinfo_add()
        {
            InitializeComponent();
            // SelectedValue later returns the row's Com_ID while the list shows Com_Name.
            dir_Link_comId.DataSource= Fun.Get_DirComList(CONST.User_ComId);
            dir_Link_comId.DisplayMember="Com_Name";
            dir_Link_comId.ValueMember="Com_ID";
        }

        private void groupBoxStr1_Enter(object sender, EventArgs e)
        {

        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            if (dir_name.Text.ToString().Trim() == "")
            {
                MessageBox.Show("请输入线路名称!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dir_name.Focus();
                return;
            }
            // A selected value of "0" counts as no company chosen.
            if (dir_Link_comId.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("必须选择一家分公司!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dir_Link_comId.Focus();
                return;
            }

            // Single quotes are doubled so the name can sit inside a quoted SQL literal.
            string dname = Ini.left(dir_name.Text.ToString(), 10).Replace("'", "''");
            string comid = dir_Link_comId.SelectedValue.ToString();
            string sql = "select dir_id from dirinfo where dir_comid=" + CONST.User_ComId.ToString() + " and dir_Link_comId=" + comid + " ";

            // Within the user's company, a linked company may belong to only one route, so any
            // returned row stops the insert.
            if (DB.ExecuteBool_ole(sql))
            {
                MessageBox.Show("该分公司已经关联其它的运营线路!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            sql = "select dir_id from dirinfo where dir_comid=" + CONST.User_ComId.ToString() + " and dir_name='"+dname+"' ";
            
            if (DB.ExecuteBool_ole(sql))
            {
                MessageBox.Show("该线路名称已经存在，请使用别的名称!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string uname = CONST.User_Name.ToString().Replace("'", "''");
            sql = "insert into dirinfo (dir_name,dir_Link_comId,dir_creator,dir_lasteditor,dir_comid) values  ( '" + dname + "',"+comid+",'"+uname+"','"+uname+"',"+CONST.User_ComId+") ";

            // The new row's identity lets DirCity_list work on the route just created.
            int dirid = DB.ExecuteIDENTITY(sql);

            Form f = new DirCity_list(dirid);
            f.ShowDialog();

            CALMENO.SheZhi s = new CALMENO.SheZhi();
            s.Set_LoadNum(CONST.User_ComId);
            // The count is taken again after the insert and stored in CONST.Com_DirNum.
            int tmpnum = (int)DB.ExecuteScalar_ole("SELECT COUNT(dir_id) AS dir_id FROM dirinfo WHERE (dir_comid = "+CONST.User_ComId.ToString()+")");

            CONST.Com_DirNum = tmpnum; 

            this.Close();
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Dirinfo_add_Load(object sender, EventArgs e)
        {

        }
    }
}
