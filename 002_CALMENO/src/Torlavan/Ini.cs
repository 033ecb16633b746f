/*
 * String helpers for SQL text input, substring extraction, validity checks and display formatting;
 * every method is static and works only on its arguments.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;


namespace Torlavan
{
    public static class Ini
    {
        /// <summary>
        /// Replaces each ASCII apostrophe with a full-width one so the text can sit inside a quoted
        /// SQL literal, then trims.
        /// </summary>
        public static string left(this string str)
        {
            str=str.Replace("'","＇");
            str = str.Trim();
            return str;
        }
        /// <summary>
        /// Trims before truncating, so a limits the visible text; for example, "  abcdef" with a =
        /// 3 gives "abc". The replacement comes after truncation and keeps the length.
        /// </summary>
        public static string left(string str,int a)
        {
            str=str.Trim();
            if(str.Length>a)
            {
                str=str.Substring(0,a);
            }
            str=str.Replace("'","＇");
            return str;
        }

        /// <summary>
        /// 取一段字符的中间值,当首尾字符相同时
        /// </summary>
        /// <param name="content">所有字段</param>
        /// <param name="strA">首段</param>
        /// <param name="strB">尾段</param>
        public static string Get_MidString(string content, string strA, string strB)
        {
            // For example, content "a[xy]b" with "[" and "]" gives start 1 + 1 = 2, end 4, result
            // "xy". Returns empty when either marker is missing, and strB is searched for only
            // after strA.
            string str_result = "";
            int start_index = content.IndexOf(strA);
            if (start_index == -1)
            {
                return str_result;
            }
            start_index = start_index + strA.Length;
            int end_index = content.IndexOf(strB, start_index);
            if (end_index == -1)
            {
                return str_result;
            }
            str_result = content.Substring(start_index, end_index - start_index);
            return str_result;
        }

        /// <summary>
        /// a_addnum moves the start further past strA, and b_addnum moves the end. strB is searched
        /// for from the shifted start.
        /// </summary>
        public static string Get_MidString(string content, string strA, string strB, int start_index, int a_addnum, int b_addnum)
        {
            string str_result = "";
            int a_index = content.IndexOf(strA, start_index);
            if (a_index == -1)
            {
                return str_result;
            }
            a_index = a_index + strA.Length + a_addnum;
            int b_index = content.IndexOf(strB, a_index);
            if (b_index == -1)
            {
                return str_result;
            }
            b_index = b_index + b_addnum;
            str_result = content.Substring(a_index, b_index - a_index);
            return str_result;
        }

        public static bool IsDate(string str)
        {
            try
            {
                DateTime.Parse(str);
                
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Convert.ToInt32 returns 0 for a null string, so null counts as an integer here, while
        /// IsDate treats null as invalid.
        /// </summary>
        public static bool IsInt(string str)
        {
            try
            {
                int num = Convert.ToInt32(str);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Invalid input falls back to today's date, so the result is always a short date string.
        /// </summary>
        public static string Get_DateShort(string str)
        {
            if (!IsDate(str))
            {
                str = DateTime.Today.ToShortDateString();
            }
            DateTime my_date = DateTime.Parse(str);
            str = my_date.ToShortDateString();
            return str;
        }

        public static string StripHtml(string strHtml)
        {
            // The lazy match removes each tag, including tags that span newlines. Leftover angle
            // brackets are then escaped and whitespace runs collapsed to one space.
            Regex objRegExp = new Regex("<(.|\n)+?>");
            string strOutput = objRegExp.Replace(strHtml, "");

            strOutput = strOutput.Replace("<", "&lt;");
            strOutput = strOutput.Replace(">", "&gt;");

            Regex objRegExp2 = new Regex("\\s+");
            strOutput=objRegExp2.Replace(strOutput," ");
            strOutput = strOutput.Trim();
            return strOutput;
        }//去除html代码。

        public static string Get_BoolStr(string str)
        {
            // A case-insensitive "true" gives "1". Anything else gives "0", including null through
            // the caught exception.
            try{
           str=str.ToLower();
            if (str.Equals("true"))
            {
                return "1";
            }
            return "0";
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Zero prints as "0", and other numbers print in fixed-point with the culture's default
        /// decimals. Values that cannot convert return the error text.
        /// </summary>
        public static string  FNum(object obj)
        {
            double dNum;
            string fstr;
            try
            {
                dNum = Convert.ToDouble(obj);
                if (dNum == 0)
                {
                    fstr = "0";
                }
                else
                {
                    fstr = string.Format("{0:F}", dNum);
                }
            }
            catch
            {
                fstr = "数值错误";
            }
            return fstr;
        }
    }
}
