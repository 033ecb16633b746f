/*
 * Handles the login form's two buttons: one closes the form, the other checks the entered account
 * and password. A login first reads the model of the first disk drive that reports a non-empty
 * one. It then reads the OneSetup flag from SystemInfo: "Yes" opens the Setup dialog, and any
 * other value may require a stored HDID row that matches that model. Next it looks up the user
 * joined to its company and branch. On a match it copies the row into the static CONST and Sys
 * fields and loads print settings, all before Main is created and shown and this form is hidden.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Cyrovan;
using Torlavan;
using System.Timers;
using System.Security.Policy;
using System.Diagnostics;

namespace ZennoRix
{
    public partial class Login : FormStr
    {
       /// <summary>
       /// Shared by every query in the click handler; each step overwrites it, so it only holds the
       /// most recent statement.
       /// </summary>
       private string sql = "";
        public Login()
        {
            InitializeComponent();
        }

        private void Login_Load(object sender, EventArgs e)
        {
             
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // A false result from Veri.isEmpty ends the login; the message passed in is the prompt
            // for that field.
            if (!Veri.isEmpty(User_UID, "请输入登陆帐号！")) return;
            if (!Veri.isEmpty(User_Pwd, "请输入登陆密码！")) return;
            // Doubling single quotes keeps the text inside the quoted literals built below; for
            // example, O'Neil becomes O''Neil.
            string uid = Ini.left(User_UID.Text).Replace("'", "''");
            string pwd = Ini.left(User_Pwd.Text).Replace("'", "''");

            string HDID = "";
            System.Management.ManagementClass HD = new System.Management.ManagementClass("Win32_DiskDrive");
            System.Management.ManagementObjectCollection MN = HD.GetInstances();
            // The loop stops at the first drive whose Model is non-empty; with no drives at all,
            // HDID stays "".
            foreach (System.Management.ManagementObject mo in MN)
            {
                HDID = (string)mo.Properties["Model"].Value;
                if (!HDID.Equals(""))
                {
                    break;
                }
            }

            sql = " select sys_value from SystemInfo where sys_key = 'OneSetup'";
            Object ob = DB.ExecuteScalar_ole(sql);
            string OneSetups = "";
            // A null scalar means no OneSetup row exists, so the login stops here.
            if (ob == null)
            {
                MessageBox.Show("错误！没有找到基础信息，请联系软件提供商。");
                return;
            }
            else
            {
                OneSetups = Convert.ToString(ob);
                // When the Setup dialog closes, control goes on to the user lookup below, and the
                // HDID check is skipped on this path.
                if (OneSetups.Equals("Yes"))
                {
                    Form PAGSys_Setup = new Setup();
                    PAGSys_Setup.ShowDialog();

                }
                else
                {
                    // The check runs only when this flag is set; a false result from
                    // ExecuteBool_ole blocks the login.
                    if (CONST.IsCheckHDID)
                    {
                        sql = " select sys_id from SystemInfo where (sys_value = '" + HDID.Replace("'", "''") + "') and (sys_key = 'HDID')";
                        if (!DB.ExecuteBool_ole(sql))
                        {
                            Veri.alert("该软件已经在其它的电脑上进行了初始化，数据无法在本机器运行！\n\n请下载新的软件，在本台电脑上进行初始化后，以运行。", 2);
                            Process.Start("http://www.freight-vendor.example");
                            return;
                        }
                    }
                }

                sql = @" SELECT Company.Com_MainName,Company.Com_Name,Company.Com_Short,SubCompany.Sub_Short,SubCompany.Sub_Name, UserInfo.User_ID,
         UserInfo.User_Name, UserInfo.User_ComID, UserInfo.User_SubID,UserInfo.User_Limit,Company.Com_DirNum, 
  Company.Com_goobx_Ra,Company.Com_HK_Ra
  FROM (UserInfo INNER JOIN
        Company ON UserInfo.User_ComID = Company.Com_ID) INNER JOIN
        SubCompany ON UserInfo.User_SubID = SubCompany.Sub_ID
  WHERE (UserInfo.User_UID = '" + uid + "') AND (UserInfo.User_Pwd = '" + pwd + "') AND         (UserInfo.User_ifdel = 0) ";                
                DataTable dtb = DB.ExecuteDataTable_ole(sql);
                // Only the first matching row is used, and rows whose User_ifdel is non-zero are
                // excluded by the WHERE clause.
                if (dtb.Rows.Count > 0)
                {
                    DataRow dr = dtb.Rows[0];
                    CONST.User_ComId = Convert.ToInt32(dr["User_ComID"]);

                    CONST.User_SubId = Convert.ToInt32(dr["User_SubId"]);       //网点

                    CONST.User_Id = Convert.ToInt32(dr["User_Id"]);             //用户Id
                    CONST.User_Limit = dr["User_Limit"].ToString();             //权限
                    // The admin test compares the login name without regard to case, so "Admin"
                    // and "ADMIN" both count.
                    Sys.IsAdmin = uid.Equals("admin", StringComparison.OrdinalIgnoreCase);
                    CONST.Com_Short = dr["Com_Short"].ToString();               //公司名称简称
                    CONST.Sub_Short = dr["Sub_Short"].ToString();               //网点简称

                    CONST.Com_DirNum = Convert.ToInt32(dr["Com_DirNum"]);

                    CONST.Com_goobx_Ra = Convert.ToDouble(dr["Com_goobx_Ra"]);
                    CONST.Com_HK_Ra = Convert.ToDouble(dr["Com_HK_Ra"]);

                    CONST.User_Name = dr["User_Name"].ToString();
                    CONST.Com_MainName = dr["Com_MainName"].ToString();

                    CONST.HDID = HDID;
                    sql = @" SELECT ins_sort_id, ins_value, ins_id  FROM install  WHERE (ins_sort_id = 50)  ORDER BY ins_id ";
                    DataTable dtbInstall = DB.ExecuteDataTable_ole(sql);
                    // Only ins_id 300, 301 and 302 set a value and other ids are ignored; since
                    // rows come in ins_id order, a later duplicate id overwrites an earlier one.
                    foreach (DataRow drInstall in dtbInstall.Rows)
                    {
                        int lo_drInstall = Convert.ToInt32(drInstall["ins_id"]);

                        switch (lo_drInstall)
                        {
                            case 300:
                                CONST.Print_ord_W = Convert.ToInt32(drInstall["ins_value"]);
                                break;
                            case 301:
                                CONST.Print_ord_H = Convert.ToInt32(drInstall["ins_value"]);
                                break;
                            case 302:
                                // float.Parse uses the current culture, so the decimal separator
                                // follows the machine's settings.
                                CONST.LineHeight = float.Parse(drInstall["ins_value"].ToString());
                                break;
                        }
                    }

                    Form PAGMain = new Main();
                    PAGMain.WindowState = FormWindowState.Maximized;
                    PAGMain.Show();
                    this.Hide();
                }
                else
                {
                    // This branch is reached when no non-deleted user matches both the account and
                    // the password.
                    Veri.alert("用户验证失败！", 2);
                }
            }
        }
    }
}
