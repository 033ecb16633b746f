namespace ZennoRix.SheZhi
{
    partial class User_Limit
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

        private void InitializeComponent()
        {
            this.Grid = new Cyrovan.DataGridViewStr();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_SetAll = new Cyrovan.ButtonStr();
            this.button_Close = new Cyrovan.ButtonStr();
            this.button_Save = new Cyrovan.ButtonStr();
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
            this.Grid.Location = new System.Drawing.Point(2, 24);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(689, 380);
            this.Grid.TabIndex = 8;
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Grid_DataBindingComplete);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_SetAll);
            this.panel1.Controls.Add(this.button_Close);
            this.panel1.Controls.Add(this.button_Save);
            this.panel1.Location = new System.Drawing.Point(166, 481);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(411, 32);
            this.panel1.TabIndex = 9;
            // 
            // button_SetAll
            // 
            this.button_SetAll.Location = new System.Drawing.Point(79, 3);
            this.button_SetAll.Name = "button_SetAll";
            this.button_SetAll.Size = new System.Drawing.Size(66, 23);
            this.button_SetAll.TabIndex = 3;
            this.button_SetAll.Text = "全 选";
            this.button_SetAll.UseVisualStyleBackColor = true;
            this.button_SetAll.Click += new System.EventHandler(this.button_SetAll_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(262, 3);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(66, 23);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "关 闭";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(172, 3);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(66, 23);
            this.button_Save.TabIndex = 1;
            this.button_Save.Text = "保 存";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // lable_tishi
            // 
            this.lable_tishi.AutoSize = true;
            this.lable_tishi.ForeColor = System.Drawing.Color.Red;
            this.lable_tishi.Location = new System.Drawing.Point(0, 5);
            this.lable_tishi.Name = "lable_tishi";
            this.lable_tishi.Size = new System.Drawing.Size(431, 12);
            this.lable_tishi.TabIndex = 10;
            this.lable_tishi.Text = "注意：系统默认帐号admin是超级帐号，无论是否设置权限都具有所有权限项目。";
            // 
            // User_Limit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 525);
            this.Controls.Add(this.lable_tishi);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid);
            this.Name = "User_Limit";
            this.Text = "设置用户权限";
            this.Load += new System.EventHandler(this.User_Limit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Cyrovan.DataGridViewStr Grid;
        private System.Windows.Forms.Panel panel1;
        private Cyrovan.ButtonStr button_Close;
        private Cyrovan.ButtonStr button_Save;
        private Cyrovan.ButtonStr button_SetAll;
        private Cyrovan.LableStar lable_tishi;
    }
}
