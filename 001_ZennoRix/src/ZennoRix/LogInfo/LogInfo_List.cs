/*
 * Lists log entries filtered by a date range and the text in TextBox_sn, and exports the same
 * filter to an Excel file. The Load handler sizes the controls, adds five columns bound by field
 * name with the id column hidden, and runs a first query with an empty text filter. The query
 * button reruns Get_LogList with the typed text. The export button asks for a path and writes the
 * table that Export_LogList returns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torlavan;
using CALMENO;
namespace ZennoRix.LogInfo
{
    public partial class LogInfo_List : Cyrovan.FormStr
    {
        public LogInfo_List()
        {
            InitializeComponent();
        }
        private void LogInfo_List_Load(object sender, EventArgs e)
        { 
            //当前屏幕分辨率的宽
            var tmp_width = Screen.PrimaryScreen.Bounds.Width;
            int tmp_height = 0;
            // The filter group follows the primary screen's width, while the grid follows the
            // form's width.
            group_select.Width = tmp_width - 10;
            tmp_height += group_select.Height;
            tmp_height += 10;
            // With the designer group height of 41, the grid starts at 41 + 10 = 51 and its height
            // is the form height minus 91.
            Grid.Location = new Point(2,tmp_height);
            Grid.Height = this.Height - tmp_height - 40;
            Grid.Width = this.Width - 10;
            //锁定全局表显示
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;//表头宽度
            //定义表列
            DataGridViewColumn GridCol = new DataGridViewTextBoxColumn();
            GridCol.Name = "log_id";
            GridCol.DataPropertyName = "log_id";
            this.Grid.Columns.Add(GridCol);
            // The column is hidden only after being added; it still binds log_id, so each row
            // keeps its id without showing it.
            GridCol.Visible = false;
            GridCol = new DataGridViewTextBoxColumn();
            GridCol.Name = "关联单号";
            GridCol.DataPropertyName = "log_linksn";
            this.Grid.Columns.Add(GridCol);
            GridCol = new DataGridViewTextBoxColumn();
            GridCol.Name = "日志类型";
            GridCol.DataPropertyName = "ltp_title";
            this.Grid.Columns.Add(GridCol);
            GridCol = new DataGridViewTextBoxColumn();
            GridCol.Name = "操作人";
            GridCol.DataPropertyName = "User_name";
            this.Grid.Columns.Add(GridCol);
            GridCol = new DataGridViewTextBoxColumn();
            GridCol.Name = "操作时间";
            GridCol.DataPropertyName = "log_addtime";
            this.Grid.Columns.Add(GridCol);

            // Fill spreads the four visible columns across the whole grid width.
            this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            
            //初始化查询范围
            string select_da = A_date.Value.ToShortDateString();
            string select_db = B_date.Value.ToShortDateString();
            Log tmp_class=new Log();
            DataTable tmp_one = tmp_class.Get_LogList(0, select_da, select_db,"");
            Grid.DataSource = tmp_one;

        }
        /// <summary>
        /// 查 询
        /// </summary>
        private void button_select_Click(object sender, EventArgs e)
        {
            var tmp_linksn = TextBox_sn.Text;
            string select_da = A_date.Value.ToShortDateString();
            string select_db = B_date.Value.ToShortDateString();
            Log tmp_class = new Log();
            DataTable tmp_one = tmp_class.Get_LogList(0, select_da, select_db,tmp_linksn);
            Grid.DataSource = tmp_one;
            // The empty table is bound before the notice, so the grid is cleared rather than
            // keeping the previous results.
            if (tmp_one.Rows.Count < 1)
            {
                Veri.alert("没有找到符合的数据，请变更查询日期范围！", 1);
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e)
        {
            string select_da = A_date.Value.ToShortDateString();
            string select_db = B_date.Value.ToShortDateString();
            // The file name is built from both date strings, with a short date's '/' made '-' so
            // that it stays one file name.
            string tmp_linksn = Ini.left(TextBox_sn.Text);
            SaveFileDialog oSaveFileDialog = new SaveFileDialog();
            oSaveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            oSaveFileDialog.FileName = ("系统日志_" + select_da + "_" + select_db).Replace('/', '-');
            oSaveFileDialog.RestoreDirectory = true;
            // Nothing is queried or written unless the user confirms a path.
            if (oSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Log tmp_class = new Log();
                    DataTable tmp_one = tmp_class.Export_LogList(0, select_da, select_db,tmp_linksn);
                    // The success notice appears only when the writer returns true. A false return
                    // shows nothing, and exceptions are reported by the catch below.
                    if (IO2.Get_DataTable_Write_Xls(tmp_one, oSaveFileDialog.FileName))
                    {
                        Veri.alert("保存完毕！", 1);
                    }
                }
                catch (Exception ee)
                {
                    Veri.alert(ee.Message.ToString(), 2);
                }
            }
        }
    }
}
