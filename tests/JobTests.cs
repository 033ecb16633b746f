using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZennoRix.Tests
{
    /// <summary>A job's test: a new database whose setup is done, and admin logged in through Login.</summary>
    public abstract class JobTests : IDisposable
    {
        protected readonly string dir = Db.Fresh();
        protected readonly Main main;

        protected JobTests()
        {
            Db.SetupDone();
            main = LoginTests.LogIn("admin", "admin");
        }

        public void Dispose() { Ui.CloseAll(); Db.Drop(dir); }

        /// <summary>Opens Main's menu item; returns the screen it shows.</summary>
        protected Form Screen(string handler)
        {
            Ui.Click(main, handler);
            return Ui.Get<Form>(main, "window");
        }

        protected static DataGridView Grid(Form f) { return Ui.Get<DataGridView>(f, "Grid"); }

        /// <summary>
        /// The screen's list, once drawn, stops painting: nothing it draws asks for another paint
        /// (an idle screen that repaints without end starves its own dialogs). Returns the grid.
        /// </summary>
        internal static DataGridView Settles(Form f)
        {
            DataGridView grid = Grid(f);
            int paints = 0;
            // Hidden past a ceiling, so that a list that repaints without end lets the wait end.
            grid.Paint += delegate { if (++paints > 20) grid.Hide(); };
            grid.Invalidate();
            for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Assert.InRange(paints, 1, 10);
            return grid;
        }

        /// <summary>Ticks the check box column of these orders' rows.</summary>
        protected static void Tick(DataGridView grid, string column, params int[] ordIds)
        {
            foreach (DataGridViewRow r in grid.Rows)
                if (ordIds.Contains(Convert.ToInt32(r.Cells["ord_id"].Value))) r.Cells[column].Value = true;
        }

        /// <summary>Selects the one row whose column holds value.</summary>
        protected static void Pick(DataGridView grid, string column, object value)
        {
            foreach (DataGridViewRow r in grid.Rows) r.Selected = Equals(r.Cells[column].Value, value);
            Assert.True(grid.SelectedRows.Count == 1, column + " = " + value);
        }

        /// <summary>Shows a print screen; returns what its report viewer shows.</summary>
        protected static string Report(Form print)
        {
            Ui.Run(() => print.Show());
            return Ui.Get<Microsoft.Reporting.WinForms.ReportViewer>(print, "reportViewer1").ReportText;
        }
    }
}
