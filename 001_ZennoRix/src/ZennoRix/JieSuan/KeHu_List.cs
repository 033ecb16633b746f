/*
 * A client settlement list: it filters by entry date range and an optional field match, then shows
 * one row per client with receivable and payable amounts. The `Load` handler sizes the controls,
 * sets the default dates, fills the filter-field combo and does a first silent query.
 * `Set_GridLoadData` builds the filter clause, queries by the user's company id and binds the
 * grid. Binding then triggers `Grid_DataBindingComplete`, which numbers the rows. Double-clicking
 * a row or pressing the next button opens `ord_List` for that row's `cli_ID` as another child of
 * the same MDI parent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace ZennoRix.JieSuan
{
    public class KeHu_List : Cyrovan.FormStr
    {
        private Cyrovan.GroupBoxStr group_select;
        private Cyrovan.TextBoxStr Select_Value;
        private Cyrovan.comboBoxStr Select_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker B_date;
        private System.Windows.Forms.DateTimePicker A_date;
        private Cyrovan.ButtonStr button_select;
        private Cyrovan.DataGridViewStr Grid;
        private Cyrovan.ButtonStr button_next;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.group_select = new Cyrovan.GroupBoxStr();
            this.Select_Value = new Cyrovan.TextBoxStr();
            this.Select_Name = new Cyrovan.comboBoxStr();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.B_date = new System.Windows.Forms.DateTimePicker();
            this.A_date = new System.Windows.Forms.DateTimePicker();
            this.button_select = new Cyrovan.ButtonStr();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.button_next = new Cyrovan.ButtonStr();
            this.panel1 = new System.Windows.Forms.Panel();
            this.group_select.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_select
            // 
            this.group_select.Controls.Add(this.Select_Value);
            this.group_select.Controls.Add(this.Select_Name);
            this.group_select.Controls.Add(this.label2);
            this.group_select.Controls.Add(this.label1);
            this.group_select.Controls.Add(this.B_date);
            this.group_select.Controls.Add(this.A_date);
            this.group_select.Controls.Add(this.button_select);
            this.group_select.Location = new System.Drawing.Point(2, 0);
            this.group_select.Name = "group_select";
            this.group_select.Size = new System.Drawing.Size(740, 41);
            this.group_select.TabIndex = 0;
            this.group_select.TabStop = false;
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
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 47);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(740, 419);
            this.Grid.TabIndex = 8;
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Grid_DataBindingComplete);
            // 
            // button_next
            // 
            this.button_next.Location = new System.Drawing.Point(111, 3);
            this.button_next.Name = "button_next";
            this.button_next.Size = new System.Drawing.Size(75, 23);
            this.button_next.TabIndex = 21;
            this.button_next.Text = "下一步";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_next);
            this.panel1.Location = new System.Drawing.Point(225, 472);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(291, 26);
            this.panel1.TabIndex = 20;
            // 
            // KeHu_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 510);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_select);
            this.MaximizeBox = true;
            this.Name = "KeHu_List";
            this.Text = "发货客户结算列表 ";
            this.Load += new System.EventHandler(this.KeHu_List_Load);
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
        private System.ComponentModel.IContainer components = null;
        public KeHu_List()
        {
            InitializeComponent();
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;
            // Unbound serial-number column; `Grid_DataBindingComplete` fills it through
            // `Cells[0]`, so it must stay the first column.
            DataGridViewColumn col = new DataGridViewTextBoxColumn();
            col.Name = "序号";
            col.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.ReadOnly = true;       
            Grid.Columns.Add(col); 
            col = new DataGridViewTextBoxColumn();
            // Hidden client id, read by name in the double-click and next-button handlers.
            col.Name = "cli_ID";
            col.DataPropertyName = "cli_ID";
            Grid.Columns.Add(col);
            col.Visible = false;
            col = new DataGridViewTextBoxColumn();
            col.Name = "发货单位";
            col.DataPropertyName = "cli_company";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "发货人";
            col.DataPropertyName = "cli_name";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            // Bound to the `ord_id` field of the query result with no format, so it shows that
            // value exactly as the query returns it.
            col.Name = "托单数量";
            col.DataPropertyName = "ord_id";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            // The "\n" in the name, used as header text, splits the caption over two lines. These
            // headers do not turn wrapping off, unlike the single-line ones that set `WrapMode` to
            // `False`.
            col.Name = "(应收)\n欠付运费";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DataPropertyName = "Oac_oweRmb";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Format = "f";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "(应收)\n欠付手续费";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DataPropertyName = "Oac_HKsxfFRmb";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Format = "f";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "(应付)\n返款";
            col.DataPropertyName = "Oac_rebateRmb";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Format = "f";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "(应付)\n回扣";
            col.DataPropertyName = "Oac_backRmb";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Format = "f";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "(应付)\n代收货款";
            col.DataPropertyName = "Oac_HKFRmb";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Format = "f";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "应收合计";
            col.DataPropertyName = "Oac_WSSum_FRmb";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Format = "f";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "应付合计";
            col.DataPropertyName = "Oac_WFSum_FRmb";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Format = "f";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells ;
        }
        private void KeHu_List_Load(object sender, EventArgs e)
        {
            // The group box width comes from the primary screen width, while the grid and panel
            // sizes come from the form's own size. For example, with form `Height` 540, group
            // height 41 and panel height 26: `top` is 51 and the grid height is 540 − 51 − 40 − 26
            // = 423.
            int width = Screen.PrimaryScreen.Bounds.Width ;

            int top = 0;
            group_select.Width = width - 10;
            top += group_select.Height;
            
            top += 10;
            Grid.Location = new Point(2, top);
            Grid.Height = this.Height - top - 40 - this.panel1.Height; 
            Grid.Width = this.Width - 10;

            // The panel sits 5 px under the grid and is centred using its width before it is
            // widened on the next line.
            panel1.Location = new Point((this.Width - panel1.Width) / 2, Grid.Location.Y + Grid.Height + 5);
            this.panel1.Width = this.Width - 10;

            // The start date is set one year before today. The end picker keeps its default of the
            // current date, so the first load covers the past year.
            DateTime day = DateTime.Today.AddYears(-1);
            A_date.Value  =day  ;
            // The combo must be bound before `Set_GridLoadData`, which reads its `SelectedValue`;
            // if `KeHuJsDT` has no rows that value is null and `ToString` throws.
            Select_Name.DataSource = CONST.KeHuJsDT;
            Select_Name.DisplayMember = "text";
            Select_Name.ValueMember = "value";
            // `false` suppresses the "no data" alert on the automatic first load.
            Set_GridLoadData(false);
        }

        private void Set_GridLoadData(bool isShowNo)
        {
            // Dates are passed as text in the current culture's short date format.
            string A = this.A_date.Value.ToShortDateString();
            string B = this.B_date.Value.ToShortDateString();
            string fieldName = Select_Name.SelectedValue.ToString();
            string fieldValue = Torlavan.Ini.left(Select_Value.Text);

            string sWhere_select = "";
            // An empty search value adds no clause. Otherwise the clause is " And (field like
            // '%value%') " with single quotes doubled, so O'Neil becomes '%O''Neil%'. The field
            // name is the combo's value member, inserted as is.
            if (!fieldValue.Equals(""))
            {
                sWhere_select = " And (" + fieldName + " like '%" + fieldValue.Replace("'", "''") + "%') ";
            }
            CALMENO.JieSuan sql = new CALMENO.JieSuan();
            // Results are limited to the logged-in user's company through `CONST.User_ComId`.
            DataTable DT = sql.Get_KeHu_List(CONST.User_ComId,A ,B ,sWhere_select );
            // Binding raises `DataBindingComplete`, which renumbers the first column.
            Grid.DataSource = DT;
            // Only a user-started query (the query button passes `true`) warns about an empty
            // result.
            if (isShowNo)
            {
                if (DT.Rows.Count < 1)
                {
                    Torlavan.Veri.alert("没有找到符合的数据，请变更查询日期范围！", 1);
                }
            }
        }
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // Row index -1 is the header row, so double-clicking a header does nothing.
            if (e.RowIndex > -1)
            {
                // A direct `(int)` unbox: a cell that holds a `long`, a `decimal` or `DBNull`
                // throws `InvalidCastException` here.
                int id = (int)Grid.Rows[e.RowIndex].Cells["cli_ID"].Value; 
                Form c = new ord_List(Convert.ToInt32(id));
                c.WindowState = FormWindowState.Maximized;
                // The order list opens without blocking, as a maximized child of the same MDI
                // parent, so several can be open at once.
                c.MdiParent = this.MdiParent;
                c.Show();
            }
        }
        private void button_next_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                // With `MultiSelect` off, at most one row is selected. Going through text and
                // `Convert.ToInt32` accepts any numeric type, unlike the direct unbox in the
                // double-click handler.
                string id = Grid.SelectedRows[0].Cells ["cli_ID"].Value.ToString ();
                Form c = new ord_List(Convert.ToInt32(id));
                c.WindowState = FormWindowState.Maximized;
                c.MdiParent = this.MdiParent;
                c.Show();
            }
            else
            {
                MessageBox.Show("请选中一行记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        private  void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow r in Grid.Rows )
            {
                // Writes a 1-based number into each row, so three rows get 1, 2 and 3. This runs
                // again after every re-bind, so a new query starts again from 1.
                r.Cells[0].Value = r.Index + 1 ;
            }
        }

        private void button_select_Click(object sender, EventArgs e)
        {         
            // `true` makes an empty result show the change-date-range alert.
            Set_GridLoadData(true);
        }
    }
}
