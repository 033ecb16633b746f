/*
 * Shows the orders whose ids are passed in and records who signed for their returned receipts and
 * on what date. The constructor stores the id list and defines the grid's bound columns. On Load
 * the form sizes itself to the screen and stacks the grid, the signer group box and the button
 * panel. It then loads the rows through CALMENO.HuiDan.Get_fandan_queren. Confirming writes the
 * signer name, the chosen date and the current user id to every listed order in i_order, then
 * closes the form with DialogResult.OK.
 */
namespace ZennoRix.HuiDan
{
    using CALMENO;
    using Cyrovan;
    using Torlavan;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class fandan_queren : FormStr
    {
        private ButtonStr button_next;
        private IContainer components = null;
        private DataGridViewStr Grid;
        private GroupBoxStr groupBoxStr1;
        private Label label2;
        private Label label3;
        private Label label_tishi;
        /// <summary>
        /// Id list given to the constructor. It is placed as-is inside the IN (...) clause of the
        /// update and also passed to the data query, so it must already be in that form.
        /// </summary>
        private string ord_ids;
        private DateTimePicker ord_QsTime;
        private TextBoxStr ord_QsName;
        private Panel panel1;

        /// <summary>
        /// Columns are added by hand with AutoGenerateColumns off, so only these columns appear,
        /// and each one binds to the result column named in its DataPropertyName.
        /// </summary>
        public fandan_queren(string str)
        {
            this.ord_ids = str;
            this.InitializeComponent();
            this.Grid.AutoGenerateColumns = false;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid.MultiSelect = false;
            this.Grid.RowHeadersWidth = 20;
            // The ord_id column is bound but hidden, so each row keeps its key without showing it.
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            column.Name = "ord_id";
            column.DataPropertyName = "ord_id";
            this.Grid.Columns.Add(column);
            column.Visible = false;
            column = new DataGridViewTextBoxColumn();
            column.Name = "录入日期";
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
            column.Name = "到站";
            column.DataPropertyName = "ord_city";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "发货单位";
            column.DataPropertyName = "cli_company";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "发货人";
            column.DataPropertyName = "cli_name";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "货物名称";
            column.DataPropertyName = "ord_nameSum";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "件数";
            column.DataPropertyName = "ord_numSum";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "欠付";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DataPropertyName = "ord_oweRmb";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Format "f" shows the owed amount as fixed-point with the culture's default number of
            // decimal places.
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "回单";
            column.DataPropertyName = "ord_HD_num";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "收到时间";
            column.DataPropertyName = "Ord_HdSdTime";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            this.Grid.Columns.Add(column);
            // AllCells sizes every column to fit its header and all of its cell contents once data
            // is bound.
            this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Checks the signer name and asks for confirmation, then updates all listed orders in one
        /// statement. Answering No leaves the form open with nothing saved.
        /// </summary>
        private void button_next_Click(object sender, EventArgs e)
        {
            string qsName = Ini.left(this.ord_QsName.Text, 10);
            // Value.ToString() gives the culture's full date-time text, so the time of day is
            // stored as well, although the picker shows only the short date.
            string qsTime = this.ord_QsTime.Value.ToString();
            // An empty name stops here and moves focus back to the name box; nothing is written.
            if (qsName.Equals(""))
            {
                Veri.alert("请填写返单签收人姓名。", 2);
                this.ord_QsName.Focus();
            }
            else if (MessageBox.Show("确定保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Single quotes in the name are doubled so the name stays inside its SQL string
                // literal. The time goes in as quoted text and the user id as a bare number.
                string cmdText = " update i_order set ord_QsName='" + qsName.Replace("'", "''") + "',ord_QsTime='" + qsTime + "',ord_QsUserId=" + CONST.User_Id.ToString() + " where (ord_id in (" + this.ord_ids + "))";
                Torlavan.DB.ExecuteNonQuery_ole(cmdText);
                Veri.alert("保存成功", 1);
                // Setting DialogResult to OK lets a caller using ShowDialog tell that the update
                // was saved.
                base.DialogResult = DialogResult.OK;
                base.Close();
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

        /// <summary>
        /// Screens up to 800 pixels wide get a form the full size of the screen; wider screens get
        /// 800 by 600. The grid then takes the height left after the hint label, a 50-pixel margin,
        /// the panel and the group box. With the designer heights that is 600 - 12 - 50 - 29 - 39 =
        /// 470.
        /// </summary>
        private void fandan_queren_Load(object sender, EventArgs e)
        {
            int width = Screen.PrimaryScreen.Bounds.Width;
            int top = 0;
            if (width <= 800)
            {
                base.Width = width;
                base.Height = Screen.PrimaryScreen.Bounds.Height;
            }
            else
            {
                base.Width = 800;
                base.Height = 600;
            }
            top += this.label_tishi.Height;
            this.Grid.Height = (((base.Height - top) - 50) - this.panel1.Height) - this.groupBoxStr1.Height;
            this.Grid.Width = base.Width - 10;
            this.groupBoxStr1.Location = new Point(2, this.Grid.Location.Y + this.Grid.Height);
            this.groupBoxStr1.Width = base.Width - 10;
            // The panel's X is centered using its designer width of 680, because the width is
            // changed only on the next line. On an 800-wide form that gives (800 - 680) / 2 = 60.
            this.panel1.Location = new Point((base.Width - this.panel1.Width) / 2, (this.groupBoxStr1.Location.Y + this.groupBoxStr1.Height) + 5);
            this.panel1.Width = base.Width - 10;
            // Rows are loaded only after the layout has been set.
            this.Set_GridLoadData();
        }

        /// <summary>
        /// Designer-style layout: hint label, grid, a group box holding the signer name box
        /// (limited to 10 characters) and the date picker, and a panel holding the confirm button.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_tishi = new Label();
            this.Grid = new DataGridViewStr();
            this.panel1 = new Panel();
            this.button_next = new ButtonStr();
            this.ord_QsTime = new DateTimePicker();
            this.label3 = new Label();
            this.ord_QsName = new TextBoxStr();
            this.label2 = new Label();
            this.groupBoxStr1 = new GroupBoxStr();
            ((System.ComponentModel.ISupportInitialize)this.Grid).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxStr1.SuspendLayout();
            base.SuspendLayout();
            this.label_tishi.AutoSize = true;
            this.label_tishi.ForeColor = Color.Blue;
            this.label_tishi.Location = new Point(0, 9);
            this.label_tishi.Name = "label_tishi";
            this.label_tishi.Size = new Size(0x101, 12);
            this.label_tishi.TabIndex = 0;
            this.label_tishi.Text = "已选择的回单，请添写返单签收人后点击确定。";
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new Point(2, 0x18);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 0x17;
            this.Grid.Size = new Size(740, 0x197);
            this.Grid.TabIndex = 0x1a;
            this.panel1.Controls.Add(this.button_next);
            this.panel1.Location = new Point(0x21, 0x1dd);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(680, 0x1d);
            this.panel1.TabIndex = 0x1b;
            this.button_next.Location = new Point(0x135, 4);
            this.button_next.Name = "button_next";
            this.button_next.Size = new Size(0x3f, 0x17);
            this.button_next.TabIndex = 0x15;
            this.button_next.Text = "确 定";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new EventHandler(this.button_next_Click);
            this.ord_QsTime.Format = DateTimePickerFormat.Short;
            this.ord_QsTime.Location = new Point(0x11d, 12);
            this.ord_QsTime.Name = "ord_QsTime";
            this.ord_QsTime.Size = new Size(0x59, 0x15);
            this.ord_QsTime.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0xe2, 0x11);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x35, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "返单日期";
            this.ord_QsName.Location = new Point(0x4d, 13);
            this.ord_QsName.MaxLength = 10;
            this.ord_QsName.Name = "ord_QsName";
            this.ord_QsName.Size = new Size(100, 0x15);
            this.ord_QsName.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 0x11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "返单签收人";
            this.groupBoxStr1.Controls.Add(this.ord_QsTime);
            this.groupBoxStr1.Controls.Add(this.label2);
            this.groupBoxStr1.Controls.Add(this.label3);
            this.groupBoxStr1.Controls.Add(this.ord_QsName);
            this.groupBoxStr1.Location = new Point(2, 0x1b0);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new Size(740, 0x27);
            this.groupBoxStr1.TabIndex = 0x1d;
            this.groupBoxStr1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2e9, 510);
            base.Controls.Add(this.groupBoxStr1);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.Grid);
            base.Controls.Add(this.label_tishi);
            base.Name = "fandan_queren";
            this.Text = "客户返单确认";
            base.Load += new EventHandler(this.fandan_queren_Load);
            ((System.ComponentModel.ISupportInitialize)this.Grid).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            base.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Fetches the rows for the stored id list and binds the returned DataTable directly; the
        /// hand-made columns pick their fields from it by DataPropertyName.
        /// </summary>
        private void Set_GridLoadData()
        {
            CALMENO.HuiDan dan = new CALMENO.HuiDan();
            DataTable dataSource = dan.Get_fandan_queren(this.ord_ids);
            this.Grid.DataSource = dataSource;
        }
    }
}
