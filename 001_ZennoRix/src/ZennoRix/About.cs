using System.Windows.Forms;

namespace ZennoRix
{
    /// <summary>关于: the program's name and version, as Main's status bar shows it.</summary>
    public class About : Cyrovan.FormStr
    {
        public About()
        {
            Text = "关于我们";
            ClientSize = new System.Drawing.Size(320, 120);
            Label info = new Label();
            info.Dock = DockStyle.Fill;
            info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            info.Text = "货运发物流软件\n\n版本：" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            Controls.Add(info);
        }
    }
}
