using System.Windows.Forms;

namespace ZennoRix.ZhuanXian
{
    /// <summary>
    /// 配载调整: the trucks still being loaded, as FC lists them; 下一步 opens the picked load's adjustment.
    /// </summary>
    public class PZTZ_Car : FC
    {
        public PZTZ_Car()
        {
            Text = "配载调整";
        }

        protected override Form Next(string load_sn)
        {
            Form frm = new PZTZ_goods(load_sn);
            frm.WindowState = FormWindowState.Maximized;
            return frm;
        }
    }
}
