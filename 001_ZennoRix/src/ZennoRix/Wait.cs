/*
 * Draws a looping twelve-frame animation straight onto the screen and erases it by having Windows
 * repaint. The static constructor loads the frames and the top-left point once. Show loops without
 * end, so it is run on its own thread that is ended from outside, after which Hide repaints over
 * the last frame.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Torlavan;
using CALMENO;

namespace ZennoRix
{
    /// <summary>
    /// 显示等待窗口
    /// </summary>
    public class Wait
    {

        /// <summary>
        /// get the windows's device
        /// </summary>
        /// <param name="hwnd">window handle</param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "GetDC")]
        private static extern int GetDC(int hwnd);

        [DllImport("user32.dll")]
        public static extern bool RedrawWindow(int hWnd, IntPtr prect, IntPtr hrgnUpdate, uint flags);

        /// <summary>
        /// Frame files are named Login_f0 plus i + 1, so i = 9 loads Login_f010.gif, not
        /// Login_f10.gif.
        /// </summary>
        public static Bitmap[] Login_img = new Bitmap[12];
        public static int W = 0, H = 0;
        static Wait()
        {
            // This corner centres a 60-pixel-square image: on a 1920 by 1080 screen, W = 930 and H
            // = 510.
            W = (Screen.PrimaryScreen.Bounds.Width - 60) / 2;
            H = (Screen.PrimaryScreen.Bounds.Height - 60) / 2;
            try
            {
                // A failed load stops the loop there and leaves the later frames null; Show then
                // ends silently when it reaches one.
                for (int i = 0; i < Login_img.Length; i++)
                {
                    string tmp = System.IO.Path.Combine(Application.StartupPath, "img", "Login_f0" + (i + 1) + ".gif");
                    Login_img[i] = (Bitmap)Image.FromFile(tmp);
                }

                string aa = Application.StartupPath + "\\img\\None.gif";
            }
            catch (Exception err)
            {
                MessageBox.Show("未能加载指定位置的图片，继续运行程序将会发生异常/n" + err.Message);
            }

        }
        /// <summary>
        /// 展示
        /// </summary>
        public static void Show()
        {
            try
            {
                // Window handle 0 gives the device context of the whole screen, so frames draw
                // over every window.
                IntPtr deskDC = (IntPtr)GetDC(0);
                Graphics g = Graphics.FromHdc(deskDC);
                int a = 0;
                while (true)
                {
                    g.DrawImageUnscaled(Login_img[a], new Point(W, H));
                    a++;
                    if (a == Login_img.Length)
                    {
                        a = 0;
                    }
                    // At 50 ms per frame, one pass through the twelve frames takes about 600 ms.
                    System.Threading.Thread.Sleep(50);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 退出
        /// </summary>        
        public static void Hide()
        {
            try
            {
                // Handle 0 asks Windows to repaint the whole screen, which wipes the frame Show
                // left behind.
                RedrawWindow(0, IntPtr.Zero, IntPtr.Zero, 0x0001 | 0x0004 | 0x0080);
            }
            catch
            {
            }
        }

    }

}
