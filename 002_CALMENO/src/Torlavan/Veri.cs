using System.Windows.Forms;

namespace Torlavan
{
    /// <summary>The icon of an alert: Success stands for 1, Error for 2.</summary>
    public enum MsgIcon
    {
        Info = 0,
        Success = 1,
        Error = 2
    }

    /// <summary>Messages to the user and checks of what was typed.</summary>
    public class Veri
    {
        public static void alert(string msg)
        {
            alert(msg, MsgIcon.Info);
        }

        /// <summary>0 and 1: information or success; 2: an error.</summary>
        public static void alert(string msg, int icon)
        {
            alert(msg, (MsgIcon)icon);
        }

        public static void alert(string msg, MsgIcon icon)
        {
            MessageBox.Show(msg, icon == MsgIcon.Error ? "错误" : "提示", MessageBoxButtons.OK,
                icon == MsgIcon.Error ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }

        /// <summary>True when the control holds a value; when it is empty, shows msg and returns false.</summary>
        public static bool isEmpty(Control control, string msg)
        {
            return isEmpty(control.Text, msg);
        }

        public static bool isEmpty(string value, string msg)
        {
            if (value.Trim() != "") return true;
            alert(msg);
            return false;
        }
    }
}
