namespace ZennoRix.SheZhi
{
    partial class Dirinfo_add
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
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.groupBoxStr1 = new Cyrovan.GroupBoxStr();
            this.dir_name = new Cyrovan.TextBoxStr();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dir_Link_comId = new Cyrovan.comboBoxStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.groupBoxStr1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(76, 144);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(75, 23);
            this.buttonStr1.TabIndex = 4;
            this.buttonStr1.Text = "确定添加";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // groupBoxStr1
            // 
            this.groupBoxStr1.Controls.Add(this.dir_name);
            this.groupBoxStr1.Controls.Add(this.label1);
            this.groupBoxStr1.Controls.Add(this.label2);
            this.groupBoxStr1.Controls.Add(this.dir_Link_comId);
            this.groupBoxStr1.Location = new System.Drawing.Point(3, 2);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new System.Drawing.Size(356, 134);
            this.groupBoxStr1.TabIndex = 6;
            this.groupBoxStr1.TabStop = false;
            this.groupBoxStr1.Enter += new System.EventHandler(this.groupBoxStr1_Enter);
            // 
            // dir_name
            // 
            this.dir_name.Location = new System.Drawing.Point(140, 39);
            this.dir_name.Name = "dir_name";
            this.dir_name.Size = new System.Drawing.Size(198, 21);
            this.dir_name.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "请给线路起个名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "选择一个相关接车公司";
            // 
            // dir_Link_comId
            // 
            this.dir_Link_comId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dir_Link_comId.FormattingEnabled = true;
            this.dir_Link_comId.Location = new System.Drawing.Point(140, 80);
            this.dir_Link_comId.Name = "dir_Link_comId";
            this.dir_Link_comId.Size = new System.Drawing.Size(198, 20);
            this.dir_Link_comId.TabIndex = 1;
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(203, 144);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(75, 23);
            this.buttonStr2.TabIndex = 5;
            this.buttonStr2.Text = "关  闭";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // Dirinfo_add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 177);
            this.Controls.Add(this.buttonStr1);
            this.Controls.Add(this.groupBoxStr1);
            this.Controls.Add(this.buttonStr2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dirinfo_add";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加一条运营线路";
            this.Load += new System.EventHandler(this.Dirinfo_add_Load);
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Cyrovan.TextBoxStr dir_name;
        private Cyrovan.comboBoxStr dir_Link_comId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Cyrovan.ButtonStr buttonStr1;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.GroupBoxStr groupBoxStr1;
    }
}
