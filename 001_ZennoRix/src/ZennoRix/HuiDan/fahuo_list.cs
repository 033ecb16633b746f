/*
 * A Windows Forms screen that lists shipping orders by entry date, with an optional filter on one
 * chosen field and an option to include rows whose receipt count is zero. The user ticks orders
 * and stamps them as receipt-received, or exports the same query to an .xls file. The constructor
 * builds the grid columns by hand, and Load lays out the controls and runs the first query.
 * Set_GridLoadData is the shared reload path after the query button and after saving. The unbound
 * "选择" checkbox column carries the user's selection between the grid events and the save button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Cyrovan;
using Torlavan;
using System.Data;

namespace ZennoRix.HuiDan
{
    /// <summary>
    /// 发货回单管理
    /// </summary>
    /// 
    public class fahuo_list : FormStr
    {
        private Panel panel1;
        private ButtonStr button_next;
        /// <summary>
        /// Order grid. Its columns are defined in the constructor, and the column names "ord_id"
        /// and "选择" are used as lookup keys by the event handlers.
        /// </summary>
        private DataGridViewStr Grid;
        private GroupBoxStr group_select;
        private Cyrovan.TextBoxStr Select_Value;
        /// <summary>
        /// Drop-down whose selected value is placed directly into the filter condition as the field
        /// name.
        /// </summary>
        private Cyrovan.comboBoxStr Select_Name;
        private Label label2;
        private Label label1;
        /// <summary>
        /// End of the entry-date range. A_date is the start.
        /// </summary>
        private DateTimePicker B_date;
        private DateTimePicker A_date;
        private ButtonStr button_select;
        private ButtonStr button_SetAll;
        private ButtonStr button_Export;
        /// <summary>
        /// When ticked, the query also returns orders whose receipt count is zero.
        /// </summary>
        private CheckBox IsShowZeroHD;
        private LabelGloss label_tishi;

        /// <summary>
        /// 清除所有资源.
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Export = new Cyrovan.ButtonStr();
            this.button_SetAll = new Cyrovan.ButtonStr();
            this.button_next = new Cyrovan.ButtonStr();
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
            this.label_tishi = new Cyrovan.LabelGloss();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.group_select.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_Export);
            this.panel1.Controls.Add(this.button_SetAll);
            this.panel1.Controls.Add(this.button_next);
            this.panel1.Location = new System.Drawing.Point(12, 478);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 26);
            this.panel1.TabIndex = 23;
            // 
            // button_Export
            // 
            this.button_Export.Enabled = false;
            this.button_Export.Location = new System.Drawing.Point(424, 0);
            this.button_Export.Name = "button_Export";
            this.button_Export.Size = new System.Drawing.Size(60, 23);
            this.button_Export.TabIndex = 23;
            this.button_Export.Text = "导 出";
            this.button_Export.UseVisualStyleBackColor = true;
            this.button_Export.Click += new System.EventHandler(this.button_Export_Click);
            // 
            // button_SetAll
            // 
            this.button_SetAll.Location = new System.Drawing.Point(221, 0);
            this.button_SetAll.Name = "button_SetAll";
            this.button_SetAll.Size = new System.Drawing.Size(60, 23);
            this.button_SetAll.TabIndex = 22;
            this.button_SetAll.Text = "全 选";
            this.button_SetAll.UseVisualStyleBackColor = true;
            this.button_SetAll.Click += new System.EventHandler(this.button_SetAll_Click);
            // 
            // button_next
            // 
            this.button_next.Location = new System.Drawing.Point(300, 0);
            this.button_next.Name = "button_next";
            this.button_next.Size = new System.Drawing.Size(107, 23);
            this.button_next.TabIndex = 21;
            this.button_next.Text = "确定收到回单";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 65);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(740, 407);
            this.Grid.TabIndex = 22;
            this.Grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellValueChanged);
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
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
            this.group_select.TabIndex = 21;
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
            // label_tishi
            // 
            this.label_tishi.AutoSize = true;
            this.label_tishi.ForeColor = System.Drawing.Color.Gray;
            this.label_tishi.Location = new System.Drawing.Point(0, 50);
            this.label_tishi.Name = "label_tishi";
            this.label_tishi.Size = new System.Drawing.Size(461, 12);
            this.label_tishi.TabIndex = 28;
            this.label_tishi.Text = "提示：本功能用于记录收到回单的时间，列表中显示的信息是还没有收到回单的托单。";
            // 
            // fahuo_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 510);
            this.Controls.Add(this.label_tishi);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_select);
            this.MaximizeBox = true;
            this.Name = "fahuo_list";
            this.Text = "发货回单管理";
            this.Load += new System.EventHandler(this.fahuo_list_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds a fixed column set in which each column's Name is the header text shown to the
        /// user and DataPropertyName picks the field from the bound DataTable.
        /// </summary>
        public fahuo_list()
        {
            InitializeComponent();
            // Without this, binding a DataTable would add one column for every field in addition
            // to the ones defined below.
            Grid.AutoGenerateColumns = false;

            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;

            DataGridViewColumn Column = new DataGridViewTextBoxColumn();

            Column.Name = "ord_id";
            Column.DataPropertyName = "ord_id";
            Grid.Columns.Add(Column);            
            // Visible is set after Add, but it takes effect because the grid holds the same column
            // object. The hidden id is what button_next_Click reads to build its update.
            Column.Visible = false;

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "录入日期";
            Column.DataPropertyName = "ord_addtime";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column.ReadOnly = true;
            Grid.Columns.Add(Column);            

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "印刷号";
            Column.DataPropertyName = "ord_print_sn";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column.ReadOnly = true;
            Grid.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "托单号";
            Column.DataPropertyName = "ord_sn";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column.ReadOnly = true;
            Grid.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "到站";
            Column.DataPropertyName = "ord_city";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column.ReadOnly = true;
            Grid.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "发货单位";
            Column.DataPropertyName = "cli_company";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column.ReadOnly = true;
            Grid.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "发货人";
            Column.DataPropertyName = "cli_name";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Column.ReadOnly = true;
            Grid.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "货物名称";
            Column.DataPropertyName = "ord_nameSum";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column.ReadOnly = true;
            Grid.Columns.Add(Column);            

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "件数";
            Column.DataPropertyName = "ord_numSum";
            Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column.ReadOnly = true;
            Grid.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "欠付";
            Column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column.DataPropertyName = "ord_oweRmb";
            Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // "f" shows the amount as fixed-point with the current culture's default number of
            // decimal places.
            Column.DefaultCellStyle.Format = "f";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column.ReadOnly = true;
            Grid.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "回单";
            Column.DataPropertyName = "ord_HD_num";
            Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Column.ReadOnly = true;
            Grid.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "装车单号";
            Column.DataPropertyName = "load_sn";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "车牌";
            Column.DataPropertyName = "CarNum";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "司机";
            Column.DataPropertyName = "DriName";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "下线装车单号";
            Column.DataPropertyName = "LoadSN";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn();
            Column.Name = "承运商";
            Column.DataPropertyName = "LoadCyName";
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(Column);

            // The checkbox column has no DataPropertyName, so its values exist only in the grid
            // rows. Each time the DataSource is replaced, every row starts unticked.
            DataGridViewColumn colum = new DataGridViewCheckBoxColumn();

            colum.Name = "选择";
            Grid.Columns.Add(colum);

            // Columns are sized to the widest cell or header, recalculated as data is bound.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Stacks the controls vertically: hint label, filter group, grid, then button panel. The
        /// group box is widened to the primary screen's width, while the grid and panel follow the
        /// form's width.
        /// </summary>
        private void fahuo_list_Load(object sender, EventArgs e)
        {
            int WindowX = Screen.PrimaryScreen.Bounds.Width;
            int WindowY = 0;

            WindowY += label_tishi.Height;
            group_select.Width = WindowX - 10;
            WindowY += group_select.Height;
            // With the designer sizes (label 12, group box 41), the grid starts at y 63.
            WindowY += 10;

            Grid.Location = new Point(2, WindowY);
            Grid.Height = this.Height - WindowY - 40 - panel1.Height;
            Grid.Width = this.Width - 10;

            // X is calculated from the panel's designer width of 680 before the next line widens
            // it, so the centring is based on the old width.
            panel1.Location = new Point((this.Width - panel1.Width) / 2, Grid.Location.Y + Grid.Height + 5);
            panel1.Width = this.Width - 10;

            // The default range starts 31 days before today. B_date keeps the picker's default
            // value.
            DateTime Btime = DateTime.Today.AddDays(-31);
            A_date.Value = Btime;

            //查询选项下拉框
            Select_Name.DataSource = CONST.TuoDan_SelectDT;
            Select_Name.DisplayMember = "text";
            Select_Name.ValueMember = "value";
            // The first load passes false, so an empty result shows no message when the form
            // opens.
            Set_GridLoadData(false);

            // Export stays disabled unless this permission check passes.
            if (Sys.IsCan(51))
            {
                button_Export.Enabled = true;
            }
        }

        /// <summary>
        /// Reads all filter controls, asks CALMENO.HuiDan for the matching table and binds it to
        /// the grid. isShowNo adds a notice when the result has no rows. Any exception, including a
        /// null SelectedValue, is caught and shown through Veri.alert at level 2.
        /// </summary>
        private void Set_GridLoadData(bool isShowNo)
        {
            try
            {
                // Dates are passed as culture-formatted short date strings, not as DateTime
                // values.
                string A_date1 = A_date.Value.ToShortDateString();
                string B_date1 = B_date.Value.ToShortDateString();

                string Select_Name1 = Select_Name.SelectedValue.ToString();
                string Select_Value1 = Ini.left(Select_Value.Text);
                string Select_Sql = "";

                // An empty value adds no condition. Field "ord_sn" with value A'1 gives " And
                // (ord_sn like '%A''1%') ", because single quotes are doubled.
                if (!Select_Value1.Equals(""))
                {
                    Select_Sql = " And (" + Select_Name1 + " like '%" + Select_Value1.Replace("'", "''") + "%') ";
                }

                bool IsShowZeroHD1 = IsShowZeroHD.Checked ? true : false;

                CALMENO.HuiDan Od = new CALMENO.HuiDan();

                DataTable dt = Od.Get_fahuo_list(CONST.User_ComId, A_date1, B_date1, Select_Sql, IsShowZeroHD1);
                // Rebinding replaces every row, which also clears all ticks and row colours.
                Grid.DataSource = dt;

                if (isShowNo)
                {
                    if (dt.Rows.Count < 1)
                    {
                        Veri.alert("没有找到符合的数据，请变更查询日期范围！", 1);
                    }
                }
            }
            catch (Exception ex)
            {
                Veri.alert(ex.Message, 2);
            }
        }

        /// <summary>
        /// RowIndex -1 is the header row. Convert.ToBoolean on a never-set cell returns false, so
        /// the first double-click ticks the row. Assigning Value raises CellValueChanged, which
        /// recolours the row.
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                Grid.Rows[e.RowIndex].Cells["选择"].Value = !Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["选择"].Value);
            }
        }

        /// <summary>
        /// Runs for programmatic changes as well as user edits, so ticking by double-click or
        /// select-all also recolours each row.
        /// </summary>
        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Grid.Columns["选择"].Index)
            {
                if (Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["选择"].Value))
                {
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = CONST.ColorRowChange;
                }
                else
                {
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = CONST.ColorRow;
                }
            }
        }

        /// <summary>
        /// Only ticks rows and never unticks them. Each assignment triggers the recolouring in
        /// Grid_CellValueChanged.
        /// </summary>
        private void button_SetAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in Grid.Rows)
            {
                row.Cells["选择"].Value = true;
            }
        }

        private void button_select_Click(object sender, EventArgs e)
        {
            Set_GridLoadData(true);
        }

        /// <summary>
        /// Builds a comma-separated list of ord_id values from ticked rows, asks for confirmation
        /// and writes the receipt time and user for those orders in a single update.
        /// </summary>
        private void button_next_Click(object sender, EventArgs e)
        {
            int Count = 0;
            string Ord_Ids = "";

            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                bool Select = Convert.ToBoolean(Grid.Rows[i].Cells["选择"].Value);
                // The id is read for every row, ticked or not.
                string Ord_Id = Grid.Rows[i].Cells["ord_id"].Value.ToString();

                if (Select)
                {
                    Ord_Ids += Ord_Id + ",";
                    Count++;
                }
            }

            // Ticked ids 5 and 9 give "5,9,0". The final "0" means the list never ends with a
            // comma inside "in(...)".
            Ord_Ids += "0";

            if (Count == 0)
            {
                MessageBox.Show("请至少选择一条托单信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            {
                if (MessageBox.Show("确定选中单据已经全部收到回单吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The timestamp is DateTime.Now formatted by the current culture, and the user
                    // id comes from CONST.User_Id.
                    string SQL = " update i_order set Ord_HdSdTime='" + System.DateTime.Now.ToString() + "',ord_HdSdUserId=" + CONST.User_Id.ToString() + " where ord_id in(" + Ord_Ids + ")";
                    DB.ExecuteNonQuery_ole(SQL);

                    Veri.alert("保存完毕！", 1);
                    // Reloads with the current filters and no empty-result notice. This also
                    // clears all ticks.
                    Set_GridLoadData(false);
                }
            }
        }

        /// <summary>
        /// Builds the same filter as Set_GridLoadData, so a change to one copy has to be made in
        /// both. It then writes Export_fahuo_list's table to the file the user picks.
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e)
        {
            string A_date1 = A_date.Value.ToShortDateString();
            string B_date1 = B_date.Value.ToShortDateString();

            // These lines run outside the try block, so a failure here is not caught by the alert
            // below.
            string Select_Name1 = Select_Name.SelectedValue.ToString();
            string Select_Value1 = Ini.left(Select_Value.Text);
            string Select_Sql = "";

            if (!Select_Value1.Equals(""))
            {
                Select_Sql = " And (" + Select_Name1 + " like '%" + Select_Value1.Replace("'", "''") + "%') ";
            }

            bool IsShowZeroHD1 = IsShowZeroHD.Checked ? true : false;

            var dialog = new SaveFileDialog();
            dialog.Filter = "Excel文件(*.xls)|*.xls";
            // The default name joins both dates, with any '/' in them replaced by '-'.
            dialog.FileName = ("发货回单_" + A_date1 + "_" + B_date1).Replace('/', '-');
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CALMENO.HuiDan Od = new CALMENO.HuiDan();

                    DataTable dt = Od.Export_fahuo_list(CONST.User_ComId, A_date1, B_date1, Select_Sql, IsShowZeroHD1);

                    // A success message appears only when the writer returns true. A false return
                    // shows nothing.
                    if (Torlavan.IO2.Get_DataTable_Write_Xls(dt, dialog.FileName))
                    {
                        Veri.alert("保存完毕！", 1);
                    }
                }
                catch (Exception ex)
                {
                    Veri.alert(ex.Message.ToString(), 2);
                }
            }
        }
    }
}
