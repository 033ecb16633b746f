/*
 * A month view of per-day report totals, shown as a read-only grid and a ZedGraph line chart. On
 * load, Year and Month are set to today and the plotted column to "rep_maoli", and then layout,
 * data loading and drawing run in that order. Set_Load_Data fetches the month through
 * CALMENO.Report.Get_ZX_Day and pads it into DT, with one row per calendar day, building the
 * comma-separated x-axis labels as it goes. When the comparison box is ticked, it also fills ODT
 * with the previous month. Set_DrawGrath plots the column named by zed_sort_name from DT, and from
 * ODT when ticked, so it must run after Set_Load_Data has filled DT and zed_x_title. The month
 * buttons change Year and Month and then reload and redraw; the column radio buttons only redraw.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CALMENO;
using Cyrovan;
using Torlavan;
using ZedGraph;

namespace ZennoRix.Report
{
	/// <summary>
	/// The grid and the chart both read the DT field; Year, Month and zed_sort_name hold the query
	/// state shared by every handler.
	/// </summary>
	public class ZX_Day : FormStr
	{
		/// <summary>
		/// Created in InitializeComponent and released in Dispose.
		/// </summary>
		System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the container only on an explicit dispose, then always defers to the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// InitializeComponent must come first, because it creates Grid and zed, which the rest of
		/// the constructor configures.
		/// </summary>
		public ZX_Day()
		{
			InitializeComponent();

			// With auto-generation off, only the columns added below appear; each binds to a DT
			// column through DataPropertyName, so a name that does not match a DT column leaves
			// that grid column empty.
			Grid.AutoGenerateColumns = false;						//是否自动生成列
			Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			Grid.MultiSelect = false;								//是否允许用户同时选段多行
			Grid.RowHeadersWidth = 20;							//第一列时（列头）宽度

			DataGridViewColumn Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "日期";
			Grid_Column.DataPropertyName = "rep_date";
			// Every column is made unsortable, so the grid keeps the day-by-day order in which
			// Set_Load_Data builds DT.
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "发车量";
			Grid_Column.DataPropertyName = "rep_count";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "票数";
			Grid_Column.DataPropertyName = "rep_ordnum";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "件数";
			Grid_Column.DataPropertyName = "rep_num";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

		    
			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "重量[T]";
			Grid_Column.DataPropertyName = "rep_wt";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// Format "f" is fixed-point, with the number of decimals taken from the current
			// culture.
			Grid_Column.DefaultCellStyle.Format = "f";
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "体积";
			Grid_Column.DataPropertyName = "rep_vol";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.DefaultCellStyle.Format = "f";
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "直送提付";
			Grid_Column.DataPropertyName = "rep_zisongtfRmb";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.DefaultCellStyle.Format = "f";
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "预付";
			Grid_Column.DataPropertyName = "rep_yufuRmb";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.DefaultCellStyle.Format = "f";
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "到付";
			Grid_Column.DataPropertyName = "rep_daofuRmb";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.DefaultCellStyle.Format = "f";
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "回单付";
			Grid_Column.DataPropertyName = "rep_hdfufRmb";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.DefaultCellStyle.Format = "f";
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "中转费";
			Grid_Column.DataPropertyName = "rep_zzRmb";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.DefaultCellStyle.Format = "f";
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "送货费";
			Grid_Column.DataPropertyName = "rep_shRmb";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.DefaultCellStyle.Format = "f";
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "服务费";
			Grid_Column.DataPropertyName = "rep_FW_rmb";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.DefaultCellStyle.Format = "f";
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "车辆运费";
			Grid_Column.DataPropertyName = "rep_yunRmb";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.DefaultCellStyle.Format = "f";
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "托单纯运费";
			Grid_Column.DataPropertyName = "rep_ordChunRmb";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.DefaultCellStyle.Format = "f";
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "毛利";
			Grid_Column.DataPropertyName = "rep_maoli";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.DefaultCellStyle.Format = "f";
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);

			Grid_Column = new DataGridViewTextBoxColumn();
			Grid_Column.Name = "毛利率";
			// This grid column binds to a string column; the matching chart radio button is named
			// rep_maolilv, so the chart reads a different column from the one shown here.
			Grid_Column.DataPropertyName = "rep_maolilvStr";
			Grid_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			Grid_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
			Grid.Columns.Add(Grid_Column);
			
			// Widths fit both the headers and the cell contents.
			Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;		//列宽自适应列头和数据

			zed.GraphPane.XAxis.MajorGrid.IsVisible = true;							//纵坐标线
			zed.GraphPane.YAxis.MajorGrid.IsVisible = true;                         //有横坐标线

			// Placeholder title; Set_DrawGrath overwrites it on every draw with the selected
			// column's display name.
			zed.GraphPane.Title.Text = "专线发车日统计分析 [ 发车量 ]";				
			zed.GraphPane.Title.FontSpec.Size = 12;									//默认为14

			zed.GraphPane.XAxis.Title.Text = "日期";									//默认
			zed.GraphPane.XAxis.Scale.FontSpec.Size = 10;							//默认为10
			zed.GraphPane.XAxis.Title.FontSpec.Size = 10;							//默认为12

			zed.GraphPane.YAxis.Title.Text = "发车量";
			zed.GraphPane.YAxis.Title.FontSpec.Size = 10;							//默认为12    
			zed.GraphPane.YAxis.Scale.FontSpec.Size = 10;							//默认为10
			zed.GraphPane.Legend.FontSpec.Size = 10;
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Designer layout code. Every rep_* radio button shares Set_ZedSort_Click, and its Name is
		/// the column it plots. radio_zed and radio_rdlc share radio_zed_Click. rep_maoli starts
		/// checked, matching the default zed_sort_name set in ZX_Day_Load.
		/// </summary>
		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    this.zed = new Cyrovan.Zed();
		    this.Grid = new Cyrovan.DataGridViewStr();
		    this.group_zed = new Cyrovan.GroupBoxStr();
		    this.rep_yunRmb = new Cyrovan.RadioButtonStr();
		    this.rep_shRmb = new Cyrovan.RadioButtonStr();
		    this.rep_zzRmb = new Cyrovan.RadioButtonStr();
		    this.Show_OldMonth = new System.Windows.Forms.CheckBox();
		    this.label3 = new System.Windows.Forms.Label();
		    this.rep_ordChunRmb = new Cyrovan.RadioButtonStr();
		    this.rep_vol = new Cyrovan.RadioButtonStr();
		    this.rep_wt = new Cyrovan.RadioButtonStr();
		    this.rep_num = new Cyrovan.RadioButtonStr();
		    this.rep_count = new Cyrovan.RadioButtonStr();
		    this.rep_maoli = new Cyrovan.RadioButtonStr();
		    this.rep_maolilv = new Cyrovan.RadioButtonStr();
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
		    this.zed.Location = new System.Drawing.Point(1, 82);
		    this.zed.Name = "zed";
		    this.zed.ScrollGrace = 0;
		    this.zed.ScrollMaxX = 0;
		    this.zed.ScrollMaxY = 0;
		    this.zed.ScrollMaxY2 = 0;
		    this.zed.ScrollMinX = 0;
		    this.zed.ScrollMinY = 0;
		    this.zed.ScrollMinY2 = 0;
		    this.zed.Size = new System.Drawing.Size(759, 324);
		    this.zed.TabIndex = 21;
		    this.zed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.zed_MouseDoubleClick);
		    // 
		    // Grid
		    // 
		    this.Grid.AllowUserToAddRows = false;
		    this.Grid.AllowUserToDeleteRows = false;
		    this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    this.Grid.Location = new System.Drawing.Point(1, 412);
		    this.Grid.Name = "Grid";
		    this.Grid.ReadOnly = true;
		    this.Grid.RowTemplate.Height = 23;
		    this.Grid.Size = new System.Drawing.Size(759, 114);
		    this.Grid.TabIndex = 20;
		    // 
		    // group_zed
		    // 
		    this.group_zed.Controls.Add(this.rep_yunRmb);
		    this.group_zed.Controls.Add(this.rep_shRmb);
		    this.group_zed.Controls.Add(this.rep_zzRmb);
		    this.group_zed.Controls.Add(this.Show_OldMonth);
		    this.group_zed.Controls.Add(this.label3);
		    this.group_zed.Controls.Add(this.rep_ordChunRmb);
		    this.group_zed.Controls.Add(this.rep_vol);
		    this.group_zed.Controls.Add(this.rep_wt);
		    this.group_zed.Controls.Add(this.rep_num);
		    this.group_zed.Controls.Add(this.rep_count);
		    this.group_zed.Controls.Add(this.rep_maoli);
		    this.group_zed.Controls.Add(this.rep_maolilv);
		    this.group_zed.Controls.Add(this.label1);
		    this.group_zed.Location = new System.Drawing.Point(1, 38);
		    this.group_zed.Name = "group_zed";
		    this.group_zed.Size = new System.Drawing.Size(828, 41);
		    this.group_zed.TabIndex = 19;
		    this.group_zed.TabStop = false;
		    // 
		    // rep_yunRmb
		    // 
		    this.rep_yunRmb.AutoSize = true;
		    this.rep_yunRmb.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.rep_yunRmb.Location = new System.Drawing.Point(424, 15);
		    this.rep_yunRmb.Name = "rep_yunRmb";
		    this.rep_yunRmb.Size = new System.Drawing.Size(71, 16);
		    this.rep_yunRmb.TabIndex = 18;
		    this.rep_yunRmb.Text = "车辆运费";
		    this.rep_yunRmb.UseVisualStyleBackColor = true;
		    this.rep_yunRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
		    // 
		    // rep_shRmb
		    // 
		    this.rep_shRmb.AutoSize = true;
		    this.rep_shRmb.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.rep_shRmb.Location = new System.Drawing.Point(359, 15);
		    this.rep_shRmb.Name = "rep_shRmb";
		    this.rep_shRmb.Size = new System.Drawing.Size(59, 16);
		    this.rep_shRmb.TabIndex = 17;
		    this.rep_shRmb.Text = "送货费";
		    this.rep_shRmb.UseVisualStyleBackColor = true;
		    this.rep_shRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
		    // 
		    // rep_zzRmb
		    // 
		    this.rep_zzRmb.AutoSize = true;
		    this.rep_zzRmb.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.rep_zzRmb.Location = new System.Drawing.Point(294, 15);
		    this.rep_zzRmb.Name = "rep_zzRmb";
		    this.rep_zzRmb.Size = new System.Drawing.Size(59, 16);
		    this.rep_zzRmb.TabIndex = 16;
		    this.rep_zzRmb.Text = "中转费";
		    this.rep_zzRmb.UseVisualStyleBackColor = true;
		    this.rep_zzRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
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
		    this.Show_OldMonth.Click += new System.EventHandler(this.Show_OldMonth_Click);
		    // 
		    // label3
		    // 
		    this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.label3.Location = new System.Drawing.Point(667, 12);
		    this.label3.Name = "label3";
		    this.label3.Size = new System.Drawing.Size(2, 23);
		    this.label3.TabIndex = 14;
		    // 
		    // rep_ordChunRmb
		    // 
		    this.rep_ordChunRmb.AutoSize = true;
		    this.rep_ordChunRmb.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.rep_ordChunRmb.Location = new System.Drawing.Point(501, 15);
		    this.rep_ordChunRmb.Name = "rep_ordChunRmb";
		    this.rep_ordChunRmb.Size = new System.Drawing.Size(59, 16);
		    this.rep_ordChunRmb.TabIndex = 13;
		    this.rep_ordChunRmb.Text = "纯运费";
		    this.rep_ordChunRmb.UseVisualStyleBackColor = true;
		    this.rep_ordChunRmb.Click += new System.EventHandler(this.Set_ZedSort_Click);
		    // 
		    // rep_vol
		    // 
		    this.rep_vol.AutoSize = true;
		    this.rep_vol.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.rep_vol.Location = new System.Drawing.Point(241, 15);
		    this.rep_vol.Name = "rep_vol";
		    this.rep_vol.Size = new System.Drawing.Size(47, 16);
		    this.rep_vol.TabIndex = 12;
		    this.rep_vol.Text = "体积";
		    this.rep_vol.UseVisualStyleBackColor = true;
		    this.rep_vol.Click += new System.EventHandler(this.Set_ZedSort_Click);
		    // 
		    // rep_wt
		    // 
		    this.rep_wt.AutoSize = true;
		    this.rep_wt.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.rep_wt.Location = new System.Drawing.Point(188, 15);
		    this.rep_wt.Name = "rep_wt";
		    this.rep_wt.Size = new System.Drawing.Size(47, 16);
		    this.rep_wt.TabIndex = 11;
		    this.rep_wt.Text = "重量";
		    this.rep_wt.UseVisualStyleBackColor = true;
		    this.rep_wt.Click += new System.EventHandler(this.Set_ZedSort_Click);
		    // 
		    // rep_num
		    // 
		    this.rep_num.AutoSize = true;
		    this.rep_num.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.rep_num.Location = new System.Drawing.Point(135, 15);
		    this.rep_num.Name = "rep_num";
		    this.rep_num.Size = new System.Drawing.Size(47, 16);
		    this.rep_num.TabIndex = 10;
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
		    this.rep_count.Text = "发车量";
		    this.rep_count.UseVisualStyleBackColor = true;
		    this.rep_count.Click += new System.EventHandler(this.Set_ZedSort_Click);
		    // 
		    // rep_maoli
		    // 
		    this.rep_maoli.AutoSize = true;
		    this.rep_maoli.Checked = true;
		    this.rep_maoli.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.rep_maoli.Location = new System.Drawing.Point(559, 15);
		    this.rep_maoli.Name = "rep_maoli";
		    this.rep_maoli.Size = new System.Drawing.Size(47, 16);
		    this.rep_maoli.TabIndex = 8;
		    this.rep_maoli.TabStop = true;
		    this.rep_maoli.Text = "毛利";
		    this.rep_maoli.UseVisualStyleBackColor = true;
		    this.rep_maoli.Click += new System.EventHandler(this.Set_ZedSort_Click);
		    // 
		    // rep_maolilv
		    // 
		    this.rep_maolilv.AutoSize = true;
		    this.rep_maolilv.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.rep_maolilv.Location = new System.Drawing.Point(610, 15);
		    this.rep_maolilv.Name = "rep_maolilv";
		    this.rep_maolilv.Size = new System.Drawing.Size(59, 16);
		    this.rep_maolilv.TabIndex = 7;
		    this.rep_maolilv.Text = "毛利率";
		    this.rep_maolilv.UseVisualStyleBackColor = true;
		    this.rep_maolilv.Click += new System.EventHandler(this.Set_ZedSort_Click);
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
		    this.group_select.Location = new System.Drawing.Point(1, -3);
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
		    // ZX_Day
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(834, 544);
		    this.Controls.Add(this.zed);
		    this.Controls.Add(this.Grid);
		    this.Controls.Add(this.group_zed);
		    this.Controls.Add(this.group_select);
		    this.MaximizeBox = true;
		    this.Name = "ZX_Day";
		    this.Text = "专线发车日统计";
		    this.Load += new System.EventHandler(this.ZX_Day_Load);
		    ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
		    this.group_zed.ResumeLayout(false);
		    this.group_zed.PerformLayout();
		    this.group_select.ResumeLayout(false);
		    this.group_select.PerformLayout();
		    this.ResumeLayout(false);

        }
		#endregion

		#region 初始化事件
		/// <summary>
		/// Sizes the controls to the primary screen's width rather than the form's, then loads the
		/// current month.
		/// </summary>
		private void ZX_Day_Load(object sender, EventArgs e)
		{
			int scrWidth = Screen.PrimaryScreen.Bounds.Width;


			int H = 0;
			group_select.Width = scrWidth - 10;
			H += group_select.Height;
			H += 10;

			group_zed.Width = scrWidth - 10;
			H += group_select.Height;
			H += 10;
            

			zed.Width = scrWidth - 10;
			Grid.Width = scrWidth - 10;
             

			// These must be set before Set_Load_Data and Set_DrawGrath, which read them.
			Year = DateTime.Now.Date.Year;
			Month = DateTime.Now.Date.Month;
			zed_sort_name = "rep_maoli";

			Set_ReportSizeChange();												//报表位置变更
			Set_Load_Data();														//加载报表数据源
			Set_DrawGrath();														//画图表
		}

		/// <summary>
		/// Splits the height below group_zed between chart and grid: 80% chart in chart mode, 20%
		/// in report mode. Example at height 544: group_zed ends at 79, so H2 is 465; in chart mode
		/// zed is 372 and Grid is 465-372-35 = 58, and in report mode zed is 93 and Grid is 337.
		/// </summary>
		private void Set_ReportSizeChange()										//报表位置变更
		{
			int H = group_zed.Location.Y + group_zed.Height;								//开始Y轴位置
			int H2 = this.Height - H;												//报表高度

			if (radio_zed.Checked)
			{
				zed.Height = Convert.ToInt32(H2 * 0.8);

				Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
				Grid.Height = H2 - zed.Height - 35;
			}
			else
			{
				zed.Height = Convert.ToInt32(H2 * 0.2);
			
				Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
				Grid.Height = H2 - zed.Height - 35;
			}

		}

		/// <summary>
		/// Dates are built from "Year-Month-01" strings parsed with the current culture and passed
		/// to Get_ZX_Day as ToString() text.
		/// </summary>
		private void Set_Load_Data()											//加载报表数据源
		{
			DateTime Date1 = Convert.ToDateTime(Year + "-" + Month + "-01");		//当月第一天
            DateTime Date2 = Convert.ToDateTime(Year + "-" + Month + "-" + DateTime.DaysInMonth(Year, Month));	//当月最后一天

            CALMENO.Report Report = new CALMENO.Report();                                 //当月统计数据

            // T1 is expected in ascending date order with at most one row per day, because the
            // merge below only moves forward.
            DataTable T1 = Report.Get_ZX_Day(Date1.ToString(), Date2.ToString(), CONST.User_ComId);

			DT = new DataTable();													//专线报表数据
			// Clone copies only the schema, so padded rows have every column DBNull except
			// rep_date; Set_DrawGrath plots those as 0.
			DT = T1.Clone();

			int i = 0;	    
			// Rebuilt with one label per day, for example "1号,2号,…,30号" for a 30-day month, in the
			// same order as the DT rows and the chart's x positions 1..n.
			zed_x_title = "";
			// Merge walk: i points at the next unmatched T1 row. A row that is duplicated or out
			// of order never matches, so i stops there, and that row, every later row and their
			// days all come out blank.
			for (DateTime D = Date1; D <= Date2; D = D.AddDays(1))
            {
	            if (D != Date1)
					zed_x_title += ",";

				zed_x_title += D.Day + "号";

				// Once T1 is used up, each remaining day gets a blank row.
				if(i >= T1.Rows.Count)
				{
					DataRow R = DT.NewRow();
					R["rep_date"] = D.ToShortDateString();
					DT.Rows.Add(R);
                    continue;
				}

				// Both sides go through ToShortDateString, so a time part in rep_date does not
				// prevent a match.
				if (D.ToShortDateString() != Convert.ToDateTime(T1.Rows[i]["rep_date"]).ToShortDateString())
				{
					DataRow R = DT.NewRow();
					R["rep_date"] = D.ToShortDateString();
					DT.Rows.Add(R);
				}
				else
				{
					DT.ImportRow(T1.Rows[i]);
					i++;
				}

			}
            
            Grid.DataSource = DT;													//填充报表数据源

			// Reloading here keeps ODT in step with a newly selected month while the comparison
			// box stays ticked.
			if (Show_OldMonth.Checked)
			{
				Set_Load_HistoryData();
			}
		}

		/// <summary>
		/// Uses the same merge as Set_Load_Data but builds no labels. ODT can have a different day
		/// count from DT, and for Month 1 it reaches back into December of the previous year.
		/// </summary>
		private void Set_Load_HistoryData()										//加载上月报表数据源
		{
			DateTime Date1 = Convert.ToDateTime(Year + "-" + Month + "-01");		//当月第一天
			DateTime Date2 = Convert.ToDateTime(Year + "-" + Month + "-01");		//当月第一天

			// Stepping back from the first of the month avoids any dependence on day counts:
			// AddMonths(-1) gives the previous month's first day, and AddDays(-1) gives its last.
			Date1 = Date1.AddMonths(-1);											//上月第一天
			Date2 = Date2.AddDays(-1);												//上月最后一天

			CALMENO.Report Report = new CALMENO.Report();										//上月统计数据
			DataTable T1 = Report.Get_ZX_Day(Date1.ToString(), Date2.ToString(), CONST.User_ComId);
			
			ODT = new DataTable();													//专线报表数据
			ODT = T1.Clone();

			int i = 0;
			for (DateTime D = Date1; D <= Date2; D = D.AddDays(1))
			{
				if(i >= T1.Rows.Count)
				{
					DataRow R = ODT.NewRow();
					R["rep_date"] = D.ToShortDateString();
					ODT.Rows.Add(R);
                    continue;
				}
				
				if (D.ToShortDateString() != Convert.ToDateTime(T1.Rows[i]["rep_date"]).ToShortDateString())
				{
					DataRow R = ODT.NewRow();
					R["rep_date"] = D.ToShortDateString();
					ODT.Rows.Add(R);
				}
				else
				{
					ODT.ImportRow(T1.Rows[i]);
					i++;
				}

			}

		}

		/// <summary>
		/// The previous-month dates here are used only for the comparison curve's legend text.
		/// </summary>
		private void Set_DrawGrath()											//画图表
		{
            DateTime Date1 = Convert.ToDateTime(Year + "-" + Month + "-01");		
            DateTime Date2 = Convert.ToDateTime(Year + "-" + Month + "-01");	

			Date1 = Date1.AddMonths(-1);											//上月第一天
			Date2 = Date2.AddDays(-1);												//上月最后一天

			// Clearing first means repeated calls replace the curves instead of stacking them.
			zed.GraphPane.CurveList.Clear();
			zed.GraphPane.GraphObjList.Clear();

			if (DT == null) return;

			zed_ppl = new PointPairList();

			for (int i = 0; i < DT.Rows.Count; i++)
			{
				if (DT.Rows[i][zed_sort_name] == System.DBNull.Value)
				{
					// Points use x = row index + 1, so they line up with the text labels; a DBNull
					// value plots as 0.
					zed_ppl.Add(i + 1, 0);
				}
				else
				{
					zed_ppl.Add(i + 1, Convert.ToDouble(DT.Rows[i][zed_sort_name]));
				}
			}


			if (Show_OldMonth.Checked)											//是否显示上月数据
			{
				if (ODT != null)
				{
					zed_oldppl = new PointPairList();

					for (int i = 0; i < ODT.Rows.Count; i++)
					{
						if (ODT.Rows[i][zed_sort_name] == System.DBNull.Value)
						{
							zed_oldppl.Add(i + 1, 0);
						}
						else
						{
							zed_oldppl.Add(i + 1, Convert.ToDouble(ODT.Rows[i][zed_sort_name]));
						}
					}
				}

				LineItem the_old = zed.GraphPane.AddCurve(Date1.Year.ToString() + "年" + Date1.Month.ToString() + "月", zed_oldppl, Rep.Line_Color_2, SymbolType.Diamond);
				the_old.Line.Width = Rep.Line_Width_2;
			}

			// The curve for the shown month is added last, after any comparison curve.
			LineItem the_new = zed.GraphPane.AddCurve(Year.ToString() + "年" + Month.ToString() + "月", zed_ppl, Rep.Line_Color_1, SymbolType.Diamond);
			the_new.Line.Width = Rep.Line_Width_1;

			zed.GraphPane.XAxis.Scale.MaxAuto = true;
			// A text axis places the labels by position, so the label count must follow DT's row
			// order.
			zed.GraphPane.XAxis.Type = AxisType.Text;
			zed.GraphPane.XAxis.Scale.TextLabels = zed_x_title.Split(',');

			zed.GraphPane.XAxis.Title.Text = Year.ToString() + "年" + Month.ToString() + "月";				//X轴标题

			// The axis and main titles use the display name that Get_ZxSortName returns for the
			// column.
			String sortname = new CALMENO.Report().Get_ZxSortName(zed_sort_name);
			zed.GraphPane.YAxis.Title.Text = sortname;										//Y轴标题

			zed.GraphPane.Title.Text = "专线发车日统计 [ " + sortname + " ]";								//主标题

			// Runs only when no comparison curve was added.
			if (zed.GraphPane.CurveList.Count == 1)
			{
				Rep Tem_Rep = new Rep();
				Tem_Rep.Show_X_Label(zed.GraphPane);
			}
			
			// ZedGraph recalculates the axis scales here; without this step, a changed series
			// would be drawn on the old scale.
			zed.AxisChange();
			zed.Refresh();
		}

		#endregion

		#region 自有成员
		/// <summary>
		/// The sender's control Name is used directly as the DT column key, so renaming a radio
		/// button changes which column is plotted. DT already holds all columns, so only a redraw
		/// is needed.
		/// </summary>
		private void Set_ZedSort_Click(object sender, EventArgs e)							//字段选择变化
		{
			System.Windows.Forms.RadioButton Tem_Rad = (System.Windows.Forms.RadioButton)sender;
			zed_sort_name = Tem_Rad.Name;

			Set_DrawGrath();
		}

		private void button_select_Click(object sender, EventArgs e)			//本月
		{
			// This local DateTime named DT hides the DataTable field of the same name within this
			// method.
			DateTime DT = DateTime.Now;
			Year = DT.Year;
			Month = DT.Month;

			Set_Load_Data();
			Set_DrawGrath();
		}

		private void buttonStr1_Click(object sender, EventArgs e)				//上月
		{
			// Always the calendar month before today, whatever month is currently shown.
			DateTime DT = DateTime.Now.AddMonths(-1);
			Year = DT.Year;
			Month = DT.Month;

			Set_Load_Data();
			Set_DrawGrath();
		}

		private void buttonStr2_Click(object sender, EventArgs e)				//前一月
		{
			// Steps from the first day of the shown month, so month lengths never cause an
			// overflow.
			DateTime DT = Convert.ToDateTime(Year + "-" + Month + "-01");
			DT = DT.AddMonths(-1);
			Year = DT.Year;
			Month = DT.Month;

			Set_Load_Data();
			Set_DrawGrath();
		}

		private void buttonStr3_Click(object sender, EventArgs e)				//后一月
		{
			DateTime DT = Convert.ToDateTime(Year + "-" + Month + "-01");
			DT = DT.AddMonths(1);
			Year = DT.Year;
			Month = DT.Month;

			Set_Load_Data();
			Set_DrawGrath();
		}

		/// <summary>
		/// Handles both view radio buttons; it changes only the layout and leaves the data
		/// untouched.
		/// </summary>
		private void radio_zed_Click(object sender, EventArgs e)
		{
			Set_ReportSizeChange();
		}

		/// <summary>
		/// Unchecking redraws without the comparison curve. The curve-count test skips reloading
		/// when a comparison curve is already drawn.
		/// </summary>
		private void Show_OldMonth_Click(object sender, EventArgs e)
		{
			if (Show_OldMonth.Checked)											//选中显示
			{
				if (zed.GraphPane.CurveList.Count == 1)							//默认只有本月线，没有比较线
				{
					Set_Load_HistoryData();										//加载比较月数据
					Set_DrawGrath();											//重画线条
				}
			}
			else
			{
				Set_DrawGrath();
			}
		}

		/// <summary>
		/// Exports the table returned by Export_ZX_Day for the shown month, not DT, so the grid's
		/// padded days do not take part.
		/// </summary>
		private void button_export_Click(object sender, EventArgs e)
		{
			DateTime Date1 = Convert.ToDateTime(Year + "-" + Month + "-01");		//此月第一天
			DateTime Date2 = Convert.ToDateTime(Year + "-" + Month + "-" + DateTime.DaysInMonth(Year, Month));		//此月最后一天

			//导出

			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "Excel文件(*.xls)|*.xls";
			sfd.FileName = "专线发车日统计_" + Date1.Year.ToString() + "年" + Date1.Month.ToString() + "月";
			sfd.RestoreDirectory = true;

			if (sfd.ShowDialog() == DialogResult.OK)
			{
				try
				{
					CALMENO.Report Report = new CALMENO.Report();
					// Any failure while querying or writing is caught below and shown as an alert
					// with level 2.
					DataTable Tem_DT = Report.Export_ZX_Day(Date1.ToString(), Date2.ToString(), CONST.User_ComId);

					// The success alert appears only when the writer returns true.
					if (IO2.Get_DataTable_Write_Xls(Tem_DT, sfd.FileName))
					{
						Veri.alert("保存完毕！", 1);
					}

				}
				catch (Exception ex)
				{
					Veri.alert(ex.Message.ToString(), 2);
				}
			}
		}

		private void zed_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicking the chart toggles between the chart-heavy and grid-heavy layouts.
			Set_ReportAutoChange();
		}

		/// <summary>
		/// The inverse of Set_ReportSizeChange. It also flips the view radio buttons; setting
		/// Checked in code does not raise Click, so radio_zed_Click does not run again.
		/// </summary>
		private void Set_ReportAutoChange()										//报表位置变更
		{
			int H = group_zed.Location.Y + group_zed.Height;								//开始Y轴位置
			int H2 = this.Height - H;												//报表高度

			if (radio_zed.Checked)
			{
				zed.Height = Convert.ToInt32(H2 *0.2);

				Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
				Grid.Height = H2 - zed.Height - 35;

				radio_rdlc.Checked = true;
			}
			else
			{
				zed.Height = Convert.ToInt32(H2 * 0.8);

				Grid.Location = new System.Drawing.Point(Grid.Location.X, zed.Location.Y + zed.Height + 5);
				Grid.Height = H2 - zed.Height - 35;

				radio_zed.Checked = true;
			}

		}
		#endregion

		#region 变量
		#region 控件
		private Zed zed;
		private DataGridViewStr Grid;
		private GroupBoxStr group_zed;

		private RadioButtonStr rep_yunRmb;
		private RadioButtonStr rep_shRmb;
		private RadioButtonStr rep_zzRmb;
		private System.Windows.Forms.CheckBox Show_OldMonth;
		private System.Windows.Forms.Label label3;
		private RadioButtonStr rep_ordChunRmb;
		private RadioButtonStr rep_vol;
		private RadioButtonStr rep_wt;
		private RadioButtonStr rep_num;
		private RadioButtonStr rep_count;
		private RadioButtonStr rep_maoli;
		private RadioButtonStr rep_maolilv;
		private System.Windows.Forms.Label label1;
		private GroupBoxStr group_select;

		private RadioButtonStr radio_rdlc;
		private RadioButtonStr radio_zed;
		private System.Windows.Forms.Label label4;
		private ButtonStr buttonStr3;
		private ButtonStr buttonStr2;
		private ButtonStr buttonStr1;
		private System.Windows.Forms.Label label2;
		private ButtonStr button_select;

		private ButtonStr button_export;

		#endregion

		#region 结果集
		/// <summary>
		/// One row per day of the shown month, bound to the grid and read by Set_DrawGrath.
		/// </summary>
		DataTable DT;															//专线报表数据

        /// <summary>
        /// Previous-month rows, filled only while the comparison box is ticked.
        /// </summary>
        DataTable ODT;															//专线前一月报表
		#endregion

		#region 图表
		/// <summary>
		/// Rebuilt on every draw from DT.
		/// </summary>
		ZedGraph.PointPairList zed_ppl;											//图表数据源
		ZedGraph.PointPairList zed_oldppl;										//图表数据源

		#endregion

		#region 查询参数
		/// <summary>
		/// Year and Month select the month; they always describe the first-of-month string parsed
		/// throughout.
		/// </summary>
		int Year;																//查询年
		int Month;																//查询月

		/// <summary>
		/// The DT column plotted; it always equals a radio button's Name.
		/// </summary>
		string zed_sort_name;													//绘图线的字段
		/// <summary>
		/// Comma-separated day labels, split into the x-axis text labels.
		/// </summary>
		string zed_x_title;                                                     //X轴标题
		#endregion


		#endregion

	}
}
