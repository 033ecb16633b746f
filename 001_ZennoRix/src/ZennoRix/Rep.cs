using System.Drawing;
using ZedGraph;

namespace ZennoRix
{
    class Rep
    {
        /// <summary>
        /// Shared line colours and widths for report drawing; both widths are currently equal.
        /// </summary>
        public static Color Line_Color_1 = Color.Fuchsia;
        public static Color Line_Color_2 = Color.DimGray;
        public static float Line_Width_1 = 1.0f;
        public static float Line_Width_2 = 1.0f;

        /// <summary>
        /// Shows every X-axis label (each day of the month, each month): one text label a step.
        /// </summary>
        public void Show_X_Label(GraphPane pane)
        {
            pane.XAxis.Scale.MajorStep = 1;
            pane.XAxis.Scale.MinorStep = 1;
        }
    }
}
