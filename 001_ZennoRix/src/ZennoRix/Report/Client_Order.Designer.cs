namespace ZennoRix.Report
{
    partial class Client_Order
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
            this.components = new System.ComponentModel.Container();
            this.group_select = new Cyrovan.GroupBoxStr();
            this.button_ChaXun = new Cyrovan.ButtonStr();
            this.label5 = new System.Windows.Forms.Label();
            this.B_date = new System.Windows.Forms.DateTimePicker();
            this.A_date = new System.Windows.Forms.DateTimePicker();
            this.radio_rdlc = new Cyrovan.RadioButtonStr();
            this.radio_zed = new Cyrovan.RadioButtonStr();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonStr3 = new Cyrovan.ButtonStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.label2 = new System.Windows.Forms.Label();
            this.button_select = new Cyrovan.ButtonStr();
            this.group_zed = new Cyrovan.GroupBoxStr();
            this.button_export = new Cyrovan.ButtonStr();
            this.rep_oweRmb = new Cyrovan.RadioButtonStr();
            this.rep_arriveRmb = new Cyrovan.RadioButtonStr();
            this.rep_nowRmb = new Cyrovan.RadioButtonStr();
            this.rep_HKRmb = new Cyrovan.RadioButtonStr();
            this.rep_volSum = new Cyrovan.RadioButtonStr();
            this.rep_wtSum = new Cyrovan.RadioButtonStr();
            this.rep_numSum = new Cyrovan.RadioButtonStr();
            this.rep_count = new Cyrovan.RadioButtonStr();
            this.rep_chunRmb = new Cyrovan.RadioButtonStr();
            this.rep_yunRmb = new Cyrovan.RadioButtonStr();
            this.label1 = new System.Windows.Forms.Label();
            this.zed = new Cyrovan.Zed();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.group_select.SuspendLayout();
            this.group_zed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // group_select
            // 
            this.group_select.Controls.Add(this.button_ChaXun);
            this.group_select.Controls.Add(this.label5);
            this.group_select.Controls.Add(this.B_date);
            this.group_select.Controls.Add(this.A_date);
            this.group_select.Controls.Add(this.radio_rdlc);
            this.group_select.Controls.Add(this.radio_zed);
            this.group_select.Controls.Add(this.label4);
            this.group_select.Controls.Add(this.buttonStr3);
            this.group_select.Controls.Add(this.buttonStr2);
            this.group_select.Controls.Add(this.buttonStr1);
            this.group_select.Controls.Add(this.label2);
            this.group_select.Controls.Add(this.button_select);
            this.group_select.Location = new System.Drawing.Point(3, -3);
            this.group_select.Name = "group_select";
            this.group_select.Size = new System.Drawing.Size(772, 41);
            this.group_select.TabIndex = 4;
            this.group_select.TabStop = false;
            // 
            // button_ChaXun
            // 
            this.button_ChaXun.Location = new System.Drawing.Point(534, 12);
            this.button_ChaXun.Name = "button_ChaXun";
            this.button_ChaXun.Size = new System.Drawing.Size(68, 23);
            this.button_ChaXun.TabIndex = 21;
            this.button_ChaXun.Text = "查 询";
            this.button_ChaXun.UseVisualStyleBackColor = true;
            this.button_ChaXun.Click += new System.EventHandler(this.button_ChaXun_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(410, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "至";
            // 
            // B_date
            // 
            this.B_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.B_date.Location = new System.Drawing.Point(433, 13);
            this.B_date.Name = "B_date";
            this.B_date.Size = new System.Drawing.Size(88, 21);
            this.B_date.TabIndex = 19;
            // 
            // A_date
            // 
            this.A_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.A_date.Location = new System.Drawing.Point(319, 13);
            this.A_date.Name = "A_date";
            this.A_date.Size = new System.Drawing.Size(85, 21);
            this.A_date.TabIndex = 18;
            // 
            // radio_rdlc
            // 
            this.radio_rdlc.AutoSize = true;
            this.radio_rdlc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radio_rdlc.Location = new System.Drawing.Point(701, 15);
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
            this.radio_zed.Location = new System.Drawing.Point(624, 15);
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
            this.label4.Location = new System.Drawing.Point(613, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 23);
            this.label4.TabIndex = 15;
            // 
            // buttonStr3
            // 
            this.buttonStr3.Location = new System.Drawing.Point(242, 12);
            this.buttonStr3.Name = "buttonStr3";
            this.buttonStr3.Size = new System.Drawing.Size(61, 23);
            this.buttonStr3.TabIndex = 10;
            this.buttonStr3.Text = "后一月";
            this.buttonStr3.UseVisualStyleBackColor = true;
            this.buttonStr3.Click += new System.EventHandler(this.buttonStr3_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(175, 12);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(61, 23);
            this.buttonStr2.TabIndex = 9;
            this.buttonStr2.Text = "前一月";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(118, 12);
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
            this.button_select.Location = new System.Drawing.Point(70, 12);
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size(42, 23);
            this.button_select.TabIndex = 1;
            this.button_select.Text = "本月";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // group_zed
            // 
            this.group_zed.Controls.Add(this.button_export);
            this.group_zed.Controls.Add(this.rep_oweRmb);
            this.group_zed.Controls.Add(this.rep_arriveRmb);
            this.group_zed.Controls.Add(this.rep_nowRmb);
            this.group_zed.Controls.Add(this.rep_HKRmb);
            this.group_zed.Controls.Add(this.rep_volSum);
            this.group_zed.Controls.Add(this.rep_wtSum);
            this.group_zed.Controls.Add(this.rep_numSum);
            this.group_zed.Controls.Add(this.rep_count);
            this.group_zed.Controls.Add(this.rep_chunRmb);
            this.group_zed.Controls.Add(this.rep_yunRmb);
            this.group_zed.Controls.Add(this.label1);
            this.group_zed.Location = new System.Drawing.Point(3, 37);
            this.group_zed.Name = "group_zed";
            this.group_zed.Size = new System.Drawing.Size(828, 41);
            this.group_zed.TabIndex = 7;
            this.group_zed.TabStop = false;
            // 
            // button_export
            // 
            this.button_export.Location = new System.Drawing.Point(670, 12);
            this.button_export.Name = "button_export";
            this.button_export.Size = new System.Drawing.Size(61, 23);
            this.button_export.TabIndex = 20;
            this.button_export.Text = "导 出";
            this.button_export.UseVisualStyleBackColor = true;
            this.button_export.Click += new System.EventHandler(this.button_export_Click);
            // 
            // rep_oweRmb
            // 
            this.rep_oweRmb.AutoSize = true;
            this.rep_oweRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_oweRmb.Location = new System.Drawing.Point(387, 15);
            this.rep_oweRmb.Name = "rep_oweRmb";
            this.rep_oweRmb.Size = new System.Drawing.Size(47, 16);
            this.rep_oweRmb.TabIndex = 18;
            this.rep_oweRmb.TabStop = true;
            this.rep_oweRmb.Text = "欠付";
            this.rep_oweRmb.UseVisualStyleBackColor = true;
            this.rep_oweRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_arriveRmb
            // 
            this.rep_arriveRmb.AutoSize = true;
            this.rep_arriveRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_arriveRmb.Location = new System.Drawing.Point(334, 15);
            this.rep_arriveRmb.Name = "rep_arriveRmb";
            this.rep_arriveRmb.Size = new System.Drawing.Size(47, 16);
            this.rep_arriveRmb.TabIndex = 17;
            this.rep_arriveRmb.TabStop = true;
            this.rep_arriveRmb.Text = "提付";
            this.rep_arriveRmb.UseVisualStyleBackColor = true;
            this.rep_arriveRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_nowRmb
            // 
            this.rep_nowRmb.AutoSize = true;
            this.rep_nowRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_nowRmb.Location = new System.Drawing.Point(281, 15);
            this.rep_nowRmb.Name = "rep_nowRmb";
            this.rep_nowRmb.Size = new System.Drawing.Size(47, 16);
            this.rep_nowRmb.TabIndex = 16;
            this.rep_nowRmb.TabStop = true;
            this.rep_nowRmb.Text = "现付";
            this.rep_nowRmb.UseVisualStyleBackColor = true;
            this.rep_nowRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_HKRmb
            // 
            this.rep_HKRmb.AutoSize = true;
            this.rep_HKRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_HKRmb.Location = new System.Drawing.Point(440, 15);
            this.rep_HKRmb.Name = "rep_HKRmb";
            this.rep_HKRmb.Size = new System.Drawing.Size(71, 16);
            this.rep_HKRmb.TabIndex = 13;
            this.rep_HKRmb.TabStop = true;
            this.rep_HKRmb.Text = "代收货款";
            this.rep_HKRmb.UseVisualStyleBackColor = true;
            this.rep_HKRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_volSum
            // 
            this.rep_volSum.AutoSize = true;
            this.rep_volSum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_volSum.Location = new System.Drawing.Point(228, 15);
            this.rep_volSum.Name = "rep_volSum";
            this.rep_volSum.Size = new System.Drawing.Size(47, 16);
            this.rep_volSum.TabIndex = 12;
            this.rep_volSum.TabStop = true;
            this.rep_volSum.Text = "体积";
            this.rep_volSum.UseVisualStyleBackColor = true;
            this.rep_volSum.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_wtSum
            // 
            this.rep_wtSum.AutoSize = true;
            this.rep_wtSum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_wtSum.Location = new System.Drawing.Point(175, 15);
            this.rep_wtSum.Name = "rep_wtSum";
            this.rep_wtSum.Size = new System.Drawing.Size(47, 16);
            this.rep_wtSum.TabIndex = 11;
            this.rep_wtSum.TabStop = true;
            this.rep_wtSum.Text = "重量";
            this.rep_wtSum.UseVisualStyleBackColor = true;
            this.rep_wtSum.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_numSum
            // 
            this.rep_numSum.AutoSize = true;
            this.rep_numSum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_numSum.Location = new System.Drawing.Point(122, 15);
            this.rep_numSum.Name = "rep_numSum";
            this.rep_numSum.Size = new System.Drawing.Size(47, 16);
            this.rep_numSum.TabIndex = 10;
            this.rep_numSum.TabStop = true;
            this.rep_numSum.Text = "件数";
            this.rep_numSum.UseVisualStyleBackColor = true;
            this.rep_numSum.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_count
            // 
            this.rep_count.AutoSize = true;
            this.rep_count.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_count.Location = new System.Drawing.Point(70, 15);
            this.rep_count.Name = "rep_count";
            this.rep_count.Size = new System.Drawing.Size(47, 16);
            this.rep_count.TabIndex = 9;
            this.rep_count.TabStop = true;
            this.rep_count.Text = "票数";
            this.rep_count.UseVisualStyleBackColor = true;
            this.rep_count.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_chunRmb
            // 
            this.rep_chunRmb.AutoSize = true;
            this.rep_chunRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_chunRmb.Location = new System.Drawing.Point(517, 16);
            this.rep_chunRmb.Name = "rep_chunRmb";
            this.rep_chunRmb.Size = new System.Drawing.Size(59, 16);
            this.rep_chunRmb.TabIndex = 8;
            this.rep_chunRmb.TabStop = true;
            this.rep_chunRmb.Text = "纯运费";
            this.rep_chunRmb.UseVisualStyleBackColor = true;
            this.rep_chunRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
            // 
            // rep_yunRmb
            // 
            this.rep_yunRmb.AutoSize = true;
            this.rep_yunRmb.Checked = true;
            this.rep_yunRmb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rep_yunRmb.Location = new System.Drawing.Point(582, 16);
            this.rep_yunRmb.Name = "rep_yunRmb";
            this.rep_yunRmb.Size = new System.Drawing.Size(71, 16);
            this.rep_yunRmb.TabIndex = 7;
            this.rep_yunRmb.TabStop = true;
            this.rep_yunRmb.Text = "运费合计";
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
            this.label1.Text = "排序数据";
            // 
            // zed
            // 
            this.zed.IsEnableHZoom = false;
            this.zed.IsEnableVZoom = false;
            this.zed.IsShowContextMenu = false;
            this.zed.IsShowPointValues = true;
            this.zed.Location = new System.Drawing.Point(3, 80);
            this.zed.Name = "zed";
            this.zed.ScrollGrace = 0D;
            this.zed.ScrollMaxX = 0D;
            this.zed.ScrollMaxY = 0D;
            this.zed.ScrollMaxY2 = 0D;
            this.zed.ScrollMinX = 0D;
            this.zed.ScrollMinY = 0D;
            this.zed.ScrollMinY2 = 0D;
            this.zed.Size = new System.Drawing.Size(759, 299);
            this.zed.TabIndex = 8;
            this.zed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.zed_MouseDoubleClick);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(3, 383);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(759, 103);
            this.Grid.TabIndex = 9;
            this.Grid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Grid_DataBindingComplete);
            // 
            // Client_Order
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 491);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.zed);
            this.Controls.Add(this.group_zed);
            this.Controls.Add(this.group_select);
            this.MaximizeBox = true;
            this.Name = "Client_Order";
            this.Text = "发货客户排名分析";
            this.Load += new System.EventHandler(this.Client_Order_Load);
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            this.group_zed.ResumeLayout(false);
            this.group_zed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cyrovan.GroupBoxStr group_select;
        private Cyrovan.RadioButtonStr radio_rdlc;
        private Cyrovan.RadioButtonStr radio_zed;
        private System.Windows.Forms.Label label4;
        private Cyrovan.ButtonStr buttonStr3;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.ButtonStr buttonStr1;
        private System.Windows.Forms.Label label2;
        private Cyrovan.ButtonStr button_select;
        private Cyrovan.GroupBoxStr group_zed;
        private Cyrovan.RadioButtonStr rep_oweRmb;
        private Cyrovan.RadioButtonStr rep_arriveRmb;
        private Cyrovan.RadioButtonStr rep_nowRmb;
        private Cyrovan.RadioButtonStr rep_HKRmb;
        private Cyrovan.RadioButtonStr rep_volSum;
        private Cyrovan.RadioButtonStr rep_wtSum;
        private Cyrovan.RadioButtonStr rep_numSum;
        private Cyrovan.RadioButtonStr rep_count;
        private Cyrovan.RadioButtonStr rep_chunRmb;
        private Cyrovan.RadioButtonStr rep_yunRmb;
        private System.Windows.Forms.Label label1;
        private Cyrovan.Zed zed;
        private Cyrovan.DataGridViewStr Grid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker B_date;
        private System.Windows.Forms.DateTimePicker A_date;
        private Cyrovan.ButtonStr button_ChaXun;
        private Cyrovan.ButtonStr button_export;
    }
}
