/*
 * A TextBox subclass that adds no behaviour beyond its own type.
 */
using System.Windows.Forms;

namespace Cyrovan
{
    /// <summary>
    /// 复写TextBox控件
    /// </summary>
    class TextBoxStr:TextBox
    {
        public TextBoxStr() { }
    }
}
