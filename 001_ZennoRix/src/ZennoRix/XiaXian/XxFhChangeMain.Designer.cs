namespace ZennoRix.XiaXian
{
    partial class XxFhChangeMain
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
            this.group1 = new Cyrovan.GroupBoxStr();
            this.lableStar3 = new Cyrovan.LableStar();
            this.lableStar2 = new Cyrovan.LableStar();
            this.lableStar1 = new Cyrovan.LableStar();
            this.isCar = new Cyrovan.RadioButtonStr();
            this.isCYS = new Cyrovan.RadioButtonStr();
            this.LoadCyTel = new Cyrovan.TextBoxStr();
            this.LoadCyLinkMen = new Cyrovan.TextBoxStr();
            this.LoadCyName = new Cyrovan.TextBoxStr();
            this.xx_tel = new System.Windows.Forms.Label();
            this.xx_men = new System.Windows.Forms.Label();
            this.xx_com = new System.Windows.Forms.Label();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_next = new Cyrovan.ButtonStr();
            this.button_print = new Cyrovan.ButtonStr();
            this.buttonStr3 = new Cyrovan.ButtonStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.group1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 1);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(789, 276);
            this.Grid.TabIndex = 0;
            this.Grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellValueChanged);
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            // 
            // group1
            // 
            this.group1.Controls.Add(this.lableStar3);
            this.group1.Controls.Add(this.lableStar2);
            this.group1.Controls.Add(this.lableStar1);
            this.group1.Controls.Add(this.isCar);
            this.group1.Controls.Add(this.isCYS);
            this.group1.Controls.Add(this.LoadCyTel);
            this.group1.Controls.Add(this.LoadCyLinkMen);
            this.group1.Controls.Add(this.LoadCyName);
            this.group1.Controls.Add(this.xx_tel);
            this.group1.Controls.Add(this.xx_men);
            this.group1.Controls.Add(this.xx_com);
            this.group1.Location = new System.Drawing.Point(2, 298);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(789, 44);
            this.group1.TabIndex = 1;
            this.group1.TabStop = false;
            // 
            // lableStar3
            // 
            this.lableStar3.AutoSize = true;
            this.lableStar3.ForeColor = System.Drawing.Color.Red;
            this.lableStar3.Location = new System.Drawing.Point(773, 20);
            this.lableStar3.Name = "lableStar3";
            this.lableStar3.Size = new System.Drawing.Size(11, 12);
            this.lableStar3.TabIndex = 21;
            this.lableStar3.Text = "*";
            // 
            // lableStar2
            // 
            this.lableStar2.AutoSize = true;
            this.lableStar2.ForeColor = System.Drawing.Color.Red;
            this.lableStar2.Location = new System.Drawing.Point(531, 20);
            this.lableStar2.Name = "lableStar2";
            this.lableStar2.Size = new System.Drawing.Size(11, 12);
            this.lableStar2.TabIndex = 20;
            this.lableStar2.Text = "*";
            // 
            // lableStar1
            // 
            this.lableStar1.AutoSize = true;
            this.lableStar1.ForeColor = System.Drawing.Color.Red;
            this.lableStar1.Location = new System.Drawing.Point(375, 20);
            this.lableStar1.Name = "lableStar1";
            this.lableStar1.Size = new System.Drawing.Size(11, 12);
            this.lableStar1.TabIndex = 19;
            this.lableStar1.Text = "*";
            // 
            // isCar
            // 
            this.isCar.AutoSize = true;
            this.isCar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.isCar.Location = new System.Drawing.Point(70, 16);
            this.isCar.Name = "isCar";
            this.isCar.Size = new System.Drawing.Size(47, 16);
            this.isCar.TabIndex = 18;
            this.isCar.Text = "车辆";
            this.isCar.UseVisualStyleBackColor = true;
            this.isCar.Click += new System.EventHandler(this.isCar_Click);
            // 
            // isCYS
            // 
            this.isCYS.AutoSize = true;
            this.isCYS.Checked = true;
            this.isCYS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.isCYS.Location = new System.Drawing.Point(5, 16);
            this.isCYS.Name = "isCYS";
            this.isCYS.Size = new System.Drawing.Size(59, 16);
            this.isCYS.TabIndex = 17;
            this.isCYS.TabStop = true;
            this.isCYS.Text = "承运商";
            this.isCYS.UseVisualStyleBackColor = true;
            this.isCYS.Click += new System.EventHandler(this.isCYS_Click);
            // 
            // LoadCyTel
            // 
            this.LoadCyTel.Location = new System.Drawing.Point(598, 15);
            this.LoadCyTel.MaxLength = 50;
            this.LoadCyTel.Name = "LoadCyTel";
            this.LoadCyTel.Size = new System.Drawing.Size(173, 21);
            this.LoadCyTel.TabIndex = 16;
            // 
            // LoadCyLinkMen
            // 
            this.LoadCyLinkMen.Location = new System.Drawing.Point(450, 15);
            this.LoadCyLinkMen.MaxLength = 10;
            this.LoadCyLinkMen.Name = "LoadCyLinkMen";
            this.LoadCyLinkMen.Size = new System.Drawing.Size(78, 21);
            this.LoadCyLinkMen.TabIndex = 15;
            // 
            // LoadCyName
            // 
            this.LoadCyName.Location = new System.Drawing.Point(194, 15);
            this.LoadCyName.MaxLength = 30;
            this.LoadCyName.Name = "LoadCyName";
            this.LoadCyName.Size = new System.Drawing.Size(178, 21);
            this.LoadCyName.TabIndex = 14;
            // 
            // xx_tel
            // 
            this.xx_tel.AutoSize = true;
            this.xx_tel.Location = new System.Drawing.Point(543, 19);
            this.xx_tel.Name = "xx_tel";
            this.xx_tel.Size = new System.Drawing.Size(53, 12);
            this.xx_tel.TabIndex = 13;
            this.xx_tel.Text = "联系电话";
            // 
            // xx_men
            // 
            this.xx_men.AutoSize = true;
            this.xx_men.Location = new System.Drawing.Point(394, 19);
            this.xx_men.Name = "xx_men";
            this.xx_men.Size = new System.Drawing.Size(53, 12);
            this.xx_men.TabIndex = 12;
            this.xx_men.Text = "联 系 人";
            // 
            // xx_com
            // 
            this.xx_com.AutoSize = true;
            this.xx_com.Location = new System.Drawing.Point(135, 19);
            this.xx_com.Name = "xx_com";
            this.xx_com.Size = new System.Drawing.Size(53, 12);
            this.xx_com.TabIndex = 11;
            this.xx_com.Text = "承运单位";
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(160, 3);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(63, 23);
            this.buttonStr1.TabIndex = 2;
            this.buttonStr1.Text = "减货";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_next);
            this.panel1.Controls.Add(this.button_print);
            this.panel1.Controls.Add(this.buttonStr3);
            this.panel1.Controls.Add(this.buttonStr2);
            this.panel1.Controls.Add(this.buttonStr1);
            this.panel1.Location = new System.Drawing.Point(2, 363);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(590, 30);
            this.panel1.TabIndex = 3;
            // 
            // button_next
            // 
            this.button_next.Location = new System.Drawing.Point(446, 3);
            this.button_next.Name = "button_next";
            this.button_next.Size = new System.Drawing.Size(62, 23);
            this.button_next.TabIndex = 6;
            this.button_next.Text = "下一步";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // button_print
            // 
            this.button_print.Location = new System.Drawing.Point(347, 3);
            this.button_print.Name = "button_print";
            this.button_print.Size = new System.Drawing.Size(75, 23);
            this.button_print.TabIndex = 5;
            this.button_print.Text = "打印配载单";
            this.button_print.UseVisualStyleBackColor = true;
            this.button_print.Click += new System.EventHandler(this.buttonStr4_Click);
            // 
            // buttonStr3
            // 
            this.buttonStr3.Location = new System.Drawing.Point(251, 3);
            this.buttonStr3.Name = "buttonStr3";
            this.buttonStr3.Size = new System.Drawing.Size(75, 23);
            this.buttonStr3.TabIndex = 4;
            this.buttonStr3.Text = "修改承运商";
            this.buttonStr3.UseVisualStyleBackColor = true;
            this.buttonStr3.Click += new System.EventHandler(this.buttonStr3_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(79, 3);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(57, 23);
            this.buttonStr2.TabIndex = 3;
            this.buttonStr2.Text = "增货";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // XxFhChangeMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 425);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.group1);
            this.Controls.Add(this.Grid);
            this.MaximizeBox = true;
            this.Name = "XxFhChangeMain";
            this.Text = "下线配载货物调整";
            this.Load += new System.EventHandler(this.XxFhChangeMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Cyrovan.GroupBoxStr group1;
        private Cyrovan.ButtonStr buttonStr1;
        private System.Windows.Forms.Panel panel1;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.ButtonStr buttonStr3;
        private Cyrovan.ButtonStr button_next;
        private Cyrovan.ButtonStr button_print;
        private Cyrovan.LableStar lableStar3;
        private Cyrovan.LableStar lableStar2;
        private Cyrovan.LableStar lableStar1;
        private Cyrovan.RadioButtonStr isCar;
        private Cyrovan.RadioButtonStr isCYS;
        private Cyrovan.TextBoxStr LoadCyTel;
        private Cyrovan.TextBoxStr LoadCyLinkMen;
        private Cyrovan.TextBoxStr LoadCyName;
        private System.Windows.Forms.Label xx_tel;
        private System.Windows.Forms.Label xx_men;
        private System.Windows.Forms.Label xx_com;
        private Cyrovan.DataGridViewStr Grid;
    }
}
