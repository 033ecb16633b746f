/*
 * Shows a month-by-month trend for one or more shipping clients, both as a grid and as a ZedGraph
 * line chart. Set_Load_Data joins the names from the dropdown and the three text boxes, then
 * queries CALMENO.Report.Get_ClientTrend. It adds an empty row for each month the query did not
 * return, binds the result to the grid and sets the chart's month labels. Set_ShowGraph then plots
 * whichever column zed_sort_name names. The fields DT, zed_sort_name and cli_names are shared
 * state written by a load and read by plotting and export, while the layout methods split the
 * form's height between the chart and the grid.
 */
using System;
using System.Data;
using Cyrovan;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;
using CALMENO;
using Torlavan;

namespace ZennoRix.Report
{
	public partial class Client_Trend : FormStr
	{
		public Client_Trend()
		{
			// The grid and chart exist only after InitializeComponent, so the column and chart
			// setup must run after it.
			this.InitializeComponent();
			this.add_header();
		}

		private void add_header()
		{
			// With auto-generation off, only the columns declared below appear, each bound by
			// DataPropertyName to a field of the report table; other fields of the table stay
			// hidden.
			this.Grid.AutoGenerateColumns = false;
			this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.Grid.MultiSelect = false;
			this.Grid.RowHeadersWidth = 20;
			
			var cm1 = new DataGridViewTextBoxColumn();
			cm1.Name = "日期";
			cm1.DataPropertyName = "rep_date";
			// Sorting stays off so rows keep the chronological order Set_Load_Data builds, which
			// is also the order of the chart's points and labels.
			cm1.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm1);
			
			var cm2 = new DataGridViewTextBoxColumn();
			cm2.Name = "票数";
			cm2.DataPropertyName = "rep_count";
			cm2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			cm2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm2);
			
			var cm3 = new DataGridViewTextBoxColumn();
			cm3.Name = "件数";
			cm3.DataPropertyName = "rep_numSum";
			cm3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			cm3.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm3);
			
			var cm4 = new DataGridViewTextBoxColumn();
			cm4.Name = "重量";
			cm4.DataPropertyName = "rep_wtSum";
			cm4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// Format "f" shows fixed-point numbers with the current culture's default count of
			// decimals.
			cm4.DefaultCellStyle.Format = "f";
			cm4.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm4);
			
			var cm5 = new DataGridViewTextBoxColumn();
			cm5.Name = "体积";
			cm5.DataPropertyName = "rep_volSum";
			cm5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			cm5.DefaultCellStyle.Format = "f";
			cm5.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm5);
			
			var cm6 = new DataGridViewTextBoxColumn();
			cm6.Name = "现付";
			cm6.DataPropertyName = "rep_nowRmb";
			cm6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			cm6.DefaultCellStyle.Format = "f";
			cm6.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm6);
			
			var cm7 = new DataGridViewTextBoxColumn();
			cm7.Name = "提付";
			cm7.DataPropertyName = "rep_arriveRmb";
			cm7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			cm7.DefaultCellStyle.Format = "f";
			cm7.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm7);
			
			var cm8 = new DataGridViewTextBoxColumn();
			cm8.Name = "欠付";
			cm8.DataPropertyName = "rep_oweRmb";
			cm8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			cm8.DefaultCellStyle.Format = "f";
			cm8.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm8);
			
			var cm81 = new DataGridViewTextBoxColumn();
			cm81.Name = "返款";
			cm81.DataPropertyName = "rep_rebateRmb";
			cm81.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			cm81.DefaultCellStyle.Format = "f";
			cm81.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm81);
			
			var cm82 = new DataGridViewTextBoxColumn();
			cm82.Name = "回扣";
			cm82.DataPropertyName = "rep_backRmb";
			cm82.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			cm82.DefaultCellStyle.Format = "f";
			cm82.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm82);
			
			var cm9 = new DataGridViewTextBoxColumn();
			cm9.Name = "代收货款";
			cm9.DataPropertyName = "rep_HKRmb";
			cm9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			cm9.DefaultCellStyle.Format = "f";
			cm9.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm9);
			
			var cm10 = new DataGridViewTextBoxColumn();
			cm10.Name = "纯运费";
			cm10.DataPropertyName = "rep_chunRmb";
			cm10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			cm10.DefaultCellStyle.Format = "f";
			cm10.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm10);
			
			var cm11 = new DataGridViewTextBoxColumn();
			cm11.Name = "运费合计";
			cm11.DataPropertyName = "rep_yunRmb";
			cm11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			cm11.DefaultCellStyle.Format = "f";
			cm11.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Grid.Columns.Add(cm11);
			// AllCells sizes each column to fit its header and every cell, so widths are
			// recomputed whenever DataSource changes.
			this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			this.zed.GraphPane.XAxis.MajorGrid.IsVisible = true;
			this.zed.GraphPane.YAxis.MajorGrid.IsVisible = true;
			// Only a default; Set_ShowGraph replaces the title and Y-axis text with the name of
			// the column being plotted.
			this.zed.GraphPane.Title.Text = "发货客户动态分析 [ 运费合计 ]";
			this.zed.GraphPane.Title.FontSpec.Size = 12;
			this.zed.GraphPane.XAxis.Title.Text = "日期";
			this.zed.GraphPane.XAxis.Scale.FontSpec.Size = 10;
			this.zed.GraphPane.XAxis.Title.FontSpec.Size = 10;
			this.zed.GraphPane.YAxis.Title.Text = "运费合计";
			this.zed.GraphPane.YAxis.Title.FontSpec.Size = 10;
			this.zed.GraphPane.YAxis.Scale.FontSpec.Size = 10;
			this.zed.GraphPane.Legend.FontSpec.Size = 10;
		}

		/// <summary>
		/// The gap-filled table bound to Grid; it stays null until the first load that passes the
		/// client check, and Set_ShowGraph draws nothing while it is null.
		/// </summary>
		private DataTable DT;

		/// <summary>
		/// Column plotted on the chart; Set_ZedSort_Click sets it from a radio button's Name, so
		/// those buttons must be named exactly like data columns such as rep_yunRmb.
		/// </summary>
		private string zed_sort_name;

		private PointPairList zed_ppl;

		/// <summary>
		/// Comma-joined client names from the last successful load, used as the curve's legend text
		/// and as the export filter; export refuses while it is still empty.
		/// </summary>
		private string cli_names = "";

		private void Client_Trend_Load(object sender, EventArgs e)
		{
			// Widths follow the primary screen's width, not the form's own size.
			int screenWidth = Screen.PrimaryScreen.Bounds.Width;
			this.group_client.Width = screenWidth - 10;
			this.group_select.Width = screenWidth - 10;
			this.group_zed.Width = screenWidth - 10;
			this.zed.Width = screenWidth - 10;
			this.Grid.Width = screenWidth - 10;
			
			this.zed_sort_name = "rep_yunRmb";
			// The start date becomes the first day of the month 13 months back; if today is the
			// 17th of May, A_date becomes the 1st of April of the previous year. B_date keeps its
			// designer value here.
			DateTime XTime = System.DateTime.Now.AddMonths(-13);
			this.A_date.Value = Convert.ToDateTime(XTime.Year.ToString() + "-" + XTime.Month.ToString() + "-01");
			KeHu k = new KeHu();
			// Set_Load_Data treats index 0 as "no client chosen", so whatever sits at index 0 of
			// this list is never sent as a client name.
			DataTable Zykh = k.Get_ZhongYaoKeHu_Name(CONST.User_ComId);
			this.Select_Zykh.DataSource = Zykh;
			this.Select_Zykh.DisplayMember = "cli_company";
			this.Select_Zykh.ValueMember = "cli_company";
			this.Set_ReportSizeChange();
		}

		/// <summary>
		/// Uses the height below group_zed: the chart gets 70% when radio_zed is checked and 20%
		/// otherwise, and the grid sits 5 px below the chart with the rest minus 35. With 600 px
		/// free, the chart gets 420 and the grid 145.
		/// </summary>
		private void Set_ReportSizeChange()
		{
			int Y_Location = this.group_zed.Location.Y + this.group_zed.Height;
			int YHeight = this.Height - Y_Location;
			if(this.radio_zed.Checked)
			{
				this.zed.Height = Convert.ToInt32(YHeight * 0.7);
				this.Grid.Location = new Point(this.Grid.Location.X,this.zed.Location.Y + this.zed.Height + 5);
				this.Grid.Height = YHeight - this.zed.Height - 35;
			}
			else
			{
				this.zed.Height = Convert.ToInt32(YHeight * 0.2);
				this.Grid.Location = new Point(this.Grid.Location.X,this.zed.Location.Y + this.zed.Height + 5);
				this.Grid.Height = YHeight - this.zed.Height - 35;
			}
		}
		
		private void radio_zed_Click(object sender, EventArgs e)
		{
			Set_ReportSizeChange();
		}

		/// <summary>
		/// Builds the client list, fetches the monthly rows, and fills in missing months so that DT
		/// has exactly one row per month from A_date through B_date's month.
		/// </summary>
		private void Set_Load_Data()
		{
			string cl_names = "";
			bool isFirst = true;
			//客户选择
			if(this.Select_Zykh.SelectedIndex != 0)
			{
				cl_names = this.Select_Zykh.Text;
				isFirst = false;
			}
			string Cname = "";
			// Each text box adds its name only when Ini.left returns non-empty text, and isFirst
			// decides whether a comma comes first. A dropdown choice "A", an empty comname1 and
			// "B" in comname2 give "A,B".
			Cname = Ini.left(this.comname1.Text);
			if(!Cname.Equals(""))
			{
				if(!isFirst)
				{
					cl_names += ",";
				}
				cl_names += Cname;
				isFirst = false;
			}

			Cname = Ini.left(this.comname2.Text);
			if(!Cname.Equals(""))
			{
				if(!isFirst)
				{
					cl_names += ",";
				}
				cl_names += Cname;
				isFirst = false;
			}
			
			Cname = Ini.left(this.comname3.Text);
			if(!Cname.Equals(""))
			{
				if(!isFirst)
				{
					cl_names += ",";
				}
				cl_names += Cname;
				isFirst = false;
			}
			if(isFirst)
			{
				// Returning here leaves DT, cli_names and the chart from the previous load
				// unchanged.
				Veri.alert("请选择一个客户，或输入客户名称来确定一个客户！",1);
				return;
			}
			
			this.cli_names = cl_names;
			string a_date = this.A_date.Value.ToShortDateString();
			string b_date = this.B_date.Value.ToShortDateString();
			CALMENO.Report r = new CALMENO.Report();
			DataTable DT1 = r.Get_ClientTrend(a_date,b_date,CONST.User_ComId,cl_names);
			this.DT = new DataTable();
			// Clone copies only the schema, so DT starts empty with the query's columns; the table
			// created just before is discarded.
			this.DT = DT1.Clone();
			this.zed_ppl = new PointPairList();
			string x_labs = "";
			int i = 1;
			int index = 0;
			// E_date is the first day of the month after B_date, so the loop includes B_date's
			// month even when A_date falls late in a month.
			DateTime E_date = Convert.ToDateTime(this.B_date.Value.AddMonths(1).Year + "-" + this.B_date.Value.AddMonths(1).Month + "-1");
			bool isFirstStr = true;
			for(DateTime i_date = this.A_date.Value;i_date < E_date;i_date = i_date.AddMonths(1))
			{
				// The label is year and month joined with "-" without zero padding, and it must
				// match rep_date's text for a query row to be matched.
				string str = i_date.Year.ToString() + "-" + i_date.Month.ToString();
				if(isFirstStr)
				{
					isFirstStr = false;
				}
				else
				{
					x_labs += ",";
				}
				x_labs += str;
				// Assumes DT1 is ascending with at most one row per month; index advances only on
				// a match, so an unmatched row is kept for comparison with later months.
				if(index < DT1.Rows.Count)
				{
					if(DT1.Rows[index]["rep_date"].ToString().Equals(i_date.Year.ToString() + "-" + i_date.Month.ToString()))
					{
						DT.ImportRow(DT1.Rows[index]);
						this.zed_ppl.Add(i,Convert.ToDouble(DT1.Rows[index][this.zed_sort_name]));
						index++;
					}
					else
					{
						// A filler row sets only rep_date; its other cells stay DBNull, showing
						// blank in the grid and plotting as 0.
						DataRow row = DT.NewRow();
						row["rep_date"] = i_date.Year.ToString() + "-" + i_date.Month.ToString();
						DT.Rows.Add(row);
						this.zed_ppl.Add(i,0);
					}
				}
				else
				{
					DataRow row = DT.NewRow();
					row["rep_date"] = i_date.Year.ToString() + "-" + i_date.Month.ToString();
					DT.Rows.Add(row);
					this.zed_ppl.Add(i,0);
				}
				i++;
			}
			this.Grid.DataSource = this.DT;
			this.zed.GraphPane.XAxis.Scale.MaxAuto = true;
			// On a Text axis, the point at x = i takes label i-1 of TextLabels, which is why the
			// points are numbered from 1.
			this.zed.GraphPane.XAxis.Type = AxisType.Text;
			this.zed.GraphPane.XAxis.Scale.TextLabels = x_labs.Split(',');
			this.Set_ShowGraph();
		}

		private void button_ChaXun_Click(object sender, EventArgs e)
		{
			this.Set_Load_Data();
		}

		private void Set_ShowGraph()
		{
			// Clearing before the null check means the chart is emptied even when nothing has been
			// loaded yet.
			this.zed.GraphPane.CurveList.Clear();
			this.zed.GraphPane.GraphObjList.Clear();
			if(this.DT == null)
			{
				return;
			}
			zed_ppl = new PointPairList();
			for(int i = 0;i < this.DT.Rows.Count;i++)
			{
				// DBNull cells, such as those in filler rows, plot as 0 so every month keeps a
				// point.
				if(Convert.IsDBNull(this.DT.Rows[i][zed_sort_name]))
				{
					zed_ppl.Add(i+1,0);
				}
				else
				{
					zed_ppl.Add(i+1,Convert.ToDouble(this.DT.Rows[i][zed_sort_name]));
				}
			}
			LineItem LI = this.zed.GraphPane.AddCurve(cli_names,zed_ppl,Rep.Line_Color_1,SymbolType.Diamond);
			LI.Line.Width = Rep.Line_Width_1;
			
			string zed_sort_sname = (new CALMENO.Report()).Get_OrdSortName(this.zed_sort_name);
			this.zed.GraphPane.YAxis.Title.Text = zed_sort_sname;
			this.zed.GraphPane.Title.Text = "发货客户动态分析 [ " + zed_sort_sname + " ]";
			
			Rep rep = new Rep();
			rep.Show_X_Label(this.zed.GraphPane);
			// AxisChange recomputes the scale ranges for the new points, and Refresh repaints the
			// control.
			this.zed.AxisChange();
			this.zed.Refresh();
		}

		private void Set_ZedSort_Click(object sender, EventArgs e)
		{
			// The cast requires this handler to be attached only to RadioButtons; it re-plots from
			// DT without querying again.
			RadioButton rb = (RadioButton)sender;
			this.zed_sort_name = rb.Name;
			this.Set_ShowGraph();
		}

		private void button_select_Click(object sender, EventArgs e)
		{
			// Resets the range to the last 13 months up to today, then reloads.
			DateTime XTime = System.DateTime.Now.AddMonths(-13);
			this.A_date.Value = Convert.ToDateTime(XTime.Year.ToString() + "-" + XTime.Month.ToString() + "-01");
			this.B_date.Value = System.DateTime.Now;
			this.Set_Load_Data();
		}

		private void buttonStr1_Click(object sender, EventArgs e)
		{
			DateTime t = System.DateTime.Now;
			this.A_date.Value = Convert.ToDateTime(t.Year.ToString() + "-01-01");
			// The range covers the current calendar year from January 1 to December 31.
			this.B_date.Value = this.A_date.Value.AddYears(1).AddDays(-1);
			this.Set_Load_Data();
		}

		private void buttonStr2_Click(object sender, EventArgs e)
		{
			// Steps back one calendar year from A_date's year: a range in year Y becomes January 1
			// to December 31 of year Y-1.
			this.A_date.Value = Convert.ToDateTime(this.A_date.Value.Year.ToString() + "-01-01");
			this.A_date.Value = this.A_date.Value.AddYears(-1);
			this.B_date.Value = this.A_date.Value.AddYears(1).AddDays(-1);
			this.Set_Load_Data();
		}

		private void buttonStr3_Click(object sender, EventArgs e)
		{
			// Steps forward one calendar year, to January 1 through December 31 of the next year.
			this.A_date.Value = Convert.ToDateTime(this.A_date.Value.Year.ToString() + "-01-01");
			this.A_date.Value = this.A_date.Value.AddYears(1);
			this.B_date.Value = this.A_date.Value.AddYears(1).AddDays(-1);
			this.Set_Load_Data();
		}
		
		private void button_export_Click(object sender, EventArgs e)
		{
			// Export needs a prior load for cli_names, but it reads the date pickers as they are
			// now, which may have changed since that load.
			string a_date = this.A_date.Value.ToShortDateString();
			string b_date = this.B_date.Value.ToShortDateString();
			if(this.cli_names.Equals(""))
			{
				Veri.alert("请选择一个客户，或输入客户名称来确定一个客户！",2);
				return;
			}
			SaveFileDialog f_d = new SaveFileDialog();
			f_d.Filter = "Excel文件(*.xls)|*.xls";
			// ToShortDateString can contain '/', which is not valid in a file name, so it is
			// replaced with '-'.
			f_d.FileName = ("发货客户动态分析_" + a_date + "_" + b_date).Replace('/', '-');
			f_d.RestoreDirectory = true;
			if(f_d.ShowDialog() == DialogResult.OK)
			{
				try
				{
					CALMENO.Report r = new CALMENO.Report();
					DataTable DT1 = r.Export_ClientTrend(a_date,b_date,CONST.User_ComId,this.cli_names);
					// A message appears only when the write returns true, and any exception from
					// the query or the write is shown as an alert.
					if(IO2.Get_DataTable_Write_Xls(DT1,f_d.FileName))
					{
						Veri.alert("保存完毕！",1);
					}
				}
				catch (Exception ex)
				{
					Veri.alert(ex.Message.ToString(),2);
				}
			}
		}

		private void zed_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.Set_ReportAutoChange();
		}
		
		/// <summary>
		/// Toggles the layout on each double-click. If radio_zed is checked, the chart shrinks to
		/// 20% and radio_rdlc is selected; otherwise it grows to 80% and radio_zed is selected.
		/// Setting Checked in code does not raise Click, so Set_ReportSizeChange does not run and
		/// override these sizes.
		/// </summary>
		private void Set_ReportAutoChange()
		{
			int Y_Location = this.group_zed.Location.Y + this.group_zed.Height;
			int YHeight = this.Height - Y_Location;
			if(this.radio_zed.Checked)
			{
				this.zed.Height = Convert.ToInt32(YHeight * 0.2);
				this.Grid.Location = new Point(this.Grid.Location.X,this.zed.Location.Y + this.zed.Height + 5);
				this.Grid.Height = YHeight - this.zed.Height - 35;
				this.radio_rdlc.Checked = true;
			}
			else
			{
				this.zed.Height = Convert.ToInt32(YHeight * 0.8);
				this.Grid.Location = new Point(this.Grid.Location.X,this.zed.Location.Y + this.zed.Height + 5);
				this.Grid.Height = YHeight - this.zed.Height - 35;
				this.radio_zed.Checked = true;
			}			
		}
	}
}
