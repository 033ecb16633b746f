/*
 * Shows a year of monthly shipment statistics as a ZedGraph line chart over a read-only grid, with
 * an option to overlay the previous year and to export the year to an .xls file. Changing the year
 * reloads DT from CALMENO.Report.Get_XX_Month, pads it to twelve month rows and redraws the chart
 * from the column named by zed_sort_name. The series radio buttons only change zed_sort_name and
 * redraw. The layout handlers share the chart and grid heights, which the two view radios and a
 * double-click on the chart reallocate.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using CALMENO;

namespace ZennoRix.Report
{
    /// <summary>
    /// 下线发运月统计
    /// </summary>
    public class XX_Month : Cyrovan.FormStr
    {
        Cyrovan.GroupBoxStr group_select;
        Cyrovan.ButtonStr button_export;
        Cyrovan.RadioButtonStr radio_rdlc;
        Cyrovan.RadioButtonStr radio_zed;
        private System.Windows.Forms.Label label4;
        Cyrovan.ButtonStr buttonStr3;
        Cyrovan.ButtonStr buttonStr2;
        Cyrovan.ButtonStr buttonStr1;
        private System.Windows.Forms.Label label2;
        Cyrovan.ButtonStr button_select;
        Cyrovan.Zed zed;
        Cyrovan.DataGridViewStr Grid;
        private Cyrovan.GroupBoxStr group_zed;
        Cyrovan.RadioButtonStr rep_ordnum;
        Cyrovan.RadioButtonStr rep_maolilv;
        Cyrovan.RadioButtonStr rep_maoli;
        private CheckBox Show_OldMonth;
        private System.Windows.Forms.Label label3;
        Cyrovan.RadioButtonStr rep_vol;
        Cyrovan.RadioButtonStr rep_wt;
        Cyrovan.RadioButtonStr rep_num;
        Cyrovan.RadioButtonStr rep_count;
        Cyrovan.RadioButtonStr rep_ordChunRmb;
        Cyrovan.RadioButtonStr rep_yunRmb;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The twelve rows (January to December) for Year that the grid binds to and the
        /// current-year curve is drawn from. It stays null until Set_Load_Data first runs.
        /// </summary>
        DataTable DT;
        /// <summary>
        /// The twelve monthly rows of the previous year. It is filled only while Show_OldMonth is
        /// checked, and Set_DrawGrath reads only its zed_sort_name column.
        /// </summary>
        DataTable ODT;
        PointPairList zed_ppl;
        PointPairList zed_oldppl;
        /// <summary>
        /// The year on display. The year buttons and the "previous year" comparison are all
        /// relative to this value.
        /// </summary>
        int Year;
        /// <summary>
        /// The DataTable column plotted on the chart. Because it is set from a radio button's Name,
        /// each rep_* radio must be named exactly after a column returned by Get_XX_Month.
        /// </summary>
        string zed_sort_name;
        string zed_x_title;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not when finalizing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.zed.Location = new System.Drawing.Point(2, 82);
            this.zed.Name = "zed";
            this.zed.ScrollGrace = 0;
            this.zed.ScrollMaxX = 0;
            this.zed.ScrollMaxY = 0;
            this.zed.ScrollMaxY2 = 0;
            this.zed.ScrollMinX = 0;
            this.zed.ScrollMinY = 0;
            this.zed.ScrollMinY2 = 0;
            this.zed.Size = new System.Drawing.Size(759, 324);
            this.zed.TabIndex = 27;
            this.zed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.zed_MouseDoubleClick);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 412);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(759, 114);
            this.Grid.TabIndex = 26;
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
            this.group_zed.Location = new System.Drawing.Point(2, 38);
            this.group_zed.Name = "group_zed";
            this.group_zed.Size = new System.Drawing.Size(828, 41);
            this.group_zed.TabIndex = 25;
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
            this.Show_OldMonth.Text = "图表中显示前一年数据曲线以对比";
            this.Show_OldMonth.UseVisualStyleBackColor = true;
            this.Show_OldMonth.Click += new System.EventHandler(this.Show_OldMonth_CheckedChanged);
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
            this.group_select.Location = new System.Drawing.Point(2, -3);
            this.group_select.Name = "group_select";
            this.group_select.Size = new System.Drawing.Size(759, 41);
            this.group_select.TabIndex = 6;
            this.group_select.TabStop = false;
            // 
            // button_export
            // 
            this.button_export.Location = new System.Drawing.Point(552, 12);
            this.button_export.Name = "button_export";
            this.button_export.Size = new System.Drawing.Size(61, 23);
            this.button_export.TabIndex = 19;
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
            this.radio_rdlc.Click += new System.EventHandler(this.radio_rdlc_Click);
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
            this.radio_zed.Click += new System.EventHandler(this.radio_rdlc_Click);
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
            this.buttonStr3.Text = "后一年";
            this.buttonStr3.UseVisualStyleBackColor = true;
            this.buttonStr3.Click += new System.EventHandler(this.buttonStr3_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(202, 12);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(61, 23);
            this.buttonStr2.TabIndex = 9;
            this.buttonStr2.Text = "前一年";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(127, 12);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(42, 23);
            this.buttonStr1.TabIndex = 8;
            this.buttonStr1.Text = "去年";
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
            this.button_select.Text = "今年";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // XX_Month
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 534);
            this.Controls.Add(this.zed);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_zed);
            this.Controls.Add(this.group_select);
            this.MaximizeBox = true;
            this.Name = "XX_Month";
            this.Text = "下线发运月统计";
            this.Load += new System.EventHandler(this.XX_Month_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.group_zed.ResumeLayout(false);
            this.group_zed.PerformLayout();
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Declared after InitializeComponent, which assigns it a new Container before any control
        /// is created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public XX_Month()
        {
            InitializeComponent();

            // With auto-generation off, only the columns added below are shown, each bound to a
            // DataTable column through DataPropertyName.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;

            DataGridViewColumn d1 = new DataGridViewTextBoxColumn();
            // Every column is NotSortable, so grid rows always stay in month order, the same order
            // as the chart points.
            d1.Name = "日期";                           d1.DataPropertyName = "rep_date";        d1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(d1);
            d1 = new DataGridViewTextBoxColumn();
            d1.Name = "发车量";                         d1.DataPropertyName = "rep_count";       d1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;           d1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(d1);
            d1 = new DataGridViewTextBoxColumn();
            d1.Name = "票数";                           d1.DataPropertyName = "rep_ordnum";      d1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;           d1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(d1);
            d1 = new DataGridViewTextBoxColumn();
            d1.Name = "件数";                           d1.DataPropertyName = "rep_num";         d1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;           d1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(d1);
            d1 = new DataGridViewTextBoxColumn();
            // Format "f" is fixed-point; under the default number format it shows two decimals, so
            // 12.3456 appears as 12.35.
            d1.Name = "重量[T]";                        d1.DataPropertyName = "rep_wt";          d1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;          d1.DefaultCellStyle.Format = "f";           d1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(d1);
            d1 = new DataGridViewTextBoxColumn();
            d1.Name = "体积";                           d1.DataPropertyName = "rep_vol";         d1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;          d1.DefaultCellStyle.Format = "f";           d1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(d1);
            d1 = new DataGridViewTextBoxColumn();
            d1.Name = "承运运费";                       d1.DataPropertyName = "rep_yunRmb";      d1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;          d1.DefaultCellStyle.Format = "f";           d1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(d1);
            d1 = new DataGridViewTextBoxColumn();
            d1.Name = "托单纯运费";                     d1.DataPropertyName = "rep_ordChunRmb";  d1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;          d1.DefaultCellStyle.Format = "f";           d1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(d1);
            d1 = new DataGridViewTextBoxColumn();
            d1.Name = "毛利";                           d1.DataPropertyName = "rep_maoli";       d1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;          d1.DefaultCellStyle.Format = "f";           d1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(d1);
            d1 = new DataGridViewTextBoxColumn();
            // Margin rate shows the preformatted rep_maolilvStr column, while the chart's 毛利率
            // option plots the numeric rep_maolilv column.
            d1.Name = "毛利率";                         d1.DataPropertyName = "rep_maolilvStr";  d1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                                          d1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(d1);
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            zed.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zed.GraphPane.YAxis.MajorGrid.IsVisible = true;
            zed.GraphPane.Title.Text = "下线发运日统计分析 [ 发车量 ]";  zed.GraphPane.Title.FontSpec.Size = 12;
            zed.GraphPane.XAxis.Title.Text = "日期";                     zed.GraphPane.XAxis.Scale.FontSpec.Size = 10;                         zed.GraphPane.XAxis.Title.FontSpec.Size = 10;
            zed.GraphPane.YAxis.Title.Text = "发车量";                   zed.GraphPane.YAxis.Title.FontSpec.Size = 10; zed.GraphPane.YAxis.Scale.FontSpec.Size = 10;
            zed.GraphPane.Legend.FontSpec.Size = 10;
        }

        private void XX_Month_Load(object sender, EventArgs e)
        {
            // Each band is stretched to the primary screen's width minus 10 px, not to the form's
            // own width.
            int wid = Screen.PrimaryScreen.Bounds.Width;
            int leftx = 0;
            group_select.Width = wid - 10;            leftx += group_select.Height;           leftx += 10;
            group_zed.Width = wid - 10;               leftx += group_select.Height;           leftx += 10;
            zed.Width = wid - 10;
            Grid.Width = wid - 10;

            Year = DateTime.Now.Date.Year;
            // This matches rep_yunRmb, which the designer checks by default, so the first chart
            // and the selected radio agree.
            zed_sort_name = "rep_yunRmb";
            string tmp = "";
            // Builds "1月,2月,…,12月" and splits it into twelve labels. On a text axis, the point
            // with x = 1 gets the first label, so it lines up with the x = i + 1 values plotted in
            // Set_DrawGrath.
            for (int i = 1; i < 13; i++) { if (i > 1) { tmp += ","; } tmp += i.ToString() + "月"; }
            zed.GraphPane.XAxis.Scale.MaxAuto = true;
            zed.GraphPane.XAxis.Type = AxisType.Text;
            zed.GraphPane.XAxis.Scale.TextLabels = tmp.Split(',');

            // Sizes the chart and grid before loading. Set_DrawGrath must run after Set_Load_Data,
            // because it returns early while DT is null.
            Set_ReportSizeChange();
            Set_Load_Data();
            Set_DrawGrath();
        }

        private void Set_Load_Data()
        {
            // The range runs from January 1 to the day before the next January 1. For Year 2024
            // that is 2024-01-01 to 2024-12-31, passed as culture-dependent short date strings.
            DateTime da = System.Convert.ToDateTime(Year + "-01-01");
            DateTime db = System.Convert.ToDateTime((Year + 1) + "-01-01").AddDays(-1);
            CALMENO.Report rb = new CALMENO.Report();
            DataTable Search_DT = rb.Get_XX_Month(da.ToShortDateString(), db.ToShortDateString(), CONST.User_ComId);

            DT = new DataTable();
            // Clone copies the schema only, so DT starts empty with the same columns as the query
            // result.
            DT = Search_DT.Clone();
            // Merges the query rows into twelve month slots. x advances only when the row at x has
            // rep_date equal to Year-month with an unpadded month, so the rows must come in month
            // order. Example for 2023 with rows "2023-2" and "2023-5": month 1 gets a placeholder,
            // month 2 imports row 0, months 3 and 4 get placeholders, month 5 imports row 1, and
            // months 6 to 12 get placeholders because x has reached the row count.
            for (int x = 0, i = 1; i <= 12; i++)
            {
                if (x >= Search_DT.Rows.Count)
                {
                    // A placeholder carries only rep_date. Its other cells stay DBNull, which
                    // shows as blank in the grid and plots as 0.
                    DataRow dr = DT.NewRow();
                    dr["rep_date"] = Year + "-" + i;
                    DT.Rows.Add(dr);
                }
                else if (!Search_DT.Rows[x]["rep_date"].ToString().Equals(Year + "-" + i))
                {
                    DataRow dr = DT.NewRow();
                    dr["rep_date"] = Year + "-" + i;
                    DT.Rows.Add(dr);
                }
                else
                {
                    DT.ImportRow(Search_DT.Rows[x]);
                    x++;
                }
            }
            Grid.DataSource = DT;
            // Refreshes the comparison data on every year change, so the old curve always belongs
            // to Year − 1.
            if (Show_OldMonth.Checked) Set_Load_HistoryData();
        }

        private void Set_Load_HistoryData()
        {
            DateTime da = System.Convert.ToDateTime(Year + "-01-01");
            DateTime db = System.Convert.ToDateTime((Year + 1) + "-01-01").AddDays(-1);
            // Shifts both ends back one year, for example 2024-01-01..2024-12-31 to
            // 2023-01-01..2023-12-31.
            da = da.AddYears(-1);
            db = db.AddYears(-1);
            CALMENO.Report rb = new CALMENO.Report();
            DataTable Search_DT = rb.Get_XX_Month(da.ToShortDateString(), db.ToShortDateString(), CONST.User_ComId);

            ODT = new DataTable();
            ODT = Search_DT.Clone();
            for (int x = 0, i = 1; i <= 12; i++)
            {
                if (x >= Search_DT.Rows.Count)
                {
                    DataRow dr = ODT.NewRow();
                    dr["rep_date"] = Year + "-" + i;
                    ODT.Rows.Add(dr);
                }
                else if (!Search_DT.Rows[x]["rep_date"].ToString().Equals(da.Year + "-" + i))
                {
                    DataRow dr = ODT.NewRow();
                    dr["rep_date"] = Year + "-" + i;
                    ODT.Rows.Add(dr);
                }
                else
                {
                    ODT.ImportRow(Search_DT.Rows[x]);
                    x++;
                }
            }
        }

        private void Set_DrawGrath()
        {
            // Both lists are cleared first, so every redraw rebuilds the curves from scratch.
            zed.GraphPane.CurveList.Clear();
            zed.GraphPane.GraphObjList.Clear();
            if (DT == null) return;
            zed_ppl = new PointPairList();
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                // X runs from 1 to 12 by row index. DBNull values, from placeholder months or
                // empty cells, are plotted as 0.
                if (System.Convert.IsDBNull(DT.Rows[i][zed_sort_name])) zed_ppl.Add(i + 1, 0);
                else zed_ppl.Add(i + 1, System.Convert.ToDouble(DT.Rows[i][zed_sort_name]));
            }
            if (Show_OldMonth.Checked)
            {
                if (ODT != null)
                {
                    zed_oldppl = new PointPairList();
                    for (int i = 0; i < ODT.Rows.Count; i++)
                    {
                        if (System.Convert.IsDBNull(ODT.Rows[i][zed_sort_name])) zed_oldppl.Add(i + 1, 0);
                        else zed_oldppl.Add(i + 1, System.Convert.ToDouble(ODT.Rows[i][zed_sort_name]));
                    }
                }
                // The old curve is added before the current one. This order is what makes
                // CurveList.Count == 1 mean "current year only" in Show_OldMonth_CheckedChanged.
                LineItem old_myCurve = zed.GraphPane.AddCurve((Year - 1) + "年", zed_oldppl, Rep.Line_Color_2, SymbolType.Circle);
                old_myCurve.Line.Width = Rep.Line_Width_2;
            }
            LineItem myCurve = zed.GraphPane.AddCurve(Year + "年", zed_ppl, Rep.Line_Color_1, SymbolType.Circle);
            myCurve.Line.Width = Rep.Line_Width_1;
            zed.GraphPane.XAxis.Title.Text = Year + "年";
            // The same text returned for zed_sort_name is used as both the Y-axis title and the
            // bracketed part of the chart title.
            string zed_yAxis_Title = new CALMENO.Report().Get_XxSortName(zed_sort_name);
            zed.GraphPane.YAxis.Title.Text = zed_yAxis_Title;
            zed.GraphPane.Title.Text = "下线发运月统计 [ " + zed_yAxis_Title + " ]";

            Rep Rbin = new Rep();
            Rbin.Show_X_Label(zed.GraphPane);

            // AxisChange recomputes the axis scales for the new data, and Refresh repaints the
            // control.
            zed.AxisChange();
            zed.Refresh();
        }

        private void Show_OldMonth_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is wired to the check box's Click, so Checked already holds the new
            // state when it runs.
            if (Show_OldMonth.Checked)
            {
                // A single curve means the previous year is not on the chart yet, so it is loaded
                // and the chart is redrawn. Clearing the box redraws the chart without the old
                // curve.
                if (zed.GraphPane.CurveList.Count == 1)
                {
                    Set_Load_HistoryData();
                    Set_DrawGrath();
                }
            }
            else Set_DrawGrath();
        }

        private void Set_ZedSort_Click(object sender, EventArgs e)
        {
            // One handler serves all nine series radios. The sender's Name becomes the column to
            // plot, for example rep_wt for weight.
            System.Windows.Forms.RadioButton rb = (System.Windows.Forms.RadioButton)sender;
            zed_sort_name = rb.Name;
            Set_DrawGrath();
        }

        private void radio_rdlc_Click(object sender, EventArgs e)
        {
            Set_ReportSizeChange();
        }

        private void Set_ReportSizeChange()
        {
            // span is the bottom of the series bar, 38 + 41 = 79 px in the designer layout. hei is
            // the form height left below it.
            int span = group_zed.Location.Y + group_zed.Height;
            int hei = this.Height - span;
            if (radio_zed.Checked)
            {
                // In chart view, the chart takes 70 % of hei and the grid sits 5 px under it with
                // the rest minus 35 px. With hei = 500: the chart is 350, the grid top is 82 + 350
                // + 5 = 437, and the grid height is 500 − 350 − 35 = 115.
                zed.Height = System.Convert.ToInt32(hei * 0.7);
                Grid.Location = new Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                Grid.Height = hei - zed.Height - 35;
            }
            else
            {
                // In report view, the split is inverted. With hei = 500, the chart is 150 and the
                // grid is 500 − 150 − 35 = 315.
                zed.Height = System.Convert.ToInt32(hei * 0.3);
                Grid.Location = new Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                Grid.Height = hei - zed.Height - 35;
            }
        }

        private void button_select_Click(object sender, EventArgs e)
        {
            // Resets to the current year, whatever year was being viewed.
            Year = DateTime.Now.Year;
            Set_Load_Data();
            Set_DrawGrath();
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // Jumps to the calendar year before today, not to the year before the displayed Year.
            Year = DateTime.Now.AddYears(-1).Year;
            Set_Load_Data();
            Set_DrawGrath();
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            // Steps one year back from the displayed year. Each step re-queries the data, and the
            // history data too when the comparison is on.
            Year--;
            Set_Load_Data();
            Set_DrawGrath();
        }

        private void buttonStr3_Click(object sender, EventArgs e)
        {
            Year++;
            Set_Load_Data();
            Set_DrawGrath();
        }

        private void button_export_Click(object sender, EventArgs e)
        {
            // Recomputes the same January 1 to December 31 range used by Set_Load_Data for the
            // displayed Year.
            DateTime da = System.Convert.ToDateTime(Year + "-01-01");
            DateTime db = System.Convert.ToDateTime((Year + 1) + "-01-01").AddDays(-1);

            SaveFileDialog save_sf = new SaveFileDialog();
            save_sf.Filter = "Excel文件(*.xls)|*.xls";
            save_sf.FileName = "下线发运月统计_" + da.Year.ToString() + "年";
            save_sf.RestoreDirectory = true;
            if (save_sf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    CALMENO.Report Cc = new CALMENO.Report();
                    // Export runs its own query through Export_XX_Month rather than writing DT, so
                    // the file need not match the grid's padded twelve rows.
                    DataTable dt = Cc.Export_XX_Month(da.ToShortDateString(), db.ToShortDateString(), CONST.User_ComId);
                    // The success message appears only when the writer returns true. A false
                    // result closes silently, and exceptions are shown with their message.
                    if (Torlavan.IO2.Get_DataTable_Write_Xls(dt, save_sf.FileName))
                    {
                        Torlavan.Veri.alert("保存完毕！", 1);
                    }
                }
                catch (Exception er)
                {
                    Torlavan.Veri.alert(er.Message.ToString(), 2);
                }
            }
        }

        private void zed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the chart toggles between a large chart and a large grid, and flips
            // the view radios to match.
            Set_ReportAutoChange();
        }

        private void Set_ReportAutoChange()
        {
            int span = group_zed.Location.Y + group_zed.Height;
            int hei = this.Height - span;
            if (radio_zed.Checked)
            {
                // In chart view, this shrinks the chart to 20 % of hei and selects report view.
                // Setting Checked from code does not raise Click, so radio_rdlc_Click does not
                // resize again afterwards.
                zed.Height = System.Convert.ToInt32(hei * 0.2);
                Grid.Location = new Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                Grid.Height = hei - zed.Height - 35;
                radio_rdlc.Checked = true;
            }
            else
            {
                // In report view, this enlarges the chart to 80 % of hei and selects chart view.
                // With hei = 500, the chart is 400 and the grid is 500 − 400 − 35 = 65.
                zed.Height = System.Convert.ToInt32(hei * 0.8);
                Grid.Location = new Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
                Grid.Height = hei - zed.Height - 35;
                radio_zed.Checked = true;
            }
        }
    }
}
