namespace ZennoRix.SheZhi
{
    partial class Com_list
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
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(3, 1);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(688, 383);
            this.Grid.TabIndex = 1;
            this.Grid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_CellMouseDown);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(373, 393);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(100, 23);
            this.buttonStr2.TabIndex = 3;
            this.buttonStr2.Text = "修改信息";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(236, 393);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(93, 23);
            this.buttonStr1.TabIndex = 0;
            this.buttonStr1.Text = "新增分公司";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // Com_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 425);
            this.Controls.Add(this.buttonStr2);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.buttonStr1);
            this.Name = "Com_list";
            this.Text = "公司信息管理";
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cyrovan.ButtonStr buttonStr1;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.DataGridViewStr Grid;
    }
}
