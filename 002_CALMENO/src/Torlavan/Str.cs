using System.Text;

namespace Torlavan
{
    /// <summary>Text helpers.</summary>
    public class Str
    {
        // GB2312 orders its first-level characters by pinyin: the first code of each initial.
        private static readonly int[] starts = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string initials = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>The pinyin initials of Chinese text, upper case ("郑州" gives "ZZ"); other characters stay, upper-cased.</summary>
        public static string Get_StrPinYin(string str)
        {
            Encoding gb = Encoding.GetEncoding("gb2312");
            StringBuilder sb = new StringBuilder();
            foreach (char ch in str)
            {
                byte[] b = gb.GetBytes(ch.ToString());
                int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
                if (code < starts[0] || code >= starts[starts.Length - 1])
                {
                    if (code == 0) sb.Append(char.ToUpper(ch));
                    continue;
                }
                int i = 0;
                while (code >= starts[i + 1]) i++;
                sb.Append(initials[i]);
            }
            return sb.ToString();
        }
    }
}
