/*
 * Lists loading records for a date range in a grid. The constructor builds fixed, unsortable
 * columns that bind by DataPropertyName to the table returned by CALMENO.XiaXian.Get_LoadsXx_List.
 * The Load handler sizes the layout, runs a first unfiltered query, fills the search-field list
 * and enables export when Sys.IsCan(25) is true. Query and export build the same date strings and
 * optional LIKE clause. Export writes its own result to an .xls file through IO2. The show button
 * and a row double-click both open LoadXx_Show for the row's LoadSN under this form's MDI parent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torlavan;
using CONST = ZennoRix.CONST;
using CALMENO;
using Cyrovan;

namespace ZennoRix.XiaXian
{
    public partial class LoadsXx_List : FormStr
    {
        public LoadsXx_List()
        {
            InitializeComponent();

            // This width is provisional; the Load handler replaces it with one based on the screen
            // width.
            Grid.Width = this.Width - 10;
            // With auto-generation off, only the columns added below appear. Each one is filled
            // from the table column whose name equals its DataPropertyName.
            Grid.AutoGenerateColumns = false;
            // Full-row, single selection makes SelectedRows[0] the one chosen row in
            // button_show_Click.
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;

            DataGridViewColumn dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "录入时间";
            dgvc.Name = "LoadIdate";
            dgvc.DataPropertyName = "LoadIdate";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "装车单号";
            // The Name LoadSN is the key that button_show_Click and Grid_CellDoubleClick use to
            // read the order number, so renaming it breaks both.
            dgvc.Name = "LoadSN";
            dgvc.DataPropertyName = "LoadSN";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "承运方";
            dgvc.Name = "LoadCyName";
            dgvc.DataPropertyName = "LoadCyName";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "联系人";
            dgvc.Name = "LoadCyLinkMen";
            dgvc.DataPropertyName = "LoadCyLinkMen";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "联系电话";
            dgvc.Name = "LoadCyTel";
            dgvc.DataPropertyName = "LoadCyTel";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "发车站点";
            dgvc.Name = "Sub_Name";
            dgvc.DataPropertyName = "Sub_Name";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "发车时间";
            dgvc.Name = "LoadConsignmentDate";
            dgvc.DataPropertyName = "LoadConsignmentDate";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "发车人";
            dgvc.Name = "User_Name";
            dgvc.DataPropertyName = "User_Name";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "总票数";
            dgvc.Name = "LoadOrderNumSum";
            dgvc.DataPropertyName = "LoadOrderNumSum";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //靠右
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "总件数";
            dgvc.Name = "LoadGooNumSum";
            dgvc.DataPropertyName = "LoadGooNumSum";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //靠右
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "总重量[吨]";
            dgvc.Name = "LoadGooGwtSum";
            dgvc.DataPropertyName = "LoadGooGwtSum";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //靠右
            // Format f shows a numeric value with the culture's default decimal places, usually
            // two, so 3.5 shows as 3.50. It has no effect if the source column holds text.
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "总体积[方]";
            dgvc.Name = "LoadGooGcSum";
            dgvc.DataPropertyName = "LoadGooGcSum";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //靠右
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);

            // DisplayedCells sizes each column to the rows currently on screen.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        private void button_select_Click(object sender, EventArgs e)
        {
            // Short-date strings follow the machine's regional settings, so the text passed to the
            // query depends on them; the time of day is dropped.
            string X1 = A_date.Value.ToShortDateString();   //起始时间
            string X2 = B_date.Value.ToShortDateString(); //结束时间
            // SelectedValue comes from the value column of CONST.LoadXx_SelectDT, bound in the
            // Load handler. It goes into the clause as a field name.
            string Str_SearchName = this.Select_Name.SelectedValue.ToString();
            string Str_SearchValue = Ini.left(this.Select_Value.Text);
            string Str_iWhere = "";
            // An empty search box adds no clause, so only the dates and company limit the rows.
            if (!Str_SearchValue.Equals(""))
            {
                // Doubling single quotes keeps the typed text inside the LIKE literal. The % on
                // both sides matches it anywhere, so 12 matches A120. The leading And means the
                // clause only fits after an existing condition.
                Str_iWhere = " And (" + Str_SearchName + " like '%" + Str_SearchValue.Replace("'", "''") + "%') ";   //精确搜索条件
            }
            CALMENO.XiaXian C = new CALMENO.XiaXian();
            DataTable DT = C.Get_LoadsXx_List(CONST.User_ComId, X1, X2, Str_iWhere);
            Grid.DataSource = DT;
            // An empty result is still bound, so the grid is cleared before the alert appears.
            if (DT.Rows.Count < 1) Veri.alert("没有找到符合的数据，请变更查询日期范围！", 1);
        }


        private void LoadsXx_List_Load(object sender, EventArgs e)
        {
            // The search bar and grid are sized from the primary screen's full width, not from the
            // form's own width.
            int LeftsW = Screen.PrimaryScreen.Bounds.Width;
            int LeftsH = 0;
            group_select.Width = LeftsW - 10;
            LeftsH += group_select.Height;
            LeftsH += 10;
            // The grid sits 10 pixels below the search group: a 41-pixel group puts it at y = 51.
            // Its height then leaves 40 pixels below it, so a form 520 high gives 520 - 51 - 40 =
            // 429.
            Grid.Location = new Point(2, LeftsH);
            Grid.Height = this.Height - LeftsH - 40;
            Grid.Width = LeftsW - 10;
            string X1 = A_date.Value.ToShortDateString();   //起始时间
            string X2 = B_date.Value.ToShortDateString(); //结束时间
            CALMENO.XiaXian C = new CALMENO.XiaXian();
            // The first query uses the pickers' default dates and no search clause.
            DataTable DT = C.Get_LoadsXx_List(CONST.User_ComId, X1, X2, "");
            Grid.DataSource = DT;
            // The search-field list is bound only here, after the first query; button_select_Click
            // reads its SelectedValue.
            Select_Name.DataSource = CONST.LoadXx_SelectDT;
            Select_Name.DisplayMember = "text";
            Select_Name.ValueMember = "value";

            // Export stays disabled, as the designer set it, unless Sys.IsCan(25) returns true.
            if (Sys.IsCan(25) == true)
            {
                       this.button_Export.Enabled = true;
            }
        }

        private void button_show_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count < 1)
            {
                Veri.alert("请选中要查看的装车单！", 1);
            }
            else
            {
                // This is the same row as SelectedRows[0]. The text of its LoadSN cell is the key
                // handed to LoadXx_Show.
                string LoadSn = Grid.Rows[Grid.SelectedRows[0].Index].Cells["LoadSN"].Value.ToString();
                Form F1 = new XiaXian.LoadXx_Show(LoadSn);
                // Each click opens a new detail window under the same MDI parent, even for a row
                // that is already open.
                F1.WindowState = FormWindowState.Maximized;
                F1.MdiParent = this.MdiParent;
                F1.Show();
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which has no order to open.
            if (e.RowIndex < 0)
            {
                return;
            }
            // These steps repeat button_show_Click, so any change to how the detail form opens
            // must be made in both places.
            string LoadSn = Grid.Rows[e.RowIndex].Cells["LoadSN"].Value.ToString();
            Form F1 = new XiaXian.LoadXx_Show(LoadSn);
            F1.WindowState = FormWindowState.Maximized;
            F1.MdiParent = this.MdiParent;
            F1.Show();
        }

        private void button_Export_Click(object sender, EventArgs e)
        {
            // Export reads the current pickers and search box. These may differ from what the grid
            // shows if they changed after the last query.
            string X1 = A_date.Value.ToShortDateString();   //起始时间
            string X2 = B_date.Value.ToShortDateString(); //结束时间
            string Str_SearchName = this.Select_Name.SelectedValue.ToString();
            string Str_SearchValue = Ini.left(this.Select_Value.Text);
            string Str_iWhere = "";
            if (!Str_SearchValue.Equals(""))
            {
                Str_iWhere = " And (" + Str_SearchName + " like '%" + Str_SearchValue.Replace("'", "''") + "%') ";   //精确搜索条件
            }

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel文件(*.xls)|*.xls";
            // Slashes in the short-date text become hyphens, because a file name cannot contain
            // them.
            saveFileDialog1.FileName = ("下线装车单_" + X1 + "_" + X2).Replace('/', '-');
            saveFileDialog1.RestoreDirectory = true;
            // Nothing is queried or written if the dialog is cancelled.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CALMENO.XiaXian C = new CALMENO.XiaXian();
                    // Export makes a separate data call from the grid query, with the same
                    // arguments.
                    DataTable D = C.Export_LoadsXx_List(CONST.User_ComId, X1, X2, Str_iWhere);
                    // Success is reported only when the writer returns true; a false return shows
                    // no message.
                    if (IO2.Get_DataTable_Write_Xls(D, saveFileDialog1.FileName))
                    {
                        Veri.alert("保存完毕！", 1);
                    }
                }
                catch (Exception ex)
                {
                    // An exception from either the query or the file write is shown as an alert
                    // with its message, and the form stays open.
                    Veri.alert(ex.Message.ToString(), 2);
                }
            }
        }
    }
}
