/*
 * Lists dispatched loads for CONST.User_ComId within a send-date range, optionally narrowed by a
 * keyword on a field chosen from CONST.Load_SelectDT. From the list, the user can open one load's
 * details or export the same query to an .xls file. The constructor adds fixed grid columns. The
 * Load handler sizes the layout to the screen, runs an unfiltered query for the pickers' starting
 * dates, and binds the field chooser. The query and export handlers each build the same date
 * strings and extra WHERE fragment from the controls. Opening details, from the button or a
 * double-click, reads the load_sn cell of a row and opens a Load_Show in the same MDI parent.
 */
namespace ZennoRix.ZhuanXian
{
    using CALMENO;
    using Cyrovan;
    using Torlavan;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Loads_List : FormStr
    {
        private ButtonStr button_Export;
        private ButtonStr button_select;
        private Button button_show;
        private IContainer components = null;
        private DateTimePicker A_date;
        private DateTimePicker B_date;
        /// <summary>
        /// Each column's Name equals its DataPropertyName, so lookups such as Cells["load_sn"] work
        /// by the same name as the data field.
        /// </summary>
        private DataGridViewStr Grid;
        private GroupBoxStr group_select;
        private Label label1;
        private Label label2;
        private Label label3;
        private comboBoxStr Select_Name;
        private TextBoxStr Select_Value;
        private ToolTip toolTip1;

        public Loads_List()
        {
            this.InitializeComponent();
            // This width comes from the design size; Loads_List_Load later overwrites it with the
            // screen width.
            this.Grid.Width = base.Width - 10;
            // With auto-generation off, only the columns added below appear; extra DataTable
            // columns are ignored, and a missing one leaves its cells empty.
            this.Grid.AutoGenerateColumns = false;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With full-row selection and no multi-select, at most one row is selected, so
            // SelectedRows[0] in button_show_Click is the user's choice.
            this.Grid.MultiSelect = false;
            this.Grid.RowHeadersWidth = 20;
            DataGridViewColumn column = new DataGridViewTextBoxColumn {
                HeaderText = "录入时间",
                Name = "load_addtime",
                DataPropertyName = "load_addtime",
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn {
                HeaderText = "装车单号",
                Name = "load_sn",
                DataPropertyName = "load_sn",
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn {
                HeaderText = "车牌",
                Name = "CarNum",
                DataPropertyName = "CarNum",
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn {
                HeaderText = "司机",
                Name = "DriName",
                DataPropertyName = "DriName",
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn {
                HeaderText = "联系电话",
                Name = "DriTel",
                DataPropertyName = "DriTel",
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn {
                HeaderText = "运输方向",
                Name = "load_Dirs",
                DataPropertyName = "load_Dirs",
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn {
                HeaderText = "发车站点",
                Name = "Sub_Name",
                DataPropertyName = "Sub_Name",
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn {
                HeaderText = "发车时间",
                Name = "load_sendTime",
                DataPropertyName = "load_sendTime",
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn {
                HeaderText = "发车人",
                Name = "User_Name",
                DataPropertyName = "User_Name",
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            this.Grid.Columns.Add(column);
            // Each numeric column gets its own style instance, so changing one column's alignment
            // or format leaves the others alone.
            DataGridViewCellStyle style = new DataGridViewCellStyle {
                Alignment = DataGridViewContentAlignment.MiddleRight
            };
            column = new DataGridViewTextBoxColumn {
                HeaderText = "总票数",
                Name = "load_ordNum",
                DataPropertyName = "load_ordNum",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                DefaultCellStyle = style
            };
            this.Grid.Columns.Add(column);
            style = new DataGridViewCellStyle {
                Alignment = DataGridViewContentAlignment.MiddleRight
            };
            column = new DataGridViewTextBoxColumn {
                HeaderText = "总件数",
                Name = "load_num",
                DataPropertyName = "load_num",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                DefaultCellStyle = style
            };
            this.Grid.Columns.Add(column);
            // Format "f" applies only to numeric cell values and shows fixed-point with the
            // culture's default decimal digits, usually two; for example, 3.5 shows as 3.50.
            style = new DataGridViewCellStyle {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                Format = "f"
            };
            column = new DataGridViewTextBoxColumn {
                HeaderText = "总重量[吨]",
                Name = "load_wt",
                DataPropertyName = "load_wt",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                DefaultCellStyle = style
            };
            this.Grid.Columns.Add(column);
            style = new DataGridViewCellStyle {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                Format = "f"
            };
            column = new DataGridViewTextBoxColumn {
                HeaderText = "总体积[方]",
                Name = "load_vol",
                DataPropertyName = "load_vol",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                DefaultCellStyle = style
            };
            this.Grid.Columns.Add(column);
            // DisplayedCells sizes columns from the rows currently on screen, not from every bound
            // row.
            this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        /// <summary>
        /// The filter here repeats the one in button_select_Click, so a change to one needs the
        /// same change in the other, or exports will differ from the list.
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e)
        {
            string adate = this.A_date.Value.ToShortDateString();
            string bdate = this.B_date.Value.ToShortDateString();
            // SelectedValue is the "value" column of the chosen item and is placed into the clause
            // as a field name; with nothing selected it is null and ToString throws.
            string Str_SearchName = this.Select_Name.SelectedValue.ToString();
            string Str_SearchValue = Ini.left(this.Select_Value.Text);
            string Str_iWhere = "";
            // An empty keyword leaves the extra clause empty, so only the date range and company
            // filter apply.
            if (!Str_SearchValue.Equals(""))
            {
                // For example, field CarNum and keyword A'B give " And (CarNum like '%A''B%') ";
                // doubling the quote keeps it inside the SQL string literal.
                Str_iWhere = " And (" + Str_SearchName + " like '%" + Str_SearchValue.Replace("'", "''") + "%') ";
            }
            SaveFileDialog dialog = new SaveFileDialog {
                Filter = "Excel文件(*.xls)|*.xls",
                FileName = ("专线装车单_" + adate + "_" + bdate).Replace('/', '-'),
                RestoreDirectory = true
            };
            // The query runs only after a file is chosen; cancelling the dialog does nothing.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataTable table = new CALMENO.ZhuanXian().Export_load_list(CONST.User_ComId, adate, bdate, Str_iWhere);
                    // The success message appears only when the write returns true; a false result
                    // shows no message.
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

        private void button_select_Click(object sender, EventArgs e)
        {
            string adate = this.A_date.Value.ToShortDateString();
            string bdate = this.B_date.Value.ToShortDateString();
            string Str_SearchName = this.Select_Name.SelectedValue.ToString();
            string Str_SearchValue = Ini.left(this.Select_Value.Text);
            string Str_iWhere = "";
            if (!Str_SearchValue.Equals(""))
            {
                Str_iWhere = " And (" + Str_SearchName + " like '%" + Str_SearchValue.Replace("'", "''") + "%') ";
            }
            CALMENO.ZhuanXian xian = new CALMENO.ZhuanXian();
            DataTable list = xian.Get_load_list(CONST.User_ComId, adate, bdate, Str_iWhere);
            // The result is bound even when it is empty, so a search with no hits clears the
            // previous rows before the alert appears.
            this.Grid.DataSource = list;
            if (list.Rows.Count < 1)
            {
                Veri.alert("没有找到符合的数据，请变更查询日期范围！", 1);
            }
        }

        private void button_show_Click(object sender, EventArgs e)
        {
            if (this.Grid.SelectedRows.Count < 1)
            {
                Veri.alert("请选中要查看的装车单！", 1);
            }
            else
            {
                // The load number is read from the selected row's load_sn cell; an empty cell
                // makes ToString throw.
                string load_sn = this.Grid.Rows[this.Grid.SelectedRows[0].Index].Cells["load_sn"].Value.ToString();
                // Sharing this form's MdiParent opens the details inside the same container. No
                // reference is kept, so several detail forms can be open at once.
                ZennoRix.ZhuanXian.Load_Show frmload = new ZennoRix.ZhuanXian.Load_Show(load_sn) {
                    WindowState = FormWindowState.Maximized,
                    MdiParent = base.MdiParent
                };
                frmload.Show();
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was double-clicked, which is ignored.
            if (e.RowIndex >= 0)
            {
                string load_sn = this.Grid.Rows[e.RowIndex].Cells["load_sn"].Value.ToString();
                ZennoRix.ZhuanXian.Load_Show frmload = new ZennoRix.ZhuanXian.Load_Show(load_sn) {
                    WindowState = FormWindowState.Maximized,
                    MdiParent = base.MdiParent
                };
                frmload.Show();
            }
        }

        private void Loads_List_Load(object sender, EventArgs e)
        {
            // The layout uses the primary screen's width, not the form's, which assumes the form
            // fills that screen.
            int width = Screen.PrimaryScreen.Bounds.Width;
            int LeftsH = 0;
            this.group_select.Width = width - 10;
            LeftsH += this.group_select.Height;
            LeftsH += 10;
            // With the group at its design height of 41, LeftsH is 51, so the grid starts at y =
            // 51 and is 91 pixels shorter than the form.
            this.Grid.Location = new Point(2, LeftsH);
            this.Grid.Height = (base.Height - LeftsH) - 40;
            this.Grid.Width = width - 10;
            string adate = this.A_date.Value.ToShortDateString();
            string bdate = this.B_date.Value.ToShortDateString();
            CALMENO.ZhuanXian xian = new CALMENO.ZhuanXian();
            // The first query uses the pickers' starting values and an empty extra clause, so it
            // lists every load in that date range.
            DataTable list = xian.Get_load_list(CONST.User_ComId, adate, bdate, "");
            this.Grid.DataSource = list;
            // CONST.Load_SelectDT must supply "text" and "value" columns; "value" becomes the
            // field name in the search clause.
            this.Select_Name.DataSource = CONST.Load_SelectDT;
            this.Select_Name.DisplayMember = "text";
            this.Select_Name.ValueMember = "value";
            // Export is disabled in the designer and enabled only when Sys.IsCan(15) returns true.
            if (Sys.IsCan(15))
            {
                this.button_Export.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.Grid = new DataGridViewStr();
            this.group_select = new GroupBoxStr();
            this.Select_Value = new TextBoxStr();
            this.button_Export = new ButtonStr();
            this.Select_Name = new comboBoxStr();
            this.label3 = new Label();
            this.button_show = new Button();
            this.label2 = new Label();
            this.label1 = new Label();
            this.B_date = new DateTimePicker();
            this.A_date = new DateTimePicker();
            this.button_select = new ButtonStr();
            this.toolTip1 = new ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)this.Grid).BeginInit();
            this.group_select.SuspendLayout();
            base.SuspendLayout();
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new Point(2, 0x39);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 0x17;
            this.Grid.Size = new Size(0x2e1, 0xce);
            this.Grid.TabIndex = 0;
            this.Grid.CellDoubleClick += new DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.group_select.Controls.Add(this.Select_Value);
            this.group_select.Controls.Add(this.button_Export);
            this.group_select.Controls.Add(this.Select_Name);
            this.group_select.Controls.Add(this.label3);
            this.group_select.Controls.Add(this.button_show);
            this.group_select.Controls.Add(this.label2);
            this.group_select.Controls.Add(this.label1);
            this.group_select.Controls.Add(this.B_date);
            this.group_select.Controls.Add(this.A_date);
            this.group_select.Controls.Add(this.button_select);
            this.group_select.Location = new Point(2, 1);
            this.group_select.Name = "group_select";
            this.group_select.Size = new Size(0x2e1, 0x29);
            this.group_select.TabIndex = 3;
            this.group_select.TabStop = false;
            this.Select_Value.Location = new Point(0x16a, 14);
            this.Select_Value.Name = "Select_Value";
            this.Select_Value.Size = new Size(0x7a, 0x15);
            this.Select_Value.TabIndex = 5;
            this.toolTip1.SetToolTip(this.Select_Value, "如果需要精确搜索，请输入搜索条件相关的值(部分文字即可)");
            this.button_Export.Enabled = false;
            this.button_Export.Location = new Point(0x234, 12);
            this.button_Export.Name = "button_Export";
            this.button_Export.Size = new Size(60, 0x17);
            this.button_Export.TabIndex = 11;
            this.button_Export.Text = "导 出";
            this.button_Export.UseVisualStyleBackColor = true;
            this.button_Export.Click += new EventHandler(this.button_Export_Click);
            this.Select_Name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Select_Name.FormattingEnabled = true;
            this.Select_Name.Location = new Point(0x115, 15);
            this.Select_Name.Name = "Select_Name";
            this.Select_Name.Size = new Size(0x4f, 20);
            this.Select_Name.TabIndex = 4;
            this.toolTip1.SetToolTip(this.Select_Name, "如果需要精确搜索，请选择一个搜索条件");
            this.label3.AutoSize = true;
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Location = new Point(0x22c, 0x10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(2, 14);
            this.label3.TabIndex = 6;
            this.button_show.Location = new Point(0x290, 12);
            this.button_show.Name = "button_show";
            this.button_show.Size = new Size(0x4b, 0x17);
            this.button_show.TabIndex = 4;
            this.button_show.Text = "查看详情";
            this.button_show.UseVisualStyleBackColor = true;
            this.button_show.Click += new EventHandler(this.button_show_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 0x12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "发车时间";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(160, 0x12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x11, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "至";
            this.B_date.Format = DateTimePickerFormat.Short;
            this.B_date.Location = new Point(0xb7, 14);
            this.B_date.Name = "B_date";
            this.B_date.Size = new Size(0x58, 0x15);
            this.B_date.TabIndex = 3;
            this.A_date.Format = DateTimePickerFormat.Short;
            this.A_date.Location = new Point(0x45, 14);
            this.A_date.Name = "A_date";
            this.A_date.Size = new Size(0x55, 0x15);
            this.A_date.TabIndex = 2;
            this.button_select.Location = new Point(492, 12);
            this.button_select.Name = "button_select";
            this.button_select.Size = new Size(0x3a, 0x17);
            this.button_select.TabIndex = 1;
            this.button_select.Text = "查 询";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new EventHandler(this.button_select_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(744, 275);
            base.Controls.Add(this.group_select);
            base.Controls.Add(this.Grid);
            base.MaximizeBox = true;
            base.Name = "Loads_List";
            this.Text = "专线发车历史查询";
            base.Load += new EventHandler(this.Loads_List_Load);
            ((System.ComponentModel.ISupportInitialize)this.Grid).EndInit();
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
