/*
 * Lists loads for the current user's company and cancels the one the user selects. On Load, the
 * table from XiaXian.Get_XxFhChange(CONST.User_ComId) is bound to a read-only grid with hand-built
 * columns. The button reads the selected row's load number and asks for confirmation. It then
 * clears that number from matching I_Order rows, resetting their Ord_Ifs to 0, deletes the
 * Loads_Xx row, and reloads the grid from the same query.
 */
namespace ZennoRix.XiaXian
{
    using CALMENO;
    using Cyrovan;
    using Torlavan;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class XX_Cancel : FormStr
    {
        private DataGridView Grid;
        private ButtonStr buttonStr1;
        private IContainer components = null;

        public XX_Cancel()
        {
            this.InitializeComponent();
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
            this.Grid = new DataGridViewStr();
            this.buttonStr1 = new ButtonStr();
            ((ISupportInitialize)this.Grid).BeginInit();
            base.SuspendLayout();
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new Point(1, 1);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 0x17;
            this.Grid.Size = new Size(0x2b4, 0x180);
            this.Grid.TabIndex = 0;
            this.buttonStr1.Location = new Point(0x133, 0x18a);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new Size(0x4b, 0x17);
            this.buttonStr1.TabIndex = 1;
            this.buttonStr1.Text = "取消发货";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new EventHandler(this.buttonStr1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2b6, 0x1a9);
            base.Controls.Add(this.buttonStr1);
            base.Controls.Add(this.Grid);
            base.Name = "XX_Cancel";
            this.Text = "下线取消发货";
            base.Load += new EventHandler(this.XX_Cancel_Load);
            ((ISupportInitialize)this.Grid).EndInit();
            base.ResumeLayout(false);
        }

        private void XX_Cancel_Load(object sender, EventArgs e)
        {
            // Sizes the grid from the form's width at load time; the grid is not docked, so later
            // resizes do not follow.
            this.Grid.Width = base.Width - 12;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Full-row selection with MultiSelect off means at most one row is selected, so the
            // click handler only ever reads SelectedRows[0].
            this.Grid.MultiSelect = false;
            this.Grid.RowHeadersWidth = 20;
            // Turned off so only the columns added below appear; each binds to its table column
            // through DataPropertyName.
            this.Grid.AutoGenerateColumns = false;
            DataTable dataTable = new XiaXian().Get_XxFhChange(CONST.User_ComId);
            this.Grid.DataSource = dataTable;
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            column.Name = "LoadID";
            column.DataPropertyName = "LoadID";
            this.Grid.Columns.Add(column);
            // Hidden after being added, but the cell still carries the value and stays reachable
            // by the name "LoadID".
            column.Visible = false;
            column = new DataGridViewTextBoxColumn();
            column.Name = "LoadSN";
            column.HeaderText = "发货单号";
            column.DataPropertyName = "LoadSN";
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "承运单位";
            column.DataPropertyName = "LoadCyName";
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "联系人";
            column.DataPropertyName = "LoadCyLinkMen";
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "联系电话";
            column.DataPropertyName = "LoadCyTel";
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "登记时间";
            column.DataPropertyName = "LoadIdate";
            this.Grid.Columns.Add(column);
            this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // Nothing is run against the database unless a row is selected.
            if (this.Grid.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择一条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            {
                string loadID = this.Grid.SelectedRows[0].Cells["LoadID"].Value.ToString();
                string loadSN = this.Grid.SelectedRows[0].Cells["LoadSN"].Value.ToString();
                if (MessageBox.Show("确定要取消发车？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Doubles each single quote so the load number stays inside the quoted SQL
                    // literal; for example, A'1 becomes A''1.
                    string safeSN = loadSN.Replace("'", "''");
                    // I_Order rows are matched on Ord_Load_ID against the load number, not the
                    // LoadID cell, and are detached before the load row itself is deleted.
                    string cmdText = " Update I_Order Set Ord_Load_ID = '',Ord_Ifs = 0 Where Ord_Load_ID = '" + safeSN + "'";
                    DB.ExecuteNonQuery_ole(cmdText);
                    cmdText = " Delete From Loads_Xx Where LoadSN = '" + safeSN + "'";
                    DB.ExecuteNonQuery_ole(cmdText);
                    Veri.alert("执行成功", 1);
                    XiaXian xian = new XiaXian();
                    // Re-running the same query refreshes the grid, so the cancelled load's row is
                    // no longer shown.
                    DataTable dataTable = xian.Get_XxFhChange(CONST.User_ComId);
                    this.Grid.DataSource = dataTable;
                }
            }
        }
    }
}
