/*
 * A Windows Forms window that lists records entered between two dates in a grid, and can export
 * the same query to an .xls file. On load it sizes the filter box, grid and button panel to the
 * screen and form, sets the start date to 31 days before today, binds the field selector, and runs
 * the query without an empty-result message. The query button and the export button build the same
 * filter: an optional LIKE clause on the chosen field, the two dates and the zero-count checkbox.
 * Each passes it, with CONST.User_ComId, to a CALMENO.HuiDan method. The export button starts
 * disabled and is enabled only when Sys.IsCan(55) returns true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torlavan;
using Cyrovan;

namespace ZennoRix.HuiDan {
    public class chaxun_list : Cyrovan.FormStr {
        private System.Windows.Forms.Panel panel1;
        private Cyrovan.ButtonStr button_Export;
        private Cyrovan.DataGridViewStr Grid;
        private Cyrovan.GroupBoxStr group_select;
        /// <summary>
        /// Its Checked state is passed as the last bool argument to both Get_chaxun_list and
        /// Export_chaxun_list.
        /// </summary>
        private System.Windows.Forms.CheckBox IsShowZeroHD;
        private Cyrovan.TextBoxStr Select_Value;
        /// <summary>
        /// Its SelectedValue is put into the WHERE text as the left side of the LIKE condition.
        /// </summary>
        private Cyrovan.comboBoxStr Select_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker B_date;
        /// <summary>
        /// A_date is the start of the range and B_date the end; both are sent as short date
        /// strings.
        /// </summary>
        private System.Windows.Forms.DateTimePicker A_date;
        private Cyrovan.ButtonStr button_select;

        #region "窗口变量定义"
        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions and sizes set here for the grid, filter box and panel are overwritten in
        /// chaxun_list_Load.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Export = new Cyrovan.ButtonStr();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.group_select = new Cyrovan.GroupBoxStr();
            this.IsShowZeroHD = new System.Windows.Forms.CheckBox();
            this.Select_Value = new Cyrovan.TextBoxStr();
            this.Select_Name = new Cyrovan.comboBoxStr();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.B_date = new System.Windows.Forms.DateTimePicker();
            this.A_date = new System.Windows.Forms.DateTimePicker();
            this.button_select = new Cyrovan.ButtonStr();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.group_select.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_Export);
            this.panel1.Location = new System.Drawing.Point(12, 478);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 26);
            this.panel1.TabIndex = 26;
            // 
            // button_Export
            // 
            this.button_Export.Enabled = false;
            this.button_Export.Location = new System.Drawing.Point(314, 0);
            this.button_Export.Name = "button_Export";
            this.button_Export.Size = new System.Drawing.Size(60, 23);
            this.button_Export.TabIndex = 23;
            this.button_Export.Text = "导 出";
            this.button_Export.UseVisualStyleBackColor = true;
            this.button_Export.Click += new System.EventHandler(this.button_Export_Click);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 53);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(740, 419);
            this.Grid.TabIndex = 25;
            // 
            // group_select
            // 
            this.group_select.Controls.Add(this.IsShowZeroHD);
            this.group_select.Controls.Add(this.Select_Value);
            this.group_select.Controls.Add(this.Select_Name);
            this.group_select.Controls.Add(this.label2);
            this.group_select.Controls.Add(this.label1);
            this.group_select.Controls.Add(this.B_date);
            this.group_select.Controls.Add(this.A_date);
            this.group_select.Controls.Add(this.button_select);
            this.group_select.Location = new System.Drawing.Point(2, 6);
            this.group_select.Name = "group_select";
            this.group_select.Size = new System.Drawing.Size(740, 41);
            this.group_select.TabIndex = 24;
            this.group_select.TabStop = false;
            // 
            // IsShowZeroHD
            // 
            this.IsShowZeroHD.AutoSize = true;
            this.IsShowZeroHD.Location = new System.Drawing.Point(581, 16);
            this.IsShowZeroHD.Name = "IsShowZeroHD";
            this.IsShowZeroHD.Size = new System.Drawing.Size(114, 16);
            this.IsShowZeroHD.TabIndex = 7;
            this.IsShowZeroHD.Text = "包括 0 份的回单";
            this.IsShowZeroHD.UseVisualStyleBackColor = true;
            // 
            // Select_Value
            // 
            this.Select_Value.Location = new System.Drawing.Point(363, 12);
            this.Select_Value.Name = "Select_Value";
            this.Select_Value.Size = new System.Drawing.Size(122, 21);
            this.Select_Value.TabIndex = 4;
            // 
            // Select_Name
            // 
            this.Select_Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Select_Name.FormattingEnabled = true;
            this.Select_Name.Location = new System.Drawing.Point(278, 13);
            this.Select_Name.Name = "Select_Name";
            this.Select_Name.Size = new System.Drawing.Size(79, 20);
            this.Select_Name.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "录入时间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(161, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "至";
            // 
            // B_date
            // 
            this.B_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.B_date.Location = new System.Drawing.Point(184, 13);
            this.B_date.Name = "B_date";
            this.B_date.Size = new System.Drawing.Size(88, 21);
            this.B_date.TabIndex = 2;
            // 
            // A_date
            // 
            this.A_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.A_date.Location = new System.Drawing.Point(70, 13);
            this.A_date.Name = "A_date";
            this.A_date.Size = new System.Drawing.Size(85, 21);
            this.A_date.TabIndex = 1;
            // 
            // button_select
            // 
            this.button_select.Location = new System.Drawing.Point(493, 12);
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size(58, 23);
            this.button_select.TabIndex = 5;
            this.button_select.Text = "查 询";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // chaxun_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 510);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_select);
            this.Name = "chaxun_list";
            this.Text = "回单查询";
            this.Load += new System.EventHandler(this.chaxun_list_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            this.ResumeLayout(false);

        }
      
        /// <summary>
        /// Stays null unless the designer adds components; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region "窗口初始化代码"
        public chaxun_list() {
            InitializeComponent();
            // With auto-generation off, only the columns added below are shown, each bound by
            // DataPropertyName to a column of the returned DataTable.
            this.Grid.AutoGenerateColumns = false;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid.MultiSelect = false;
            this.Grid.RowHeadersWidth = 20;


            DataGridViewColumn col;
            col = new DataGridViewTextBoxColumn();
            col.Name = "ord_id"; col.DataPropertyName = "ord_id";
            this.Grid.Columns.Add(col);
            // ord_id stays in each row for code to read but is never shown.
            col.Visible = false;

            col = new DataGridViewTextBoxColumn();
            col.Name = "录入日期"; col.DataPropertyName = "ord_addtime";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);
            
            col = new DataGridViewTextBoxColumn();
            col.Name = "印刷号"; col.DataPropertyName = "ord_print_sn";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "托单号"; col.DataPropertyName = "ord_sn";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "到站"; col.DataPropertyName = "ord_city";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "发货单位"; col.DataPropertyName = "cli_company";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "发货人"; col.DataPropertyName = "cli_name";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "货物名称"; col.DataPropertyName = "ord_nameSum";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "件数"; col.DataPropertyName = "ord_numSum";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "欠付"; col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DataPropertyName = "ord_oweRmb";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Standard format "f" shows fixed-point with the current culture's default number of
            // decimal digits.
            col.DefaultCellStyle.Format = "f";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "回单"; col.DataPropertyName = "ord_HD_num";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "回单收到时间"; col.DataPropertyName = "Ord_HdSdTime";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "返单签收人"; col.DataPropertyName = "ord_QsName";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "返单签收时间"; col.DataPropertyName = "ord_QsTime";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            this.Grid.Columns.Add(col);

            // These last five columns leave ReadOnly at its default, unlike the columns above.
            col = new DataGridViewTextBoxColumn();
            col.Name = "装车单号"; col.DataPropertyName = "load_sn";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "车牌"; col.DataPropertyName = "CarNum";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "司机"; col.DataPropertyName = "DriName";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "下线装车单号"; col.DataPropertyName = "LoadSN";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(col);
            
            col = new DataGridViewTextBoxColumn();
            col.Name = "承运商"; col.DataPropertyName = "LoadCyName";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Grid.Columns.Add(col);

            // AllCells fits each column to its header and every row's content, recomputed when new
            // data is bound.
            this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }
        private void chaxun_list_Load(object sender, EventArgs e) {
            // Uses the primary screen's width, not the form's, so on a 1920-pixel screen the
            // filter box becomes 1910 wide.
            int ewidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            int top = 0;
            this.group_select.Width = ewidth - 10;
            top += this.group_select.Height;

            top += 10;
            this.Grid.Location = new Point(2, top);
            // For example, a form Height of 550, a filter box 41 high and a panel 26 high give top
            // = 51 and a grid height of 550 - 51 - 40 - 26 = 433.
            this.Grid.Height = this.Height - top- 40 - this.panel1.Height;
            this.Grid.Width = this.Width-10;


            // X is computed from the panel's designer width of 680 before it is widened; with
            // Width 761 that gives X = 40 and then a width of 751.
            this.panel1.Location = new Point((this.Width- this.panel1.Width)/2, this.Grid.Location.Y+this.Grid.Height+5);
            this.panel1.Width = this.Width - 10;

            // B_date keeps the DateTimePicker default of the current date, so the initial range is
            // the last 31 days.
            DateTime B = System.DateTime.Today.AddDays(-31);
            A_date.Value = B;
            
            // The bound table's "value" column is what SelectedValue returns and what ends up in
            // the LIKE clause.
            this.Select_Name.DataSource = CONST.TuoDan_SelectDT;
            this.Select_Name.DisplayMember = "text";
            this.Select_Name.ValueMember = "value";

            // false keeps the first automatic load from alerting when no rows match.
            this.Set_GridLoadData(false);

            if (Sys.IsCan(55)) { this.button_Export.Enabled = true; }
        }
        #endregion

        #region "功能函数区"
        /// <summary>
        /// Fills the grid from the current filter controls; isShowNo decides whether an empty
        /// result alerts the user, and any exception is shown through Veri.alert at level 2.
        /// </summary>
        void Set_GridLoadData(bool isShowNo) {
            try {
                string s_date = this.A_date.Value.ToShortDateString();
                string e_date = this.B_date.Value.ToShortDateString();
                // A null SelectedValue throws here and is reported by the catch below.
                string label = this.Select_Name.SelectedValue.ToString();
                string query_str = Torlavan.Ini.left(this.Select_Value.Text);

                string theWhere = "";
                
                // Quotes are doubled, so an entry a'b yields " And (field like '%a''b%') ", where
                // field is the selected value.
                if (!query_str.Equals(""))
                    theWhere = " And (" + label + " like '%" + query_str.Replace("'", "''") + "%') ";

                bool bl;
                if (this.IsShowZeroHD.Checked) { bl = true; } else { bl = false; }

                CALMENO.HuiDan cls = new CALMENO.HuiDan();
                DataTable dt = cls.Get_chaxun_list(CONST.User_ComId, s_date, e_date, theWhere,bl);
                // Binding a new DataTable replaces the previous results; the columns from the
                // constructor stay.
                this.Grid.DataSource = dt;
                
                // Only an explicit query via the button reports an empty result.
                if (isShowNo) {
                    if (dt.Rows.Count < 1)
                        Veri.alert("没有找到符合的数据，请变更查询日期范围！", 1);
                }
            }
            catch (Exception err) { Veri.alert(err.Message, 2); }
        }
        /// <summary>
        /// Passes true so the user is told when nothing matches.
        /// </summary>
        private void button_select_Click(object sender, EventArgs e) {
            this.Set_GridLoadData(true);
        }
        /// <summary>
        /// Rebuilds the same filter as Set_GridLoadData and queries again through
        /// Export_chaxun_list, so the file reflects the current controls, not what the grid last
        /// showed.
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e) {
            string s_date = this.A_date.Value.ToShortDateString();
            string e_date = this.B_date.Value.ToShortDateString();
            string label = this.Select_Name.SelectedValue.ToString();
            string query_str =Torlavan.Ini.left(this.Select_Value.Text);

            string theWhere = "";

            if (!query_str.Equals(""))
                theWhere = " And (" + label + " like '%" + query_str.Replace("'", "''") + "%') ";

            bool bl;
            if (this.IsShowZeroHD.Checked) { bl = true; } else { bl = false; }
            

            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "Excel文件(*.xls)|*.xls";
            // Slashes from the short date strings become hyphens so they don't act as path
            // separators in the default file name.
            saveFile.FileName = ("回单查询_" + s_date + "_" + e_date).Replace('/', '-');
            saveFile.RestoreDirectory = true;
            // Nothing is queried or written if the dialog is cancelled.
            if (saveFile.ShowDialog() == DialogResult.OK) {
                try {
                    CALMENO.HuiDan cls = new CALMENO.HuiDan();
                    DataTable dt = cls.Export_chaxun_list(CONST.User_ComId, s_date, e_date, theWhere,bl);
                    // The success message appears only when the writer returns true; a false
                    // result shows nothing.
                    if (Torlavan.IO2.Get_DataTable_Write_Xls(dt, saveFile.FileName)) { Veri.alert("保存完毕！", 1); }
                }
                catch (Exception err) { Veri.alert(err.Message.ToString(), 2); }
            }
        }
        #endregion
    }
}
