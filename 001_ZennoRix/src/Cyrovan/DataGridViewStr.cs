/*
 * Turns on double buffering for every grid created from this type.
 */
namespace Cyrovan
{
    using System.Windows.Forms;

    internal class DataGridViewStr : System.Windows.Forms.DataGridView
    {
        public DataGridViewStr()
        {
            base.DoubleBuffered = true;
        }
    }
}
