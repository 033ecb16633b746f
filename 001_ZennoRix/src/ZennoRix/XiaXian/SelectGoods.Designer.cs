namespace ZennoRix.XiaXian
{
    partial class SelectGoods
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
            this.label1 = new System.Windows.Forms.Label();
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
            this.checkBox_all = new Cyrovan.CheckBoxStr();
            this.button_next = new Cyrovan.ButtonStr();
            this.groupBoxStr2 = new Cyrovan.GroupBoxStr();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.fd_chunRmb = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.fd_vol = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.fd_wt = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.fd_num = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fd_ord = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_button = new System.Windows.Forms.Panel();
            this.select_lb = new System.Windows.Forms.Label();
            this.select_value = new Cyrovan.TextBoxStr();
            this.select_name = new Cyrovan.comboBoxStr();
            this.button_select = new Cyrovan.ButtonStr();
            this.toolTip1 = new Cyrovan.toolTip();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.group1.SuspendLayout();
            this.groupBoxStr2.SuspendLayout();
            this.panel_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(3, 4);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(787, 353);
            this.Grid.TabIndex = 0;
            this.Grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellValueChanged);
            this.Grid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_CellMouseDoubleClick);
            // 
            // group1
            // 
            this.group1.Controls.Add(this.label1);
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
            this.group1.Location = new System.Drawing.Point(3, 429);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(787, 53);
            this.group1.TabIndex = 1;
            this.group1.TabStop = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(132, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(2, 20);
            this.label1.TabIndex = 12;
            // 
            // lableStar3
            // 
            this.lableStar3.AutoSize = true;
            this.lableStar3.ForeColor = System.Drawing.Color.Red;
            this.lableStar3.Location = new System.Drawing.Point(725, 26);
            this.lableStar3.Name = "lableStar3";
            this.lableStar3.Size = new System.Drawing.Size(11, 12);
            this.lableStar3.TabIndex = 10;
            this.lableStar3.Text = "*";
            // 
            // lableStar2
            // 
            this.lableStar2.AutoSize = true;
            this.lableStar2.ForeColor = System.Drawing.Color.Red;
            this.lableStar2.Location = new System.Drawing.Point(493, 27);
            this.lableStar2.Name = "lableStar2";
            this.lableStar2.Size = new System.Drawing.Size(11, 12);
            this.lableStar2.TabIndex = 9;
            this.lableStar2.Text = "*";
            // 
            // lableStar1
            // 
            this.lableStar1.AutoSize = true;
            this.lableStar1.ForeColor = System.Drawing.Color.Red;
            this.lableStar1.Location = new System.Drawing.Point(354, 25);
            this.lableStar1.Name = "lableStar1";
            this.lableStar1.Size = new System.Drawing.Size(11, 12);
            this.lableStar1.TabIndex = 8;
            this.lableStar1.Text = "*";
            // 
            // isCar
            // 
            this.isCar.AutoSize = true;
            this.isCar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.isCar.Location = new System.Drawing.Point(77, 24);
            this.isCar.Name = "isCar";
            this.isCar.Size = new System.Drawing.Size(47, 16);
            this.isCar.TabIndex = 7;
            this.isCar.Text = "车辆";
            this.isCar.UseVisualStyleBackColor = true;
            this.isCar.Click += new System.EventHandler(this.isCar_Click);
            // 
            // isCYS
            // 
            this.isCYS.AutoSize = true;
            this.isCYS.Checked = true;
            this.isCYS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.isCYS.Location = new System.Drawing.Point(13, 24);
            this.isCYS.Name = "isCYS";
            this.isCYS.Size = new System.Drawing.Size(59, 16);
            this.isCYS.TabIndex = 6;
            this.isCYS.TabStop = true;
            this.isCYS.Text = "承运商";
            this.isCYS.UseVisualStyleBackColor = true;
            this.isCYS.Click += new System.EventHandler(this.isCYS_Click);
            // 
            // LoadCyTel
            // 
            this.LoadCyTel.Location = new System.Drawing.Point(569, 22);
            this.LoadCyTel.MaxLength = 50;
            this.LoadCyTel.Name = "LoadCyTel";
            this.LoadCyTel.Size = new System.Drawing.Size(150, 21);
            this.LoadCyTel.TabIndex = 5;
            // 
            // LoadCyLinkMen
            // 
            this.LoadCyLinkMen.Location = new System.Drawing.Point(418, 20);
            this.LoadCyLinkMen.MaxLength = 10;
            this.LoadCyLinkMen.Name = "LoadCyLinkMen";
            this.LoadCyLinkMen.Size = new System.Drawing.Size(70, 21);
            this.LoadCyLinkMen.TabIndex = 4;
            // 
            // LoadCyName
            // 
            this.LoadCyName.Location = new System.Drawing.Point(195, 22);
            this.LoadCyName.MaxLength = 30;
            this.LoadCyName.Name = "LoadCyName";
            this.LoadCyName.Size = new System.Drawing.Size(150, 21);
            this.LoadCyName.TabIndex = 3;
            // 
            // xx_tel
            // 
            this.xx_tel.AutoSize = true;
            this.xx_tel.Location = new System.Drawing.Point(510, 25);
            this.xx_tel.Name = "xx_tel";
            this.xx_tel.Size = new System.Drawing.Size(53, 12);
            this.xx_tel.TabIndex = 2;
            this.xx_tel.Text = "联系电话";
            // 
            // xx_men
            // 
            this.xx_men.AutoSize = true;
            this.xx_men.Location = new System.Drawing.Point(371, 26);
            this.xx_men.Name = "xx_men";
            this.xx_men.Size = new System.Drawing.Size(41, 12);
            this.xx_men.TabIndex = 1;
            this.xx_men.Text = "联系人";
            // 
            // xx_com
            // 
            this.xx_com.AutoSize = true;
            this.xx_com.Location = new System.Drawing.Point(139, 26);
            this.xx_com.Name = "xx_com";
            this.xx_com.Size = new System.Drawing.Size(53, 12);
            this.xx_com.TabIndex = 0;
            this.xx_com.Text = "承运单位";
            // 
            // checkBox_all
            // 
            this.checkBox_all.AutoSize = true;
            this.checkBox_all.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_all.Location = new System.Drawing.Point(706, 15);
            this.checkBox_all.Name = "checkBox_all";
            this.checkBox_all.Size = new System.Drawing.Size(96, 16);
            this.checkBox_all.TabIndex = 11;
            this.checkBox_all.Text = "显示全部托单";
            this.toolTip1.SetToolTip(this.checkBox_all, "显示所有托单，包括属于专线线路方向的托单。注：如果公司没有设置线路，则本功能无变化。");
            this.checkBox_all.UseVisualStyleBackColor = true;
            this.checkBox_all.Click += new System.EventHandler(this.checkBox_all_Click);
            // 
            // button_next
            // 
            this.button_next.Location = new System.Drawing.Point(411, 9);
            this.button_next.Name = "button_next";
            this.button_next.Size = new System.Drawing.Size(75, 23);
            this.button_next.TabIndex = 2;
            this.button_next.Text = "下一步";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // groupBoxStr2
            // 
            this.groupBoxStr2.Controls.Add(this.label14);
            this.groupBoxStr2.Controls.Add(this.label13);
            this.groupBoxStr2.Controls.Add(this.checkBox_all);
            this.groupBoxStr2.Controls.Add(this.label12);
            this.groupBoxStr2.Controls.Add(this.fd_chunRmb);
            this.groupBoxStr2.Controls.Add(this.label11);
            this.groupBoxStr2.Controls.Add(this.fd_vol);
            this.groupBoxStr2.Controls.Add(this.label9);
            this.groupBoxStr2.Controls.Add(this.fd_wt);
            this.groupBoxStr2.Controls.Add(this.label7);
            this.groupBoxStr2.Controls.Add(this.fd_num);
            this.groupBoxStr2.Controls.Add(this.label4);
            this.groupBoxStr2.Controls.Add(this.fd_ord);
            this.groupBoxStr2.Controls.Add(this.label3);
            this.groupBoxStr2.Location = new System.Drawing.Point(3, 385);
            this.groupBoxStr2.Name = "groupBoxStr2";
            this.groupBoxStr2.Size = new System.Drawing.Size(787, 38);
            this.groupBoxStr2.TabIndex = 7;
            this.groupBoxStr2.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(524, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(10, 10);
            this.label14.TabIndex = 12;
            this.label14.Text = "3";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(516, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 11;
            this.label13.Text = "M";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(363, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 10;
            this.label12.Text = "T";
            // 
            // fd_chunRmb
            // 
            this.fd_chunRmb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fd_chunRmb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fd_chunRmb.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.fd_chunRmb.Location = new System.Drawing.Point(606, 15);
            this.fd_chunRmb.Name = "fd_chunRmb";
            this.fd_chunRmb.Size = new System.Drawing.Size(72, 14);
            this.fd_chunRmb.TabIndex = 9;
            this.fd_chunRmb.Text = "0";
            this.fd_chunRmb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(540, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 8;
            this.label11.Text = "总纯运费：";
            // 
            // fd_vol
            // 
            this.fd_vol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fd_vol.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fd_vol.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.fd_vol.Location = new System.Drawing.Point(442, 17);
            this.fd_vol.Name = "fd_vol";
            this.fd_vol.Size = new System.Drawing.Size(70, 14);
            this.fd_vol.TabIndex = 7;
            this.fd_vol.Text = "0";
            this.fd_vol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(389, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "总体积：";
            // 
            // fd_wt
            // 
            this.fd_wt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fd_wt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fd_wt.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.fd_wt.Location = new System.Drawing.Point(292, 15);
            this.fd_wt.Name = "fd_wt";
            this.fd_wt.Size = new System.Drawing.Size(69, 14);
            this.fd_wt.TabIndex = 5;
            this.fd_wt.Text = "0";
            this.fd_wt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(244, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "总重量：";
            // 
            // fd_num
            // 
            this.fd_num.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fd_num.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fd_num.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.fd_num.Location = new System.Drawing.Point(170, 15);
            this.fd_num.Name = "fd_num";
            this.fd_num.Size = new System.Drawing.Size(54, 14);
            this.fd_num.TabIndex = 3;
            this.fd_num.Text = "0";
            this.fd_num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(122, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "总件数：";
            // 
            // fd_ord
            // 
            this.fd_ord.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fd_ord.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fd_ord.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.fd_ord.Location = new System.Drawing.Point(61, 15);
            this.fd_ord.Name = "fd_ord";
            this.fd_ord.Size = new System.Drawing.Size(43, 14);
            this.fd_ord.TabIndex = 1;
            this.fd_ord.Text = "0";
            this.fd_ord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "总票数：";
            // 
            // panel_button
            // 
            this.panel_button.Controls.Add(this.select_lb);
            this.panel_button.Controls.Add(this.select_value);
            this.panel_button.Controls.Add(this.select_name);
            this.panel_button.Controls.Add(this.button_select);
            this.panel_button.Controls.Add(this.button_next);
            this.panel_button.Location = new System.Drawing.Point(10, 488);
            this.panel_button.Name = "panel_button";
            this.panel_button.Size = new System.Drawing.Size(780, 33);
            this.panel_button.TabIndex = 8;
            // 
            // select_lb
            // 
            this.select_lb.AutoSize = true;
            this.select_lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.select_lb.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.select_lb.Location = new System.Drawing.Point(30, 14);
            this.select_lb.Name = "select_lb";
            this.select_lb.Size = new System.Drawing.Size(53, 12);
            this.select_lb.TabIndex = 4;
            this.select_lb.Text = "搜索条件";
            this.select_lb.Visible = false;
            // 
            // select_value
            // 
            this.select_value.Location = new System.Drawing.Point(173, 10);
            this.select_value.Name = "select_value";
            this.select_value.Size = new System.Drawing.Size(100, 21);
            this.select_value.TabIndex = 1;
            this.toolTip1.SetToolTip(this.select_value, "请在此输入搜索的部分字符");
            this.select_value.Visible = false;
            // 
            // select_name
            // 
            this.select_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.select_name.FormattingEnabled = true;
            this.select_name.Location = new System.Drawing.Point(86, 10);
            this.select_name.Name = "select_name";
            this.select_name.Size = new System.Drawing.Size(81, 20);
            this.select_name.TabIndex = 0;
            this.select_name.Visible = false;
            // 
            // button_select
            // 
            this.button_select.Location = new System.Drawing.Point(294, 9);
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size(75, 23);
            this.button_select.TabIndex = 3;
            this.button_select.Text = "搜 单";
            this.toolTip1.SetToolTip(this.button_select, "打开搜索项，根据条件进行模糊搜索");
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "提示";
            // 
            // SelectGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 533);
            this.Controls.Add(this.panel_button);
            this.Controls.Add(this.groupBoxStr2);
            this.Controls.Add(this.group1);
            this.Controls.Add(this.Grid);
            this.MaximizeBox = true;
            this.Name = "SelectGoods";
            this.Text = "下线货物配载";
            this.Load += new System.EventHandler(this.SelectGoods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.groupBoxStr2.ResumeLayout(false);
            this.groupBoxStr2.PerformLayout();
            this.panel_button.ResumeLayout(false);
            this.panel_button.PerformLayout();
            this.ResumeLayout(false);
        }

        private Cyrovan.GroupBoxStr group1;
        private System.Windows.Forms.Label xx_tel;
        private System.Windows.Forms.Label xx_men;
        private System.Windows.Forms.Label xx_com;
        private Cyrovan.RadioButtonStr isCYS;
        private Cyrovan.TextBoxStr LoadCyTel;
        private Cyrovan.TextBoxStr LoadCyLinkMen;
        private Cyrovan.TextBoxStr LoadCyName;
        private Cyrovan.RadioButtonStr isCar;
        private Cyrovan.ButtonStr button_next;
        private Cyrovan.LableStar lableStar3;
        private Cyrovan.LableStar lableStar2;
        private Cyrovan.LableStar lableStar1;
        private Cyrovan.GroupBoxStr groupBoxStr2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label fd_chunRmb;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label fd_vol;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label fd_wt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label fd_num;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label fd_ord;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel_button;
        private Cyrovan.ButtonStr button_select;
        private Cyrovan.TextBoxStr select_value;
        private Cyrovan.comboBoxStr select_name;
        private System.Windows.Forms.Label select_lb;
        private Cyrovan.toolTip toolTip1;
        private Cyrovan.CheckBoxStr checkBox_all;
        private System.Windows.Forms.Label label1;
        private Cyrovan.DataGridViewStr Grid;
    }
}
