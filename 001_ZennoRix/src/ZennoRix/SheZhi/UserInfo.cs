/*
 * Add/edit form for one user row. A zero id means a new record, and anything else means edit the
 * row with that user_id. On load, the company and station drop-downs are filled; in edit mode the
 * stored values are then written into the fields. Changing the company reloads the station list
 * for that company. Save checks the inputs, then runs an INSERT or UPDATE through DB, and the form
 * closes with DialogResult.Yes.
 */
using System;

using System.Data;
using System.Windows.Forms;

using CALMENO;
using Torlavan;
using System.Media;
using System.Web.Services;


namespace ZennoRix.SheZhi
{
    public partial class UserInfo : Cyrovan.FormStr
    {
        int User_Id = 0;
        public UserInfo( int id) 
        {
            // Set before InitializeComponent so the Load handler already sees which mode applies.
            User_Id = id;
            InitializeComponent();
        }

        private void UserInfo_Load(object sender, EventArgs e)
        {
            CALMENO.Fun fun = new CALMENO.Fun(); 
            User_ComID.DataSource = fun.Get_ComSelect();
            User_ComID.DisplayMember = "Com_Name";
            User_ComID.ValueMember = "Com_ID";

            // Starts with the station list for argument 0; it is rebuilt whenever the company
            // selection changes.
            User_SubID.DataSource = fun.Get_SubSelect(0, 0);
            User_SubID.DisplayMember = "Sub_Name";
            User_SubID.ValueMember = "Sub_ID";


            if (User_Id != 0) 
            {
                string sql = "select * from userinfo where user_id=" + User_Id.ToString();
    	        DataTable dt = DB.ExecuteDataTable_ole(sql);
    	        if (dt.Rows.Count > 0)
    	        {
                    DataRow dr = dt.Rows[0];
                    // Setting the company raises SelectedValueChanged, which rebinds User_SubID.
                    // The station must therefore be assigned after this line, or the rebind would
                    // discard it.
                    User_ComID.SelectedValue = dr["User_ComID"];
                    User_SubID.SelectedValue = dr["User_SubID"];

                    User_Name.Text = dr["User_Name"].ToString();
                    User_UID.Text = dr["User_UID"].ToString();
                    User_Pwd.Text = dr["User_Pwd"].ToString();
                    // The stored password fills both boxes, so saving without edits passes the
                    // match check.
                    User_Pwd2.Text = dr["User_Pwd"].ToString();

    
                }
                else
                {
                    Veri.alert("没有找到数据！", 2);
    		        this.Close();
                }
                // The UID is locked in edit mode because the UPDATE below never writes User_UID.
                User_UID.ReadOnly = true;
            }    
        
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            if (User_ComID.SelectedValue == null) 
            {
                Veri.alert("请选择员工所属公司！", 1);
                return ;
            }
            if (User_SubID.SelectedValue == null)
            {
                Veri.alert("请选择员工所属收货站！", 1);
                return;
            }
            // A value of "0" is rejected the same way as having no selection.
            if (User_ComID.SelectedValue.ToString() == "0")
            {
                Veri.alert("请选择员工所属公司！", 1);
                return;
            }
            if (User_SubID.SelectedValue.ToString() == "0")
            {
                Veri.alert("请选择员工所属收货站！", 1);
                return;
            }
            string Com_ID = User_ComID.SelectedValue.ToString();
            string Sub_ID = User_SubID.SelectedValue.ToString(); 

            string User_name = Ini.left(User_Name.Text);
            String User_uid = Ini.left(User_UID.Text);
            String User_pwd = Ini.left(User_Pwd.Text);
            String User_pwd2 = Ini.left(User_Pwd2.Text);

            // Each check continues only when Veri.isEmpty returns true.
            if (!Veri.isEmpty(User_name, "员工姓名不能为空！")) { return; }
            if (!Veri.isEmpty(User_uid, "员工登陆帐号不能为空！")) { return; }
            if (!Veri.isEmpty(User_pwd, "员工密码不能为空！")) { return; }
            if (!Veri.isEmpty(User_pwd2, "员工确认密码不能为空！")) { return; }
            if (User_pwd != User_pwd2)
            {
                Veri.alert("两次输入密码不一样！", 1);
                return;
        
            }
            if (User_Id == 0) // 包含新增
            {
                // Quotes are doubled so a value like O'Neil stays inside the SQL string literal.
                String sql = " select user_id from UserInfo where User_uid='" + User_uid.Replace("'", "''") + "'";
                // If the UID is already taken, the insert is not run.
                if (DB.ExecuteBool_ole(sql))
                {
                    Veri.alert("该帐号已经存在！", 2);
                    return ;
                }
                sql = " insert into UserInfo(User_Name,User_UID,User_Pwd,User_ComID,User_SubID) values ( '"
                            + User_name.Replace("'", "''") + "', '" + User_uid.Replace("'", "''") + "', '" + User_pwd.Replace("'", "''") + "', "+Com_ID+", "+Sub_ID+"   )";
                DB.ExecuteNonQuery_ole(sql);

                
            }
            else // 更新
            {

                // Com_ID and Sub_ID are quoted here but not in the INSERT.
                String sql = " update UserInfo set User_Name ='" + User_name.Replace("'", "''") + "',  User_Pwd ='" + User_pwd.Replace("'", "''") 
                    + "', User_ComID ='" + Com_ID + "', User_SubID ='" + Sub_ID + "'" ;

                sql += "  Where User_id=" + User_Id.ToString() + " ";
                DB.ExecuteNonQuery_ole(sql);
            }

            Veri.alert("保存成功！", 1);
            
            // Yes tells the caller that a row was saved; the close button leaves the default
            // result.
            this.DialogResult = DialogResult.Yes;
            this.Close();

        }

        private void User_ComID_SelectedValueChanged(object sender, EventArgs e)
        {
            if (User_ComID.SelectedValue != null)
            {
                string id = User_ComID.SelectedValue.ToString();
                // When a DataSource is assigned before its ValueMember, SelectedValue is briefly
                // the whole DataRowView. Its ToString gives this type name, which cannot be
                // converted to an id, so that case is skipped.
                if (!id.Equals("System.Data.DataRowView"))
                {
                    CALMENO.Fun fun = new CALMENO.Fun();
                    User_SubID.DataSource = fun.Get_SubSelect(Convert.ToInt32(id), 0);
                    User_SubID.DisplayMember = "Sub_Name";
                    User_SubID.ValueMember = "Sub_ID";
                }
            }
        }



        private void buttonStr2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

      
    }
}
