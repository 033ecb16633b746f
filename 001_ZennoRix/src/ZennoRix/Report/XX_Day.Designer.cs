namespace ZennoRix.Report
{
    partial class XX_Day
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
            this.components = new System.ComponentModel.Container();
            this.zed = new Cyrovan.Zed();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.group_zed = new Cyrovan.GroupBoxStr();
            this.rep_ordnum = new Cyrovan.RadioButtonStr();
            this.rep_maolilv = new Cyrovan.RadioButtonStr();
            this.rep_maoli = new Cyrovan.RadioButtonStr();
            this.Show_OldMonth = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rep_vol = new Cyrovan.RadioButtonStr();
            this.rep_wt = new Cyrovan.RadioButtonStr();
            this.rep_num = new Cyrovan.RadioButtonStr();
            this.rep_count = new Cyrovan.RadioButtonStr();
            this.rep_ordChunRmb = new Cyrovan.RadioButtonStr();
            this.rep_yunRmb = new Cyrovan.RadioButtonStr();
            this.label1 = new System.Windows.Forms.Label();
            this.group_select = new Cyrovan.GroupBoxStr();
            this.button_export = new Cyrovan.ButtonStr();
            this.radio_rdlc = new Cyrovan.RadioButtonStr();
            this.radio_zed = new Cyrovan.RadioButtonStr();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonStr3 = new Cyrovan.ButtonStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.label2 = new System.Windows.Forms.Label();
            this.button_select = new Cyrovan.ButtonStr();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.group_zed.SuspendLayout();
            this.group_select.SuspendLayout();
            this.SuspendLayout();
            // 
            // zed
            // 
            this.zed.IsEnableHZoom = false;
            this.zed.IsEnableVZoom = false;
            this.zed.IsShowContextMenu = false;
            this.zed.IsShowPointValues = true;
            this.zed.Location = new System.Drawing.Point(0, 81);
            this.zed.Name = "zed";
            this.zed.ScrollGrace = 0D;
            this.zed.ScrollMaxX = 0D;
            this.zed.ScrollMaxY = 0D;
            this.zed.ScrollMaxY2 = 0D;
            this.zed.ScrollMinX = 0D;
            this.zed.ScrollMinY = 0D;
            this.zed.ScrollMinY2 = 0D;
            this.zed.Size = new System.Drawing.Size(759, 324);
            this.zed.TabIndex = 24;
            this.zed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.zed_MouseDoubleClick);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(0, 411);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(759, 114);
            this.Grid.TabIndex = 23;
            // 
            // group_zed
            // 
            this.group_zed.Controls.Add(this.rep_ordnum);
            this.group_zed.Controls.Add(this.rep_maolilv);
            this.group_zed.Controls.Add(this.rep_maoli);
            this.group_zed.Controls.Add(this.Show_OldMonth);
            this.group_zed.Controls.Add(this.label3);
            this.group_zed.Controls.Add(this.rep_vol);
            this.group_zed.Controls.Add(this.rep_wt);
            this.group_zed.Controls.Add(this.rep_num);
            this.group_zed.Controls.Add(this.rep_count);
            this.group_zed.Controls.Add(this.rep_ordChunRmb);
            this.group_zed.Controls.Add(this.rep_yunRmb);
            this.group_zed.Controls.Add(this.label1);
            this.group_zed.Location = new System.Drawing.Point(0, 37);
            this.group_zed.Name = "group_zed";
            this.group_zed.Size = new System.Drawing.Size(828, 41);
            this.group_zed.TabIndex = 22;
            this.group_zed.TabStop = false;
            // 
            // rep_ordnum
            // 
            this.rep_ordnum.AutoSize = true;
            this.rep_ordnum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_ordnum.Location = new System.Drawing.Point(135, 15);
            this.rep_ordnum.Name = "rep_ordnum";
            this.rep_ordnum.Size = new System.Drawing.Size(47, 16);
            this.rep_ordnum.TabIndex = 19;
            this.rep_ordnum.TabStop = true;
            this.rep_ordnum.Text = "票数";
            this.rep_ordnum.UseVisualStyleBackColor = true;
            this.rep_ordnum.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_maolilv
            // 
            this.rep_maolilv.AutoSize = true;
            this.rep_maolilv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_maolilv.Location = new System.Drawing.Point(566, 15);
            this.rep_maolilv.Name = "rep_maolilv";
            this.rep_maolilv.Size = new System.Drawing.Size(59, 16);
            this.rep_maolilv.TabIndex = 18;
            this.rep_maolilv.TabStop = true;
            this.rep_maolilv.Text = "毛利率";
            this.rep_maolilv.UseVisualStyleBackColor = true;
            this.rep_maolilv.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_maoli
            // 
            this.rep_maoli.AutoSize = true;
            this.rep_maoli.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_maoli.Location = new System.Drawing.Point(513, 15);
            this.rep_maoli.Name = "rep_maoli";
            this.rep_maoli.Size = new System.Drawing.Size(47, 16);
            this.rep_maoli.TabIndex = 17;
            this.rep_maoli.TabStop = true;
            this.rep_maoli.Text = "毛利";
            this.rep_maoli.UseVisualStyleBackColor = true;
            this.rep_maoli.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // Show_OldMonth
            // 
            this.Show_OldMonth.AutoSize = true;
            this.Show_OldMonth.Location = new System.Drawing.Point(684, 16);
            this.Show_OldMonth.Name = "Show_OldMonth";
            this.Show_OldMonth.Size = new System.Drawing.Size(204, 16);
            this.Show_OldMonth.TabIndex = 15;
            this.Show_OldMonth.Text = "图表中显示前一月数据曲线以对比";
            this.Show_OldMonth.UseVisualStyleBackColor = true;
            this.Show_OldMonth.CheckedChanged += new System.EventHandler(this.Show_OldMonth_CheckedChanged);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(667, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 23);
            this.label3.TabIndex = 14;
            // 
            // rep_vol
            // 
            this.rep_vol.AutoSize = true;
            this.rep_vol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_vol.Location = new System.Drawing.Point(294, 15);
            this.rep_vol.Name = "rep_vol";
            this.rep_vol.Size = new System.Drawing.Size(47, 16);
            this.rep_vol.TabIndex = 12;
            this.rep_vol.TabStop = true;
            this.rep_vol.Text = "体积";
            this.rep_vol.UseVisualStyleBackColor = true;
            this.rep_vol.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_wt
            // 
            this.rep_wt.AutoSize = true;
            this.rep_wt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_wt.Location = new System.Drawing.Point(241, 15);
            this.rep_wt.Name = "rep_wt";
            this.rep_wt.Size = new System.Drawing.Size(47, 16);
            this.rep_wt.TabIndex = 11;
            this.rep_wt.TabStop = true;
            this.rep_wt.Text = "重量";
            this.rep_wt.UseVisualStyleBackColor = true;
            this.rep_wt.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_num
            // 
            this.rep_num.AutoSize = true;
            this.rep_num.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_num.Location = new System.Drawing.Point(188, 15);
            this.rep_num.Name = "rep_num";
            this.rep_num.Size = new System.Drawing.Size(47, 16);
            this.rep_num.TabIndex = 10;
            this.rep_num.TabStop = true;
            this.rep_num.Text = "件数";
            this.rep_num.UseVisualStyleBackColor = true;
            this.rep_num.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_count
            // 
            this.rep_count.AutoSize = true;
            this.rep_count.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_count.Location = new System.Drawing.Point(70, 15);
            this.rep_count.Name = "rep_count";
            this.rep_count.Size = new System.Drawing.Size(59, 16);
            this.rep_count.TabIndex = 9;
            this.rep_count.TabStop = true;
            this.rep_count.Text = "发车量";
            this.rep_count.UseVisualStyleBackColor = true;
            this.rep_count.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_ordChunRmb
            // 
            this.rep_ordChunRmb.AutoSize = true;
            this.rep_ordChunRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_ordChunRmb.Location = new System.Drawing.Point(424, 15);
            this.rep_ordChunRmb.Name = "rep_ordChunRmb";
            this.rep_ordChunRmb.Size = new System.Drawing.Size(83, 16);
            this.rep_ordChunRmb.TabIndex = 8;
            this.rep_ordChunRmb.TabStop = true;
            this.rep_ordChunRmb.Text = "托单纯运费";
            this.rep_ordChunRmb.UseVisualStyleBackColor = true;
            this.rep_ordChunRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_yunRmb
            // 
            this.rep_yunRmb.AutoSize = true;
            this.rep_yunRmb.Checked = true;
            this.rep_yunRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_yunRmb.Location = new System.Drawing.Point(347, 15);
            this.rep_yunRmb.Name = "rep_yunRmb";
            this.rep_yunRmb.Size = new System.Drawing.Size(71, 16);
            this.rep_yunRmb.TabIndex = 7;
            this.rep_yunRmb.TabStop = true;
            this.rep_yunRmb.Text = "承运运费";
            this.rep_yunRmb.UseVisualStyleBackColor = true;
            this.rep_yunRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "图表数据";
            // 
            // group_select
            // 
            this.group_select.Controls.Add(this.button_export);
            this.group_select.Controls.Add(this.radio_rdlc);
            this.group_select.Controls.Add(this.radio_zed);
            this.group_select.Controls.Add(this.label4);
            this.group_select.Controls.Add(this.buttonStr3);
            this.group_select.Controls.Add(this.buttonStr2);
            this.group_select.Controls.Add(this.buttonStr1);
            this.group_select.Controls.Add(this.label2);
            this.group_select.Controls.Add(this.button_select);
            this.group_select.Location = new System.Drawing.Point(0, -4);
            this.group_select.Name = "group_select";
            this.group_select.Size = new System.Drawing.Size(759, 41);
            this.group_select.TabIndex = 4;
            this.group_select.TabStop = false;
            // 
            // button_export
            // 
            this.button_export.Location = new System.Drawing.Point(545, 12);
            this.button_export.Name = "button_export";
            this.button_export.Size = new System.Drawing.Size(61, 23);
            this.button_export.TabIndex = 18;
            this.button_export.Text = "导 出";
            this.button_export.UseVisualStyleBackColor = true;
            this.button_export.Click += new System.EventHandler(this.button_export_Click);
            // 
            // radio_rdlc
            // 
            this.radio_rdlc.AutoSize = true;
            this.radio_rdlc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radio_rdlc.Location = new System.Drawing.Point(457, 15);
            this.radio_rdlc.Name = "radio_rdlc";
            this.radio_rdlc.Size = new System.Drawing.Size(71, 16);
            this.radio_rdlc.TabIndex = 17;
            this.radio_rdlc.TabStop = true;
            this.radio_rdlc.Text = "查看报表";
            this.radio_rdlc.UseVisualStyleBackColor = true;
            this.radio_rdlc.Click += new System.EventHandler(this.radio_zed_Click);
            // 
            // radio_zed
            // 
            this.radio_zed.AutoSize = true;
            this.radio_zed.Checked = true;
            this.radio_zed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radio_zed.Location = new System.Drawing.Point(380, 15);
            this.radio_zed.Name = "radio_zed";
            this.radio_zed.Size = new System.Drawing.Size(71, 16);
            this.radio_zed.TabIndex = 16;
            this.radio_zed.TabStop = true;
            this.radio_zed.Text = "查看图表";
            this.radio_zed.UseVisualStyleBackColor = true;
            this.radio_zed.Click += new System.EventHandler(this.radio_zed_Click);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(359, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 23);
            this.label4.TabIndex = 15;
            // 
            // buttonStr3
            // 
            this.buttonStr3.Location = new System.Drawing.Point(269, 12);
            this.buttonStr3.Name = "buttonStr3";
            this.buttonStr3.Size = new System.Drawing.Size(61, 23);
            this.buttonStr3.TabIndex = 10;
            this.buttonStr3.Text = "后一月";
            this.buttonStr3.UseVisualStyleBackColor = true;
            this.buttonStr3.Click += new System.EventHandler(this.buttonStr3_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(202, 12);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(61, 23);
            this.buttonStr2.TabIndex = 9;
            this.buttonStr2.Text = "前一月";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(127, 12);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(42, 23);
            this.buttonStr1.TabIndex = 8;
            this.buttonStr1.Text = "上月";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "选择日期";
            // 
            // button_select
            // 
            this.button_select.Location = new System.Drawing.Point(79, 12);
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size(42, 23);
            this.button_select.TabIndex = 1;
            this.button_select.Text = "本月";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // XX_Day
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 535);
            this.Controls.Add(this.zed);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_zed);
            this.Controls.Add(this.group_select);
            this.MaximizeBox = true;
            this.Name = "XX_Day";
            this.Text = "下线发运日统计";
            this.Load += new System.EventHandler(this.XX_Day_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.group_zed.ResumeLayout(false);
            this.group_zed.PerformLayout();
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            this.ResumeLayout(false);
        }

        private Cyrovan.GroupBoxStr group_select;
        private Cyrovan.ButtonStr button_export;
        private Cyrovan.RadioButtonStr radio_rdlc;
        private Cyrovan.RadioButtonStr radio_zed;
        private System.Windows.Forms.Label label4;
        private Cyrovan.ButtonStr buttonStr3;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.ButtonStr buttonStr1;
        private System.Windows.Forms.Label label2;
        private Cyrovan.ButtonStr button_select;
        private Cyrovan.Zed zed;
        private Cyrovan.DataGridViewStr Grid;
        private Cyrovan.GroupBoxStr group_zed;
        private Cyrovan.RadioButtonStr rep_maolilv;
        private Cyrovan.RadioButtonStr rep_maoli;
        private System.Windows.Forms.CheckBox Show_OldMonth;
        private System.Windows.Forms.Label label3;
        private Cyrovan.RadioButtonStr rep_vol;
        private Cyrovan.RadioButtonStr rep_wt;
        private Cyrovan.RadioButtonStr rep_num;
        private Cyrovan.RadioButtonStr rep_count;
        private Cyrovan.RadioButtonStr rep_ordChunRmb;
        private Cyrovan.RadioButtonStr rep_yunRmb;
        private System.Windows.Forms.Label label1;
        private Cyrovan.RadioButtonStr rep_ordnum;
    }
}
