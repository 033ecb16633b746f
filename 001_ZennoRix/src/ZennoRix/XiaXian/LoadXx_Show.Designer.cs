namespace ZennoRix.XiaXian
{
    partial class LoadXx_Show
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
            this.group_top = new Cyrovan.GroupBoxStr();
            this.label_LoadOkName = new System.Windows.Forms.Label();
            this.label_LoadOkDate = new System.Windows.Forms.Label();
            this.label_LoadCyName = new System.Windows.Forms.Label();
            this.label_LoadCyTel = new System.Windows.Forms.Label();
            this.label_LoadCyLinkMen = new System.Windows.Forms.Label();
            this.label_loadsn = new System.Windows.Forms.Label();
            this.label_LoadCyNameA = new System.Windows.Forms.Label();
            this.label_LoadCyLinkMenA = new System.Windows.Forms.Label();
            this.label_LoadOkDateA = new System.Windows.Forms.Label();
            this.label_LoadOkNameA = new System.Windows.Forms.Label();
            this.label_LoadCyTelA = new System.Windows.Forms.Label();
            this.label_loadsnA = new System.Windows.Forms.Label();
            this.group_bottom = new Cyrovan.GroupBoxStr();
            this.label_LoadOther = new System.Windows.Forms.Label();
            this.label_LoadOtherA = new System.Windows.Forms.Label();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.panel_button = new System.Windows.Forms.Panel();
            this.buttonStr3 = new Cyrovan.ButtonStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.buttonStr4 = new Cyrovan.ButtonStr();
            this.group_top.SuspendLayout();
            this.group_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.panel_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_top
            // 
            this.group_top.Controls.Add(this.label_LoadOkName);
            this.group_top.Controls.Add(this.label_LoadOkDate);
            this.group_top.Controls.Add(this.label_LoadCyName);
            this.group_top.Controls.Add(this.label_LoadCyTel);
            this.group_top.Controls.Add(this.label_LoadCyLinkMen);
            this.group_top.Controls.Add(this.label_loadsn);
            this.group_top.Controls.Add(this.label_LoadCyNameA);
            this.group_top.Controls.Add(this.label_LoadCyLinkMenA);
            this.group_top.Controls.Add(this.label_LoadOkDateA);
            this.group_top.Controls.Add(this.label_LoadOkNameA);
            this.group_top.Controls.Add(this.label_LoadCyTelA);
            this.group_top.Controls.Add(this.label_loadsnA);
            this.group_top.Location = new System.Drawing.Point(4, -3);
            this.group_top.Name = "group_top";
            this.group_top.Size = new System.Drawing.Size(767, 67);
            this.group_top.TabIndex = 0;
            this.group_top.TabStop = false;
            // 
            // label_LoadOkName
            // 
            this.label_LoadOkName.AutoSize = true;
            this.label_LoadOkName.Location = new System.Drawing.Point(591, 40);
            this.label_LoadOkName.Name = "label_LoadOkName";
            this.label_LoadOkName.Size = new System.Drawing.Size(53, 12);
            this.label_LoadOkName.TabIndex = 11;
            this.label_LoadOkName.Text = "发 车 人";
            // 
            // label_LoadOkDate
            // 
            this.label_LoadOkDate.AutoSize = true;
            this.label_LoadOkDate.Location = new System.Drawing.Point(591, 17);
            this.label_LoadOkDate.Name = "label_LoadOkDate";
            this.label_LoadOkDate.Size = new System.Drawing.Size(53, 12);
            this.label_LoadOkDate.TabIndex = 10;
            this.label_LoadOkDate.Text = "发车时间";
            // 
            // label_LoadCyName
            // 
            this.label_LoadCyName.AutoSize = true;
            this.label_LoadCyName.Location = new System.Drawing.Point(355, 17);
            this.label_LoadCyName.Name = "label_LoadCyName";
            this.label_LoadCyName.Size = new System.Drawing.Size(53, 12);
            this.label_LoadCyName.TabIndex = 9;
            this.label_LoadCyName.Text = "承运单位";
            // 
            // label_LoadCyTel
            // 
            this.label_LoadCyTel.AutoSize = true;
            this.label_LoadCyTel.Location = new System.Drawing.Point(355, 40);
            this.label_LoadCyTel.Name = "label_LoadCyTel";
            this.label_LoadCyTel.Size = new System.Drawing.Size(53, 12);
            this.label_LoadCyTel.TabIndex = 8;
            this.label_LoadCyTel.Text = "联系电话";
            // 
            // label_LoadCyLinkMen
            // 
            this.label_LoadCyLinkMen.AutoSize = true;
            this.label_LoadCyLinkMen.Location = new System.Drawing.Point(79, 43);
            this.label_LoadCyLinkMen.Name = "label_LoadCyLinkMen";
            this.label_LoadCyLinkMen.Size = new System.Drawing.Size(53, 12);
            this.label_LoadCyLinkMen.TabIndex = 7;
            this.label_LoadCyLinkMen.Text = "联 系 人";
            // 
            // label_loadsn
            // 
            this.label_loadsn.AutoSize = true;
            this.label_loadsn.Location = new System.Drawing.Point(79, 17);
            this.label_loadsn.Name = "label_loadsn";
            this.label_loadsn.Size = new System.Drawing.Size(53, 12);
            this.label_loadsn.TabIndex = 6;
            this.label_loadsn.Text = "装车单号";
            // 
            // label_LoadCyNameA
            // 
            this.label_LoadCyNameA.AutoSize = true;
            this.label_LoadCyNameA.Location = new System.Drawing.Point(284, 17);
            this.label_LoadCyNameA.Name = "label_LoadCyNameA";
            this.label_LoadCyNameA.Size = new System.Drawing.Size(65, 12);
            this.label_LoadCyNameA.TabIndex = 5;
            this.label_LoadCyNameA.Text = "承运单位：";
            // 
            // label_LoadCyLinkMenA
            // 
            this.label_LoadCyLinkMenA.AutoSize = true;
            this.label_LoadCyLinkMenA.Location = new System.Drawing.Point(8, 43);
            this.label_LoadCyLinkMenA.Name = "label_LoadCyLinkMenA";
            this.label_LoadCyLinkMenA.Size = new System.Drawing.Size(65, 12);
            this.label_LoadCyLinkMenA.TabIndex = 4;
            this.label_LoadCyLinkMenA.Text = "联 系 人：";
            // 
            // label_LoadOkDateA
            // 
            this.label_LoadOkDateA.AutoSize = true;
            this.label_LoadOkDateA.Location = new System.Drawing.Point(520, 17);
            this.label_LoadOkDateA.Name = "label_LoadOkDateA";
            this.label_LoadOkDateA.Size = new System.Drawing.Size(65, 12);
            this.label_LoadOkDateA.TabIndex = 3;
            this.label_LoadOkDateA.Text = "发车时间：";
            // 
            // label_LoadOkNameA
            // 
            this.label_LoadOkNameA.AutoSize = true;
            this.label_LoadOkNameA.Location = new System.Drawing.Point(520, 40);
            this.label_LoadOkNameA.Name = "label_LoadOkNameA";
            this.label_LoadOkNameA.Size = new System.Drawing.Size(65, 12);
            this.label_LoadOkNameA.TabIndex = 2;
            this.label_LoadOkNameA.Text = "发 车 人：";
            // 
            // label_LoadCyTelA
            // 
            this.label_LoadCyTelA.AutoSize = true;
            this.label_LoadCyTelA.Location = new System.Drawing.Point(284, 40);
            this.label_LoadCyTelA.Name = "label_LoadCyTelA";
            this.label_LoadCyTelA.Size = new System.Drawing.Size(65, 12);
            this.label_LoadCyTelA.TabIndex = 1;
            this.label_LoadCyTelA.Text = "联系电话：";
            // 
            // label_loadsnA
            // 
            this.label_loadsnA.AutoSize = true;
            this.label_loadsnA.Location = new System.Drawing.Point(8, 17);
            this.label_loadsnA.Name = "label_loadsnA";
            this.label_loadsnA.Size = new System.Drawing.Size(65, 12);
            this.label_loadsnA.TabIndex = 0;
            this.label_loadsnA.Text = "装车单号：";
            // 
            // group_bottom
            // 
            this.group_bottom.Controls.Add(this.label_LoadOther);
            this.group_bottom.Controls.Add(this.label_LoadOtherA);
            this.group_bottom.Location = new System.Drawing.Point(4, 390);
            this.group_bottom.Name = "group_bottom";
            this.group_bottom.Size = new System.Drawing.Size(767, 48);
            this.group_bottom.TabIndex = 1;
            this.group_bottom.TabStop = false;
            // 
            // label_LoadOther
            // 
            this.label_LoadOther.AutoSize = true;
            this.label_LoadOther.Location = new System.Drawing.Point(56, 17);
            this.label_LoadOther.Name = "label_LoadOther";
            this.label_LoadOther.Size = new System.Drawing.Size(35, 12);
            this.label_LoadOther.TabIndex = 8;
            this.label_LoadOther.Text = "备 注";
            // 
            // label_LoadOtherA
            // 
            this.label_LoadOtherA.AutoSize = true;
            this.label_LoadOtherA.Location = new System.Drawing.Point(6, 17);
            this.label_LoadOtherA.Name = "label_LoadOtherA";
            this.label_LoadOtherA.Size = new System.Drawing.Size(47, 12);
            this.label_LoadOtherA.TabIndex = 7;
            this.label_LoadOtherA.Text = "备 注：";
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(4, 70);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(767, 314);
            this.Grid.TabIndex = 2;
            // 
            // panel_button
            // 
            this.panel_button.Controls.Add(this.buttonStr4);
            this.panel_button.Controls.Add(this.buttonStr3);
            this.panel_button.Controls.Add(this.buttonStr2);
            this.panel_button.Controls.Add(this.buttonStr1);
            this.panel_button.Location = new System.Drawing.Point(217, 455);
            this.panel_button.Name = "panel_button";
            this.panel_button.Size = new System.Drawing.Size(372, 28);
            this.panel_button.TabIndex = 3;
            // 
            // buttonStr3
            // 
            this.buttonStr3.Location = new System.Drawing.Point(98, 3);
            this.buttonStr3.Name = "buttonStr3";
            this.buttonStr3.Size = new System.Drawing.Size(75, 23);
            this.buttonStr3.TabIndex = 5;
            this.buttonStr3.Text = "导 出";
            this.buttonStr3.UseVisualStyleBackColor = true;
            this.buttonStr3.Click += new System.EventHandler(this.buttonStr3_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(285, 3);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(75, 23);
            this.buttonStr2.TabIndex = 4;
            this.buttonStr2.Text = "关 闭";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(7, 3);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(75, 23);
            this.buttonStr1.TabIndex = 3;
            this.buttonStr1.Text = "打 印";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // buttonStr4
            // 
            this.buttonStr4.Location = new System.Drawing.Point(191, 3);
            this.buttonStr4.Name = "buttonStr4";
            this.buttonStr4.Size = new System.Drawing.Size(75, 23);
            this.buttonStr4.TabIndex = 6;
            this.buttonStr4.Text = "变 更";
            this.buttonStr4.UseVisualStyleBackColor = true;
            this.buttonStr4.Click += new System.EventHandler(this.buttonStr4_Click);
            // 
            // LoadXx_Show
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 497);
            this.Controls.Add(this.panel_button);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_bottom);
            this.Controls.Add(this.group_top);
            this.MaximizeBox = true;
            this.Name = "LoadXx_Show";
            this.Text = "下线装车单";
            this.Load += new System.EventHandler(this.LoadXx_Show_Load);
            this.group_top.ResumeLayout(false);
            this.group_top.PerformLayout();
            this.group_bottom.ResumeLayout(false);
            this.group_bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.panel_button.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Cyrovan.GroupBoxStr group_top;
        private Cyrovan.GroupBoxStr group_bottom;
        private System.Windows.Forms.DataGridView Grid;
        private System.Windows.Forms.Panel panel_button;
        private Cyrovan.ButtonStr buttonStr1;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.ButtonStr buttonStr3;
        private System.Windows.Forms.Label label_LoadCyNameA;
        private System.Windows.Forms.Label label_LoadCyLinkMenA;
        private System.Windows.Forms.Label label_LoadOkDateA;
        private System.Windows.Forms.Label label_LoadOkNameA;
        private System.Windows.Forms.Label label_LoadCyTelA;
        private System.Windows.Forms.Label label_loadsnA;
        private System.Windows.Forms.Label label_loadsn;
        private System.Windows.Forms.Label label_LoadCyLinkMen;
        private System.Windows.Forms.Label label_LoadCyTel;
        private System.Windows.Forms.Label label_LoadCyName;
        private System.Windows.Forms.Label label_LoadOkName;
        private System.Windows.Forms.Label label_LoadOkDate;
        private System.Windows.Forms.Label label_LoadOther;
        private System.Windows.Forms.Label label_LoadOtherA;
        private Cyrovan.ButtonStr buttonStr4;
    }
}
