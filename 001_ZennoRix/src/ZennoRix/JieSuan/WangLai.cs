/*
 * A report screen that lists loads for one chosen arrival company over a date range, shows totals
 * of six fee columns, can export the same query to an .xls file, and opens a detail form for the
 * selected load. WangLai_Load lays out the controls and fills both combo boxes. Set_GridLoadData
 * and button_Export_Click then read the same filter controls and build the same extra WHERE
 * fragment, but call different CALMENO.JieSuan queries. The grid columns are created in code and
 * bound by DataPropertyName to the returned DataTable's column names.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using CALMENO;
using Cyrovan;
using Torlavan;
namespace ZennoRix.JieSuan
{
    public class WangLai : Cyrovan.FormStr
    {
        private System.Windows.Forms.Panel panel1;
        private Cyrovan.ButtonStr button_Export;
        private Cyrovan.ButtonStr button_more;
        private Cyrovan.DataGridViewStr Grid;
        private Cyrovan.GroupBoxStr group_select;
        private Cyrovan.TextBoxStr Select_Value;
        private Cyrovan.comboBoxStr Select_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker B_date;
        private System.Windows.Forms.DateTimePicker A_date;
        private Cyrovan.ButtonStr button_select;
        private System.Windows.Forms.Label label3;
        private Cyrovan.comboBoxStr SelectCompany;
        private Cyrovan.GroupBoxStr group_sum;
        private System.Windows.Forms.Label sum_FW_rmb;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label sum_shRmb;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label sum_zzRmb;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label sum_carDfRmb;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label sum_tfRmb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label sum_zs_tfRmb;
        private System.Windows.Forms.Label sum_count;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;

        private IContainer components = null;
        public WangLai()
        {
            InitializeComponent();

            // With auto-generation off, only the ten columns added below appear, each filled from
            // the DataTable column named in its DataPropertyName. Any other columns the query
            // returns stay hidden.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20; //行表头宽度


            DataGridViewColumn column7 = new DataGridViewTextBoxColumn();
            column7.Name = "发车时间";
            column7.DataPropertyName = "load_sendTime"; column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            column7.HeaderCell.Style.WrapMode = DataGridViewTriState.False;//禁止换行
            column7.ReadOnly = true;
            Grid.Columns.Add(column7); 

            // This is the one column whose Name is "load_sn". button_more_Click reads the selected
            // row's cell by that name, so renaming the column breaks the detail view.
            column7 = new DataGridViewTextBoxColumn();
            column7.HeaderText = "装车单号";
            column7.Name = "load_sn";
            column7.DataPropertyName = "load_sn"; column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            column7.HeaderCell.Style.WrapMode = DataGridViewTriState.False;//禁止换行
            column7.ReadOnly = true;
            Grid.Columns.Add(column7);

            column7 = new DataGridViewTextBoxColumn();
            column7.Name = "车牌号码";
            column7.DataPropertyName = "carnum";
            column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            column7.HeaderCell.Style.WrapMode = DataGridViewTriState.False;//禁止换行
            column7.ReadOnly = true;
            Grid.Columns.Add(column7);

            column7 = new DataGridViewTextBoxColumn();
            column7.Name = "司机姓名";
            column7.DataPropertyName = "DriName";
            column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            column7.HeaderCell.Style.WrapMode = DataGridViewTriState.False;//禁止换行
            column7.ReadOnly = true;
            Grid.Columns.Add(column7);

            // Unlike the columns around it, this one does not turn off header wrapping, so the
            // line break in its name can split the header over two lines. The header row height is
            // auto-sized in InitializeComponent.
            column7 = new DataGridViewTextBoxColumn();
            column7.Name = "(提付运费)\n直送";
            column7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column7.DataPropertyName = "jcz_zs_tfRmb";
            column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Format "f" shows fixed-point numbers with the culture's default number of decimals;
            // under a two-digit culture, 12.5 shows as 12.50.
            column7.DefaultCellStyle.Format = "f";
            column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            column7.ReadOnly = true;
            Grid.Columns.Add(column7);

            column7 = new DataGridViewTextBoxColumn();
            column7.Name = "(提付运费)\n到站";
            column7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column7.DataPropertyName = "jcz_tfRmb";
            column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column7.DefaultCellStyle.Format = "f";
            column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            column7.ReadOnly = true;
            Grid.Columns.Add(column7);

            column7 = new DataGridViewTextBoxColumn();
            column7.Name = "车辆到付";
            column7.DataPropertyName = "jcz_carDfRmb";
            column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            column7.HeaderCell.Style.WrapMode = DataGridViewTriState.False;//禁止换行
            column7.DefaultCellStyle.Format = "f";
            column7.ReadOnly = true;
            Grid.Columns.Add(column7);

            column7 = new DataGridViewTextBoxColumn();
            column7.Name = "中转费";
            column7.DataPropertyName = "jcz_zzRmb";
            column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            column7.HeaderCell.Style.WrapMode = DataGridViewTriState.False;//禁止换行
            column7.DefaultCellStyle.Format = "f";
            column7.ReadOnly = true;
            Grid.Columns.Add(column7);

            column7 = new DataGridViewTextBoxColumn();
            column7.Name = "送货费";
            column7.DataPropertyName = "jcz_shRmb";
            column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            column7.HeaderCell.Style.WrapMode = DataGridViewTriState.False;//禁止换行
            column7.DefaultCellStyle.Format = "f";
            column7.ReadOnly = true;
            Grid.Columns.Add(column7);

            column7 = new DataGridViewTextBoxColumn();
            column7.Name = "服务费";
            column7.DataPropertyName = "jcz_FW_rmb";
            column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            column7.HeaderCell.Style.WrapMode = DataGridViewTriState.False;//禁止换行
            column7.DefaultCellStyle.Format = "f";
            column7.ReadOnly = true;
            Grid.Columns.Add(column7);

            // DisplayedCells sizes columns to the rows currently on screen, so widths can change
            // after each new binding or scroll.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }
        private void WangLai_Load(object sender, EventArgs e)
        {
            // Stacks the filter group, grid, totals group and button panel top to bottom using the
            // running offset add. For example, if group_select is 41 high, the grid starts at 51.
            // With a form Height of 800, a panel of 32 and totals of 39, the grid height is
            // 800-51-40-32-39=638. The totals then start at 694 and the panel at 738, centred
            // horizontally.
            int Screen_Width = Screen.PrimaryScreen.Bounds.Width;//宽度-分辨率
            int add = 0;
            group_select.Width = Screen_Width - 10;//宽度-分辨率
            add += group_select.Height;
            add += 10;

            Grid.Location = new System.Drawing.Point(2, add);
            Grid.Height = this.Height - add - 40-this.panel1.Height-group_sum.Height;
            Grid.Width = this.Width  - 10;
            add += Grid.Height+5;

            group_sum.Location = new Point(2, add);
            group_sum.Width = this.Width - 10;
            add += group_sum.Height + 5;

            panel1.Location = new System.Drawing.Point((this.Width - panel1.Width) / 2, add);//按钮区







            // B_date is not set here, so it keeps the picker's initial value.
            DateTime dateTime = DateTime.Today.AddDays(-31); 
            A_date.Value = dateTime;//默认的查询时间为过去31天

            // The value of the selected entry is later concatenated into the filter as the field
            // name, so each value must be a column expression the JieSuan queries accept.
            Select_Name.DataSource = new CALMENO.JieSuan().Get_WangLai_SelectDT();
            Select_Name.DisplayMember = "text";
            Select_Name.ValueMember = "value";


            // Query and export both refuse to run when the selected Com_ID converts to 0.
            SelectCompany.DataSource = new CALMENO.Fun().Get_ComSelect();
            SelectCompany.DisplayMember = "Com_Name";
            SelectCompany.ValueMember = "Com_ID";

            // button_Export starts disabled in InitializeComponent and is enabled only here, when
            // Sys.IsCan(44) returns true.
            if (Sys.IsCan(44))
            {
                button_Export.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the list query from the current filter controls, rebinds the grid and recomputes
        /// the totals labels. isShowNo only controls whether an empty result raises a message. Any
        /// exception in reading controls, querying or summing is shown as an alert, leaving the
        /// labels as they were at that point.
        /// </summary>
        private void Set_GridLoadData(bool isShowNo)
        {
            try
            {
                string dateA = A_date.Value.ToShortDateString();
                string dateB = B_date.Value.ToShortDateString();

                string Select_name = Select_Name.SelectedValue.ToString();
                string select_Value = Ini.left(Select_Value.Text);

                // Convert.ToInt32 turns a null SelectedValue into 0, so having no selection also
                // trips the check below.
                int SelectComId = Convert.ToInt32(SelectCompany.SelectedValue);

                if (SelectComId == 0)
                {
                    Veri.alert("请选择一个到达公司！", 2);
                    SelectCompany.Focus();
                    return;
                }

                string where = ""; 
                // The filter is added only for non-empty search text. Single quotes are doubled so
                // they stay inside the literal; for example field carnum with text A'B gives " And
                // (carnum like '%A''B%') ".
                if (!select_Value.Equals(""))
                    where = " And (" + Select_name + " like '%" + select_Value.Replace("'", "''") + "%') ";

               CALMENO.JieSuan JS = new CALMENO.JieSuan();

               // Both the logged-in company (CONST.User_ComId) and the chosen arrival company are
               // passed, together with the culture-formatted short date strings.
               DataTable myData = JS.Get_WangLai_List(CONST.User_ComId,dateA, dateB, where,SelectComId);
               Grid.DataSource = myData;

                if (isShowNo)
                {
                    // An empty result still falls through to the loop below, which resets every
                    // total to 0.
                    if (myData.Rows.Count < 1)
                        Veri.alert("没有找到符合的数据，请变更查询日期范围！", 1);
                }



                //计算合计数
                int count = 0;
                double sum_zs_tf = 0, sum_tf = 0, sum_carDf = 0, sum_zz = 0, sum_sh = 0, sum_FW = 0;
                 foreach(DataRow dr in myData.Rows){
                    count++;
                    sum_zs_tf += Convert.ToDouble(dr["jcz_zs_tfRmb"]);
                    sum_tf += Convert.ToDouble(dr["jcz_tfRmb"]);
                    sum_carDf += Convert.ToDouble(dr["jcz_carDfRmb"]);
                    sum_zz += Convert.ToDouble(dr["jcz_zzRmb"]);
                    sum_sh += Convert.ToDouble(dr["jcz_shRmb"]);
                    sum_FW += Convert.ToDouble(dr["jcz_FW_rmb"]);

                 }

                 // count always equals myData.Rows.Count. double.ToString uses the general format,
                 // so totals are not padded to two decimals the way grid cells are: 12.5 plus 3
                 // shows as 15.5.
                 sum_count.Text = count.ToString();
                 sum_zs_tfRmb.Text = sum_zs_tf.ToString();
                 sum_tfRmb.Text = sum_tf.ToString();
                 sum_carDfRmb.Text = sum_carDf.ToString();
                 sum_zzRmb.Text = sum_zz.ToString();
                 sum_shRmb.Text = sum_sh.ToString();
                 sum_FW_rmb.Text = sum_FW.ToString();


            }
            catch (Exception errMessage)
            {
                Veri.alert(errMessage.Message, 2);
            }
        }

        private void button_select_Click(object sender, EventArgs e)
        {
            Set_GridLoadData(true);
        }

        /// <summary>
        /// Repeats the validation and filter building of Set_GridLoadData before showing the save
        /// dialog. Only the query call and the file write are inside the try.
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e)
        {
            string dateA = A_date.Value.ToShortDateString();
            string dateB = B_date.Value.ToShortDateString();

            string Select_name = Select_Name.SelectedValue.ToString();
            string select_Value = Ini.left(Select_Value.Text);

            int SelectComId = Convert.ToInt32(SelectCompany.SelectedValue);
            
            if (SelectComId == 0)
            {
                Veri.alert("请选择一个到达公司！", 2);
                SelectCompany.Focus();
                return;
            }
            
            string where = "";
            if (!select_Value.Equals(""))
                where = " And (" + Select_name + " like '%" + select_Value.Replace("'", "''") + "%') ";

            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.Filter = "Excel文件(*.xls)|*.xls";
            // Short-date strings may contain '/', which cannot appear in a file name, so every '/'
            // becomes '-'.
            saveDlg.FileName = ("往来对帐_" + dateA + "_" + dateB).Replace('/', '-');
            saveDlg.RestoreDirectory = true;

            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CALMENO.JieSuan JS = new CALMENO.JieSuan();

                    DataTable myData = JS.Export_WangLai_List(CONST.User_ComId, dateA, dateB, where, SelectComId);
                    
                    // A success alert appears only when the write returns true. A false result
                    // shows nothing.
                    if (IO2.Get_DataTable_Write_Xls(myData, saveDlg.FileName))
                    {
                        Veri.alert("保存完毕！", 1);
                    }
                    
                }
                catch (Exception errMessage)
                {
                    Veri.alert(errMessage.Message.ToString(), 2);

                }
            }
        }

        /// <summary>
        /// FullRowSelect with MultiSelect off leaves at most one selected row. Its load_sn is
        /// passed to Load_Show, which opens maximised as a sibling MDI child under this form's
        /// MdiParent.
        /// </summary>
        private void button_more_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count < 1)
            {
                Veri.alert("请选中要查看的装车单！", 1);
                return;
            }

            string loadSn = Grid.Rows[Grid.SelectedRows[0].Index].Cells["load_sn"].Value.ToString();

            Form form = new ZennoRix.ZhuanXian.Load_Show(loadSn);
            form.WindowState = FormWindowState.Maximized;
            form.MdiParent = this.MdiParent;
            form.Show();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer component container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the design-time layout. The positions and sizes of the grid, the totals group and
        /// the button panel are recalculated in WangLai_Load, and button_Export starts disabled
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Export = new Cyrovan.ButtonStr();
            this.button_more = new Cyrovan.ButtonStr();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.group_select = new Cyrovan.GroupBoxStr();
            this.SelectCompany = new Cyrovan.comboBoxStr();
            this.label3 = new System.Windows.Forms.Label();
            this.Select_Value = new Cyrovan.TextBoxStr();
            this.Select_Name = new Cyrovan.comboBoxStr();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.B_date = new System.Windows.Forms.DateTimePicker();
            this.A_date = new System.Windows.Forms.DateTimePicker();
            this.button_select = new Cyrovan.ButtonStr();
            this.group_sum = new Cyrovan.GroupBoxStr();
            this.sum_FW_rmb = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.sum_shRmb = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.sum_zzRmb = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.sum_carDfRmb = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.sum_tfRmb = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.sum_zs_tfRmb = new System.Windows.Forms.Label();
            this.sum_count = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.group_select.SuspendLayout();
            this.group_sum.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_Export);
            this.panel1.Controls.Add(this.button_more);
            this.panel1.Location = new System.Drawing.Point(174, 433);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(427, 32);
            this.panel1.TabIndex = 11;
            // 
            // button_Export
            // 
            this.button_Export.Enabled = false;
            this.button_Export.Location = new System.Drawing.Point(229, 6);
            this.button_Export.Name = "button_Export";
            this.button_Export.Size = new System.Drawing.Size(60, 23);
            this.button_Export.TabIndex = 24;
            this.button_Export.Text = "导 出";
            this.button_Export.UseVisualStyleBackColor = true;
            this.button_Export.Click += new System.EventHandler(this.button_Export_Click);
            // 
            // button_more
            // 
            this.button_more.Location = new System.Drawing.Point(122, 6);
            this.button_more.Name = "button_more";
            this.button_more.Size = new System.Drawing.Size(75, 23);
            this.button_more.TabIndex = 0;
            this.button_more.Text = "查看明细";
            this.button_more.UseVisualStyleBackColor = true;
            this.button_more.Click += new System.EventHandler(this.button_more_Click);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 47);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(740, 380);
            this.Grid.TabIndex = 10;
            // 
            // group_select
            // 
            this.group_select.Controls.Add(this.SelectCompany);
            this.group_select.Controls.Add(this.label3);
            this.group_select.Controls.Add(this.Select_Value);
            this.group_select.Controls.Add(this.Select_Name);
            this.group_select.Controls.Add(this.label2);
            this.group_select.Controls.Add(this.label1);
            this.group_select.Controls.Add(this.B_date);
            this.group_select.Controls.Add(this.A_date);
            this.group_select.Controls.Add(this.button_select);
            this.group_select.Location = new System.Drawing.Point(2, 0);
            this.group_select.Name = "group_select";
            this.group_select.Size = new System.Drawing.Size(740, 41);
            this.group_select.TabIndex = 9;
            this.group_select.TabStop = false;
            // 
            // SelectCompany
            // 
            this.SelectCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectCompany.FormattingEnabled = true;
            this.SelectCompany.Location = new System.Drawing.Point(332, 13);
            this.SelectCompany.Name = "SelectCompany";
            this.SelectCompany.Size = new System.Drawing.Size(121, 20);
            this.SelectCompany.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(278, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "到达公司";
            // 
            // Select_Value
            // 
            this.Select_Value.Location = new System.Drawing.Point(544, 12);
            this.Select_Value.Name = "Select_Value";
            this.Select_Value.Size = new System.Drawing.Size(122, 21);
            this.Select_Value.TabIndex = 4;
            // 
            // Select_Name
            // 
            this.Select_Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Select_Name.FormattingEnabled = true;
            this.Select_Name.Location = new System.Drawing.Point(459, 13);
            this.Select_Name.Name = "Select_Name";
            this.Select_Name.Size = new System.Drawing.Size(79, 20);
            this.Select_Name.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "发车时间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(161, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "至";
            // 
            // B_date
            // 
            this.B_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.B_date.Location = new System.Drawing.Point(184, 13);
            this.B_date.Name = "B_date";
            this.B_date.Size = new System.Drawing.Size(88, 21);
            this.B_date.TabIndex = 2;
            // 
            // A_date
            // 
            this.A_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.A_date.Location = new System.Drawing.Point(70, 13);
            this.A_date.Name = "A_date";
            this.A_date.Size = new System.Drawing.Size(85, 21);
            this.A_date.TabIndex = 1;
            // 
            // button_select
            // 
            this.button_select.Location = new System.Drawing.Point(674, 12);
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size(58, 23);
            this.button_select.TabIndex = 5;
            this.button_select.Text = "查 询";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // group_sum
            // 
            this.group_sum.Controls.Add(this.sum_FW_rmb);
            this.group_sum.Controls.Add(this.label13);
            this.group_sum.Controls.Add(this.sum_shRmb);
            this.group_sum.Controls.Add(this.label11);
            this.group_sum.Controls.Add(this.sum_zzRmb);
            this.group_sum.Controls.Add(this.label9);
            this.group_sum.Controls.Add(this.sum_carDfRmb);
            this.group_sum.Controls.Add(this.label8);
            this.group_sum.Controls.Add(this.sum_tfRmb);
            this.group_sum.Controls.Add(this.label7);
            this.group_sum.Controls.Add(this.sum_zs_tfRmb);
            this.group_sum.Controls.Add(this.sum_count);
            this.group_sum.Controls.Add(this.label5);
            this.group_sum.Controls.Add(this.label4);
            this.group_sum.Location = new System.Drawing.Point(3, 187);
            this.group_sum.Name = "group_sum";
            this.group_sum.Size = new System.Drawing.Size(736, 39);
            this.group_sum.TabIndex = 13;
            this.group_sum.TabStop = false;
            this.group_sum.Text = "合计";
            // 
            // sum_FW_rmb
            // 
            this.sum_FW_rmb.AutoSize = true;
            this.sum_FW_rmb.ForeColor = System.Drawing.Color.Blue;
            this.sum_FW_rmb.Location = new System.Drawing.Point(728, 17);
            this.sum_FW_rmb.Name = "sum_FW_rmb";
            this.sum_FW_rmb.Size = new System.Drawing.Size(11, 12);
            this.sum_FW_rmb.TabIndex = 27;
            this.sum_FW_rmb.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(674, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 26;
            this.label13.Text = "服务费：";
            // 
            // sum_shRmb
            // 
            this.sum_shRmb.AutoSize = true;
            this.sum_shRmb.ForeColor = System.Drawing.Color.Blue;
            this.sum_shRmb.Location = new System.Drawing.Point(613, 17);
            this.sum_shRmb.Name = "sum_shRmb";
            this.sum_shRmb.Size = new System.Drawing.Size(11, 12);
            this.sum_shRmb.TabIndex = 25;
            this.sum_shRmb.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(559, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 24;
            this.label11.Text = "送货费：";
            // 
            // sum_zzRmb
            // 
            this.sum_zzRmb.AutoSize = true;
            this.sum_zzRmb.ForeColor = System.Drawing.Color.Blue;
            this.sum_zzRmb.Location = new System.Drawing.Point(494, 17);
            this.sum_zzRmb.Name = "sum_zzRmb";
            this.sum_zzRmb.Size = new System.Drawing.Size(11, 12);
            this.sum_zzRmb.TabIndex = 23;
            this.sum_zzRmb.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(445, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 22;
            this.label9.Text = "中转费：";
            // 
            // sum_carDfRmb
            // 
            this.sum_carDfRmb.AutoSize = true;
            this.sum_carDfRmb.ForeColor = System.Drawing.Color.Blue;
            this.sum_carDfRmb.Location = new System.Drawing.Point(393, 17);
            this.sum_carDfRmb.Name = "sum_carDfRmb";
            this.sum_carDfRmb.Size = new System.Drawing.Size(11, 12);
            this.sum_carDfRmb.TabIndex = 21;
            this.sum_carDfRmb.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(332, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 20;
            this.label8.Text = "车辆到付：";
            // 
            // sum_tfRmb
            // 
            this.sum_tfRmb.AutoSize = true;
            this.sum_tfRmb.ForeColor = System.Drawing.Color.Blue;
            this.sum_tfRmb.Location = new System.Drawing.Point(262, 17);
            this.sum_tfRmb.Name = "sum_tfRmb";
            this.sum_tfRmb.Size = new System.Drawing.Size(11, 12);
            this.sum_tfRmb.TabIndex = 19;
            this.sum_tfRmb.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(202, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "到站提付：";
            // 
            // sum_zs_tfRmb
            // 
            this.sum_zs_tfRmb.AutoSize = true;
            this.sum_zs_tfRmb.ForeColor = System.Drawing.Color.Blue;
            this.sum_zs_tfRmb.Location = new System.Drawing.Point(142, 17);
            this.sum_zs_tfRmb.Name = "sum_zs_tfRmb";
            this.sum_zs_tfRmb.Size = new System.Drawing.Size(11, 12);
            this.sum_zs_tfRmb.TabIndex = 17;
            this.sum_zs_tfRmb.Text = "0";
            // 
            // sum_count
            // 
            this.sum_count.AutoSize = true;
            this.sum_count.ForeColor = System.Drawing.Color.Blue;
            this.sum_count.Location = new System.Drawing.Point(51, 17);
            this.sum_count.Name = "sum_count";
            this.sum_count.Size = new System.Drawing.Size(11, 12);
            this.sum_count.TabIndex = 16;
            this.sum_count.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(82, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "直送提付：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "总单数：";
            // 
            // WangLai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 474);
            this.Controls.Add(this.group_sum);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_select);
            this.MaximizeBox = true;
            this.Name = "WangLai";
            this.Text = "本地发货往来统计";
            this.Load += new System.EventHandler(this.WangLai_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            this.group_sum.ResumeLayout(false);
            this.group_sum.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
