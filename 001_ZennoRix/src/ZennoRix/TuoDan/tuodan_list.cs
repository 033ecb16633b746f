/*
 * Shows a list of shipment records for the current company between two entry dates, optionally
 * narrowed by one chosen field, in a read-only grid with columns fixed in code. The constructor
 * builds the columns, and the Load handler sizes the layout, runs an unfiltered query for the
 * default dates and fills the field picker. The query and export buttons both build the same extra
 * condition text from the picker and text box and pass it to CALMENO.TuoDan, which returns a
 * DataTable. The hidden ord_id column carries the key that the details button and a row
 * double-click pass to tuodan_add.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torlavan;
using CALMENO;
using Cyrovan;

namespace ZennoRix.TuoDan
{
    public partial class tuodan_list : FormStr
    {
        public tuodan_list()
        {
            // Must run first, because Grid and the other controls only exist after
            // InitializeComponent creates them.
            InitializeComponent();

            // With auto-generation off, only the columns added below appear, and each binds to the
            // DataTable column whose name matches its DataPropertyName; a name the query does not
            // return leaves that column empty.
            this.Grid.AutoGenerateColumns = false;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid.MultiSelect = false;
            this.Grid.RowHeadersWidth = 20;
            // Hidden key column; its Name "ord_id" is what button_show_Click and
            // Grid_CellDoubleClick use in Cells["ord_id"] to read the record id, so renaming it
            // breaks both.
            DataGridViewColumn C = new DataGridViewTextBoxColumn();
            C.Name = "ord_id";
            C.DataPropertyName = "ord_id";
            this.Grid.Columns.Add(C);
            C.Visible = false;

            C = new DataGridViewTextBoxColumn();
            C.Name = "录入日期";
            C.DataPropertyName = "ord_addtime";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);


            C = new DataGridViewTextBoxColumn();
            C.Name = "印刷号";
            C.DataPropertyName = "ord_print_sn";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);

            C = new DataGridViewTextBoxColumn();
            C.Name = "托单号";
            C.DataPropertyName = "ord_sn";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);
            C = new DataGridViewTextBoxColumn();
            C.Name = "到站";
            C.DataPropertyName = "ord_city";
            C.SortMode
            = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);


            C = new DataGridViewTextBoxColumn();
            C.Name = "货物名称";
            C.DataPropertyName = "ord_nameSum";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);



            C = new DataGridViewTextBoxColumn();
            C.Name = "件数";
            C.DataPropertyName = "ord_numSum";
            C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);

            C = new DataGridViewTextBoxColumn();
            C.Name = "重量";
            C.DataPropertyName = "ord_wtSum";
            C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // "f" is fixed-point with the culture's default decimal count, so 12.5 shows as 12.50
            // where that count is two; the money, weight and volume columns below use the same
            // format.
            C.DefaultCellStyle.Format = "f";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);



            C = new DataGridViewTextBoxColumn();
            C.Name = "体积";
            C.DataPropertyName = "ord_volSum";
            C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            C.DefaultCellStyle.Format = "f";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);



            C = new DataGridViewTextBoxColumn();
            C.Name = "现付";
            C.DataPropertyName = "ord_nowRmb";
            C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            C.DefaultCellStyle.Format = "f";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);



            C = new DataGridViewTextBoxColumn();
            C.Name = "提付";
            C.DataPropertyName = "ord_arriveRmb";
            C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            C.DefaultCellStyle.Format = "f";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);


            C = new DataGridViewTextBoxColumn();
            C.Name = "欠付";
            C.DataPropertyName = "ord_oweRmb";
            C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            C.DefaultCellStyle.Format = "f";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);


            C = new DataGridViewTextBoxColumn();
            C.Name = "运费合计";
            C.DataPropertyName = "ord_yunRmb";
            C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            C.DefaultCellStyle.Format = "f";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);

            C = new DataGridViewTextBoxColumn();
            C.Name = "代收货款";
            C.DataPropertyName = "ord_HKRmb";
            C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            C.DefaultCellStyle.Format = "f";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);
            C = new DataGridViewTextBoxColumn();
            C.Name = "代收手续费";
            C.DataPropertyName = "ord_HKsxfRmb";
            C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            C.DefaultCellStyle.Format = "f";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);
            C = new DataGridViewTextBoxColumn();
            C.Name = "发货单位";
            C.DataPropertyName = "cli_company";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);

            C = new DataGridViewTextBoxColumn();
            C.Name = "发货人";
            C.DataPropertyName = "cli_name";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);

            C = new DataGridViewTextBoxColumn();
            C.Name = "收货单位";
            C.DataPropertyName = "cli_companyD";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);

            C = new DataGridViewTextBoxColumn();
            C.Name = "收货人";
            C.DataPropertyName = "cli_nameD";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);

            C = new DataGridViewTextBoxColumn();
            C.Name = "快件";
            C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            C.DataPropertyName = "ord_busy_bz";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);
            /////线路信息

            C = new DataGridViewTextBoxColumn();
            // Columns from here to the end of the constructor show the loading and carrier details
            // that the query returns for each record.
            C.Name = "装车单号";
            C.DataPropertyName = "load_sn";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);
 
            C = new DataGridViewTextBoxColumn();
            C.Name = "车牌";
            C.DataPropertyName = "CarNum";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);

            C = new DataGridViewTextBoxColumn();
            C.Name = "司机";
            C.DataPropertyName = "DriName";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);

            C = new DataGridViewTextBoxColumn();
            C.Name = "电话";
            C.DataPropertyName = "DriTel";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);
            C = new DataGridViewTextBoxColumn();
            C.Name = "下线装车单号";
            C.DataPropertyName = "LoadSN";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);

            C = new DataGridViewTextBoxColumn();
            C.Name = "下线运费";
            C.DataPropertyName = "runx_yunRmb";
            C.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            C.DefaultCellStyle.Format = "f";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);
            C = new DataGridViewTextBoxColumn();
            C.Name = "承运商";
            C.DataPropertyName = "LoadCyName";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);

            C = new DataGridViewTextBoxColumn();
            C.Name = "联系人";
            C.DataPropertyName = "LoadCyLinkMen";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);

            C = new DataGridViewTextBoxColumn();
            C.Name = "联系电话";
            C.DataPropertyName = "LoadCyTel";
            C.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(C);
            ////结束

            this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Query button: rebuilds the grid from the two dates and an optional like-condition,
        /// reporting when no rows match.
        /// </summary>
        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // Dates are passed as short date strings, so their format follows the current culture.
            string ADate = this.A_date.Value.ToShortDateString();
            string BDate = this.B_date.Value.ToShortDateString();
            string SelectName = this.Select_Name.SelectedValue.ToString();
            string SelectValue = this.Select_Value.Text.left();
            string start = "";
            // An empty text box adds no condition, so the query covers only the date range and
            // company.
            if (!SelectValue.Equals(""))
            {
                // Single quotes in the value are doubled so they stay inside the quoted literal;
                // for example field ord_sn and value A'1 give " And (ord_sn like '%A''1%') ", a
                // substring match on that field.
                start = " And (" + SelectName + " like '%" + SelectValue.Replace("'", "''") + "%') ";
            }
            CALMENO.TuoDan a = new CALMENO.TuoDan();
            DataTable dt = a.Get_tuodan_list(CONST.User_ComId, ADate, BDate, start);
            // The grid is bound even when the table is empty, so an earlier result is cleared
            // before the alert shows.
            this.Grid.DataSource = dt;
            if (dt.Rows.Count < 1)
                Veri.alert("没有找到符合的数据，请变更查询日期范围！");
        }

        /// <summary>
        /// Sizes the layout, shows the unfiltered list for the pickers' initial dates and enables
        /// export only when permitted.
        /// </summary>
        private void tuodan_list_Load(object sender, EventArgs e)
        {
            int Wid = Screen.PrimaryScreen.Bounds.Width;
            int Top = 0;
            // The header strip is sized from the primary screen width, not the form width, while
            // the grid below uses the form's own width.
            this.group_select.Width = Wid - 10;//表头区域宽度
            Top += this.group_select.Height;
            // Grid starts 10 pixels below the header strip; with its designed height of 41 that
            // puts the grid's top at 51.
            Top += 10;
            this.Grid.Location = new Point(2, Top);
            // Leaves 40 pixels below the grid for the form's border and title bar, since Height is
            // the outer height of the form.
            this.Grid.Height = this.Height - Top - 40;
            this.Grid.Width = this.Width - 10;
            string ADate = this.A_date.Value.ToShortDateString();
            string BDate = this.B_date.Value.ToShortDateString();
            CALMENO.TuoDan a = new CALMENO.TuoDan();
            // The empty condition string means the first load is filtered only by company and
            // dates.
            DataTable dt = a.Get_tuodan_list(CONST.User_ComId, ADate, BDate, "");
            this.Grid.DataSource = dt;

            // The picker is filled after the first query, so the query buttons, which read
            // SelectedValue, depend on this binding; "value" supplies the field name placed into
            // the condition and "text" is what the user sees.
            this.Select_Name.DataSource = CONST.TuoDan_SelectDT;
            this.Select_Name.DisplayMember = "text";
            this.Select_Name.ValueMember = "value";

            // The export button starts disabled in the designer and is enabled only when
            // Sys.IsCan(3) returns true.
            if (Sys.IsCan(3))
                this.button_Export.Enabled = true;
        }
        //导出
        private void buttonStr1_Click_1(object sender, EventArgs e)
        {
            string ADate = this.A_date.Value.ToShortDateString();
            string BDate = this.B_date.Value.ToShortDateString();
            string SelectName = this.Select_Name.SelectedValue.ToString();
            string SelectValue = this.Select_Value.Text.left();
            string start = "";
            if (!SelectValue.Equals(""))
            {
                // Same condition building as the query button, so an export matches what the same
                // inputs would list, though the rows come from Export_tuodan_list instead.
                start = " And (" + SelectName + " like '%" + SelectValue.Replace("'", "''") + "%') ";
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel文件(*.xls)|*.xls";
            // Slashes from the short dates are replaced with hyphens because '/' cannot appear in
            // a Windows file name.
            sfd.FileName = ("托运清单_" + ADate + "_" + BDate).Replace('/', '-');
            sfd.RestoreDirectory = true;
            // Nothing is queried or written when the dialog is cancelled.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CALMENO.TuoDan a = new CALMENO.TuoDan();
                    DataTable dt = a.Export_tuodan_list(CONST.User_ComId, ADate, BDate, start);
                    // The success message is shown only when the writer returns true; a false
                    // result gives no message.
                    if (IO2.Get_DataTable_Write_Xls(dt, sfd.FileName))
                        Veri.alert("保存完毕！");
                }
                catch (Exception ex)
                {
                    // Any exception from the query or the file write is caught here and its
                    // message shown, so the form stays open.
                    Veri.alert(ex.Message.ToString(), 2);
                }
            }
        }
        private void button_show_Click(object sender, EventArgs e)
        {
            // With full-row selection and multi-select off, at most one row can be selected, so
            // index 0 is the only selected row.
            if (this.Grid.SelectedRows.Count > 0)
            {
                int ord_id = (int)this.Grid.SelectedRows[0].Cells["ord_id"].Value;
                // Opened with Show rather than ShowDialog, so the list stays usable and several
                // detail windows can be open at once.
                Form frm = new TuoDan.tuodan_add(ord_id);
                frm.Show();
            }
            else
            {
                Veri.alert("请选择一条数据！");
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives row index -1, which is skipped so only
            // data rows open a detail window.
            if (e.RowIndex > -1)
            {
                int ord_id = (int)this.Grid.Rows[e.RowIndex].Cells["ord_id"].Value;
                Form frm = new TuoDan.tuodan_add(ord_id);
                frm.Show();
            }
        }
    }
}
