/*
 * A ComboBox that only lets the user pick listed items; typed text is not allowed.
 */
using System.Windows.Forms;

namespace Cyrovan
{
    class comboBoxStr:ComboBox
    {
        public comboBoxStr()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
