/*
 * A label made red, with an asterisk as its text; callers may overwrite both.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Cyrovan
{
    /// <summary>
    /// 星号
    /// </summary>
    class LableStar : Label
    {
        public LableStar()
        {
            this.ForeColor = Color.Red;
            this.Text = "*";
        }

    }
}
