/*
 * A WinForms list of unsettled orders (the form title reads 未结托单列表) for the current company,
 * optionally narrowed to one client id. The constructor builds fixed grid columns bound by
 * DataPropertyName, and Load lays out the controls, fills the filter combo and runs a first query
 * without alerts. Querying and exporting both build the same date range and optional LIKE clause
 * from the current control values and pass them to CALMENO.JieSuan. Settling one order opens
 * ord_one modally, either by double-clicking a row or through button_one, and the grid is reloaded
 * whenever that dialog returns Yes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Torlavan;
using CALMENO;

namespace ZennoRix.JieSuan
{
    public class ord_List : Cyrovan.FormStr
    {
        private Cyrovan.GroupBoxStr group_select;
        private Cyrovan.TextBoxStr Select_Value;
        private Cyrovan.comboBoxStr Select_Name;
        private Label label2;
        private Label label1;
        private DateTimePicker B_date;
        private DateTimePicker A_date;
        private Cyrovan.ButtonStr button_select;
        private Cyrovan.DataGridViewStr Grid;
        private Panel panel1;
        private Cyrovan.ButtonStr button_more;
        private Cyrovan.ButtonStr button_one;
        private Label label_cli_name;
        private Cyrovan.ButtonStr button_Export;
        /// <summary>
        /// Client filter passed to both the list and export queries; 0 leaves the client label
        /// hidden.
        /// </summary>
        private int cli_id = 0;

        /// <summary>
        /// Standard designer dispose; components stays null in this class, so only base.Dispose
        /// does work here.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.group_select = new Cyrovan.GroupBoxStr();
            this.label_cli_name = new System.Windows.Forms.Label();
            this.Select_Value = new Cyrovan.TextBoxStr();
            this.Select_Name = new Cyrovan.comboBoxStr();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.B_date = new System.Windows.Forms.DateTimePicker();
            this.A_date = new System.Windows.Forms.DateTimePicker();
            this.button_select = new Cyrovan.ButtonStr();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Export = new Cyrovan.ButtonStr();
            this.button_one = new Cyrovan.ButtonStr();
            this.button_more = new Cyrovan.ButtonStr();
            this.group_select.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.Grid ) ).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_select
            // 
            this.group_select.Controls.Add( this.label_cli_name );
            this.group_select.Controls.Add( this.Select_Value );
            this.group_select.Controls.Add( this.Select_Name );
            this.group_select.Controls.Add( this.label2 );
            this.group_select.Controls.Add( this.label1 );
            this.group_select.Controls.Add( this.B_date );
            this.group_select.Controls.Add( this.A_date );
            this.group_select.Controls.Add( this.button_select );
            this.group_select.Location = new System.Drawing.Point( 1, 0 );
            this.group_select.Name = "group_select";
            this.group_select.Size = new System.Drawing.Size( 740, 41 );
            this.group_select.TabIndex = 0;
            this.group_select.TabStop = false;
            // 
            // label_cli_name
            // 
            this.label_cli_name.AutoSize = true;
            this.label_cli_name.Font = new System.Drawing.Font( "宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            this.label_cli_name.ForeColor = System.Drawing.Color.Blue;
            this.label_cli_name.Location = new System.Drawing.Point( 568, 20 );
            this.label_cli_name.Name = "label_cli_name";
            this.label_cli_name.Size = new System.Drawing.Size( 47, 12 );
            this.label_cli_name.TabIndex = 7;
            this.label_cli_name.Text = "label3";
            this.label_cli_name.Visible = false;
            // 
            // Select_Value
            // 
            this.Select_Value.Location = new System.Drawing.Point( 363, 12 );
            this.Select_Value.Name = "Select_Value";
            this.Select_Value.Size = new System.Drawing.Size( 122, 21 );
            this.Select_Value.TabIndex = 4;
            // 
            // Select_Name
            // 
            this.Select_Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Select_Name.FormattingEnabled = true;
            this.Select_Name.Location = new System.Drawing.Point( 278, 13 );
            this.Select_Name.Name = "Select_Name";
            this.Select_Name.Size = new System.Drawing.Size( 79, 20 );
            this.Select_Name.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 11, 17 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 53, 12 );
            this.label2.TabIndex = 6;
            this.label2.Text = "录入时间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 161, 17 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 17, 12 );
            this.label1.TabIndex = 4;
            this.label1.Text = "至";
            // 
            // B_date
            // 
            this.B_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.B_date.Location = new System.Drawing.Point( 184, 13 );
            this.B_date.Name = "B_date";
            this.B_date.Size = new System.Drawing.Size( 88, 21 );
            this.B_date.TabIndex = 2;
            // 
            // A_date
            // 
            this.A_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.A_date.Location = new System.Drawing.Point( 70, 13 );
            this.A_date.Name = "A_date";
            this.A_date.Size = new System.Drawing.Size( 85, 21 );
            this.A_date.TabIndex = 1;
            // 
            // button_select
            // 
            this.button_select.Location = new System.Drawing.Point( 493, 12 );
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size( 58, 23 );
            this.button_select.TabIndex = 5;
            this.button_select.Text = "查 询";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler( this.button_select_Click );
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point( 1, 47 );
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size( 740, 380 );
            this.Grid.TabIndex = 7;
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.Grid_CellDoubleClick );
            this.Grid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler( this.Grid_DataBindingComplete );
            // 
            // panel1
            // 
            this.panel1.Controls.Add( this.button_Export );
            this.panel1.Controls.Add( this.button_one );
            this.panel1.Controls.Add( this.button_more );
            this.panel1.Location = new System.Drawing.Point( 173, 433 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 427, 32 );
            this.panel1.TabIndex = 8;
            // 
            // button_Export
            // 
            this.button_Export.Enabled = false;
            this.button_Export.Location = new System.Drawing.Point( 239, 3 );
            this.button_Export.Name = "button_Export";
            this.button_Export.Size = new System.Drawing.Size( 60, 23 );
            this.button_Export.TabIndex = 24;
            this.button_Export.Text = "导 出";
            this.button_Export.UseVisualStyleBackColor = true;
            this.button_Export.Click += new System.EventHandler( this.button_Export_Click );
            // 
            // button_one
            // 
            this.button_one.Location = new System.Drawing.Point( 139, 3 );
            this.button_one.Name = "button_one";
            this.button_one.Size = new System.Drawing.Size( 75, 23 );
            this.button_one.TabIndex = 1;
            this.button_one.Text = "单票结算";
            this.button_one.UseVisualStyleBackColor = true;
            this.button_one.Click += new System.EventHandler( this.button_one_Click );
            // 
            // button_more
            // 
            this.button_more.Location = new System.Drawing.Point( 25, 3 );
            this.button_more.Name = "button_more";
            this.button_more.Size = new System.Drawing.Size( 75, 23 );
            this.button_more.TabIndex = 0;
            this.button_more.Text = "多票结算";
            this.button_more.UseVisualStyleBackColor = true;
            this.button_more.Visible = false;
            // 
            // ord_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 745, 510 );
            this.Controls.Add( this.panel1 );
            this.Controls.Add( this.Grid );
            this.Controls.Add( this.group_select );
            this.MaximizeBox = true;
            this.Name = "ord_List";
            this.Text = "未结托单列表";
            this.Load += new System.EventHandler( this.ord_List_Load );
            this.group_select.ResumeLayout( false );
            this.group_select.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.Grid ) ).EndInit();
            this.panel1.ResumeLayout( false );
            this.ResumeLayout( false );

        }
        #endregion
        /// <summary>
        /// Designer container released by Dispose; nothing assigns it, so the null guard there
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ord_List( int id )
        {
            // Stored before any control exists, because Load and every query read it later.
            cli_id = id;
            InitializeComponent();

            // With auto-generation off, only the columns added below appear, and DataTable fields
            // without a matching DataPropertyName are ignored.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;

            // The serial-number column has no DataPropertyName and must stay at index 0, since
            // Grid_DataBindingComplete writes into Cells[0] of every row.
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            column.Name = "序号";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            #region 添加参数
            // Hidden key column; both the double-click handler and button_one read the order id
            // from it by the name "ord_id", so that name must not change.
            column = new DataGridViewTextBoxColumn();
            column.Name = "ord_id";
            column.DataPropertyName = "ord_id";
            Grid.Columns.Add( column );
            column.Visible = false;

            column = new DataGridViewTextBoxColumn();
            column.Name = "录入日期";
            column.DataPropertyName = "ord_addtime";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "印刷号";
            column.DataPropertyName = "ord_print_sn";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "托单号";
            column.DataPropertyName = "ord_sn";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "到站";
            column.DataPropertyName = "ord_city";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "发货单位";
            column.DataPropertyName = "cli_company";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "发货人";
            column.DataPropertyName = "cli_name";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "收货单位";
            column.DataPropertyName = "cli_companyD";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "收货人";
            column.DataPropertyName = "cli_nameD";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "货物名称";
            column.DataPropertyName = "ord_nameSum";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "件数";
            column.DataPropertyName = "ord_numSum";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            // The "\n" in the header splits it across two lines; this column and the next set no
            // WrapMode, so the header wraps instead of being forced onto one line.
            column.Name = "(应收)\n欠付运费";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DataPropertyName = "Oac_oweRmb";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Format "f" shows amounts in fixed-point form with the culture's default decimal
            // count, so 12.5 appears as 12.50 under a two-decimal culture.
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "(应收)\n欠付手续费";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DataPropertyName = "Oac_HKsxfFRmb";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "(应付)\n返款";
            column.DataPropertyName = "Oac_rebateRmb";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "(应付)\n回扣";
            column.DataPropertyName = "Oac_backRmb";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "(应付)\n代收货款";
            column.DataPropertyName = "Oac_HKFRmb";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "回单";
            column.DataPropertyName = "ord_HD_num";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            Grid.Columns.Add( column );

            column = new DataGridViewTextBoxColumn();
            column.Name = "回单状态";
            column.DataPropertyName = "Ord_HdSdTime";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true; 
            Grid.Columns.Add( column );
            #endregion
            // DisplayedCells sizes each column to the header and visible rows only, so widths can
            // shift as the user scrolls.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        private void ord_List_Load( object sender, EventArgs e )
        {
            // Only the filter group is stretched to the primary screen's width; the grid and the
            // button panel follow the form's own size.
            int screenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            int top = 0;

            group_select.Width = screenWidth - 10;
            // With the designer height of 41 this puts the grid at y = 51. The grid height then
            // subtracts that offset, a 40-pixel margin and the panel height (32) from the form
            // height.
            top += group_select.Height + 10;
            Grid.Location = new System.Drawing.Point( 2, top );
            Grid.Height = this.Height - top - 40 - panel1.Height;
            Grid.Width = this.Width - 10;
            // The horizontal centre is computed from the panel's designer width of 427 before the
            // next line widens it, so the centring uses the old width.
            panel1.Location = new System.Drawing.Point( ( this.Width - panel1.Width ) / 2, Grid.Location.Y + Grid.Height + 5 );
            panel1.Width = this.Width - 10;

            // The start date defaults to 31 days before today. B_date keeps the DateTimePicker
            // default, the current date, so the first load covers roughly the last month.
            DateTime now = DateTime.Today.AddDays( -31 );
            A_date.Value = now;
            if (cli_id != 0)
            {
                // KeHu is created only to look up the display name for the client id. The label
                // stays hidden when the form was opened with id 0.
                label_cli_name.Text = "当前客户：" + new KeHu().Get_Cli_Company(cli_id);
                label_cli_name.Visible = true;
            }
            // The data source must expose "text" and "value" columns. The selected value is used
            // verbatim as the column name in the LIKE clause.
            Select_Name.DataSource = CONST.TuoDanJs_SelectDT;
            Select_Name.DisplayMember = "text";
            Select_Name.ValueMember = "value";

            //首次加载数据
            Set_GridLoadData(false);

            //是否允许导出
            if (Sys.IsCan(42))
            {
                button_Export.Enabled = true;
            }
        }

        /// <summary>
        /// 加载绑定数据
        /// </summary>
        private void Set_GridLoadData(bool isShowNo)
        {
            // Any failure, including a null SelectedValue or a query error, is caught and shown
            // through Veri.alert instead of propagating out of Load or the click handler.
            try
            {
                // The dates are sent as culture-dependent short-date strings, so their format
                // follows the machine's regional settings.
                string A_str = this.A_date.Value.ToShortDateString();
                string B_str = this.B_date.Value.ToShortDateString();
                string column = Select_Name.SelectedValue.ToString();
                string value = Ini.left(Select_Value.Text);
                string word = "";
                // The extra clause is added only when the processed search text is non-empty. For
                // example, column ord_sn and text A'B give " And (ord_sn like '%A''B%') ": each
                // single quote is doubled so it stays inside the SQL string literal.
                if (!value.Equals(""))
                {
                    word = " And ("
                        + column + " like '%" + value.Replace("'", "''") + "%') ";
                }
                CALMENO.JieSuan Jsjs = new CALMENO.JieSuan();
                // The company id comes from CONST.User_ComId. The LIKE clause and cli_id go
                // through unchanged, and the result replaces the grid's DataSource, which raises
                // DataBindingComplete.
                DataTable dt = Jsjs.Get_ord_List(CONST.User_ComId, A_str, B_str, word, cli_id );
                Grid.DataSource = dt;
                // Only an explicit query reports an empty result. Load and the reloads after
                // settlement stay silent.
                if (isShowNo)
                {
                    if (dt.Rows.Count < 1)
                    {
                        Veri.alert("没有找到符合的数据，请变更查询日期范围！", 1);
                    }
                }
            }
            catch (Exception er)
            {
                Veri.alert(er.Message, 2);
            }
        }

        private void Grid_CellDoubleClick( object sender, DataGridViewCellEventArgs e )
        {
            // RowIndex is -1 when the column header is double-clicked, so that case is skipped.
            if ( e.RowIndex > -1 )
            {
                // A direct cast, so the ord_id field must come back as a boxed int. button_one
                // converts through a string instead and accepts any numeric type.
                int ord_id = (int)Grid.Rows[e.RowIndex].Cells[ "ord_id" ].Value;
                ord_one f = new ord_one( ord_id );
                f.StartPosition = FormStartPosition.CenterParent;
                // The list reloads only when the settlement dialog returns Yes; any other result
                // leaves the current rows as they are.
                if ( f.ShowDialog() == DialogResult.Yes )
                {
                    Set_GridLoadData( false );
                }
            }
        }

        private void button_one_Click( object sender, EventArgs e )
        {
            // With MultiSelect off and full-row selection, at most one row can be selected, so
            // index 0 is the chosen order.
            if ( Grid.SelectedRows.Count > 0 )
            {
                String ord_id = Grid.SelectedRows[ 0 ].Cells[ "ord_id" ].Value.ToString();
                ord_one f = new ord_one( Convert.ToInt32( ord_id ) );
                f.StartPosition = FormStartPosition.CenterParent;
                if ( f.ShowDialog() == DialogResult.Yes )
                {
                    Set_GridLoadData( false );
                }
            }
            else
            {
                MessageBox.Show( "请选中一行记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question );
            }
        }

        /// <summary>
        /// Runs after each rebind and numbers the rows from 1, which keeps the serial column
        /// correct after every reload.
        /// </summary>
        private void Grid_DataBindingComplete( object sender, DataGridViewBindingCompleteEventArgs e )
        {
            foreach ( DataGridViewRow row in Grid.Rows )
            {
                row.Cells[ 0 ].Value = ( row.Index + 1 );
            }
        }

        private void button_select_Click( object sender, EventArgs e )
        {
            // Passing true makes an empty result show the "change the date range" alert.
            Set_GridLoadData( true );
        }

        private void button_Export_Click( object sender, EventArgs e )
        {
            // The filter is rebuilt from the controls as they are now, not from the last query
            // run, so edits made since the last search change what is exported.
            string A_str = this.A_date.Value.ToShortDateString();
            string B_str = this.B_date.Value.ToShortDateString();
            string column = Select_Name.SelectedValue.ToString();
            string value = Ini.left( Select_Value.Text );
            string word = "";
            if ( !value.Equals( "" ) )
            {
                word = " And ("
                    + column + " like '%" + value.Replace( "'", "''" ) + "%') ";
            }

            SaveFileDialog ofd = new SaveFileDialog();
            ofd.Filter = "Excel文件(*.xls)|*.xls";
            // Each slash in the short-date strings becomes a hyphen so the suggested name is a
            // valid file name. The .xls extension comes from the filter.
            ofd.FileName = ("未结托单_" + A_str + "_" + B_str).Replace('/', '-');
            ofd.RestoreDirectory = true;
            if ( ofd.ShowDialog() == DialogResult.OK )
            {
                try
                {
                    CALMENO.JieSuan js = new CALMENO.JieSuan();
                    DataTable dt = js.Exprot_List( CONST.User_ComId, A_str, B_str, word, cli_id );
                    // The success message appears only when the writer returns true. A false
                    // return shows nothing, and an exception is shown through Veri.alert.
                    if ( IO2.Get_DataTable_Write_Xls( dt, ofd.FileName ) )
                    {
                        Veri.alert( "保存完毕！", 1 );
                    }
                }
                catch ( Exception er )
                {
                    Veri.alert( er.Message.ToString(), 2 );
                }
            }
        }
    }
}
