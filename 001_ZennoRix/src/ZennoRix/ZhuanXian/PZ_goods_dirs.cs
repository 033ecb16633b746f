using System;
using System.Data;
using System.Windows.Forms;

namespace ZennoRix.ZhuanXian
{
    /// <summary>
    /// 货物配载 for a company with routes: one tab per linked company (ZhuanXian.Get_PZ_goods_dirs),
    /// each showing the orders its routes cover; the truck goes to the tab's company, with
    /// PZ_goods's checks, save and next. "" starts a new load, a load_sn adds to it.
    /// </summary>
    public class PZ_goods_dirs : PZ_goods
    {
        private readonly DataSet dirs = new CALMENO.ZhuanXian().Get_PZ_goods_dirs();
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 22 };

        public PZ_goods_dirs(string sn) : base(sn)
        {
            foreach (DataTable t in dirs.Tables)
                tabs.TabPages.Add(t.Rows[0]["dir_name"].ToString());
            tabs.SelectedIndexChanged += delegate { Show_Dir(); };
            Controls.Add(tabs);
            Load += delegate
            {
                Grid.Top += tabs.Height;
                Grid.Height -= tabs.Height;
                Show_Dir();
            };
        }

        protected override DataTable Get_Goods()
        {
            return dirs.Tables.Count > 0 ? dirs.Tables[0] : new DataTable();
        }

        private void Show_Dir()
        {
            if (tabs.SelectedIndex < 0) return;
            DataTable t = dirs.Tables[tabs.SelectedIndex];
            Set_Goods(t);
            select_com.SelectedValue = Convert.ToInt32(t.Rows[0]["dir_Link_comId"]);
        }
    }
}
