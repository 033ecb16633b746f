using System.Windows.Forms;

namespace Cyrovan
{
    /// <summary>
    /// 复写groupbox 控件
    /// </summary>
    class GroupBoxStr:GroupBox
    {
        /// <summary>
        /// Plain group box subclass, kept so forms share one type.
        /// </summary>
        public GroupBoxStr() { }
    }
}
