/*
 * Builds the main MDI window of the program and drives which child screens the user can open. On
 * load it shows the signed-in user's name, company and site in the status bar, starts two
 * background threads through WebWs, and opens the Mian_in screen as the first MDI child. It then
 * turns on each menu item whose permission code passes Sys.IsCan. Every menu handler except the
 * waybill-entry one shares the single `window` field, disposing the child it last opened before
 * creating and showing the next one. Closing the form asks for confirmation and, if the user
 * agrees, can run an automatic backup before exiting.
 */
using System;
using System.Windows.Forms;

namespace ZennoRix
{
    public partial class Main : Form
    {
        /// <summary>
        /// InitializeComponent must run before Main_Load, because the load logic writes to the
        /// status labels and menu items that it creates.
        /// </summary>
        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first loads, in a fixed order: status text, background threads,
        /// the Mian_in child, then the menu permissions. Nothing here disables anything, so this
        /// method only adds access on top of the disabled defaults set in InitializeComponent.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            #region 载入登陆用户名，所在公司名，所在站点名

            // The user id is inserted directly into the SQL text. Both joins are inner joins, so
            // the query returns a row only if the user's User_ComID matches a Company row and
            // User_SubID matches a SubCompany row.
            string sql = " SELECT Company.Com_Name, SubCompany.Sub_Name, UserInfo.User_Name  FROM (UserInfo INNER JOIN        Company ON UserInfo.User_ComID = Company.Com_ID) INNER JOIN        SubCompany ON UserInfo.User_SubID = SubCompany.Sub_ID  WHERE (UserInfo.User_ID = " + CONST.User_Id.ToString() + ") ";
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            // When no row comes back, neither status label is touched, so both keep their designer
            // text and the version label is not filled in either.
            if (dt.Rows.Count > 0)
            {
                System.Data.DataRow r = dt.Rows[0];
                // The label is cleared and then appended piece by piece. For example, user A at
                // company B and site C gives "登陆用户：A 所在公司：B 所在站点：C ", which ends with a trailing
                // space.
                StatusLabel.Text = "";
                StatusLabel.Text += "登陆用户：";
                StatusLabel.Text += r["User_Name"].ToString();
                StatusLabel.Text += " ";
                StatusLabel.Text += "所在公司：";
                StatusLabel.Text += r["Com_Name"].ToString();
                StatusLabel.Text += " ";
                StatusLabel.Text += "所在站点：";
                StatusLabel.Text += r["Sub_Name"].ToString();
                StatusLabel.Text += " ";
                toolStripStatusLabel1.Text = "版本：" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            #endregion
            #region 记录版本信息
            // The WebWs instance is built with the argument 208, and its Send_WsInfo method
            // becomes the entry point of a new thread, so the form does not wait for that call.
            WebWs ws = new WebWs(208);
            System.Threading.Thread tt2 = new System.Threading.Thread(ws.Send_WsInfo);
            // Because this is a background thread, it does not keep the process alive once the
            // foreground threads have ended.
            tt2.IsBackground = true;
            tt2.Start();
            #endregion
            #region 获取更新文件
            // Get_UpdateExe is passed as a static method, so it needs no instance. Like the thread
            // above, it runs on its own background thread and Main_Load never joins it.
            System.Threading.Thread tt3 = new System.Threading.Thread(WebWs.Get_UpdateExe);
            tt3.IsBackground = true;
            tt3.Start();
            #endregion
            #region 载入库存界面

            // This child is held only in the local m3 and not in `window`, so the menu handlers
            // never dispose it. It stays open beside whatever screen they open.
            Form m3 = new Mian_in();
            m3.MdiParent = this;
            m3.Show();
            #endregion
            #region 配置系统权限菜单
            // Each Sys.IsCan(code) result decides one menu item. The documents and trunk-line
            // codes (1–2 and 10–14), the branch-line codes (20–24), the payment codes (30–32), the
            // settlement codes (40, 41, 43) and the receipt codes (50, 52, 54) are checked in the
            // same order the items appear in their menus.
            if (Sys.IsCan(1))
            {
                TM_ludan.Enabled = true;
            }
            if (Sys.IsCan(2))
            {
                TM_ludanchaxun.Enabled = true;
            }
            if (Sys.IsCan(10))
            {
                TM_zxpz.Enabled = true;
            }
            if (Sys.IsCan(11))
            {
                TM_zxpztz.Enabled = true;
            }
            if (Sys.IsCan(12))
            {
                TM_zxfcqr.Enabled = true;
            }
            if (Sys.IsCan(13))
            {
                TM_zxqxfc.Enabled = true;
            }
            if (Sys.IsCan(14))
            {
                TM_zxlscx.Enabled = true;
            }
            if (Sys.IsCan(20))
            {
                TM_xxpz.Enabled = true;
            }
            if (Sys.IsCan(21))
            {
                TM_xxpztz.Enabled = true;
            }
            if (Sys.IsCan(22))
            {
                TM_xxfhqr.Enabled = true;
            }
            if (Sys.IsCan(23))
            {
                TM_xxqxfh.Enabled = true;
            }
            if (Sys.IsCan(24))
            {
                TM_xxlscx.Enabled = true;
            }
            if (Sys.IsCan(30))
            {
                TM_hklr.Enabled = true;
            }
            if (Sys.IsCan(31))
            {
                TM_hkfk.Enabled = true;
            }
            if (Sys.IsCan(32))
            {
                TM_hkcx.Enabled = true;
            }
            if (Sys.IsCan(40))
            {
                TM_jstd.Enabled = true;
            }
            if (Sys.IsCan(41))
            {
                TM_jskh.Enabled = true;
            }
            if (Sys.IsCan(43))
            {
                TM_fkwl.Enabled = true;
            }
            if (Sys.IsCan(50))
            {
                TM_HD_fahuo.Enabled = true;
            }
            if (Sys.IsCan(52))
            {
                TM_HD_fandan.Enabled = true;
            }
            if (Sys.IsCan(54))
            {
                TM_HD_chaxun.Enabled = true;
            }
            #region 设置菜单
            // Codes 90 to 95 enable the six items of the settings menu, from company settings
            // through waybill print settings.
            if (Sys.IsCan(90))
            {
                TM_szcom.Enabled = true;
            }
            if (Sys.IsCan(91))
            {
                TM_szsub.Enabled = true;
            }
            if (Sys.IsCan(92))
            {
                TM_szdir.Enabled = true;
            }
            if (Sys.IsCan(93))
            {
                TM_szuser.Enabled = true;
            }
            if (Sys.IsCan(94))
            {
                TM_szcity.Enabled = true;
            }
            if (Sys.IsCan(95))
            {
                TM_sztdprint.Enabled = true;
            }
            #endregion
            #region 统计
            // Codes 80 to 87 map one-to-one onto the eight statistics items, in menu order,
            // skipping the separators.
            if (Sys.IsCan(80))
            {
                TM_tjfx_ordday.Enabled = true;
            }
            if (Sys.IsCan(81))
            {
                TM_tjfx_ordmonth.Enabled = true;
            }
            if (Sys.IsCan(82))
            {
                TM_tjfx_zxday.Enabled = true;
            }
            if (Sys.IsCan(83))
            {
                TM_tjfx_zxmonth.Enabled = true;
            }
            if (Sys.IsCan(84))
            {
                TM_tjfx_xxday.Enabled = true;
            }
            if (Sys.IsCan(85))
            {
                TM_tjfx_xxmonth.Enabled = true;
            }
            if (Sys.IsCan(86))
            {
                TM_tjfx_khpm.Enabled = true;
            }
            if (Sys.IsCan(87))
            {
                TM_tjfx_khdt.Enabled = true;
            }
            #endregion
            #region 日志管理
            // Code 100 alone gates log viewing. Codes 101 and 102 below gate backup and patch
            // management, while the About item is never disabled in the designer and so needs no
            // check.
            if (Sys.IsCan(100))
            {
                TM_rzck.Enabled = true;
            }
            #endregion
            #region 帮助菜单
            if (Sys.IsCan(101))
            {
                TM_beifen.Enabled = true;
            }
            if (Sys.IsCan(102))
            {
                TM_buding.Enabled = true;
            }
            #endregion
            #endregion
        }



        /// <summary>
        /// Shows the pattern that most of the handlers below follow. After the first click,
        /// `window` is never set back to null, so each later click disposes the last tracked child,
        /// even if the user has already closed it, before a new instance replaces it.
        /// </summary>
        private void 运营线路ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disposing the previous form removes it from the MDI area, so at most one tracked
            // child is open at a time.
            if (window != null)
            {
                window.Dispose();
            }
            window = new SheZhi.Dirinfo_list();
            window.MdiParent = this;
            window.Show();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new SheZhi.Com_list();
            // The company list is forced to Normal state before it is shown, unlike the many
            // handlers below that maximize their forms.
            window.WindowState = FormWindowState.Normal;
            window.MdiParent = this;
            window.Show();
        }

        /// <summary>
        /// The waybill-entry form is created with the argument 0. It is neither stored in `window`
        /// nor given an MDI parent, so each click opens another separate top-level form that later
        /// menu clicks leave alone.
        /// </summary>
        private void 录入托单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form f1 = new TuoDan.tuodan_add(0);
            f1.Show();
        }

        private void 收货记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new TuoDan.tuodan_list();
            // WindowState is set before MdiParent and Show, so the waybill list opens maximized
            // inside the MDI area.
            window.WindowState = FormWindowState.Maximized;
            window.MdiParent = this;
            window.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new SheZhi.Sub_list();
            window.MdiParent = this;
            window.Show();
        }

        private void 货物配载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            // The value of CONST.Com_DirNum picks which stowage form opens. With 0 it is PZ_goods,
            // and with any other value it is PZ_goods_dirs. Both are given an empty string and
            // opened maximized.
            if (CONST.Com_DirNum == 0)
            {
                window = new ZhuanXian.PZ_goods("");
                window.WindowState = FormWindowState.Maximized;
                window.MdiParent = this;
                window.Show();

            }
            else
            {

                window = new ZhuanXian.PZ_goods_dirs("");
                window.WindowState = FormWindowState.Maximized;
                window.MdiParent = this;
                window.Show();
            }
        }

        private void 取消发车ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new ZhuanXian.PZ_Cancel();
            window.MdiParent = this;
            window.Show();
        }

        private void 发车确认ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new ZhuanXian.FC();
            window.MdiParent = this;
            window.Show();
        }

        private void 配载调整ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new ZhuanXian.PZTZ_Car();
            window.MdiParent = this;
            window.Show();
        }

        private void 安排发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            // SelectGoods is given an empty string, the same way the stowage forms above are.
            window = new XiaXian.SelectGoods("");
            window.WindowState = FormWindowState.Maximized;
            window.MdiParent = this;
            window.Show();
        }

        private void 发货调整ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new XiaXian.XxFhChange();
            window.MdiParent = this;
            window.Show();
        }

        private void 发货确认ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new XiaXian.XxFhOK();
            window.MdiParent = this;
            window.Show();

        }

        private void 取消发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new XiaXian.XX_Cancel();
            window.MdiParent = this;
            window.Show();
        }

        private void 发车历史查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            // Here MdiParent is set before WindowState, the reverse of the trunk-line stowage
            // handler. The effect is the same: a maximized MDI child.
            window = new ZhuanXian.Loads_List();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void 发货历史查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new XiaXian.LoadsXx_List();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void 用户管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new SheZhi.User_list();
            window.MdiParent = this;
            window.Show();

        }

        /// <summary>
        /// This handler is the single exit path of the main window. Answering No to the first
        /// prompt cancels the close, and answering Yes leads to a second, optional backup prompt.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("确认要退出系统？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //关闭程序前询问是否备份数据
                if (MessageBox.Show("是否需要自动备份数据？建议每日最后退出时做数据备份。", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The backup is called through a static member of BeiFen and runs before the
                    // form is disposed, so it completes while the window still exists.
                    BangZhu.BeiFen.Set_AuotBckDB();
                }

                // The form disposes itself and then calls Application.Exit, which ends the message
                // loop for every open form.
                this.Dispose();
                Application.Exit();


            }
            else
            {
                // Setting Cancel keeps the main window and all of its MDI children open.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// This is the one tracked screen that is given no MdiParent. It opens as a separate
        /// maximized top-level window, yet it is stored in `window`, so the next menu click
        /// disposes it.
        /// </summary>
        private void 托单打印设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new TuoDan.Print_Setting();
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void 日志查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new LogInfo.LogInfo_List();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();

        }

        private void 关于我们ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            // The About form goes through the same `window` field, so opening it closes any other
            // tracked screen.
            window = new About();
            window.MdiParent = this;
            window.Show();
        }

        private void 收货量日统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new Report.Ord_Day();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void 收货量月统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new Report.Ord_Month();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        /// <summary>
        /// Unlike most handlers, this one calls Close before Dispose, so the previous form's
        /// closing events run before it is disposed.
        /// </summary>
        private void 发货客户排名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Close();
                window.Dispose();
            }
            window = new Report.Client_Order();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        /// <summary>
        /// This handler uses the same Close-then-Dispose order as the customer ranking handler
        /// above.
        /// </summary>
        private void 发货客户量动态ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Close();
                window.Dispose();
            }
            window = new Report.Client_Trend();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            // The daily and monthly trunk-line and branch-line reports, opened by the four
            // handlers from here on, follow the same replace-and-maximize pattern.
            window = new Report.ZX_Day();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new Report.ZX_Month();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new Report.XX_Day();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new Report.XX_Month();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            // The city list is opened maximized, unlike the other settings lists (company,
            // receiving point, route and staff), which keep their own default window state.
            window = new SheZhi.CityList();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void 货款录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            // The three payment screens (entry, release and query) each replace the current
            // tracked child in turn.
            window = new HuoKuan.HK_LuRu_List();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void 货款放款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new HuoKuan.HK_FangKuan_List();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void 货款查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new HuoKuan.HK_List();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void 托单结算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            // The waybill settlement list is created with the argument 0.
            window = new JieSuan.ord_List(0);
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void 客户结算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new JieSuan.KeHu_List();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void TM_buding_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            // The patch list opens maximized, while the backup form in the next handler keeps its
            // default size.
            window = new BangZhu.buding_list();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void TM_beifen_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            // This creates a BeiFen form instance for manual use. The closing handler calls the
            // static Set_AuotBckDB instead.
            window = new BangZhu.BeiFen();
            window.MdiParent = this;
            window.Show();
        }

        private void TM_HD_fahuo_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            // The three receipt screens (shipment receipts, customer returns and receipt query)
            // share the replace-and-maximize pattern.
            window = new HuiDan.fahuo_list();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void TM_HD_fandan_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new HuiDan.fandan_list();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void TM_HD_chaxun_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            window = new HuiDan.chaxun_list();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

        private void TM_fkwl_Click(object sender, EventArgs e)
        {
            if (window != null)
            {
                window.Dispose();
            }
            // The freight account-reconciliation screen, gated by permission code 43 in Main_Load,
            // is the last handler that uses the shared `window` field.
            window = new JieSuan.WangLai();
            window.MdiParent = this;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
        }

    }
}
