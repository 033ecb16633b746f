/*
 * Right-aligned text box for numeric entry: key presses other than digits, backspace and the
 * decimal point are dropped, and any text that still fails to parse as a double is reset to "0"
 * with a warning.
 */
using System;
using System.Windows.Forms;

namespace Cyrovan
{
    class TextBoxNum : TextBox
    {
        public TextBoxNum()
        {
            this.TextAlign = HorizontalAlignment.Right;
            this.Text = "0";

            this.TextChanged += new EventHandler(onTextChanged);
            this.KeyPress += new KeyPressEventHandler(onKeyPress);
        }

        private void onKeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 8 is backspace; letting it through keeps deletion working.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar !='.')
            {
                e.Handled = true;//true,输入无效
            }
        }

        private void onTextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Text == "")
                {
                    this.Text = "0";
                }
                // The parsed value is discarded; the call only exists to throw on text like
                // "1.2.3", which the key filter allows.
                System.Convert.ToDouble(this.Text);
            }
            catch
            {
                this.Text = "0";
                this.Focus();
                MessageBox.Show("请勿输入非数字", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
