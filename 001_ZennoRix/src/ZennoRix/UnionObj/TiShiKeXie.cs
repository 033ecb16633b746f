/*
 * Builds the swatch and caption once, in the constructor. The swatch takes CONST.ColorWriteCell's
 * value at that moment, so a later change to it is not shown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZennoRix.UnionObj
{
    /// <summary>提示可写: a one-line legend, cells of CONST.ColorWriteCell can be written.</summary>
    public class TiShiKeXie : UserControl
    {
        public TiShiKeXie()
        {
            Label color = new Label { BackColor = CONST.ColorWriteCell, BorderStyle = BorderStyle.FixedSingle, Location = new Point(2, 2), Size = new Size(30, 14) };
            Label text = new Label { Text = "此颜色的单元格可以填写", AutoSize = true, Location = new Point(36, 3) };
            Controls.Add(color);
            Controls.Add(text);
        }
    }
}
