/*
 * A CheckBox that shows the hand cursor as soon as it is built.
 */
using System.Windows.Forms;

namespace Cyrovan
{
    /// <summary>
    /// 自定义CheckBox控件
    /// </summary>
    class CheckBoxStr : CheckBox
    {
        public CheckBoxStr()
        {
            this.Cursor = Cursors.Hand;
        }
    } 
}
