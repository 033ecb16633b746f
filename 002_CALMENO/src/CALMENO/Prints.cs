/*
 * Turns raw values into printable text: a check mark for flagged values, dates in short, long or
 * spaced custom layouts, and amounts as rounded numbers or Chinese uppercase digits. SetMoney
 * chooses the money path. Get_BigRmb joins each digit with a place unit through Get_BigNum and
 * Get_BigNumX. Get_SpRmb writes bare digits through Get_BigOne into six spaced integer slots
 * padded with "※". No instance state is kept, so calls can be made in any order.
 */
using System;

namespace CALMENO
{
    public class Prints
    {
        /// <summary>
        /// Public static and not readonly, so an assignment anywhere changes it for every caller.
        /// </summary>
        public static double PXTOPT = 3.779527;
        /// <summary>
        /// When ThisFormat is 1 the value is replaced by a check mark; any other format passes
        /// ThisValue through unchanged.
        /// </summary>
        public string Set_Bit(string ThisValue, int ThisFormat)
        {
            if (ThisFormat == 1)
                return "√";
            else
                return ThisValue;
        }
        /// <summary>
        /// Adds a gate in front of the two-argument overload's rule: any bit other than 1 gives an
        /// empty string, whatever the format.
        /// </summary>
        public string Set_Bit(int bit,string ThisValue, int ThisFormat)
        {
            if (bit == 1)
            {
                if (ThisFormat == 1)
                    return "√";
                else
                    return ThisValue;
            }
            else
            {
                return "";
            }
        }
        /// <param name="ThisFormat">日期格式 0 短日期 1 长日期 2 自定</param>
        /// <param name="ThisSpace">间距</param>
        /// <param name="ThisBeginDot">年份是否去掉前两位 2 是</param>
        public string SetDate(string ThisValue, int ThisFormat, int ThisSpace, int ThisBeginDot)
        {
            // Parsing follows the current culture, and a string it cannot read throws a
            // FormatException before any format is chosen; the short and long forms below are also
            // culture-dependent.
            DateTime d = Convert.ToDateTime(ThisValue);
            if (ThisFormat == 0)
            {
                return d.ToShortDateString();
            }
            else if (ThisFormat == 1)
            {
                return d.ToLongDateString();
            }
            else
            {
                // The custom layout is year, ThisSpace spaces, month, ThisSpace spaces, day, with
                // month and day not zero-padded; ThisSpace 0 runs the three numbers together, and
                // ThisBeginDot 2 keeps only the year's last two digits.
                string y = d.Year.ToString();
                string m = d.Month.ToString();
                string day = d.Day.ToString();
                string s = "";
                if (ThisBeginDot == 2)
                    y = y.Substring(2);
                s += y;
                for (int i = 0; i < ThisSpace; i++)
                    s += " ";
                s += m;
                for (int i = 0; i < ThisSpace; i++)
                    s += " ";
                s += day;
                return s;
            }
        }

        /// <param name="ThisFormat">金额格式 0 阿拉伯 1 中文大写 2 自定</param>
        /// <param name="ThisSpace">间距</param>
        public string SetMoney(double ThisValue, int ThisFormat, int ThisSpace)
        {
            if (ThisFormat == 0)
            {
                // Math.Round rounds halves to even by default, and double.ToString drops trailing
                // zeros, so 12.5 prints as "12.5" rather than "12.50".
                return Math.Round(ThisValue, 2).ToString();
            }
            else if (ThisFormat == 1)
            {
                return Get_BigRmb(ThisValue);
            }
            else
            {
                return Get_SpRmb(ThisValue, ThisSpace);
            }
        }
        //中文大写
        private string Get_BigRmb(double d)
        {
            // The cast truncates toward zero, and the integer part is written only when positive,
            // so for 0.5 only the fraction and the closing "整" appear.
            int td = (int)d;
            char[] chars;
            string b = "";
            if (td > 0)
            {
                chars = td.ToString().ToCharArray();
                // Reversing puts the units digit at index 0, the position Get_BigNum uses to pick
                // the place unit, and prepending each result restores reading order: 305 reverses
                // to 5, 0, 3 and builds "叁佰零拾伍元".
                Array.Reverse(chars);
                for (int i = 0; i < chars.Length; i++)
                {
                    b = Get_BigNum(chars[i].ToString(), i) + b;
                }
            }
            // The fraction is the text after "." in d.ToString(), so its digits are whatever the
            // default formatting produces, each given 角, 分 or 厘 by its position.
            string t = d.ToString();
            if (t.IndexOf(".") > -1)
            {
                string s = t.Split('.')[1];
                for (int i = 0; i < s.Length; i++)
                {
                    b += Get_BigNumX(s[i].ToString(), i);
                }
            }
            return b + "整";
        }
        //中文大写 个数
        private string Get_BigNum(string str,int i)
        {
	        string b;
	        switch(str)
	        {
		        case "1":
			        b="壹";
			        break;
		        case "2":
			        b="贰";
			        break;
		        case "3":
			        b="叁";
			        break;
		        case "4":
			        b="肆";
			        break;
		        case "5":
			        b="伍";
			        break;
		        case "6":
			        b="陆";
			        break;
		        case "7":
			        b="柒";
			        break;
		        case "8":
			        b="捌";
			        break;
		        case "9":
			        b="玖";
			        break;
		        case "0":
			        b="零";
			        break;
		        default:
			        b="零";			        
			        break;
	        }
	        // Positions 4 to 7 reuse 拾, 佰 and 仟 after 万, and any position above 8 gets no unit at
	        // all.
	        switch(i)
	        {
		        case 0:
			        b+="元";
			        break;
		        case 1:
			        b+="拾";
			        break;
		        case 2:
			        b+="佰";
			        break;
		        case 3:
			        b+="仟";
			        break;
		        case 4:
			        b+="万";
			        break;
		        case 5:
			        b+="拾";
			        break;
		        case 6:
			        b+="佰";
			        break;
		        case 7:
			        b+="仟";
			        break;
		        case 8:
			        b+="亿";
			        break;
	        }
	        return b;
        }
        //中文大写 角 分 厘
        private string Get_BigNumX(string str,int i)
        {
	        string b;
	        switch(str)
	        {
		        case "1":
			        b="壹";
			        break;
		        case "2":
			        b="贰";
			        break;
		        case "3":
			        b="叁";
			        break;
		        case "4":
			        b="肆";
			        break;
		        case "5":
			        b="伍";
			        break;
		        case "6":
			        b="陆";
			        break;
		        case "7":
			        b="柒";
			        break;
		        case "8":
			        b="捌";
			        break;
		        case "9":
			        b="玖";
			        break;
		        case "0":
			        b="零";
			        break;
		        default:
			        b="零";			        
			        break;
	        }
	        // A fourth or later fraction digit gets no unit, only its numeral.
	        switch(i)
	        {
		        case 0:
			        b+="角";
			        break;
		        case 1:
			        b+="分";
			        break;
		        case 2:
			        b+="厘";
			        break;
	        }
	        return b;
        }
        //自定义大写
        private string Get_SpRmb(double d, int Space)
        {
	        int td=(int)d;
	        char[] chars; 
	        string b="";
	        chars=td.ToString().ToCharArray();
	        Array.Reverse(chars);
	        // Uses the same reversal as Get_BigRmb, but writes only the lowest six integer digits;
	        // each is prepended after Space spaces, so every digit slot is followed by the
	        // spacing.
	        for(int i=0;i<chars.Length;i++)
	        {
		        if(i>=6)
			        break;
		        for(int j=0;j<Space;j++)
			        b=" " + b;
		        b=Get_BigOne(chars[i].ToString()) + b;
	        }
			// Fills the unused slots up to six with "※", so 305 with Space 1 gives "※ ※ ※ 叁 零 伍 ",
			// and a number of six or more digits gets no filler.
			for(int i=td.ToString().Length;i<6;i++)
			{
				for(int j=0;j<Space;j++)
					b=" " + b;
				b="※" + b;
			}
	        string t= d.ToString();
	        if(t.IndexOf(".")>-1)
	        {
		        string s=t.Split('.')[1];
		        // Fraction digits are appended bare, with no 角 or 分 unit, each followed by Space
		        // spaces.
		        for(int i=0;i<s.Length;i++)
		        {                  
                    b += Get_BigOne(s[i].ToString());
			        for(int j=0;j<Space;j++)
				        b+=" ";       	//添加间距
		        }
	        }
	        return b;
        }
        //中文大写 个数
        private string Get_BigOne(string str)
        {
	        string b;
	        // Any character other than a digit, such as a minus sign, falls to the default case
	        // and prints as 零.
	        switch(str)
	        {
		        case "1":
			        b="壹";
			        break;
		        case "2":
			        b="贰";
			        break;
		        case "3":
			        b="叁";
			        break;
		        case "4":
			        b="肆";
			        break;
		        case "5":
			        b="伍";
			        break;
		        case "6":
			        b="陆";
			        break;
		        case "7":
			        b="柒";
			        break;
		        case "8":
			        b="捌";
			        break;
		        case "9":
			        b="玖";
			        break;
		        case "0":
			        b="零";
			        break;
		        default:
			        b="零";			        
			        break;
	        }
	        return b;
        }
    }
}
