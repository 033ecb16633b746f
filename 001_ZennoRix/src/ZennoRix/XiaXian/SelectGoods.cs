///下线货物配载

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CALMENO;


namespace ZennoRix.XiaXian
{
    public partial class SelectGoods : Cyrovan.FormStr
    {
        /// <summary>
        /// Load sheet number. An empty string means a new sheet is created on save; otherwise the
        /// existing Loads_XX header is read on load and reused on save.
        /// </summary>
        string LoadSn;
        /// <summary>
        /// Keeps the number before InitializeComponent, so it is set before SelectGoods_Load reads
        /// it.
        /// </summary>
        public SelectGoods(string sn)
        {
            LoadSn = sn;
            InitializeComponent();
        }

        /// <summary>
        /// Table bound to Grid. button_select_Click searches it by row index, and
        /// checkBox_all_Click replaces it when the filter changes.
        /// </summary>
        DataTable dt;

        /// <summary>
        /// Loads the order list, builds the grid columns and lays out the panels below the grid.
        /// When a sheet number was passed in, it also fills the carrier fields from that sheet's
        /// header row.
        /// </summary>
        private void SelectGoods_Load(object sender, EventArgs e)
        {
            int nextY = 0;

            // The panels under the grid are sized and centred from the primary screen width, not
            // the form width.
            int w = Screen.PrimaryScreen.Bounds.Width;

            CALMENO.XiaXian b = new CALMENO.XiaXian();
            // Default list; checkBox_all_Click switches between this and Get_SelectGoodsAll.
            dt = b.Get_SelectGoods(CONST.User_ComId);

            Grid.Width = this.Width - 10;
            // The grid takes what is left after the two group boxes, the button height and a 50 px
            // margin. For example, a 533 px tall form with boxes of 53 and 38 and a 23 px button
            // gives 533-53-23-38-50 = 369.
            Grid.Height = this.Height - group1.Height - button_next.Height - groupBoxStr2.Height - 50;
            // Only the columns added below are shown, whatever other fields dt carries.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;
            // The columns are added after binding. Each bound column pulls its cells from the
            // field named in DataPropertyName.
            Grid.DataSource = dt;

            // Hidden key column. button_next_Click reads its value for each ticked row to build
            // the Ord_ID list.
            DataGridViewColumn dc = new DataGridViewTextBoxColumn();
            
            /////建列
            dc.Name = "ord_id";
            dc.DataPropertyName = "ord_id";
            Grid.Columns.Add(dc);
            // Hidden after adding; the value is still there for the save.
            dc.Visible = false;

            // Tick column with no DataPropertyName. Its values live only in the grid, so they are
            // lost whenever DataSource is replaced.
            DataGridViewCheckBoxColumn dch = new DataGridViewCheckBoxColumn();
            dch.Name = "选择";
            Grid.Columns.Add(dch);
            //////这是选择列

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "托单号码";
            dc.DataPropertyName = "ord_sn";
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "印刷号";
            dc.DataPropertyName = "ord_print_sn";
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "到达省市";
            dc.DataPropertyName = "ord_city";
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "发货单位";
            dc.DataPropertyName = "cli_companyF";
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "发货人";
            dc.DataPropertyName = "cli_nameF";
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "收货单位";
            dc.DataPropertyName = "cli_companyD";
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "收货人";
            dc.DataPropertyName = "cli_nameD";
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "货物名称";
            dc.DataPropertyName = "ord_nameSum";
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            // Name and HeaderText differ here so the handlers can look these cells up by field
            // name while the header shows the label.
            dc.Name = "ord_numsum";
            dc.HeaderText = "件数";
            dc.DataPropertyName = "ord_numsum";
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "ord_wtSum";
            dc.HeaderText = "重量";
            dc.DataPropertyName = "ord_wtSum";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.ReadOnly = true;
            // "f" shows two decimals by default; only the display is affected, not the stored
            // value.
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "ord_volSum";
            dc.HeaderText = "体积";
            dc.DataPropertyName = "ord_volSum";
            dc.ReadOnly = true;
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "ord_chunRmb";
            dc.HeaderText = "纯运费";
            dc.DataPropertyName = "ord_chunRmb";
            dc.ReadOnly = true;
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "ord_arriveRmb";
            dc.HeaderText = "提付运费";
            dc.DataPropertyName = "ord_arriveRmb";
            dc.ReadOnly = true;
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "ord_HKRmb";
            dc.HeaderText = "代收货款";
            dc.DataPropertyName = "ord_HKRmb";
            dc.ReadOnly = true;
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dc.DefaultCellStyle.Format = "f";
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "录入时间";
            dc.DataPropertyName = "ord_addtime";
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "送货";
            dc.DataPropertyName = "ord_sh_bz";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dc);

            // Widths fit every cell, not just the visible ones.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            // Stacks the panels from the grid's bottom edge down: a 2 px gap, the totals box, the
            // carrier box, another 2 px gap, then the button panel.
            nextY += Grid.Location.Y + Grid.Height;
            nextY += 2;

            groupBoxStr2.Location = new Point(group1.Location.X, nextY);
            // Both boxes span the screen width minus 10 px, matching the grid rule above.
            groupBoxStr2.Width = w - 10;
            nextY += groupBoxStr2.Height;
            group1.Location = new Point(group1.Location.X, nextY);
            group1.Width = w - 10;
            nextY += group1.Height;
            nextY += 2;
            // Centres the button panel horizontally on the screen width, e.g. (1024-780)/2 = 122
            // on a 1024 px screen.
            panel_button.Location = new Point((w - panel_button.Width) / 2, nextY);

            // Search field choices. Their "value" entries are used directly as column names in the
            // DataTable filter in button_select_Click.
            select_name.DataSource = CONST.PZ_selectDT;
            select_name.DisplayMember = "text";
            select_name.ValueMember = "value";

            // Only an existing sheet needs its header loaded; a new one starts with blank carrier
            // fields.
            if (!LoadSn.Equals(""))
            {
                // Doubling single quotes keeps a quote in the number from ending the SQL string
                // literal.
                string sql = "SELECT LoadCarID,LoadCyName, Loads_XX.LoadCyLinkMen, Loads_XX.LoadCyTel FROM Loads_XX WHERE (((Loads_XX.LoadSN)='" + LoadSn.Replace("'", "''") + "'))";
                DataTable ldt = Torlavan.DB.ExecuteDataTable_ole(sql);
                if (ldt.Rows.Count > 0)
                {
                    DataRow drr = ldt.Rows[0];
                    LoadCyName.Text = drr["LoadCyName"].ToString();
                    LoadCyLinkMen.Text = drr["LoadCyLinkMen"].ToString();
                    LoadCyTel.Text = drr["LoadCyTel"].ToString();
                    // LoadCarID 0 means carrier mode; any other value means vehicle mode. This
                    // matches the carid values written in button_next_Click.
                    int bz = Convert.ToInt32(drr["LoadCarID"]);
                    if (bz == 0)
                    {
                        xx_com.Text = "承运单位";
                        xx_men.Text = "联系人";
                        isCYS.Checked = true;
                    }
                    else
                    {
                        xx_com.Text = "车牌号码";
                        xx_men.Text = "司机姓名";
                        isCar.Checked = true;
                    }
                }
                else
                {
                    // The sheet number no longer matches a row, so the form shows a warning and
                    // closes instead of continuing.
                    MessageBox.Show("数据丢失，此配载单据已经不存在！", "警告");
                    Close();
                }
            }
        }

        int ord_count = 0;

        /// <summary>
        /// Only the field captions change; whatever has already been typed is kept.
        /// </summary>
        private void isCar_Click(object sender, EventArgs e)
        {
            xx_com.Text = "车牌号码";
            xx_men.Text = "司机姓名";
        }

        private void isCYS_Click(object sender, EventArgs e)
        {
            xx_com.Text = "承运单位";
            xx_men.Text = "联系人";
        }

        /// <summary>
        /// Validates the carrier fields, collects the ticked order IDs and saves them. For a new
        /// sheet it first inserts the header, then links the orders and hands over to XxFhOkCl.
        /// </summary>
        private void button_next_Click(object sender, EventArgs e)
        {
            // Torlavan.Ini.left runs on each field before the empty checks, and the first empty field
            // stops the save and takes the focus.
            string CYName = Torlavan.Ini.left(LoadCyName.Text);
            string CYMen = Torlavan.Ini.left(LoadCyLinkMen.Text);
            string CYTel = Torlavan.Ini.left(LoadCyTel.Text);
            // carid and xxid are always opposite: vehicle mode writes 1/0 and carrier mode writes
            // 0/1.
            string carid, xxid;
            if (isCar.Checked)
            {
                carid = "1";
                xxid = "0";
            }
            else
            {
                carid = "0";
                xxid = "1";
            }
            if (CYName.Equals(""))
            {
                if (isCar.Checked)
                {
                    System.Windows.Forms.MessageBox.Show("请输入车牌号码！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("请输入承运单位！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                LoadCyName.Focus();
            }
            else
                if (CYMen.Equals(""))
                {
                    if (isCar.Checked)
                    {
                        System.Windows.Forms.MessageBox.Show("请输入司机姓名！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("请输入承运单位联系人！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                    LoadCyLinkMen.Focus();
                }
                else
                    if (CYTel.Equals(""))
                    {
                        if (isCar.Checked)
                        {
                            System.Windows.Forms.MessageBox.Show("请输入车辆司机联系电话！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("请输入承运单位联系电话！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                        LoadCyTel.Focus();
                    }
                    else
                    {
                        string ordids = "";
                        int count = 0;
                        int i;
                        // Walks every grid row, not only the visible ones, so ticked rows that are
                        // scrolled out of view are included.
                        for (i = 0; i < Grid.Rows.Count; i++)
                        {
                            // A tick cell that was never set holds null, and
                            // Convert.ToBoolean(null) gives false, so untouched rows count as
                            // unticked.
                            bool bz = Convert.ToBoolean(Grid.Rows[i].Cells["选择"].Value);
                            string  bz2 = Grid.Rows[i].Cells["ord_id"].Value.ToString() ;
                            if (bz == true)
                            {
                                ordids = ordids + bz2 + ",";
                                count++;
                            }
                        }
                        // Stops here with no database writes when nothing is ticked, even for a
                        // new sheet.
                        if (count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("请至少选择一条托单信息", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }
                        // A new sheet gets its number and header row only at this point, after
                        // validation has passed. The new number is kept in LoadSn for the update
                        // below and for XxFhOkCl.
                        if (LoadSn.Equals(""))
                        {
                            CALMENO.Fun r = new CALMENO.Fun();
                            // Number comes from CALMENO.Fun using the company and branch short
                            // codes and the company ID.
                            LoadSn = r.Get_NewLoadXxSn(CONST.Com_Short, CONST.Sub_Short, CONST.User_ComId);
                            string sql = " Insert Into Loads_Xx(LoadSN,LoadComID,LoadSubID,LoadCarID,LoadIname,LoadXx_ID,Load_Bz,LoadCyName,  LoadCyLinkMen, LoadCyTel)  Values ('" + LoadSn.Replace("'", "''") + "'," + CONST.User_ComId + "," + CONST.User_SubId + "," + carid + "," + CONST.User_Id + "," + xxid + ",3,'" + CYName.Replace("'", "''") + "','" + CYMen.Replace("'", "''") + "','" + CYTel.Replace("'", "''") + "')";
                            Torlavan.DB.ExecuteNonQuery_ole(sql);
                        }
                        // Each ID was written with a trailing comma; adding "0" closes the list.
                        // For example, ticked IDs 12 and 15 give "12,15,0".
                        ordids += "0";
                        // Points every ticked order at this sheet and sets Ord_Ifs to 3, the same
                        // value the header insert writes to Load_Bz.
                        string sql1 = "Update I_Order Set Ord_Load_ID = '" + LoadSn.Replace("'", "''") + "',Ord_Ifs = 3 Where Ord_ID In (" + ordids + ")";
                        Torlavan.DB.ExecuteNonQuery_ole(sql1);
                        Torlavan.Veri.alert("保存成功，转入发货确认页面。", 1);
                        // The next form shares this form's MDI parent and is shown only after this
                        // one is closed.
                        Form form = new XxFhOkCl(LoadSn);
                            form.WindowState = FormWindowState.Maximized;
                            form.MdiParent = MdiParent;
                            this.Close();
                            base.Dispose();
                            form.Show();
                    }
        }

        /// <summary>
        /// A double-click on any data row toggles its tick. Header rows give RowIndex -1 and are
        /// skipped.
        /// </summary>
        private void Grid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Setting Value raises Grid_CellValueChanged, which updates the row colour and the
                // totals.
                Grid.Rows[e.RowIndex].Cells["选择"].Value = !Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["选择"].Value);
            }
        }

        /// <summary>
        /// Keeps the totals box and row colour in step with the tick column; changes to other
        /// columns are ignored.
        /// </summary>
        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Grid.Columns["选择"].Index)
            {
                if (Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["选择"].Value))
                {
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = CONST.ColorRowChange;
                    // Totals are kept by adding on tick and subtracting on untick, starting from
                    // the "0" set in the designer. Reloading the grid resets them to "0"; otherwise
                    // they rely on every change passing through this handler exactly once.
                    fd_ord.Text = (Convert.ToInt32(fd_ord.Text) + 1).ToString();
                    fd_num.Text = (Convert.ToInt32(fd_num.Text) + Convert.ToInt32(Grid.Rows[e.RowIndex].Cells["ord_numsum"].Value)).ToString();
                    // Weight is divided by 1000 and rounded to two places before it is added. For
                    // example, a row with 1250 adds 1.25 to the value shown next to "T". The
                    // lookup uses "ord_wtsum" against a column named "ord_wtSum"; DataGridView
                    // matches column names without regard to case.
                    fd_wt.Text = (Convert.ToDouble(fd_wt.Text) + Math.Round(Convert.ToDouble(Grid.Rows[e.RowIndex].Cells["ord_wtsum"].Value) / 1000, 2)).ToString();
                    fd_vol.Text = (Convert.ToDouble(fd_vol.Text) + Math.Round(Convert.ToDouble(Grid.Rows[e.RowIndex].Cells["ord_volsum"].Value), 2)).ToString();
                    fd_chunRmb.Text = (Convert.ToDouble(fd_chunRmb.Text) + Convert.ToDouble(Grid.Rows[e.RowIndex].Cells["ord_chunRmb"].Value)).ToString();
                }
                else
                {
                    // The unticking branch subtracts exactly what the ticking branch added, using
                    // the same rounding, so a tick followed by an untick restores the previous
                    // totals.
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = CONST.ColorRow;
                    fd_ord.Text = (Convert.ToInt32(fd_ord.Text) - 1).ToString();
                    fd_num.Text = (Convert.ToInt32(fd_num.Text) - Convert.ToInt32(Grid.Rows[e.RowIndex].Cells["ord_numsum"].Value)).ToString();
                    fd_wt.Text = (Convert.ToDouble(fd_wt.Text) - Math.Round(Convert.ToDouble(Grid.Rows[e.RowIndex].Cells["ord_wtsum"].Value) / 1000, 2)).ToString();
                    fd_vol.Text = (Convert.ToDouble(fd_vol.Text) - Math.Round(Convert.ToDouble(Grid.Rows[e.RowIndex].Cells["ord_volsum"].Value), 2)).ToString();
                    fd_chunRmb.Text = (Convert.ToDouble(fd_chunRmb.Text) - Convert.ToDouble(Grid.Rows[e.RowIndex].Cells["ord_chunRmb"].Value)).ToString();
                }
            }
        }

        /// <summary>
        /// The first click only reveals the search controls and relabels the button. Later clicks
        /// run a LIKE search over dt and jump to the first match.
        /// </summary>
        private void button_select_Click(object sender, EventArgs e)
        {
            // The combo's visibility serves as the state flag for which of the two modes a click
            // means.
            if (!select_name.Visible)
            {
                select_name.Visible = true;
                select_value.Visible = true;
                select_lb.Visible = true;
                button_select.Text = "查 找";
                return;
            }
            // When Torlavan.Veri.isEmpty returns false, the search is skipped and focus goes back
            // to the text box.
            if (!Torlavan.Veri.isEmpty(select_value.Text, "请输入要搜索的部分字符！"))
            {
                select_value.Focus();
                return;
            }
            if (Grid.Rows.Count > 0)
            {
                string fds = select_value.Text;
                // The selected value becomes the column name in the filter. Searching "12" on a
                // value of ord_sn gives "ord_sn like '%12%'".
                string lb = select_name.SelectedValue.ToString();
                string filter = lb + " like '%" + fds.Replace("'", "''") + "%'";
                DataRow[] rr = dt.Select(filter);
                if (rr.Length > 0)
                {
                    // The grid row is found by the match's index in dt. This relies on grid order
                    // matching dt order, which the NotSortable columns keep.
                    int pi = dt.Rows.IndexOf(rr[0]);
                    Grid.Rows[pi].Selected = true;
                    Grid.FirstDisplayedScrollingRowIndex = pi;
                }
                else
                {
                    Torlavan.Veri.alert("搜索没找到！", 1);
                }
            }
            else
            {
                Torlavan.Veri.alert("列表中无数据，搜索无效果！", 1);
            }
        }

        /// <summary>
        /// Switches between the default list and the full list after asking the user to confirm.
        /// </summary>
        private void checkBox_all_Click(object sender, EventArgs e)
        {
            // Click fires after the box has already toggled, so Checked already holds the newly
            // requested state.
            if (MessageBox.Show("更改显示内容？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                fd_ord.Text = "0";
                fd_num.Text = "0";
                fd_wt.Text = "0";
                fd_vol.Text = "0";
                fd_chunRmb.Text = "0";
                if (checkBox_all.Checked == true)
                {
                    CALMENO.XiaXian b = new CALMENO.XiaXian();
                    dt = b.Get_SelectGoodsAll(CONST.User_ComId);
                    // Rebinding replaces every row. Ticks and row colours are lost, and the
                    // running totals were reset to "0" above.
                    Grid.DataSource = dt;
                    Torlavan.Veri.alert("更新加载完毕", 1);
                }
                else
                {
                    CALMENO.XiaXian b = new CALMENO.XiaXian();
                    dt = b.Get_SelectGoods(CONST.User_ComId);
                    Grid.DataSource = dt;
                    Torlavan.Veri.alert("更新加载完毕", 1);
                }
            }
            else
            {
                // Undoes the toggle when the user answers No, so the box matches the list still
                // shown.
                checkBox_all.Checked = ! checkBox_all.Checked;
            }
        }
    }
}
