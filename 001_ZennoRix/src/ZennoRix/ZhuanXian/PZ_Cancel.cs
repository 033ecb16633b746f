/*
 * Lists loads for the current company from ZhuanXian.Get_PZ_Cancel and cancels the selected one.
 * After confirmation, it checks that the load still has load_flag 3, deletes its Loads row and
 * clears the load fields of every i_order row carrying its load number, then reloads the grid. The
 * constructor lays out controls first, then Grid_Load binds data and adds the columns.
 * Grid_Refresh only rebinds.
 */
namespace ZennoRix.ZhuanXian
{
    using CALMENO;
    using Cyrovan;
    using Torlavan;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class PZ_Cancel : FormStr
    {
        private IContainer components = null;
        /// <summary>
        /// Declared as DataGridView but created as DataGridViewStr in InitializeComponent.
        /// </summary>
        private DataGridView Grid;
        private ButtonStr buttonStr1;

        public PZ_Cancel()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because Grid_Load uses the created grid and the
            // form width set there.
            this.Grid_Load();
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            if (this.Grid.SelectedRows.Count > 0)
            {
                // Both values are read by column name, so the hidden load_id column and the 装车单号
                // header in Grid_Load must keep these names.
                string loadIdText = this.Grid.SelectedRows[0].Cells["load_id"].Value.ToString();
                string loadSn = this.Grid.SelectedRows[0].Cells["装车单号"].Value.ToString();
                int loadId;
                // If the text is not an integer, loadId stays 0 and that is the id the check query
                // uses.
                int.TryParse(loadIdText, out loadId);
                if (MessageBox.Show("确定要取消配载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string cmdText = "";
                    cmdText = "SELECT load_id FROM Loads WHERE (load_id = " + loadId + ") and (load_flag=3)";
                    // Deletion proceeds only when DB.ExecuteBool_ole reports true for the
                    // load_flag = 3 check.
                    if (!DB.ExecuteBool_ole(cmdText))
                    {
                        MessageBox.Show("没有找到该装车单，或者已经发车，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                    else
                    {
                        cmdText = " delete from loads where (load_id = " + loadId + ")";
                        DB.ExecuteNonQuery_ole(cmdText);
                        // Orders are matched by the load number text, not the load id, and reset
                        // so they no longer point at a load. ord_load_order goes back to 999.
                        cmdText = " update i_order set ord_Print_bz=0,ord_change_bz=0,ord_load_order=999,ord_ifs=0,ord_jczId=0,ord_Load_ID='' where ord_Load_ID ='" + loadSn.Replace("'", "''") + "'";
                        DB.ExecuteNonQuery_ole(cmdText);
                        MessageBox.Show("删除完毕！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Re-queries so the cancelled load drops out of the list.
                        this.Grid_Refresh();
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择一条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        private void Grid_Load()
        {
            this.Grid.Width = base.Width - 12;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid.MultiSelect = false;
            this.Grid.RowHeadersWidth = 20;
            // Auto-generation is turned off before DataSource is set, so only the columns added
            // below appear. They bind through DataPropertyName as they are added.
            this.Grid.AutoGenerateColumns = false;
            ZhuanXian _zhuanXian = new ZhuanXian();
            this.Grid.DataSource = _zhuanXian.Get_PZ_Cancel(CONST.User_ComId);
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            column.Name = "load_id";
            column.DataPropertyName = "load_id";
            this.Grid.Columns.Add(column);
            column.Visible = false;
            column = new DataGridViewTextBoxColumn();
            column.Name = "车牌号码";
            column.DataPropertyName = "CarNum";
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "司机姓名";
            column.DataPropertyName = "DriName";
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "装车单号";
            column.DataPropertyName = "load_sn";
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "司机电话";
            column.DataPropertyName = "DriTel";
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "运输方向";
            column.DataPropertyName = "load_Dirs";
            this.Grid.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "登记时间";
            column.DataPropertyName = "load_addtime";
            this.Grid.Columns.Add(column);
            this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Rebinds only. The columns from Grid_Load stay because auto-generation is off.
        /// </summary>
        public void Grid_Refresh()
        {
            ZhuanXian _zhuanXian = new ZhuanXian();
            this.Grid.DataSource = _zhuanXian.Get_PZ_Cancel(CONST.User_ComId);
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
            ((ISupportInitialize) this.Grid).BeginInit();
            base.SuspendLayout();
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 2);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 0x17;
            this.Grid.Size = new System.Drawing.Size(0x2b1, 0x180);
            this.Grid.TabIndex = 0;
            this.buttonStr1.Location = new System.Drawing.Point(0x120, 0x18a);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(0x4b, 0x17);
            this.buttonStr1.TabIndex = 1;
            this.buttonStr1.Text = "取消配载";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new EventHandler(this.buttonStr1_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x2b6, 0x1a9);
            base.Controls.Add(this.buttonStr1);
            base.Controls.Add(this.Grid);
            base.Name = "PZ_Cancel";
            this.Text = "取消配载";
            ((ISupportInitialize) this.Grid).EndInit();
            base.ResumeLayout(false);
        }
    }
}
