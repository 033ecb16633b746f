/*
 * Shows one vehicle load record, read-only, for the load number the form is built with, and offers
 * actions on it. On Load, the handler reads the header row and fills the top and bottom label
 * groups, then binds two grids: a per-receiving-station summary and a per-order detail list. Both
 * grids get hand-built columns, and the layout is then sized once from the form's size. The
 * buttons close the form, export the order detail to an .xls file, open three print forms, or open
 * a fee form as an MDI child. The change button runs three database statements that reset the load
 * and its orders, then closes. The only state the handlers share is Load_Sn.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torlavan;
using CALMENO;

namespace ZennoRix.ZhuanXian
{
    public partial class Load_Show : Cyrovan.FormStr
    {
        /// <summary>
        /// Load number given to the constructor; every handler below reads it and none reassigns
        /// it, so the form always stays tied to one load.
        /// </summary>
        private string Load_Sn;

        /// <summary>
        /// Stores the number before InitializeComponent. The Load event that reads it fires only
        /// later, when the form is first shown.
        /// </summary>
        public Load_Show(string sn)
        {
            Load_Sn = sn;
            InitializeComponent();
        }
        /// <summary>
        /// Fills the form in a fixed order: header labels, then the station grid, then the order
        /// grid, then the layout sizes. The layout step depends on the grid and group positions set
        /// by the designer, so it has to stay last.
        /// </summary>
        private void Load_Show_Load(object sender, EventArgs e)
        {
            CALMENO.ZhuanXian bll = new CALMENO.ZhuanXian();
            // Only the first row of the result is used; any further rows are ignored.
            DataTable dt = bll.Get_Load_Info(Load_Sn);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                // Text fields are copied with ToString, so a DBNull value shows as an empty label
                // rather than throwing.
                label_load_sn.Text = dr["load_sn"].ToString();
                this.label_CarNum.Text = dr["CarNum"].ToString();
                this.label_DriName.Text = dr["DriName"].ToString();
                this.label_DriTel.Text = dr["DriTel"].ToString();
                this.label_Com_Name.Text = dr["Com_Name"].ToString();
                this.label_load_Dirs.Text = dr["load_Dirs"].ToString();
                this.label_load_sendTime.Text = dr["load_sendTime"].ToString();
                this.label_load_limit_time.Text = dr["load_limit_time"].ToString();

                // The money fields go through Ini.FNum instead of ToString, so their display
                // follows that helper's formatting rather than the raw database value.
                this.label_load_yunRmb.Text  =  Ini.FNum( dr["load_yunRmb"]);
                this.label_load_zisongtfRmb.Text  = Ini.FNum( dr["load_zisongtfRmb"]);
                this.label_load_daofuRmb.Text = Ini.FNum( dr["load_daofuRmb"]  );
                this.label_load_yufuRmb.Text = Ini.FNum(dr["load_yufuRmb"] );
                this.label_load_hdfufRmb.Text = Ini.FNum(dr["load_hdfufRmb"] );
                this.label_load_daizhuanmddRmb.Text   = Ini.FNum(dr["load_daizhuanmddRmb"] );
                this.label_Com_NameHD.Text   = dr["Com_NameHD"].ToString();
                this.label_load_other.Text = dr["load_other"].ToString();
            }
            else
            {
                // With no header row the handler alerts and returns at once. Neither grid gets a
                // data source or columns, and the controls keep their designer sizes and
                // positions.
                Veri.alert("数据不存在！",2);return;
            }
            // Only the width is fitted to the form here. The height stays at the designer's 106
            // pixels, because the layout step at the end never touches this grid.
            this.Gridjcz.Width = this.Width - 10;
            // Must be false before DataSource is assigned. Otherwise the grid would generate a
            // column for every field of the table, on top of the hand-built ones added below.
            this.Gridjcz.AutoGenerateColumns = false;
            this.Gridjcz.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //全行选择
            this.Gridjcz.MultiSelect = false;  //设置用户能否用鼠标选择多行
            this.Gridjcz.RowHeadersWidth = 20;
            // The data source is bound before any columns exist. Each column added afterwards
            // picks up its values through its DataPropertyName, which has to match a field name in
            // the returned table.
            this.Gridjcz.DataSource = bll.Get_Jcz_Info(Load_Sn);

            // Each column uses the same string for Name and DataPropertyName. Disabling sorting
            // keeps the rows in the order the query returned, and turning header wrap off keeps
            // the title on one line.
            var dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "接车站点";
            dgvc.Name = "jcz_name";
            dgvc.DataPropertyName = "jcz_name";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Gridjcz.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "目的地应付";
            dgvc.Name = "jcz_yingfRmb";
            dgvc.DataPropertyName = "jcz_yingfRmb";
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The "f" format prints a numeric value in fixed-point with the current culture's
            // default number of decimals. With two decimals, 1234.5 becomes "1234.50". Values that
            // are not numbers are shown unchanged.
            dgvc.DefaultCellStyle.Format = "f"; 
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Gridjcz.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "目的地已付";
            dgvc.Name = "jcz_yifRmb";
            dgvc.DataPropertyName = "jcz_yifRmb";
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f"; 
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Gridjcz.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "现付合计";
            dgvc.Name = "jcz_nowRmb";
            dgvc.DataPropertyName = "jcz_nowRmb";
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Gridjcz.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "返款合计";
            dgvc.Name = "jcz_rebateRmb";
            dgvc.DataPropertyName = "jcz_rebateRmb";
            dgvc.DefaultCellStyle.Format = "f"; 
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Gridjcz.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "回扣合计";
            dgvc.Name = "jcz_backRmb";
            dgvc.DataPropertyName = "jcz_backRmb";
            dgvc.DefaultCellStyle.Format = "f"; 
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Gridjcz.Columns.Add(dgvc);

            // The header holds a line break and leaves header wrapping unchanged, unlike the
            // columns above that force it off. Its title can therefore break across two lines.
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "(到站)\n托单";
            dgvc.Name = "jcz_ordnum";
            dgvc.DataPropertyName = "jcz_ordnum";
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment =DataGridViewContentAlignment.MiddleCenter;
            // Alignment is set on the cell template instead of DefaultCellStyle, which this column
            // does not touch.
            dgvc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Gridjcz.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "jcz_num";
            dgvc.HeaderText = "(到站)\n件数";
            dgvc.DataPropertyName = "jcz_num";
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.CellTemplate.Style.Alignment =  DataGridViewContentAlignment.MiddleRight;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Gridjcz.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "jcz_HKRmb";
            dgvc.HeaderText = "(到站)\n货款";
            dgvc.DataPropertyName = "jcz_HKRmb";
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Gridjcz.Columns.Add(dgvc);
            
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "(到站)\n提付";
            dgvc.Name = "jcz_tfRmb";
            dgvc.DataPropertyName = "jcz_tfRmb";
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Gridjcz.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "jcz_zs_ordnum";
            dgvc.HeaderText = "(自送)\n托单";
            dgvc.DataPropertyName = "jcz_zs_ordnum";
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Gridjcz.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "(自送)\n件数";
            dgvc.Name = "jcz_zs_num";
            dgvc.DataPropertyName = "jcz_zs_num";
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Gridjcz.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "(自送)\n货款";
            dgvc.Name = "jcz_zs_HKRmb";
            dgvc.DataPropertyName = "jcz_zs_HKRmb";
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Gridjcz.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "(自送)\n提付";
            dgvc.Name = "jcz_zs_tfRmb";
            dgvc.DataPropertyName = "jcz_zs_tfRmb";
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Gridjcz.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "(自送)\n回单";
            dgvc.Name = "jcz_zs_HDnum";
            dgvc.DataPropertyName = "jcz_zs_HDnum";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.ReadOnly = true;
            dgvc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Gridjcz.Columns.Add(dgvc);

            // This is the only column in this grid that leaves SortMode at its default and does
            // not set ReadOnly per column. Editing is still blocked, because the designer makes
            // the whole grid read-only.
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "jcz_carDfRmb";
            dgvc.HeaderText = "车辆到付";
            dgvc.DataPropertyName = "jcz_carDfRmb";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            dgvc.DefaultCellStyle.Format = "f";
            Gridjcz.Columns.Add(dgvc);

            // Set after all columns exist, so each width is computed from the header and the rows
            // currently on screen. Rows scrolled into view later are not measured unless the grid
            // recomputes.
            Gridjcz.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;//标题列的

            this.Grid.Width  = this.Width - 10;
            this.Grid.AutoGenerateColumns = false;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //全行选择
            this.Grid.MultiSelect = false;  //设置用户能否用鼠标选择多行
            this.Grid.RowHeadersWidth = 20;
            // Same pattern as the station grid: generation is off before binding, and columns are
            // attached after the source is set.
            this.Grid.DataSource = bll.Get_Load_ord_Mx(Load_Sn);

            // This column's Name and DataPropertyName use a capital J, unlike the lowercase
            // jcz_name in the station grid. Any code that looks it up by name has to use this
            // exact spelling.
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "接车站点";
            dgvc.Name = "Jcz_Name";
            dgvc.DataPropertyName = "Jcz_Name";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            // The flag field is shown as stored, centred, with no formatting or translation into
            // text.
            dgvc.HeaderText = "自送";
            dgvc.Name = "ord_change_bz";
            dgvc.DataPropertyName = "ord_change_bz";
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "录入时间";
            dgvc.Name = "ord_addtime";
            dgvc.DataPropertyName = "ord_addtime";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "托单号码";
            dgvc.Name = "ord_sn";
            dgvc.DataPropertyName = "ord_sn";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "印刷号";
            dgvc.Name = "ord_print_sn";
            dgvc.DataPropertyName = "ord_print_sn";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "客户单号";
            dgvc.Name = "ord_cli_sn";
            dgvc.DataPropertyName = "ord_cli_sn";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "到站";
            dgvc.Name = "ord_city";
            dgvc.DataPropertyName = "ord_city";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "发货单位";
            dgvc.Name = "cli_companyF";
            dgvc.DataPropertyName = "cli_companyF";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "发货人";
            dgvc.Name = "cli_nameF";
            dgvc.DataPropertyName = "cli_nameF";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "收货单位";
            dgvc.Name = "cli_companyD";
            dgvc.DataPropertyName = "cli_companyD";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "收货人";
            dgvc.Name = "cli_nameD";
            dgvc.DataPropertyName = "cli_nameD";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "货物名称";
            dgvc.Name = "ord_nameSum";
            dgvc.DataPropertyName = "ord_nameSum";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "件数";
            dgvc.Name = "ord_numSum";
            dgvc.DataPropertyName = "ord_numSum";
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "重量";
            dgvc.Name = "ord_wtSum";
            dgvc.DataPropertyName = "ord_wtSum";
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "体积";
            dgvc.Name = "ord_volSum";
            dgvc.DataPropertyName = "ord_volSum";
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);

            // These four columns set only Name, using the Chinese title, while DataPropertyName
            // carries the field. Lookups by column name for them must use the Chinese string, not
            // the field name.
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "现付";
            dgvc.DataPropertyName = "ord_nowRmb";
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "提付";
            dgvc.DataPropertyName = "ord_arriveRmb";
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "欠付";
            dgvc.DataPropertyName = "ord_oweRmb";
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "运费合计";
            dgvc.DataPropertyName = "ord_yunRmb";
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "现返";
            dgvc.Name = "ord_rebateRmbX";
            dgvc.DataPropertyName = "ord_rebateRmbX";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "欠返";
            dgvc.Name = "ord_rebateRmbQ";
            dgvc.DataPropertyName = "ord_rebateRmbQ";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "现回";
            dgvc.Name = "ord_backRmbX";
            dgvc.DataPropertyName = "ord_backRmbX";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "欠回";
            dgvc.Name = "ord_backRmbQ";
            dgvc.DataPropertyName = "ord_backRmbQ";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "返款回扣";
            dgvc.Name = "ord_rebate_backRmb";
            dgvc.DataPropertyName = "ord_rebate_backRmb";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "中转费";
            dgvc.Name = "ord_HSzzRmb";
            dgvc.DataPropertyName = "ord_HSzzRmb";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "送货费";
            dgvc.Name = "ord_HSshRmb";
            dgvc.DataPropertyName = "ord_HSshRmb";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "代收货款";
            dgvc.Name = "ord_HKRmb";
            dgvc.DataPropertyName = "ord_HKRmb";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "现付手续费";
            dgvc.Name = "ord_HKsxfRmbX";
            dgvc.DataPropertyName = "ord_HKsxfRmbX";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "欠付手续费";
            dgvc.Name = "ord_HKsxfRmbQ";
            dgvc.DataPropertyName = "ord_HKsxfRmbQ";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "提付手续费";
            dgvc.Name = "ord_HKsxfRmbT";
            dgvc.DataPropertyName = "ord_HKsxfRmbT";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(dgvc);
            // The two flag columns are also Name-only and centred, and show the stored flag value
            // as it is.
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "快件";
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DataPropertyName = "ord_busy_bz";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "送货";
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DataPropertyName = "ord_sh_bz";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "回单份数";
            dgvc.Name = "ord_HD_num";
            dgvc.DataPropertyName = "ord_HD_num";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "托运人";
            dgvc.Name = "ord_sender";
            dgvc.DataPropertyName = "ord_sender";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.HeaderText = "备注";
            dgvc.Name = "ord_other";
            dgvc.DataPropertyName = "ord_other";
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgvc);

            
            // Sized by displayed cells, the same as the station grid, once all its columns are
            // present.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;//标题列的
            // The three blocks are stacked top to bottom: the order grid, then the bottom group 5
            // pixels below it, then the button panel 5 pixels below that. This runs once here, so
            // later resizing of the form does not move them.
            group_top.Width = this.Width - 10;
            this.Grid.Width = this.Width - 10;
            // The grid takes whatever height is left after the panel, the bottom group and a
            // 40-pixel allowance. For example, a form 575 high with the grid at Y=181, a 28-high
            // panel and a 91-high group gives 575-181-28-91-40 = 235.
            this.Grid.Height = this.Height - Grid.Location.Y - panel_button.Height- group_bottom.Height -40 ;      
            group_bottom.Width = this.Width - 10;
            // Continuing that example, the group moves to Y = 181 + 235 + 5 = 421. The panel then
            // lands at 421 + 91 + 5 = 517.
            group_bottom.Location = new Point(group_bottom.Location.X , Grid.Location.Y + Grid.Height+5);
            // Centres the panel horizontally. A form 810 wide and the panel's 740 width give X =
            // 405 - 370 = 35.
            panel_button.Location = new Point((this.Width / 2) - (panel_button.Width / 2), group_bottom.Location.Y + group_bottom.Height + 5);          
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Exports the order detail for this load to a user-chosen .xls file. The export query is
        /// separate from the one that fills the on-screen grid.
        /// </summary>
        private void buttonStr3_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "Excel文件(*.xls)|*.xls";//设置文件类型  
            // The suggested file name is the load number, and the filter adds the .xls extension.
            sd.FileName = Load_Sn;
            // Makes the dialog put the process's current directory back after it closes, so the
            // chosen folder does not change later relative paths.
            sd.RestoreDirectory = true;//保存对话框是否记忆上次打开的目录 
            if (sd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CALMENO.ZhuanXian bll = new CALMENO.ZhuanXian();
                    DataTable dt = bll.Export_Load_ord_Mx(Load_Sn);
                    // The writer reports success as a bool. A false result shows no message at
                    // all; only a thrown exception reaches the alert below.
                    if (IO2.Get_DataTable_Write_Xls(dt, sd.FileName))
                    {
                        Veri.alert("保存完毕！", 1);
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures from both the export query and the file write, and shows
                    // the exception text.
                    Veri.alert(ex.Message.ToString(),2);
                }
            }
        }

        /// <summary>
        /// Each print button opens a new, independent non-modal window for the same load number.
        /// Clicking a button twice opens two windows.
        /// </summary>
        private void buttonStr5_Click(object sender, EventArgs e)
        {
            Form f = new ZennoRix.ZhuanXian.Load_Print(Load_Sn);
            f.Show();
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            Form f = new ZennoRix.ZhuanXian.Load_Ord_print(Load_Sn);
            f.Show();
        }

        private void buttonStr6_Click(object sender, EventArgs e)
        {
            Form f = new ZennoRix.ZhuanXian.Load_Contract_Print(Load_Sn);
            f.Show();
        }

        /// <summary>
        /// Runs only after a Yes answer. The prompt tells the user the load must be readjusted
        /// afterwards, because the statements below undo its current state.
        /// </summary>
        private void buttonStr4_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定变更该车辆吗？变更后请进入【配载调整】中对该装车单重新进行调整!", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string nstr;
                // A null number becomes an empty string. Each single quote is doubled, so a quote
                // in the number does not end the SQL string literal that the statements below
                // build around it.
                string sn = (Load_Sn ?? "").Replace("'", "''");
                // The three statements run as separate calls in this order: the load's flag, then
                // its receiving-station rows, then its orders. There is no catch here, so an
                // exception stops the remaining statements and leaves this handler.
                nstr = " update loads set load_flag=3 where load_sn='" + sn + "'";
                DB.ExecuteNonQuery_ole(nstr);
                // Removes the per-station summary rows for this load, which are the rows the
                // station grid in this form displays.
                nstr = " delete from jczInfo where jcz_load_sn='" + sn + "'";
                DB.ExecuteNonQuery_ole(nstr);
                // Sets the status field on every order whose ord_load_id equals this load number.
                nstr  = " update i_order set ord_ifs=3 where (ord_load_id='" + sn + "')";
                DB.ExecuteNonQuery_ole(nstr);
                // Logs the action with the original, unescaped load number and the current user
                // id.
                Log.Write_log(103, Load_Sn, CONST.User_Id);
                Veri.alert("执行完毕！", 1);
                // Closes the form, because the values it shows no longer match the database after
                // the change.
                this.Close();
            }          
        }

        /// <summary>
        /// Opens the fee form for this load with a fixed mode string. It is shown maximized inside
        /// the same MDI parent as this form.
        /// </summary>
        private void button_HD_Click(object sender, EventArgs e)
        {
            Form f;
            f = new ZennoRix.ZhuanXian.FC_HS(Load_Sn,"FC_EditHS");
            // Copies this form's MdiParent onto the new form; the new form is an MDI child only
            // when this form is one too.
            f.MdiParent = this.MdiParent;
            f.WindowState = FormWindowState.Maximized;
            f.Show();       
        }

    }
}
