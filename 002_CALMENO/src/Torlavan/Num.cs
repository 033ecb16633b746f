/*
 * Small numeric helpers: a percentage string rounded to two decimals, and a subtraction that
 * returns 0 when either operand fails to convert to double.
 */
using System;

namespace Torlavan
{
    public class Num
    {
        public static string Get_BaiFenLv(double a, double all)
        {
            double b = (a / all) * 100;
            b = Math.Round(b, 2);
            return b.ToString() + "%";
        }

        public static double Get_Jian(object a, object b)
        {
            double i;
            try
            {
                double a1 = Convert.ToDouble(a);
                double b1 = Convert.ToDouble(b);

                i = a1 - b1;
            }
            catch(Exception)
            {
                i = 0.0;
            }
            // Because -0.0 == 0, this swaps a negative zero for positive zero.
            if (i == 0) { i = 0; }
            return i;
        }
    }
}
