/*
 * Reports this installation to a web service and checks that service for a newer program version.
 * The constructor stores a type id, which Send_WsInfo passes to Thstart along with a random serial
 * and a password built from it. Get_UpdateExe compares version numbers and can download and start
 * an updater.
 */
using System;
using System.Windows.Forms;
using System.Net;
using ZennoRix.WS;
namespace ZennoRix
{
    class WebWs
    {
        private int typeid;
        public WebWs(int tid)
        {
            typeid = tid;
        }
        /// <summary>
        /// 发送网络
        /// </summary>
        public void Send_WsInfo()
        {
            Thstart(typeid);
        }
        public void Thstart(int tid)
        {
            try
            {
                Index ws = new Index();

                Random ran = new Random();
                // Next(99999) returns 0 to 99998, so the serial has at most five digits.
                string sn = ran.Next(99999).ToString();
                string pwd = Torlavan.Pwd.Get_DiyPwd(sn);

                string strr = ws.WriteInfo(tid, CONST.HDID, sn, pwd,CONST.Com_MainName);

            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// 获取新版本和升级辅助程序
        /// </summary>
        public static void Get_UpdateExe()
        {
            try
            {
                Index ws = new Index();
                string ss = ws.GetVersion();
                // A string that Version cannot parse throws here, and the outer catch ends the
                // check without a message.
                Version newVer = new Version(ss.Trim());
                ss = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                Version v = new Version(ss);

                if (newVer > v)//小于新版本
                {
                    WebClient wc = new WebClient();
                    // The updater is saved before the prompt, so it is downloaded even if the user
                    // answers No.
                    wc.DownloadFile(CONST.UpdatePath + "/UP.exe", CONST.SystemPath + "/Update.exe");
                    if (MessageBox.Show("检测到本软件发布了新功能，是否现在进行更新？\n\n注意：更新时会关闭正在运行的货运发程序。\n\n更新详情请查阅http://www.update-info.example", "发现新版本...", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(CONST.SystemPath + "/Update.exe");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }

            }
            catch (Exception ex) { }
        }

    }
}
