namespace ZennoRix.SheZhi
{
    partial class City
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
            this.Select_ProName = new Cyrovan.comboBoxStr();
            this.city_name = new Cyrovan.TextBoxStr();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxStr1 = new Cyrovan.GroupBoxStr();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.groupBoxStr1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Select_ProName
            // 
            this.Select_ProName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Select_ProName.FormattingEnabled = true;
            this.Select_ProName.Location = new System.Drawing.Point(82, 28);
            this.Select_ProName.Name = "Select_ProName";
            this.Select_ProName.Size = new System.Drawing.Size(121, 20);
            this.Select_ProName.TabIndex = 0;
            // 
            // city_name
            // 
            this.city_name.Location = new System.Drawing.Point(82, 75);
            this.city_name.MaxLength = 20;
            this.city_name.Name = "city_name";
            this.city_name.Size = new System.Drawing.Size(179, 21);
            this.city_name.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "所属省份";
            // 
            // groupBoxStr1
            // 
            this.groupBoxStr1.Controls.Add(this.label2);
            this.groupBoxStr1.Controls.Add(this.city_name);
            this.groupBoxStr1.Controls.Add(this.label1);
            this.groupBoxStr1.Controls.Add(this.Select_ProName);
            this.groupBoxStr1.Location = new System.Drawing.Point(12, 11);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new System.Drawing.Size(288, 128);
            this.groupBoxStr1.TabIndex = 3;
            this.groupBoxStr1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "城市名称";
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(75, 153);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(58, 23);
            this.buttonStr1.TabIndex = 4;
            this.buttonStr1.Text = "添 加";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(181, 153);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(58, 23);
            this.buttonStr2.TabIndex = 5;
            this.buttonStr2.Text = "关 闭";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // City
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 188);
            this.Controls.Add(this.buttonStr2);
            this.Controls.Add(this.buttonStr1);
            this.Controls.Add(this.groupBoxStr1);
            this.Name = "City";
            this.Text = "添加城市";
            this.Load += new System.EventHandler(this.City_Load);
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Cyrovan.comboBoxStr Select_ProName;
        private Cyrovan.TextBoxStr city_name;
        private System.Windows.Forms.Label label1;
        private Cyrovan.GroupBoxStr groupBoxStr1;
        private System.Windows.Forms.Label label2;
        private Cyrovan.ButtonStr buttonStr1;
        private Cyrovan.ButtonStr buttonStr2;
    }
}
