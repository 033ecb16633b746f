namespace ZennoRix.SheZhi
{
    partial class Sub_list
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
            this.Grid.Location = new System.Drawing.Point(3, 2);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(690, 415);
            this.Grid.TabIndex = 0;
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(368, 427);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(75, 23);
            this.buttonStr2.TabIndex = 2;
            this.buttonStr2.Text = "修改信息";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(247, 427);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(75, 23);
            this.buttonStr1.TabIndex = 1;
            this.buttonStr1.Text = "新增站点";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // Sub_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 462);
            this.Controls.Add(this.buttonStr2);
            this.Controls.Add(this.buttonStr1);
            this.Controls.Add(this.Grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sub_list";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "站点信息列表";
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
        }

        private Cyrovan.ButtonStr buttonStr1;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.DataGridViewStr Grid;
    }
}
