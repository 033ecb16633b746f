namespace ZennoRix.BangZhu
{
    partial class buding_list
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.Grid = new Cyrovan.DataGridViewStr();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Auto = new Cyrovan.ButtonStr();
            this.button_next = new Cyrovan.ButtonStr();
            this.lable_tishi = new Cyrovan.LableStar();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(3, 3);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(641, 379);
            this.Grid.TabIndex = 10;
            this.Grid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Grid_DataBindingComplete);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_Auto);
            this.panel1.Controls.Add(this.button_next);
            this.panel1.Location = new System.Drawing.Point(185, 439);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(291, 26);
            this.panel1.TabIndex = 21;
            // 
            // button_Auto
            // 
            this.button_Auto.Location = new System.Drawing.Point(19, 3);
            this.button_Auto.Name = "button_Auto";
            this.button_Auto.Size = new System.Drawing.Size(100, 23);
            this.button_Auto.TabIndex = 22;
            this.button_Auto.Text = "自动备份数据";
            this.button_Auto.UseVisualStyleBackColor = true;
            this.button_Auto.Click += new System.EventHandler(this.button_Auto_Click);
            // 
            // button_next
            // 
            this.button_next.Location = new System.Drawing.Point(160, 3);
            this.button_next.Name = "button_next";
            this.button_next.Size = new System.Drawing.Size(99, 23);
            this.button_next.TabIndex = 21;
            this.button_next.Text = "更新选中补丁";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // lable_tishi
            // 
            this.lable_tishi.AutoSize = true;
            this.lable_tishi.ForeColor = System.Drawing.Color.Red;
            this.lable_tishi.Location = new System.Drawing.Point(3, 389);
            this.lable_tishi.Name = "lable_tishi";
            this.lable_tishi.Size = new System.Drawing.Size(677, 12);
            this.lable_tishi.TabIndex = 22;
            this.lable_tishi.Text = "提示：选中一条状态为‘未更新’的记录后点击‘更新选择中补丁’按钮后即可完成补丁更新。建议更新前自动备份下数据库。";
            // 
            // buding_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 486);
            this.Controls.Add(this.lable_tishi);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid);
            this.Name = "buding_list";
            this.Text = "补丁管理";
            this.Load += new System.EventHandler(this.budin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Cyrovan.DataGridViewStr Grid;
        private System.Windows.Forms.Panel panel1;
        private Cyrovan.ButtonStr button_next;
        private Cyrovan.LableStar lable_tishi;
        private Cyrovan.ButtonStr button_Auto;
    }
}
