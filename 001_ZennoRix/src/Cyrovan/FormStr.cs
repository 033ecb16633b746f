/*
 * Base dialog form: fixed-size border, no maximize or minimize box, no icon or taskbar entry, and
 * it opens centred on the screen.
 */
using System.Windows.Forms;
using Torlavan;
namespace Cyrovan
{
    public  class FormStr:Form
    {
      
        public  FormStr()
        {
           
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;

        }



    }
}
