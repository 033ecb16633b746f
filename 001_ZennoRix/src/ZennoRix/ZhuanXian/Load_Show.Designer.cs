namespace ZennoRix.ZhuanXian
{
    partial class Load_Show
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
            this.label_load_limit_time = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_load_sendTime = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_load_Dirs = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_Com_Name = new System.Windows.Forms.Label();
            this.label_CarNum = new System.Windows.Forms.Label();
            this.label_DriTel = new System.Windows.Forms.Label();
            this.label_DriName = new System.Windows.Forms.Label();
            this.label_load_sn = new System.Windows.Forms.Label();
            this.label_LoadCyNameA = new System.Windows.Forms.Label();
            this.label_LoadCyLinkMenA = new System.Windows.Forms.Label();
            this.label_LoadOkNameA = new System.Windows.Forms.Label();
            this.label_LoadCyTelA = new System.Windows.Forms.Label();
            this.label_loadsnA = new System.Windows.Forms.Label();
            this.group_bottom = new Cyrovan.GroupBoxStr();
            this.label_load_daizhuanmddRmb = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label_Com_NameHD = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_load_other = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_load_hdfufRmb = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label_load_yufuRmb = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_load_daofuRmb = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label_load_zisongtfRmb = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_load_yunRmb = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Gridjcz = new Cyrovan.DataGridViewStr();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.panel_button = new System.Windows.Forms.Panel();
            this.buttonStr6 = new Cyrovan.ButtonStr();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.buttonStr4 = new Cyrovan.ButtonStr();
            this.buttonStr3 = new Cyrovan.ButtonStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.buttonStr5 = new Cyrovan.ButtonStr();
            this.button_HD = new Cyrovan.ButtonStr();
            this.group_top.SuspendLayout();
            this.group_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gridjcz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.panel_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_top
            // 
            this.group_top.Controls.Add(this.label_load_limit_time);
            this.group_top.Controls.Add(this.label3);
            this.group_top.Controls.Add(this.label_load_sendTime);
            this.group_top.Controls.Add(this.label4);
            this.group_top.Controls.Add(this.label_load_Dirs);
            this.group_top.Controls.Add(this.label2);
            this.group_top.Controls.Add(this.label_Com_Name);
            this.group_top.Controls.Add(this.label_CarNum);
            this.group_top.Controls.Add(this.label_DriTel);
            this.group_top.Controls.Add(this.label_DriName);
            this.group_top.Controls.Add(this.label_load_sn);
            this.group_top.Controls.Add(this.label_LoadCyNameA);
            this.group_top.Controls.Add(this.label_LoadCyLinkMenA);
            this.group_top.Controls.Add(this.label_LoadOkNameA);
            this.group_top.Controls.Add(this.label_LoadCyTelA);
            this.group_top.Controls.Add(this.label_loadsnA);
            this.group_top.Location = new System.Drawing.Point(2, 0);
            this.group_top.Name = "group_top";
            this.group_top.Size = new System.Drawing.Size(790, 63);
            this.group_top.TabIndex = 2;
            this.group_top.TabStop = false;
            // 
            // label_load_limit_time
            // 
            this.label_load_limit_time.AutoSize = true;
            this.label_load_limit_time.Location = new System.Drawing.Point(707, 39);
            this.label_load_limit_time.Name = "label_load_limit_time";
            this.label_load_limit_time.Size = new System.Drawing.Size(29, 12);
            this.label_load_limit_time.TabIndex = 29;
            this.label_load_limit_time.Text = "时限";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(636, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 28;
            this.label3.Text = "运输时限：";
            // 
            // label_load_sendTime
            // 
            this.label_load_sendTime.AutoSize = true;
            this.label_load_sendTime.Location = new System.Drawing.Point(505, 39);
            this.label_load_sendTime.Name = "label_load_sendTime";
            this.label_load_sendTime.Size = new System.Drawing.Size(53, 12);
            this.label_load_sendTime.TabIndex = 27;
            this.label_load_sendTime.Text = "发车时间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(434, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "发车时间：";
            // 
            // label_load_Dirs
            // 
            this.label_load_Dirs.AutoSize = true;
            this.label_load_Dirs.Location = new System.Drawing.Point(290, 39);
            this.label_load_Dirs.Name = "label_load_Dirs";
            this.label_load_Dirs.Size = new System.Drawing.Size(29, 12);
            this.label_load_Dirs.TabIndex = 25;
            this.label_load_Dirs.Text = "线路";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(219, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "运输方向：";
            // 
            // label_Com_Name
            // 
            this.label_Com_Name.AutoSize = true;
            this.label_Com_Name.Location = new System.Drawing.Point(77, 39);
            this.label_Com_Name.Name = "label_Com_Name";
            this.label_Com_Name.Size = new System.Drawing.Size(29, 12);
            this.label_Com_Name.TabIndex = 23;
            this.label_Com_Name.Text = "起站";
            // 
            // label_CarNum
            // 
            this.label_CarNum.AutoSize = true;
            this.label_CarNum.Location = new System.Drawing.Point(290, 17);
            this.label_CarNum.Name = "label_CarNum";
            this.label_CarNum.Size = new System.Drawing.Size(53, 12);
            this.label_CarNum.TabIndex = 21;
            this.label_CarNum.Text = "承运单位";
            // 
            // label_DriTel
            // 
            this.label_DriTel.AutoSize = true;
            this.label_DriTel.Location = new System.Drawing.Point(707, 17);
            this.label_DriTel.Name = "label_DriTel";
            this.label_DriTel.Size = new System.Drawing.Size(53, 12);
            this.label_DriTel.TabIndex = 20;
            this.label_DriTel.Text = "联系电话";
            // 
            // label_DriName
            // 
            this.label_DriName.AutoSize = true;
            this.label_DriName.Location = new System.Drawing.Point(505, 17);
            this.label_DriName.Name = "label_DriName";
            this.label_DriName.Size = new System.Drawing.Size(53, 12);
            this.label_DriName.TabIndex = 19;
            this.label_DriName.Text = "联 系 人";
            // 
            // label_load_sn
            // 
            this.label_load_sn.AutoSize = true;
            this.label_load_sn.Location = new System.Drawing.Point(77, 17);
            this.label_load_sn.Name = "label_load_sn";
            this.label_load_sn.Size = new System.Drawing.Size(53, 12);
            this.label_load_sn.TabIndex = 18;
            this.label_load_sn.Text = "装车单号";
            // 
            // label_LoadCyNameA
            // 
            this.label_LoadCyNameA.AutoSize = true;
            this.label_LoadCyNameA.Location = new System.Drawing.Point(219, 17);
            this.label_LoadCyNameA.Name = "label_LoadCyNameA";
            this.label_LoadCyNameA.Size = new System.Drawing.Size(65, 12);
            this.label_LoadCyNameA.TabIndex = 17;
            this.label_LoadCyNameA.Text = "车牌号码：";
            // 
            // label_LoadCyLinkMenA
            // 
            this.label_LoadCyLinkMenA.AutoSize = true;
            this.label_LoadCyLinkMenA.Location = new System.Drawing.Point(434, 17);
            this.label_LoadCyLinkMenA.Name = "label_LoadCyLinkMenA";
            this.label_LoadCyLinkMenA.Size = new System.Drawing.Size(65, 12);
            this.label_LoadCyLinkMenA.TabIndex = 16;
            this.label_LoadCyLinkMenA.Text = "司机姓名：";
            // 
            // label_LoadOkNameA
            // 
            this.label_LoadOkNameA.AutoSize = true;
            this.label_LoadOkNameA.Location = new System.Drawing.Point(6, 39);
            this.label_LoadOkNameA.Name = "label_LoadOkNameA";
            this.label_LoadOkNameA.Size = new System.Drawing.Size(65, 12);
            this.label_LoadOkNameA.TabIndex = 14;
            this.label_LoadOkNameA.Text = "起    站：";
            // 
            // label_LoadCyTelA
            // 
            this.label_LoadCyTelA.AutoSize = true;
            this.label_LoadCyTelA.Location = new System.Drawing.Point(636, 17);
            this.label_LoadCyTelA.Name = "label_LoadCyTelA";
            this.label_LoadCyTelA.Size = new System.Drawing.Size(65, 12);
            this.label_LoadCyTelA.TabIndex = 13;
            this.label_LoadCyTelA.Text = "联系电话：";
            // 
            // label_loadsnA
            // 
            this.label_loadsnA.AutoSize = true;
            this.label_loadsnA.Location = new System.Drawing.Point(6, 17);
            this.label_loadsnA.Name = "label_loadsnA";
            this.label_loadsnA.Size = new System.Drawing.Size(65, 12);
            this.label_loadsnA.TabIndex = 12;
            this.label_loadsnA.Text = "装车单号：";
            // 
            // group_bottom
            // 
            this.group_bottom.Controls.Add(this.label_load_daizhuanmddRmb);
            this.group_bottom.Controls.Add(this.label12);
            this.group_bottom.Controls.Add(this.label_Com_NameHD);
            this.group_bottom.Controls.Add(this.label8);
            this.group_bottom.Controls.Add(this.label_load_other);
            this.group_bottom.Controls.Add(this.label6);
            this.group_bottom.Controls.Add(this.label_load_hdfufRmb);
            this.group_bottom.Controls.Add(this.label13);
            this.group_bottom.Controls.Add(this.label_load_yufuRmb);
            this.group_bottom.Controls.Add(this.label11);
            this.group_bottom.Controls.Add(this.label_load_daofuRmb);
            this.group_bottom.Controls.Add(this.label9);
            this.group_bottom.Controls.Add(this.label_load_zisongtfRmb);
            this.group_bottom.Controls.Add(this.label7);
            this.group_bottom.Controls.Add(this.label_load_yunRmb);
            this.group_bottom.Controls.Add(this.label5);
            this.group_bottom.Location = new System.Drawing.Point(2, 307);
            this.group_bottom.Name = "group_bottom";
            this.group_bottom.Size = new System.Drawing.Size(790, 91);
            this.group_bottom.TabIndex = 3;
            this.group_bottom.TabStop = false;
            this.group_bottom.Text = "车辆运费信息";
            // 
            // label_load_daizhuanmddRmb
            // 
            this.label_load_daizhuanmddRmb.AutoSize = true;
            this.label_load_daizhuanmddRmb.Location = new System.Drawing.Point(419, 44);
            this.label_load_daizhuanmddRmb.Name = "label_load_daizhuanmddRmb";
            this.label_load_daizhuanmddRmb.Size = new System.Drawing.Size(29, 12);
            this.label_load_daizhuanmddRmb.TabIndex = 39;
            this.label_load_daizhuanmddRmb.Text = "起站";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(290, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(125, 12);
            this.label12.TabIndex = 38;
            this.label12.Text = "司机代转目的地费用：";
            // 
            // label_Com_NameHD
            // 
            this.label_Com_NameHD.AutoSize = true;
            this.label_Com_NameHD.Location = new System.Drawing.Point(161, 44);
            this.label_Com_NameHD.Name = "label_Com_NameHD";
            this.label_Com_NameHD.Size = new System.Drawing.Size(29, 12);
            this.label_Com_NameHD.TabIndex = 37;
            this.label_Com_NameHD.Text = "起站";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(149, 12);
            this.label8.TabIndex = 36;
            this.label8.Text = "司机直送的货款及回单交：";
            // 
            // label_load_other
            // 
            this.label_load_other.AutoSize = true;
            this.label_load_other.Location = new System.Drawing.Point(53, 68);
            this.label_load_other.Name = "label_load_other";
            this.label_load_other.Size = new System.Drawing.Size(29, 12);
            this.label_load_other.TabIndex = 35;
            this.label_load_other.Text = "起站";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 34;
            this.label6.Text = "备注：";
            // 
            // label_load_hdfufRmb
            // 
            this.label_load_hdfufRmb.AutoSize = true;
            this.label_load_hdfufRmb.Location = new System.Drawing.Point(740, 17);
            this.label_load_hdfufRmb.Name = "label_load_hdfufRmb";
            this.label_load_hdfufRmb.Size = new System.Drawing.Size(29, 12);
            this.label_load_hdfufRmb.TabIndex = 33;
            this.label_load_hdfufRmb.Text = "起站";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(681, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 32;
            this.label13.Text = "回单付：";
            // 
            // label_load_yufuRmb
            // 
            this.label_load_yufuRmb.AutoSize = true;
            this.label_load_yufuRmb.Location = new System.Drawing.Point(564, 17);
            this.label_load_yufuRmb.Name = "label_load_yufuRmb";
            this.label_load_yufuRmb.Size = new System.Drawing.Size(29, 12);
            this.label_load_yufuRmb.TabIndex = 31;
            this.label_load_yufuRmb.Text = "起站";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(517, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 30;
            this.label11.Text = "预付：";
            // 
            // label_load_daofuRmb
            // 
            this.label_load_daofuRmb.AutoSize = true;
            this.label_load_daofuRmb.Location = new System.Drawing.Point(400, 17);
            this.label_load_daofuRmb.Name = "label_load_daofuRmb";
            this.label_load_daofuRmb.Size = new System.Drawing.Size(29, 12);
            this.label_load_daofuRmb.TabIndex = 29;
            this.label_load_daofuRmb.Text = "起站";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(353, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 28;
            this.label9.Text = "到付：";
            // 
            // label_load_zisongtfRmb
            // 
            this.label_load_zisongtfRmb.AutoSize = true;
            this.label_load_zisongtfRmb.Location = new System.Drawing.Point(246, 17);
            this.label_load_zisongtfRmb.Name = "label_load_zisongtfRmb";
            this.label_load_zisongtfRmb.Size = new System.Drawing.Size(29, 12);
            this.label_load_zisongtfRmb.TabIndex = 27;
            this.label_load_zisongtfRmb.Text = "起站";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(175, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 26;
            this.label7.Text = "自送提付：";
            // 
            // label_load_yunRmb
            // 
            this.label_load_yunRmb.AutoSize = true;
            this.label_load_yunRmb.Location = new System.Drawing.Point(77, 17);
            this.label_load_yunRmb.Name = "label_load_yunRmb";
            this.label_load_yunRmb.Size = new System.Drawing.Size(29, 12);
            this.label_load_yunRmb.TabIndex = 25;
            this.label_load_yunRmb.Text = "起站";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "车辆运费：";
            // 
            // Gridjcz
            // 
            this.Gridjcz.AllowUserToAddRows = false;
            this.Gridjcz.AllowUserToDeleteRows = false;
            this.Gridjcz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Gridjcz.Location = new System.Drawing.Point(2, 69);
            this.Gridjcz.Name = "Gridjcz";
            this.Gridjcz.ReadOnly = true;
            this.Gridjcz.RowTemplate.Height = 23;
            this.Gridjcz.Size = new System.Drawing.Size(790, 106);
            this.Gridjcz.TabIndex = 4;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 181);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(790, 93);
            this.Grid.TabIndex = 5;
            // 
            // panel_button
            // 
            this.panel_button.Controls.Add(this.button_HD);
            this.panel_button.Controls.Add(this.buttonStr6);
            this.panel_button.Controls.Add(this.buttonStr1);
            this.panel_button.Controls.Add(this.buttonStr4);
            this.panel_button.Controls.Add(this.buttonStr3);
            this.panel_button.Controls.Add(this.buttonStr2);
            this.panel_button.Controls.Add(this.buttonStr5);
            this.panel_button.Location = new System.Drawing.Point(31, 455);
            this.panel_button.Name = "panel_button";
            this.panel_button.Size = new System.Drawing.Size(740, 28);
            this.panel_button.TabIndex = 6;
            // 
            // buttonStr6
            // 
            this.buttonStr6.Location = new System.Drawing.Point(227, 3);
            this.buttonStr6.Name = "buttonStr6";
            this.buttonStr6.Size = new System.Drawing.Size(91, 23);
            this.buttonStr6.TabIndex = 8;
            this.buttonStr6.Text = "打印合同";
            this.buttonStr6.UseVisualStyleBackColor = true;
            this.buttonStr6.Click += new System.EventHandler(this.buttonStr6_Click);
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(117, 3);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(91, 23);
            this.buttonStr1.TabIndex = 7;
            this.buttonStr1.Text = "打印装车清单";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // buttonStr4
            // 
            this.buttonStr4.Location = new System.Drawing.Point(432, 2);
            this.buttonStr4.Name = "buttonStr4";
            this.buttonStr4.Size = new System.Drawing.Size(75, 23);
            this.buttonStr4.TabIndex = 6;
            this.buttonStr4.Text = "变 更";
            this.buttonStr4.UseVisualStyleBackColor = true;
            this.buttonStr4.Click += new System.EventHandler(this.buttonStr4_Click);
            // 
            // buttonStr3
            // 
            this.buttonStr3.Location = new System.Drawing.Point(339, 2);
            this.buttonStr3.Name = "buttonStr3";
            this.buttonStr3.Size = new System.Drawing.Size(75, 23);
            this.buttonStr3.TabIndex = 5;
            this.buttonStr3.Text = "导 出";
            this.buttonStr3.UseVisualStyleBackColor = true;
            this.buttonStr3.Click += new System.EventHandler(this.buttonStr3_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(618, 2);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(75, 23);
            this.buttonStr2.TabIndex = 4;
            this.buttonStr2.Text = "关 闭";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // buttonStr5
            // 
            this.buttonStr5.Location = new System.Drawing.Point(7, 3);
            this.buttonStr5.Name = "buttonStr5";
            this.buttonStr5.Size = new System.Drawing.Size(91, 23);
            this.buttonStr5.TabIndex = 3;
            this.buttonStr5.Text = "打印费用清单";
            this.buttonStr5.UseVisualStyleBackColor = true;
            this.buttonStr5.Click += new System.EventHandler(this.buttonStr5_Click);
            // 
            // button_HD
            // 
            this.button_HD.Location = new System.Drawing.Point(525, 2);
            this.button_HD.Name = "button_HD";
            this.button_HD.Size = new System.Drawing.Size(75, 23);
            this.button_HD.TabIndex = 9;
            this.button_HD.Text = "核定费用";
            this.button_HD.UseVisualStyleBackColor = true;
            this.button_HD.Click += new System.EventHandler(this.button_HD_Click);
            // 
            // Load_Show
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 536);
            this.Controls.Add(this.panel_button);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.Gridjcz);
            this.Controls.Add(this.group_bottom);
            this.Controls.Add(this.group_top);
            this.MaximizeBox = true;
            this.Name = "Load_Show";
            this.Text = "查看专线装车单";
            this.Load += new System.EventHandler(this.Load_Show_Load);
            this.group_top.ResumeLayout(false);
            this.group_top.PerformLayout();
            this.group_bottom.ResumeLayout(false);
            this.group_bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gridjcz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.panel_button.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Cyrovan.GroupBoxStr group_top;
        private Cyrovan.GroupBoxStr group_bottom;
        private System.Windows.Forms.Panel panel_button;
        private Cyrovan.ButtonStr buttonStr4;
        private Cyrovan.ButtonStr buttonStr3;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.ButtonStr buttonStr5;
        private System.Windows.Forms.Label label_Com_Name;
        private System.Windows.Forms.Label label_CarNum;
        private System.Windows.Forms.Label label_DriTel;
        private System.Windows.Forms.Label label_DriName;
        private System.Windows.Forms.Label label_load_sn;
        private System.Windows.Forms.Label label_LoadCyNameA;
        private System.Windows.Forms.Label label_LoadCyLinkMenA;
        private System.Windows.Forms.Label label_LoadOkNameA;
        private System.Windows.Forms.Label label_LoadCyTelA;
        private System.Windows.Forms.Label label_loadsnA;
        private System.Windows.Forms.Label label_load_sendTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_load_Dirs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_load_limit_time;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_load_hdfufRmb;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label_load_yufuRmb;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label_load_daofuRmb;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_load_zisongtfRmb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label_load_yunRmb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_load_daizhuanmddRmb;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_Com_NameHD;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_load_other;
        private System.Windows.Forms.Label label6;
        private Cyrovan.ButtonStr buttonStr1;
        private Cyrovan.ButtonStr buttonStr6;
        private Cyrovan.DataGridViewStr Gridjcz;
        private Cyrovan.DataGridViewStr Grid;
        private Cyrovan.ButtonStr button_HD;
    }
}
