/*
 * A Button subclass that adds no behaviour beyond its own type.
 */
using System.Windows.Forms;

namespace Cyrovan
{
    /// <summary>
    /// 动态添加的button按钮
    /// </summary>
    class ButtonStr:Button
    {
        public ButtonStr() { }
    }
}
