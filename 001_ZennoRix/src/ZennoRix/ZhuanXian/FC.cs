/*
 * Lists the loads for the current company (CONST.User_ComId) in a read-only grid where one whole
 * row can be picked at a time. Pressing 下一步 reads the selected row's load number and passes it to
 * the virtual Next. It shows the form Next returns, FC_HS_check by default, in the same MDI
 * parent, then closes itself. Subclasses can override Next to send the chosen load to a different
 * form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZennoRix.ZhuanXian
{
    public class FC : Cyrovan.FormStr
    {
        public FC()
        {
            // InitializeComponent must run first because Grid_Load works on the Grid control it
            // creates.
            InitializeComponent();
            Grid_Load();

        }
        private void Grid_Load()
        {
            //shixian kuandu
            Grid.Width = Width - 12;
            // The width is set once, from the form width at construction.
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;//整行选中
            Grid.MultiSelect = false;//仅支持单行选择
            Grid.RowHeadersWidth = 20;//第一列宽度
            Grid.AutoGenerateColumns = false;//不要自动产生列
            // Because AutoGenerateColumns is false, only the columns added below appear, and each
            // is filled from the row property named in its DataPropertyName.
            CALMENO.ZhuanXian aa = new CALMENO.ZhuanXian();
            Grid.DataSource = aa.Get_FC(CONST.User_ComId);

            DataGridViewColumn aa_id = new DataGridViewTextBoxColumn();
            aa_id.Name = "load_id"; aa_id.DataPropertyName = "load_id";
            Grid.Columns.Add(aa_id);
            aa_id.Visible = false;

            DataGridViewColumn aa_CarID = new DataGridViewTextBoxColumn();
            aa_CarID.Name = "车牌号码"; aa_CarID.DataPropertyName = "CarNum";
            Grid.Columns.Add(aa_CarID);

            DataGridViewColumn aa_diverId = new DataGridViewTextBoxColumn();
            aa_diverId.Name = "司机姓名"; aa_diverId.DataPropertyName = "DriName"; ;
            Grid.Columns.Add(aa_diverId);

            DataGridViewColumn aa_load_sn = new DataGridViewTextBoxColumn();
            // buttonStr1_Click looks this cell up by the Name "装车单号", so renaming the column
            // breaks that lookup.
            aa_load_sn.Name = "装车单号"; aa_load_sn.DataPropertyName = "load_sn";
            Grid.Columns.Add(aa_load_sn);

            DataGridViewColumn aa_DriTel = new DataGridViewTextBoxColumn();
            aa_DriTel.Name = "司机电话"; aa_DriTel.DataPropertyName = "DriTel";
            Grid.Columns.Add(aa_DriTel);

            DataGridViewColumn aa_load_Dirs = new DataGridViewTextBoxColumn();
            aa_load_Dirs.Name = "运输方向"; aa_load_Dirs.DataPropertyName = "load_Dirs";
            Grid.Columns.Add(aa_load_Dirs);

            DataGridViewColumn aa_load_addtime = new DataGridViewTextBoxColumn();
            aa_load_addtime.Name = "登记时间"; aa_load_addtime.DataPropertyName = "load_addtime";
            Grid.Columns.Add(aa_load_addtime);

            // Fill is applied after every column exists, so the visible columns share the full
            // grid width.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // MultiSelect is false, so at most one row is selected and SelectedRows[0] is that
            // row.
            if (Grid.SelectedRows.Count > 0)
            {
                string load_sn = Grid.SelectedRows[0].Cells["装车单号"].Value.ToString();
                Form frm = Next(load_sn);
                // Giving the next form the same MdiParent opens it inside the same container
                // window that holds this form.
                frm.MdiParent = this.MdiParent;
                frm.Show();
                this.Close();
                this.Dispose();
            }
            else
            {
                MessageBox.Show("请选择一条数据！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }

        /// <summary>The form 下一步 opens for the picked load.</summary>
        protected virtual Form Next(string load_sn)
        {
            return new FC_HS_check(load_sn);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Grid = new Cyrovan.DataGridViewStr();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(1, 3);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(690, 388);
            this.Grid.TabIndex = 0;
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(307, 397);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(75, 23);
            this.buttonStr1.TabIndex = 1;
            this.buttonStr1.Text = "下一步";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // FC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 425);
            this.Controls.Add(this.buttonStr1);
            this.Controls.Add(this.Grid);
            this.Name = "FC";
            this.Text = "装车确认";
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView Grid;
        private Cyrovan.ButtonStr buttonStr1;
    }
}
