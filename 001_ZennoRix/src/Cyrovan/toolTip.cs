/*
 * Sets every new tooltip of this type to show the info icon and a fixed title.
 */
namespace Cyrovan
{
    using System.Windows.Forms;

    internal class toolTip : System.Windows.Forms.ToolTip
    {
        public toolTip()
        {
            base.ToolTipIcon = ToolTipIcon.Info;
            base.ToolTipTitle = "提示";
        }
    }
}
