/*
 * Shows cash-on-delivery orders for the user's company in a grid and opens the payout dialogs for
 * them. The constructor builds every grid column by hand, and the Load handler lays out the
 * controls, sets a default one-year date range and does the first load. Every load goes through
 * Set_GridLoadData, which binds a fresh DataTable. Grid_DataBindingComplete then numbers and
 * colours the rows. The single-row and batch payout dialogs trigger a reload only when they return
 * DialogResult.Yes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace ZennoRix.HuoKuan
{
    public partial class HK_FangKuan_List : Cyrovan.FormStr
    {
        public HK_FangKuan_List()
        {
            InitializeComponent();

            // With auto-generation off, only the columns added below appear, each bound through
            // its DataPropertyName.
            this.Grid.AutoGenerateColumns = false;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //设置为只能整行选中
            this.Grid.MultiSelect = false;  //不能同时多行选中
            this.Grid.RowHeadersWidth = 20; //头部行的宽度
            // This column is bound to "id", but Grid_DataBindingComplete overwrites its cells with
            // 1-based row numbers after each bind.
            DataGridViewColumn e1 = new DataGridViewTextBoxColumn();
            e1.Name = "序号";
            e1.DataPropertyName = "id";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; //内容居中
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            // Stays bound but hidden, so both payout paths can read the order id from the selected
            // or checked row.
            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "ord_id";
            e1.DataPropertyName = "ord_id";
            this.Grid.Columns.Add(e1);
            e1.Visible = false; //隐藏

            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "录单日期";
            e1.DataPropertyName = "ord_addtime";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "印刷号";
            e1.DataPropertyName = "ord_print_sn";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "托单号";
            e1.DataPropertyName = "ord_sn";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "发货单位";
            e1.DataPropertyName = "cli_companyF";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "发货人";
            e1.DataPropertyName = "cli_nameF";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "收货单位";
            e1.DataPropertyName = "cli_companyD";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "收货人";
            e1.DataPropertyName = "cli_nameD";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "货物名称";
            e1.DataPropertyName = "ord_nameSum";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "代收货款";
            e1.DataPropertyName = "ord_HKRmb";
            e1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; //内容靠右
            // The "f" format shows amounts with the culture's default number of decimals, usually
            // two.
            e1.DefaultCellStyle.Format = "f";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "已收金额";
            e1.DataPropertyName = "oac_HKyishouRmb";
            e1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; //内容靠右
            e1.DefaultCellStyle.Format = "f";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "手续费";
            e1.DataPropertyName = "ord_HKsxfRmb";
            e1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; //内容靠右
            e1.DefaultCellStyle.Format = "f";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            // Name and data field are both "zhuangtai"; the row numbering and colouring depend on
            // that name.
            e1 = new DataGridViewTextBoxColumn();
            e1.Name = "zhuangtai";
            e1.HeaderText = "收款状态";
            e1.DataPropertyName = "zhuangtai";
            e1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            e1.ReadOnly = true; //只读
            this.Grid.Columns.Add(e1);

            // This unbound checkbox column is used only by the batch payout. Its ticks live only
            // in the current rows, so any reload clears them.
            DataGridViewCheckBoxColumn cbox = new DataGridViewCheckBoxColumn();
            cbox.Name = "选择";
            this.Grid.Columns.Add(cbox);

            Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells; //自适应大小
        }

        private void HK_FangKuan_List_Load(object sender, EventArgs e)
        {
            // The top group is sized from the primary screen width rather than the form. The grid
            // fills the form height left after the top group, a 10 px gap, a 40 px margin and the
            // button panel.
            int screenW = Screen.PrimaryScreen.Bounds.Width; //获取屏幕分辨率宽度
            int gridY = 0;
            
            group_Top.Width = screenW - 10;
            gridY += group_Top.Height;
            gridY += 10; //顶端间距
            Grid.Location = new System.Drawing.Point(2, gridY);
            // For example, with a 41 px top group (gridY = 51), a 550 px form and a 30 px panel,
            // the grid gets 550 - 51 - 40 - 30 = 429 px.
            Grid.Height = this.Height - gridY - 40 - panel1.Height;
            Grid.Width = this.Width - 10;
            panel1.Location = new Point((this.Width - panel1.Width) / 2, Grid.Location.Y + Grid.Height + 5);

            // The start date defaults to one year before today. dateObj_B keeps the picker's
            // default of the current date.
            DateTime srqA = DateTime.Today.AddYears(-1);//前一年
            dateObj_A.Value = srqA;

            // The DataSource must be set before the first load, because Set_GridLoadData reads
            // SelectedValue from this combo.
            Select_Name.DataSource = CONST.HK_SelectDT;
            Select_Name.DisplayMember = "text";
            Select_Name.ValueMember = "value";
          
            // Passing false means an empty first load shows no alert.
            Set_GridLoadData(false);
        }

        private void button_SetOne_Click(object sender, EventArgs e)
        {
            // The grid is full-row and single-select, so at most one row can be selected here.
            if (Grid.SelectedRows.Count > 0)
            {
                string ord_id = Grid.SelectedRows[0].Cells["ord_id"].Value.ToString();
                Form newf = new HK_FangKuan_One(Convert.ToInt32(ord_id));
                newf.StartPosition = FormStartPosition.CenterParent;  //设置新窗口显示的位置
                // Other dialog results leave the grid as it is.
                if (newf.ShowDialog() == DialogResult.Yes)
                {
                    Set_GridLoadData(false);
                }
            }
            else
            {
                MessageBox.Show("请选中一行记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// Runs once the list is bound and walks all rows, writing the row numbers into column 0
        /// and setting colours.
        /// </summary>
        private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        { 
            foreach (DataGridViewRow r in Grid.Rows)
            { 
                // Row index 0 gets the number 1, and so on down the grid.
                r.Cells[0].Value = r.Index + 1;

                // Only these two statuses get a colour. Any other status keeps the default colour.
                if (r.Cells["zhuangtai"].Value.ToString() == "未收回")
                {
                    r.Cells["zhuangtai"].Style.ForeColor = Color.Red; //未收回
                }
                else if (r.Cells["zhuangtai"].Value.ToString() == "可放款")
                {
                    r.Cells["zhuangtai"].Style.ForeColor = Color.Blue;  //可放款
                }
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is double-clicked, so that case is ignored.
            if (e.RowIndex > -1)
            {
                // The direct cast needs the bound ord_id value to be a boxed int, or it throws.
                // The button path converts through a string instead.
                int ord_id = (int)Grid.Rows[e.RowIndex].Cells["ord_id"].Value;
                Form newf = new HK_FangKuan_One(ord_id);
                newf.StartPosition = FormStartPosition.CenterParent;  //设置新窗口显示的位置
                if (newf.ShowDialog() == DialogResult.Yes)
                {
                    Set_GridLoadData(false);
                }
            }

        }

        private void button_Select_Click(object sender, EventArgs e)
        {
             Set_GridLoadData(true);
       }

        private void button_SelectAll_Click(object sender, EventArgs e)
        {
            // Ticks every row. There is no matching action to untick them.
            foreach (DataGridViewRow r in Grid.Rows)
            {
                r.Cells["选择"].Value = true;
            }
        }

        private void button_SetAll_Click(object sender, EventArgs e)
        {
            int kwcount = 0; //记录被选中的条数
            string sendStr = "";
            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                // Convert.ToBoolean turns a never-touched (null) cell into false.
                bool isChk = Convert.ToBoolean(Grid.Rows[i].Cells["选择"].Value);//判断该行是否被选中
                string ord_id = Grid.Rows[i].Cells["ord_id"].Value.ToString();

                if (isChk == true)
                {
                    // For example, checked rows with ids 12 and 15 build "12,15,", and the 0 added
                    // below makes it "12,15,0". The final 0 closes the list so it does not end
                    // with a comma.
                    sendStr += ord_id + ",";
                    kwcount += 1;
                }
            }
            if (kwcount == 0)//如果没有被选中一条托单信息
            {
                MessageBox.Show("请至少选择一条托单信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else//如果被选中
            {
                sendStr += "0";
                Form newf = new HK_FangKuan_More(sendStr);
                if (newf.ShowDialog() == DialogResult.Yes)
                {
                    Set_GridLoadData(false);
                }
            }
        }    

        //加载数据到DataGriview
        private void Set_GridLoadData(bool isShowNo) //isShowNo:数据为零时是否提示
        {
            // The dates are passed as strings in the current culture's short date format, without
            // their time part.
            string sDate = dateObj_A.Value.ToShortDateString();
            string eDate = dateObj_B.Value.ToShortDateString();
            // The selected value is a column name. It is pasted directly into the LIKE clause
            // below.
            string tj_name = Select_Name.SelectedValue.ToString();
            string tj_value = Torlavan.Ini.left(Select_Value.Text);
            string other_sql = "";
            // If the text comes back empty from Torlavan.Ini.left, no text filter is added.
            if (tj_value.Equals("") == false)
            {
                // For example, column ord_sn with text A'1 gives " And (ord_sn like '%A''1%') ".
                // The single quote is doubled.
                other_sql = " And (" + tj_name + " like '%" + tj_value.Replace("'", "''") + "%') ";
            }
            //获取指定公司，指定日期范围， 其他sql的货款list
            CALMENO.HuoKuan bll1 = new CALMENO.HuoKuan();
            // Results are limited to the logged-in user's company (CONST.User_ComId) and the
            // chosen date range.
            DataTable dt1 = bll1.Get_HK_FangKuan_List(CONST.User_ComId, sDate, eDate, other_sql);
            Grid.DataSource = dt1;

            // Only a query started with the search button reports an empty result. Loads at
            // startup and after a dialog stay silent.
            if (isShowNo == true)
            {
                if (dt1.Rows.Count < 1)
                {
                    Torlavan.Veri.alert("没有找到符合的数据，请变更查询日期范围！");
                }
            }
        }
    }
}
