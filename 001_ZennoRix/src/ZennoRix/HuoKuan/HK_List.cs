/*
 * Shows payment rows for the current company within a date range, optionally narrowed by a text
 * match on one chosen field, and lets the user export the same filter to an .xls file or open one
 * row in HK_Show. The constructor builds fixed, read-only columns bound by property name. The load
 * handler sizes the layout, runs a first query and fills the field chooser. The query and export
 * handlers build the same date strings and optional like clause from the top controls and pass
 * them to HuoKuan. Each rebind renumbers the first column.
 */
namespace ZennoRix.HuoKuan
{
    using CALMENO;
    using Cyrovan;
    using Torlavan;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class HK_List : FormStr
    {
        private IContainer components = null;
        /// <summary>
        /// Results grid; it shows only the columns the constructor adds, since it does not generate
        /// columns from the table.
        /// </summary>
        private DataGridViewStr Grid;
        /// <summary>
        /// Drop-down whose selected value is pasted into the like clause as a column name; it is
        /// bound to CONST.HK_SelectDT in HK_List_Load.
        /// </summary>
        private comboBoxStr Select_Name;
        /// <summary>
        /// Search text; if it is empty after Ini.left, the date range is the only filter.
        /// </summary>
        private TextBoxStr Select_Value;
        private Label label1;
        private DateTimePicker dateObj_B;
        private Label label2;
        /// <summary>
        /// Disabled by the designer code and enabled in HK_List_Load only when Sys.IsCan allows it.
        /// </summary>
        private ButtonStr button_Export;
        private ButtonStr button_Select;
        private DateTimePicker dateObj_A;
        private Button button_Show;
        private GroupBoxStr group_Top;
        private Label label3;

        public HK_List()
        {
            this.InitializeComponent();
            // With auto-generation off, each column below is matched to a table column only
            // through its DataPropertyName.
            this.Grid.AutoGenerateColumns = false;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid.MultiSelect = false;
            this.Grid.RowHeadersWidth = 20;
            // The 序号 column is bound to id, but Grid_DataBindingComplete overwrites its cells with
            // 1-based row numbers.
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            column.Name = "序号";
            column.DataPropertyName = "id";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "ord_id";
            column.DataPropertyName = "ord_id";
            this.Grid.Columns.Add(column);
            // The hidden ord_id column carries the order id that button_Show_Click and
            // Grid_CellDoubleClick read by this name, so renaming it breaks both.
            column.Visible = false;
            column = new DataGridViewTextBoxColumn();
            column.Name = "录单日期";
            column.DataPropertyName = "ord_addtime";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "印刷号";
            column.DataPropertyName = "ord_print_sn";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "托单号";
            column.DataPropertyName = "ord_sn";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "发货单位";
            column.DataPropertyName = "cli_companyF";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "发货人";
            column.DataPropertyName = "cli_nameF";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "收货单位";
            column.DataPropertyName = "cli_companyD";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "收货人";
            column.DataPropertyName = "cli_nameD";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "货物名称";
            column.DataPropertyName = "ord_nameSum";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "代收货款";
            column.DataPropertyName = "ord_HKRmb";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Format "f" gives fixed-point text with no group separators. For example, 1234.5
            // shows as 1234.50 under a culture with two decimal digits.
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "已收金额";
            column.DataPropertyName = "oac_HKyishouRmb";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "已放金额";
            column.DataPropertyName = "oac_HKyifangRmb";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "欠付手续费";
            column.DataPropertyName = "ord_HKsxfRmb";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "已收手续费";
            column.DataPropertyName = "ord_HKsxf_yishouRmb";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            // DisplayedCells sizes each column to the rows currently on screen.
            this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        private void button_Select_Click(object sender, EventArgs e)
        {
            // ToShortDateString uses the current culture's short pattern, so the strings sent to
            // HuoKuan depend on regional settings.
            string adate = this.dateObj_A.Value.ToShortDateString();
            string bdate = this.dateObj_B.Value.ToShortDateString();
            // Relies on Select_Name having been bound in HK_List_Load, so that SelectedValue is
            // set.
            string Str_SearchName = this.Select_Name.SelectedValue.ToString();
            string Str_SearchValue = Ini.left(this.Select_Value.Text);
            string where = "";
            // Single quotes are doubled inside the literal. For example, field ord_sn with text
            // O'Neil gives " And (ord_sn like '%O''Neil%') ".
            if (!Str_SearchValue.Equals(""))
            {
                where = " And (" + Str_SearchName + " like '%" + Str_SearchValue.Replace("'", "''") + "%') ";
            }
            HuoKuan _huoKuan = new HuoKuan();
            DataTable table = _huoKuan.Get_HK_List(CONST.User_ComId, adate, bdate, where);
            // Rebinding raises DataBindingComplete, which renumbers the first column.
            this.Grid.DataSource = table;
            // An empty result is still bound, which clears the grid, before the alert.
            if (table.Rows.Count < 1)
            {
                Veri.alert("没有找到符合的数据，请变更查询日期范围！", 1);
            }
        }

        /// <summary>
        /// Applies the same filter as the query button but fetches through Export_HK_List and
        /// writes that table, not the grid's contents.
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e)
        {
            string adate = this.dateObj_A.Value.ToShortDateString();
            string bdate = this.dateObj_B.Value.ToShortDateString();
            string Str_SearchName = this.Select_Name.SelectedValue.ToString();
            string Str_SearchValue = Ini.left(this.Select_Value.Text);
            string where = "";
            if (!Str_SearchValue.Equals(""))
            {
                where = " And (" + Str_SearchName + " like '%" + Str_SearchValue.Replace("'", "''") + "%') ";
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel文件(*.xls)|*.xls";
            // Slashes in the short dates become hyphens because '/' cannot appear in a Windows
            // file name.
            dialog.FileName = ("代收货款_" + adate + "_" + bdate).Replace('/', '-');
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The try covers both the fetch and the write, and any exception message is shown
                // with Veri.alert level 2. If the writer returns false, no message appears.
                try
                {
                    HuoKuan _huoKuan = new HuoKuan();
                    DataTable table = _huoKuan.Export_HK_List(CONST.User_ComId, adate, bdate, where);
                    if (IO2.Get_DataTable_Write_Xls(table, dialog.FileName))
                    {
                        Veri.alert("保存完毕！", 1);
                    }
                }
                catch (Exception exception)
                {
                    Veri.alert(exception.Message.ToString(), 2);
                }
            }
        }

        private void button_Show_Click(object sender, EventArgs e)
        {
            // FullRowSelect with MultiSelect off means at most one row is selected, so index 0 is
            // the chosen record.
            if (this.Grid.SelectedRows.Count > 0)
            {
                // The hidden ord_id value is turned into text and then parsed back to an int for
                // HK_Show.
                string id = this.Grid.SelectedRows[0].Cells["ord_id"].Value.ToString();
                Form form = new HK_Show(Convert.ToInt32(id));
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选中一行记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// components is disposed only when it exists and disposal is explicit, and the base form
        /// is always disposed after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header opens nothing.
            if (e.RowIndex > -1)
            {
                // The direct cast requires the ord_id data column to hold Int32 values.
                int id = (int) this.Grid.Rows[e.RowIndex].Cells["ord_id"].Value;
                Form form = new HK_Show(Convert.ToInt32(id));
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
        }

        private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in this.Grid.Rows)
            {
                // Position plus one, so the third visible row shows 3 whatever id the table holds.
                row.Cells[0].Value = row.Index + 1;
            }
        }

        private void HK_List_Load(object sender, EventArgs e)
        {
            // Width comes from the primary screen, not from the form, so the filter box spans the
            // screen minus 10 pixels.
            int width = Screen.PrimaryScreen.Bounds.Width;
            int top = 0;
            this.group_Top.Width = width - 10;
            // The grid starts 10 pixels below the filter box. With its designed height of 41, top
            // is 51, and the grid fills the form height minus 40 below that.
            top += this.group_Top.Height;
            top += 10;
            this.Grid.Location = new Point(2, top);
            this.Grid.Height = (base.Height - top) - 40;
            this.Grid.Width = base.Width - 10;
            // The start picker is moved two months before today, and the end picker keeps its
            // default value.
            DateTime time = DateTime.Today.AddMonths(-2);
            this.dateObj_A.Value = time;
            HuoKuan _huoKuan = new HuoKuan();
            // The first query uses DateTime.ToString() for both bounds rather than short-date
            // strings, and it uses no where clause.
            DataTable table = _huoKuan.Get_HK_List(CONST.User_ComId, time.ToString(), DateTime.Today.ToString(), "");
            this.Grid.DataSource = table;
            // The DisplayMember "text" and ValueMember "value" must name columns of
            // CONST.HK_SelectDT, or the query handlers read no usable SelectedValue.
            this.Select_Name.DataSource = CONST.HK_SelectDT;
            this.Select_Name.DisplayMember = "text";
            this.Select_Name.ValueMember = "value";
            if (Sys.IsCan(0x21))
            {
                this.button_Export.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the controls and places them in the top group box, then hooks up the button
        /// clicks, the grid's double-click and binding-complete events, and the form's Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.group_Top = new GroupBoxStr();
            this.label3 = new Label();
            this.button_Show = new Button();
            this.button_Export = new ButtonStr();
            this.button_Select = new ButtonStr();
            this.Select_Value = new TextBoxStr();
            this.Select_Name = new comboBoxStr();
            this.dateObj_B = new DateTimePicker();
            this.label2 = new Label();
            this.label1 = new Label();
            this.dateObj_A = new DateTimePicker();
            this.Grid = new DataGridViewStr();
            this.group_Top.SuspendLayout();
            ((ISupportInitialize) this.Grid).BeginInit();
            base.SuspendLayout();
            this.group_Top.Controls.Add(this.label3);
            this.group_Top.Controls.Add(this.button_Show);
            this.group_Top.Controls.Add(this.button_Export);
            this.group_Top.Controls.Add(this.button_Select);
            this.group_Top.Controls.Add(this.Select_Value);
            this.group_Top.Controls.Add(this.Select_Name);
            this.group_Top.Controls.Add(this.dateObj_B);
            this.group_Top.Controls.Add(this.label2);
            this.group_Top.Controls.Add(this.label1);
            this.group_Top.Controls.Add(this.dateObj_A);
            this.group_Top.Location = new Point(2, -1);
            this.group_Top.Name = "group_Top";
            this.group_Top.Size = new Size(0x304, 0x29);
            this.group_Top.TabIndex = 1;
            this.group_Top.TabStop = false;
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Location = new Point(600, 15);
            this.label3.Name = "label3";
            this.label3.Size = new Size(2, 20);
            this.label3.TabIndex = 10;
            this.button_Show.Location = new Point(0x2ae, 12);
            this.button_Show.Name = "button_Show";
            this.button_Show.Size = new Size(0x4b, 0x17);
            this.button_Show.TabIndex = 9;
            this.button_Show.Text = "查看详情";
            this.button_Show.UseVisualStyleBackColor = true;
            this.button_Show.Click += new EventHandler(this.button_Show_Click);
            this.button_Export.Enabled = false;
            this.button_Export.Location = new Point(0x266, 12);
            this.button_Export.Name = "button_Export";
            this.button_Export.Size = new Size(0x38, 0x17);
            this.button_Export.TabIndex = 7;
            this.button_Export.Text = "导 出";
            this.button_Export.UseVisualStyleBackColor = true;
            this.button_Export.Click += new EventHandler(this.button_Export_Click);
            this.button_Select.Location = new Point(530, 12);
            this.button_Select.Name = "button_Select";
            this.button_Select.Size = new Size(0x38, 0x17);
            this.button_Select.TabIndex = 6;
            this.button_Select.Text = "查 询";
            this.button_Select.UseVisualStyleBackColor = true;
            this.button_Select.Click += new EventHandler(this.button_Select_Click);
            this.Select_Value.Location = new Point(0x19e, 13);
            this.Select_Value.Name = "Select_Value";
            this.Select_Value.Size = new Size(100, 0x15);
            this.Select_Value.TabIndex = 5;
            this.Select_Name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Select_Name.FormattingEnabled = true;
            this.Select_Name.Location = new Point(0x11f, 13);
            this.Select_Name.Name = "Select_Name";
            this.Select_Name.Size = new Size(0x79, 20);
            this.Select_Name.TabIndex = 4;
            this.dateObj_B.Format = DateTimePickerFormat.Short;
            this.dateObj_B.Location = new Point(0xb7, 13);
            this.dateObj_B.Name = "dateObj_B";
            this.dateObj_B.Size = new Size(0x57, 0x15);
            this.dateObj_B.TabIndex = 3;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xa0, 0x11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x11, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "至";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 0x11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "开票日期";
            this.dateObj_A.Format = DateTimePickerFormat.Short;
            this.dateObj_A.Location = new Point(0x42, 13);
            this.dateObj_A.Name = "dateObj_A";
            this.dateObj_A.Size = new Size(0x57, 0x15);
            this.dateObj_A.TabIndex = 0;
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new Point(2, 0x2e);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 0x17;
            this.Grid.Size = new Size(0x2b5, 0x1a1);
            this.Grid.TabIndex = 2;
            this.Grid.CellDoubleClick += new DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.Grid_DataBindingComplete);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x30a, 0x1db);
            base.Controls.Add(this.Grid);
            base.Controls.Add(this.group_Top);
            this.MaximizeBox = true;
            base.Name = "HK_List";
            this.Text = "货款查询";
            base.Load += new EventHandler(this.HK_List_Load);
            this.group_Top.ResumeLayout(false);
            this.group_Top.PerformLayout();
            ((ISupportInitialize) this.Grid).EndInit();
            base.ResumeLayout(false);
        }
    }
}
