/*
 * Gives every radio button of this type a hand cursor.
 */
using System.Windows.Forms;

namespace Cyrovan
{
    public class RadioButtonStr : RadioButton
    {
        public RadioButtonStr()
        {
            this.Cursor = Cursors.Hand; 
        }

    }
}
