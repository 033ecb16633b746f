/*
 * Shows orders in a grid and lets the user open one or more of them in follow-up dialogs. The
 * constructor defines a fixed set of grid columns, and the Load handler sizes the layout, sets
 * default filters and loads the first rows. All loading goes through Set_GridLoadData, which reads
 * the date pickers, the field combo box and the text box, asks CALMENO.HuoKuan for a DataTable and
 * binds it. Double-clicking a row or using the single-row button opens HK_LuRu_One; the bulk
 * button passes the ticked orders to HK_LuRu_More. Either path reloads the grid only when the
 * dialog returns DialogResult.Yes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cyrovan;
using CALMENO;
using Torlavan;

namespace ZennoRix.HuoKuan
{
    public partial class HK_LuRu_List : FormStr
    {
        public HK_LuRu_List()
        {
            InitializeComponent();

            // With auto-generation off, only the columns added below appear, each bound by
            // DataPropertyName. FullRowSelect with MultiSelect off keeps SelectedRows to at most
            // one row, which button_SetOne_Click relies on.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;
            DataGridViewColumn DSC;

            // Bound to "id", but Grid_DataBindingComplete overwrites these cells through Cells[0],
            // so this column must stay first.
            DSC = new DataGridViewTextBoxColumn();
            DSC.Name = "序号";
            DSC.DataPropertyName = "id";
            DSC.SortMode = DataGridViewColumnSortMode.NotSortable;
            DSC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DSC.ReadOnly = true;
            Grid.Columns.Add(DSC);

            // Hidden, but the click handlers read it by the name "ord_id"; renaming it breaks
            // them.
            DSC = new DataGridViewTextBoxColumn();
            DSC.Name = "ord_id";
            DSC.DataPropertyName = "ord_id";
            Grid.Columns.Add(DSC);
            DSC.Visible = false;


            DSC = new DataGridViewTextBoxColumn();
            DSC.Name = "录单日期";
            DSC.DataPropertyName = "ord_addtime";
            DSC.SortMode = DataGridViewColumnSortMode.NotSortable;
            DSC.ReadOnly = true;
            Grid.Columns.Add(DSC);

            DSC = new DataGridViewTextBoxColumn();
            DSC.Name = "印刷号";
            DSC.DataPropertyName = "ord_print_sn";
            DSC.SortMode = DataGridViewColumnSortMode.NotSortable;
            DSC.ReadOnly = true;
            Grid.Columns.Add(DSC);

            DSC = new DataGridViewTextBoxColumn();
            DSC.Name = "托单号";
            DSC.DataPropertyName = "ord_sn";
            DSC.SortMode = DataGridViewColumnSortMode.NotSortable;
            DSC.ReadOnly = true;
            Grid.Columns.Add(DSC);

            DSC = new DataGridViewTextBoxColumn();
            DSC.Name = "发货单位";
            DSC.DataPropertyName = "cli_companyF";
            DSC.SortMode = DataGridViewColumnSortMode.NotSortable;
            DSC.ReadOnly = true;
            Grid.Columns.Add(DSC);

            DSC = new DataGridViewTextBoxColumn();
            DSC.Name = "发货人";
            DSC.DataPropertyName = "cli_nameF";
            DSC.SortMode = DataGridViewColumnSortMode.NotSortable;
            DSC.ReadOnly = true;
            Grid.Columns.Add(DSC);


            DSC = new DataGridViewTextBoxColumn();
            DSC.Name = "收货单位";
            DSC.DataPropertyName = "cli_companyD";
            DSC.SortMode = DataGridViewColumnSortMode.NotSortable;
            DSC.ReadOnly = true;
            Grid.Columns.Add(DSC);

            DSC = new DataGridViewTextBoxColumn();
            DSC.Name = "收货人";
            DSC.DataPropertyName = "cli_nameD";
            DSC.SortMode = DataGridViewColumnSortMode.NotSortable;
            DSC.ReadOnly = true;
            Grid.Columns.Add(DSC);

            DSC = new DataGridViewTextBoxColumn();
            DSC.Name = "货物名称";
            DSC.DataPropertyName = "ord_nameSum";
            DSC.SortMode = DataGridViewColumnSortMode.NotSortable;
            DSC.ReadOnly = true;
            Grid.Columns.Add(DSC);

            DSC = new DataGridViewTextBoxColumn();
            DSC.Name = "代收货款";
            DSC.DataPropertyName = "ord_HKRmb";
            DSC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // "f" is fixed-point using the current culture's default number of decimal digits.
            DSC.DefaultCellStyle.Format = "f";
            DSC.SortMode = DataGridViewColumnSortMode.NotSortable;
            DSC.ReadOnly = true;
            Grid.Columns.Add(DSC);

            DSC = new DataGridViewTextBoxColumn();
            DSC.Name = "状态";
            DSC.DataPropertyName = "zhuangtai";
            DSC.SortMode = DataGridViewColumnSortMode.NotSortable;
            DSC.ReadOnly = true;
            Grid.Columns.Add(DSC);

            // Unbound and not read-only, so the user can tick it. Its values live only in the grid
            // cells and are lost each time Set_GridLoadData rebinds.
            DataGridViewCheckBoxColumn Chk = new DataGridViewCheckBoxColumn();
            Chk.Name = "选择";
            Grid.Columns.Add(Chk);

            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        private void HuoKuanLuRu_list_Load(object sender, EventArgs e)
        {
            // Uses the primary screen's width, not the form's, for the filter group. For example,
            // with a group height of 41, h becomes 51 and the grid starts at y=51. The grid leaves
            // 40 px plus the panel's height below it, and the panel is centred 5 px under the
            // grid.
            int w = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            int h = 0;

            group_Top.Width = w - 10;
            h += group_Top.Height; h += 10;
            Grid.Location = new System.Drawing.Point(2, h);
            Grid.Height = this.Height - h - 40 - panel1.Height;
            Grid.Width = this.Width - 10;
            panel1.Location = new System.Drawing.Point((this.Width - panel1.Width) / 2,
                Grid.Location.Y + Grid.Height + 5);

            // The range starts one year before today; dateObj_B keeps the picker's default of the
            // current date.
            DateTime pt = DateTime.Today.AddYears(-1);
            dateObj_A.Value = pt;

            // The selected "value" becomes the column name used in the LIKE clause of
            // Set_GridLoadData.
            Select_Name.DataSource = CONST.HK_SelectDT;
            Select_Name.DisplayMember = "text";
            Select_Name.ValueMember = "value";

            // Passing false suppresses the "no data" alert on the first load.
            Set_GridLoadData(false);
        }

        #region 数据显示列表
        private void button_SetOne_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                // Reads the hidden ord_id of the single selected row.
                string pt_ord_id = Grid.SelectedRows[0].Cells["ord_id"].Value.ToString();
                Form f2 = new HK_LuRu_One(Convert.ToInt32(pt_ord_id));
                f2.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                if (f2.ShowDialog() == DialogResult.Yes)
                {
                    Set_GridLoadData(false);
                }
            }
            else
                MessageBox.Show("请选中一行记录！",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Replaces the bound id with a 1-based running number after every bind, so the third
            // row shows 3.
            foreach (DataGridViewRow dgvr in this.Grid.Rows)
            {
                dgvr.Cells[0].Value = dgvr.Index + 1;
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row, so header double-clicks are ignored.
            if (e.RowIndex > -1)
            {
                // This direct cast requires the DataTable's ord_id cell to hold a boxed int; any
                // other type throws InvalidCastException.
                int ord_id = (int)Grid.Rows[e.RowIndex].Cells["ord_id"].Value;
                Form f2 = new HK_LuRu_One(Convert.ToInt32(ord_id));
                f2.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                if (f2.ShowDialog() == DialogResult.Yes)
                {
                    Set_GridLoadData(false);
                }
            }
        }

        private void button_Select_Click(object sender, EventArgs e)
        {
            Set_GridLoadData(true);
        }
        #endregion

        private void button_SetAll_Click(object sender, EventArgs e)
        {
            int v_count = 0;
            string v_ord_id = "";
            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                // Convert.ToBoolean(null) returns false, so a cell that was never ticked counts as
                // unchecked.
                bool xuan = Convert.ToBoolean(Grid.Rows[i].Cells["选择"].Value);
                string ord_id = Grid.Rows[i].Cells["ord_id"].Value.ToString();
                if (xuan == true)
                {
                    v_ord_id += ord_id + ",";
                    v_count++;
                }
            }
            if (v_count == 0)
            {
                MessageBox.Show("请至少选择一条托单信息",
                            "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return ;
            }
            // Appending "0" closes the trailing comma: ticked orders 12 and 15 give "12,15,0" for
            // HK_LuRu_More.
            v_ord_id += "0";
            Form f2 = new HK_LuRu_More(v_ord_id);
            if (f2.ShowDialog() == DialogResult.Yes)
            {
                Set_GridLoadData(false);
            }
        }

        private void button_SelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in Grid.Rows)
            {
                // Only ticks rows; nothing here unticks them.
                row.Cells["选择"].Value = true;
            }
        }

        private void Set_GridLoadData(bool isShowNo)
        {
            // The dates are passed to the query as short-date strings in the current culture.
            string S1 = dateObj_A.Value.ToShortDateString();
            string S2 = dateObj_B.Value.ToShortDateString();
            string str_S1 = Select_Name.SelectedValue.ToString();
            string str_S2 = Torlavan.Ini.left(Select_Value.Text);
            string SEL_SQL = "";

            // An empty value from Torlavan.Ini.left means no extra filter is added.
            if (str_S2.Equals("") == false)
            {
                // Single quotes in the typed text are doubled, while the combo value is inserted
                // as is. For example, column col and text O'Neil give " And (col like '%O''Neil%')
                // ".
                SEL_SQL = " And (" + str_S1 + " like '%" + str_S2.Replace("'", "''") + "%') ";
            }


            CALMENO.HuoKuan HK = new CALMENO.HuoKuan();
            // Rows are limited to the current user's company through CONST.User_ComId.
            DataTable DT = HK.Get_HuoKuanLuRu_List(CONST.User_ComId, S1, S2, SEL_SQL);
            Grid.DataSource = DT;
            
            // Only a query started by the user (isShowNo true) alerts when no rows come back.
            if (isShowNo == true){
                if (DT.Rows.Count < 1)
                {
                    Torlavan.Veri.alert("没有找到符合的数据，请变更查询条件再试！", 1);
                }
            }
        }     
    }
}
