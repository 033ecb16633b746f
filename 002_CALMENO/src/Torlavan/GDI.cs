/*
 * Returns a random colour whose blue part is derived from its red and green parts.
 */
using System;
using System.Drawing;
using System.Threading;

namespace Torlavan
{
    public class GDI
    {
        public static Color GetRandomColor()
        {
            Random RandomNum_First = new Random((int)DateTime.Now.Ticks);
            // The sleep makes the second generator's Ticks seed differ from the first.
            Thread.Sleep(RandomNum_First.Next(50));
            Random RandomNum_Sencond = new Random((int)DateTime.Now.Ticks);
            int int_Red = RandomNum_First.Next(256);
            int int_Green = RandomNum_Sencond.Next(256);
            // Blue is 400 minus red and green, clamped to 0..255. For example, 100 and 50 give
            // 250, 30 and 40 give 255, and 250 and 200 give 0.
            int int_Blue = (int_Red + int_Green > 400) ? 0 : 400 - int_Red - int_Green;
            int_Blue = (int_Blue > 255) ? 255 : int_Blue;
            return Color.FromArgb(int_Red, int_Green, int_Blue);
        }
    }
}
