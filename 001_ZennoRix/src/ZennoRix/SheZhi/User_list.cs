/*
 * Shows users in a read-only grid and opens dialogs to add a user, edit the selected user, or set
 * the selected user's permissions. On load it fetches a DataTable from
 * CALMENO.SheZhi.Get_User_list, binds it, and builds the columns by hand, including a hidden
 * User_ID column. The edit and permission handlers read User_ID from the selected row and pass it
 * as an int to UserInfo or User_Limit. After adding, the list is always reloaded; after editing,
 * it is reloaded only when the dialog returns Yes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZennoRix.SheZhi
{
    public class User_list : Cyrovan. FormStr
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Cyrovan. ButtonStr buttonStr1;
        private Cyrovan. ButtonStr buttonStr2;
        private Cyrovan. ButtonStr button_Limit;
        private Cyrovan.DataGridViewStr Grid;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            } base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Grid = new Cyrovan. DataGridViewStr();
            this.buttonStr1 = new Cyrovan. ButtonStr();
            this.buttonStr2 = new Cyrovan. ButtonStr();
            this.button_Limit = new Cyrovan. ButtonStr();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(1, 2);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(692, 374);
            this.Grid.TabIndex = 0;
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(216, 391);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(75, 23);
            this.buttonStr1.TabIndex = 1;
            this.buttonStr1.Text = "添 加";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(314, 391);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(75, 23);
            this.buttonStr2.TabIndex = 2;
            this.buttonStr2.Text = "修 改";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // button_Limit
            // 
            this.button_Limit.Location = new System.Drawing.Point(409, 391);
            this.button_Limit.Name = "button_Limit";
            this.button_Limit.Size = new System.Drawing.Size(75, 23);
            this.button_Limit.TabIndex = 3;
            this.button_Limit.Text = "权 限";
            this.button_Limit.UseVisualStyleBackColor = true;
            this.button_Limit.Click += new System.EventHandler(this.button_Limit_Click);
            // 
            // User_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 425);
            this.Controls.Add(this.button_Limit);
            this.Controls.Add(this.buttonStr2);
            this.Controls.Add(this.buttonStr1);
            this.Controls.Add(this.Grid);
            this.Name = "User_list";
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.User_list_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);

        }

        public User_list()
        {
            InitializeComponent();
        }

        private void User_list_Load(object sender, EventArgs e)
        {
            // Stretches the grid to the form's current width less 12 pixels.
            this.Grid.Width = this.Width - 12;
            Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // With full-row selection and no multi-select, at most one row is selected, so the
            // handlers can safely read SelectedRows[0].
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;
            // Turned off so that only the columns added below appear, rather than one for every
            // column of the table.
            Grid.AutoGenerateColumns = false;

            CALMENO.SheZhi cc = new CALMENO.SheZhi();
            DataTable dt = cc.Get_User_list();

            Grid.DataSource = dt ;

            DataGridViewColumn col = new DataGridViewTextBoxColumn();
            // This hidden column must keep the name User_ID, because the edit and permission
            // handlers look up the cell by that name.
            col.Name = "User_ID";
            col.DataPropertyName = "User_ID";
            Grid.Columns.Add(col);
            col.Visible = false;

            col = new DataGridViewTextBoxColumn();
            col.Name = "用户姓名";
            col.DataPropertyName = "User_Name";
            Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "登陆帐号";
            col.DataPropertyName = "User_UID";
            Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "所属公司";
            col.DataPropertyName = "Com_Name";
            Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "所属站点";
            col.DataPropertyName = "Sub_Name";
            Grid.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "创建日期";
            col.DataPropertyName = "User_AddTime";
            Grid.Columns.Add(col);

            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode .Fill;
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // Id 0 opens the dialog for a new user, and the list is reloaded whatever the dialog
            // returns.
            Form f = new UserInfo(0);
            f.ShowDialog();

            CALMENO.SheZhi cc = new CALMENO.SheZhi();
            DataTable dt = cc.Get_User_list();

            Grid.DataSource = dt;
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                string User_ID = Grid.SelectedRows[0].Cells["User_ID"].Value.ToString();

                // The id is read from the cell as text, then converted back to int for the dialog.
                Form f = new UserInfo(Convert.ToInt32(User_ID));

                if (f.ShowDialog() == DialogResult.Yes)
                {
                    CALMENO.SheZhi cc = new CALMENO.SheZhi();
                    DataTable dt = cc.Get_User_list();

                    Grid.DataSource = dt;
                }
            }
            else
            {
                MessageBox.Show("请选中一行记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        private void button_Limit_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                string User_ID = Grid.SelectedRows[0].Cells["User_ID"].Value.ToString();

                Form f = new User_Limit(Convert.ToInt32(User_ID));

                // Nothing is reloaded afterwards, since the grid shows no permission data.
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选中一行记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }
    }
}
