/*
 * Lists the current company's waybills in an entry-date range, with an optional "like" filter, and
 * lets the user tick rows. It then hands the ticked ids to a confirmation dialog. The constructor
 * builds fixed columns that bind by DataPropertyName to fields of the DataTable from
 * CALMENO.HuiDan. Set_GridLoadData and button_Export_Click build the same filter from the date
 * pickers, the search field and the zero-count checkbox. Load, the query button and a confirmed
 * dialog all reload through Set_GridLoadData. The unbound "选择" column is the shared state:
 * double-click and select-all write it, CellValueChanged recolours the row, and button_next_Click
 * reads it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cyrovan;
using Torlavan;
using CALMENO;

namespace ZennoRix.HuiDan
{
    public partial class fandan_list : FormStr
    {
        public fandan_list()
        {
            InitializeComponent();
            // With auto-generation off, only the columns added below appear, and a table field
            // without a matching DataPropertyName is not shown.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;

            // This hidden column holds the key that button_next_Click reads from every row to
            // build the id list.
            DataGridViewColumn c = new DataGridViewTextBoxColumn();
            c.Name = "ord_id";
            c.DataPropertyName = "ord_id";
            Grid.Columns.Add(c);
            c.Visible = false;

            c = new DataGridViewTextBoxColumn();
            c.Name = "录入日期";
            c.DataPropertyName = "ord_addtime";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.ReadOnly = true;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "印刷号";
            c.DataPropertyName = "ord_print_sn";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.ReadOnly = true;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "托单号";
            c.DataPropertyName = "ord_sn";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.ReadOnly = true;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "到站";
            c.DataPropertyName = "ord_city";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.ReadOnly = true;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "发货单位";
            c.DataPropertyName = "cli_company";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.ReadOnly = true;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "发货人";
            c.DataPropertyName = "cli_name";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            c.ReadOnly = true;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "货物名称";
            c.DataPropertyName = "ord_nameSum";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.ReadOnly = true;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "件数";
            c.DataPropertyName = "ord_numSum";
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.ReadOnly = true;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "欠付";
            c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            c.DataPropertyName = "ord_oweRmb";
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Format "f" shows the value in fixed-point with the culture's default decimals, so
            // 12.5 appears as 12.50.
            c.DefaultCellStyle.Format = "f";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.ReadOnly = true;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "回单";
            c.DataPropertyName = "ord_HD_num";
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            c.ReadOnly = true;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "收到时间";
            c.DataPropertyName = "Ord_HdSdTime";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.ReadOnly = true;
            Grid.Columns.Add(c);

            // This column and the four after it leave ReadOnly unset, so their cells can be
            // edited, but no method in this class reads those edits.
            c = new DataGridViewTextBoxColumn();
            c.Name = "装车单号";
            c.DataPropertyName = "load_sn";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "车牌";
            c.DataPropertyName = "CarNum";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "司机";
            c.DataPropertyName = "DriName";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "下线装车单号";
            c.DataPropertyName = "LoadSN";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "承运商";
            c.DataPropertyName = "LoadCyName";
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c);

            // The checkbox column has no DataPropertyName, so ticks live only in the grid rows and
            // are lost whenever DataSource is reassigned.
            DataGridViewCheckBoxColumn c2 = new DataGridViewCheckBoxColumn();
            c2.Name = "选择";
            Grid.Columns.Add(c2);

            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// 窗体加载的时候，显示量数据,先显示没有签收的回单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fandan_list_Load(object sender, EventArgs e)
        {
            // The search group is widened to the primary screen's width, while the grid and button
            // panel follow the form's own size. y stacks the group height, a 10px gap and the hint
            // label height; with 41 and 12 it gives 63.
            int s = Screen.PrimaryScreen.Bounds.Width;
            int y = 0;
            group_select.Width = s - 10;
            y += group_select.Height;
            y += 10;
            y += label_tishi.Height;
            Grid.Location = new Point(2, y);
            // The grid leaves 40px plus the panel height below it, so a 510px form with y=63 and a
            // 26px panel gives a height of 381.
            Grid.Height = this.Height - y - 40 - panel1.Height;
            Grid.Width = this.Width - 10;
            // X is centred using the panel's designer width (680) because the width is changed
            // only on the next line.
            panel1.Location = new Point((this.Width - panel1.Width) / 2, Grid.Location.Y + Grid.Height + 5);
            panel1.Width = this.Width - 10;
            // The range starts 31 days before today; B_date keeps the picker's default of the
            // current date.
            DateTime dt = DateTime.Today.AddDays(-31);
            A_date.Value = dt;

            // The combo must be bound before Set_GridLoadData reads SelectedValue; the "value"
            // column supplies the field name placed in the filter.
            Select_Name.DataSource = CONST.TuoDan_SelectDT;
            Select_Name.DisplayMember = "text";
            Select_Name.ValueMember = "value";

            // Passing false suppresses the no-data alert on the first automatic load.
            Set_GridLoadData(false);

            //导出功能
            if (Sys.IsCan(53)) { this.button_Export.Enabled = true; }
        }

        /// <summary>
        /// 设置GridView加载的数据
        /// </summary>
        private void Set_GridLoadData(Boolean isShowNo)
        {
            // Any exception from reading controls, querying or binding is shown through Veri.alert
            // at level 2 and leaves the grid as it was. This includes a null SelectedValue.
            try
            {
                string datetimeA = A_date.Value.ToShortDateString(); //查询日期,默认加载查询近31天的数据
                string datetimeB = B_date.Value.ToShortDateString();
                string Where = Select_Name.SelectedValue.ToString(); //查询条件的数据库字段
                string _ph = Ini.left(Select_Value.Text);            //查询条件
                string sql = "";                                     //查询条件（拼接好的SQL语句）
                // Only non-empty search text adds a condition, in the form " And (field like
                // '%text%') " with single quotes doubled, so O'Neil becomes like '%O''Neil%'.
                if (!_ph.Equals(""))
                {
                    sql = " And (" + Where + " like '%" + _ph.Replace("'", "''") + "%') ";
                }
                bool is_show_hdzero;
                if (IsShowZeroHD.Checked) { is_show_hdzero = true; }
                else { is_show_hdzero = false; }
                CALMENO.HuiDan aa = new CALMENO.HuiDan();
                DataTable dt = aa.Get_fandan_list(CONST.User_ComId, datetimeA, datetimeB, sql, is_show_hdzero);
                // Rebinding recreates every row, so all ticks and row colours reset.
                this.Grid.DataSource = dt;
                if (isShowNo)
                {
                    // The empty-result alert appears only on an explicit search, not on load or
                    // after the dialog closes.
                    if (dt.Rows.Count < 1) { Veri.alert("没有找到符合的数据，请变更查询日期范围！", 1); }
                }
            }
            catch (Exception ex)
            {
                Veri.alert(ex.Message, 2);
            }
        }

        /// <summary>
        /// 查询回单数据
        /// </summary>
        private void button_select_Click(object sender, EventArgs e)
        {
            Set_GridLoadData(true);
        }

        /// <summary>
        /// 双击行选中或取消选中本行
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. An untouched cell is null, and
            // Convert.ToBoolean(null) is false, so the first double-click ticks the row. Setting
            // Value raises CellValueChanged, which recolours it.
            if (e.RowIndex > -1)
            {
                //双击行选中或取消选中本行
                this.Grid.Rows[e.RowIndex].Cells["选择"].Value = !Convert.ToBoolean(this.Grid.Rows[e.RowIndex].Cells["选择"].Value);
            }
        }

        /// <summary>
        /// 行选择的时候，变换颜色
        /// </summary>
        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //如果此列是选择列
            if (e.ColumnIndex == this.Grid.Columns["选择"].Index)
            {
                //选中时的变色
                if (Convert.ToBoolean(this.Grid.Rows[e.RowIndex].Cells["选择"].Value))
                {
                    // This also runs for values set in code, so double-click and select-all
                    // recolour rows. A direct checkbox click fires here only once the cell edit is
                    // committed, usually when the current cell moves.
                    this.Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = CONST.ColorRowChange;
                }
                else
                {
                    // An unticked row returns to the normal row colour.
                    this.Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = CONST.ColorRow;
                }
            }
        }

        /// <summary>
        /// 单击下一步，签收选中的回单
        /// </summary>
        private void button_next_Click(object sender, EventArgs e)
        {
            // The loop joins the ord_id of every ticked row with commas and counts them in sum.
            int sum = 0;
            string value_str = "";
            for (int i = 0; i < this.Grid.Rows.Count; i++)
            {
                bool isChoose = Convert.ToBoolean(this.Grid.Rows[i].Cells["选择"].Value);
                string ord_id = this.Grid.Rows[i].Cells["ord_id"].Value.ToString();
                if (isChoose)
                {
                    value_str += ord_id + ",";
                    sum++;
                }
            }
            // A trailing "0" keeps the list from ending in a comma: ticking ids 15 and 22 gives
            // "15,22,0".
            value_str += "0";
            if (sum == 0)
            {
                MessageBox.Show("请至少选择一条托单信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            {
                // The dialog gets the id list, and only an OK result reloads the grid, which also
                // clears every tick.
                Form f = new HuiDan.fandan_queren(value_str);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Set_GridLoadData(false);
                }
            }
        }

        /// <summary>
        /// Select-all only sets ticks and never clears them. Each assignment raises
        /// CellValueChanged, so every row is recoloured.
        /// </summary>
        private void button_SetAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in Grid.Rows)
            {
                r.Cells["选择"].Value = true;
            }
        }

        /// <summary>
        /// The filter is duplicated from Set_GridLoadData but sent to Export_fandan_list, so a
        /// change to one filter must be made in both. SelectedValue is read here outside the try.
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e)
        {
            string datetimeA = A_date.Value.ToShortDateString(); //查询日期,默认加载查询近31天的数据
            string datetimeB = B_date.Value.ToShortDateString();
            string Where = Select_Name.SelectedValue.ToString(); //查询条件的数据库字段
            string _ph = Ini.left(Select_Value.Text);            //查询条件
            string sql = "";                                     //查询条件（拼接好的SQL语句）
            if (!_ph.Equals(""))
            {
                sql = " And (" + Where + " like '%" + _ph.Replace("'", "''") + "%') ";
            }
            bool is_show_hdzero;
            if (IsShowZeroHD.Checked) { is_show_hdzero = true; }
            else { is_show_hdzero = false; }
            // The export query runs only after the user confirms a file name.
            SaveFileDialog d = new SaveFileDialog();
            d.Filter = "Excel文件(*.xls)|*.xls";
            // The short date may contain '/', which is not allowed in a file name, so slashes
            // become dashes.
            d.FileName = ("客户返单_" + datetimeA + "_" + datetimeB).Replace('/', '-');
            d.RestoreDirectory = true;
            if (d.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CALMENO.HuiDan aa = new CALMENO.HuiDan();
                    DataTable dt = aa.Export_fandan_list(CONST.User_ComId, datetimeA, datetimeB, sql, is_show_hdzero);
                    // "Saved" is shown only when the writer returns true; a false result shows
                    // nothing. Exceptions from the query or the write are alerted at level 2.
                    if (IO2.Get_DataTable_Write_Xls(dt, d.FileName))
                    {
                        Veri.alert("保存完毕！", 1);
                    }
                }
                catch (Exception ex) { Veri.alert(ex.Message.ToString(), 2); }
            }
        }
    }
}
