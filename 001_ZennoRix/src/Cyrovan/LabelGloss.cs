/*
 * Label subclass whose text starts gray rather than the default color.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Cyrovan
{
    class LabelGloss : Label
    {
        public LabelGloss()
        {
            this.ForeColor = Color.Gray;
        }
    }
}
