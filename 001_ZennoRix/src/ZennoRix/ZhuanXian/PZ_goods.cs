/*
 * Lets the user pick waiting orders for one load, choose the receiving company and site, and enter
 * the vehicle and driver, then saves everything and opens the departure check form. The form can
 * start a new load or edit an existing one, depending on the load number passed in. On load, the
 * grid is filled from Get_Goods and its columns are built by hand. Ticking rows keeps running
 * totals in the summary labels, and the search box finds rows in the shared DT table. The "next"
 * button checks the inputs, finds or creates the car and driver rows, writes the Loads row, and
 * then marks the ticked orders.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CALMENO;
using Cyrovan;
using Torlavan;
namespace ZennoRix.ZhuanXian
{
    public class PZ_goods : FormStr
    {
        /// <summary>
        /// Load number; an empty string means a new load is created on save, otherwise that
        /// existing load is updated. Save sets it to the newly generated number before it is used
        /// in the order update.
        /// </summary>
        string load_sn;
        /// <summary>
        /// Table behind the grid. The search runs DT.Select on it, and its row indexes are treated
        /// as grid row indexes.
        /// </summary>
        DataTable DT;
        /// <summary>
        /// InitializeComponent must run first so the combo boxes exist before they are bound. The
        /// site list starts from Get_SubSelect(0, 0) and is filled again when a company is picked.
        /// </summary>
        public PZ_goods(string sn)
        {
            load_sn = sn;
            InitializeComponent();
            Fun bll = new Fun();
            DataTable dt = bll.Get_ComSelect();
            select_com.DataSource = dt;
            select_com.DisplayMember = "Com_Name";
            select_com.ValueMember = "Com_ID";

            select_sub.DataSource = bll.Get_SubSelect(0, 0);
            select_sub.DisplayMember = "Sub_Name";
            select_sub.ValueMember = "Sub_ID";
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL or DataTable filter
        /// literal, e.g. O'Neil becomes O''Neil; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// When editing an existing load, shows its car and driver; then stacks the grid, summary
        /// box, company box and buttons down the form, and loads the grid.
        /// </summary>
        private void PZ_goods_Load(object sender, EventArgs e)
        {
            // A non-empty number means editing: read back the plate, driver name and phone joined
            // from CarInfo and DriverInfo.
            if (!load_sn.Equals(""))  //传来配载单号
            {
            string sel = " SELECT CarInfo.CarNum, DriverInfo.DriName,DriverInfo.DriTel, Loads.load_Dirs, Loads.load_sn " +
                         " FROM (Loads INNER JOIN CarInfo ON Loads.load_carId = CarInfo.CarID) INNER JOIN DriverInfo ON Loads.load_driId = DriverInfo.DriID " +
                         " WHERE (((Loads.load_sn)='" + SqlText(load_sn) + "'))  ";
                DataTable dt = DB.ExecuteDataTable_ole(sel);
                if (dt.Rows.Count > 0)
                {
                    DataRow mydr = dt.Rows[0];
                    CarNum.Text = mydr["CarNum"].ToString();
                    DriName.Text = mydr["DriName"].ToString();
                    DriTel.Text = mydr["DriTel"].ToString();
                }
                else
                {
                    MessageBox.Show("无数据，此配载单据已经不存在！","警告");
                    this.Close();
                }
            }

       
            // Worked layout for a 500-pixel form with the designer heights 43, 38 and 23: the grid
            // gets 500-43-38-23-44 = 352, the summary box goes at y 354, the company box at 392,
            // and the button panel at 437.
            int scrW = Screen.PrimaryScreen.Bounds.Width;
            int H = 0;
            // Grid_Load later sets the grid width again from the form width, so this screen-based
            // width does not last.
            Grid.Width = scrW-4 ;
            Grid.Height = this.Height - groupBoxStr1.Height - groupBoxStr2.Height - buttonStr1.Height -44;
            H = H + Grid.Height + 2; 
            groupBoxStr2.Location = new Point(2, H); 
            groupBoxStr2.Width = scrW-14;
            H = H + groupBoxStr2.Height;
            groupBoxStr1.Location = new Point(2, H); 
            groupBoxStr1.Width = scrW-14;
            H = H + groupBoxStr1.Height + 2;

            // Centres the button panel across the screen width.
            panel_button.Location = new Point((scrW - panel_button.Width) / 2, H);
            // With two entries or fewer there is no other company to pick, so the red hint is
            // placed under the company box.
            if (select_com.Items.Count <= 2)
            {
                label_onecom.Location = new Point(groupBoxStr1.Location.X + 10, groupBoxStr1.Location.Y + groupBoxStr1.Height -7);
                label_onecom.Visible = true;
            }

            Grid_Load();
        }

        /// <summary>
        /// Columns are added by hand because AutoGenerateColumns is off. The save, totals and
        /// search code look cells up by these column names, so a renamed column breaks them. One
        /// variable is reused for every text column.
        /// </summary>
        private void Grid_Load()
        {
            Grid.Width = this.Width - 22;
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;
            DT = Get_Goods();
            Grid.DataSource = DT;

            // Hidden bound column holding each order's id; save reads it to build the ID lists.
            DataGridViewColumn ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "ord_id";
            ord_id.DataPropertyName = "ord_id";
            Grid.Columns.Add(ord_id);
            ord_id.Visible = false;

            // Two unbound check box columns: the row is ticked for loading, or ticked for the
            // driver to deliver it. Their values live only in the grid rows, not in DT.
            DataGridViewCheckBoxColumn hui_sh = new DataGridViewCheckBoxColumn();
            hui_sh.Name = "选择";
            Grid.Columns.Add(hui_sh);
            DataGridViewCheckBoxColumn DriFch = new DataGridViewCheckBoxColumn();
            DriFch.Name = "司机自送";
            Grid.Columns.Add(DriFch);

       
            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "托单号码";
            ord_id.DataPropertyName = "ord_sn";
            ord_id.ReadOnly = true;
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            // The remaining columns are read-only and not sortable, which keeps grid order the
            // same as DT row order for the search.
            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "印刷号";
            ord_id.DataPropertyName = "ord_print_sn";
            ord_id.ReadOnly = true;
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "到达省市";
            ord_id.DataPropertyName = "ord_city";
            ord_id.ReadOnly = true;
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "发货单位";
            ord_id.DataPropertyName = "cli_companyF";
            ord_id.ReadOnly = true;
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "发货人";
            ord_id.DataPropertyName = "cli_nameF";
            ord_id.ReadOnly = true;
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "收货单位";
            ord_id.DataPropertyName = "cli_companyD";
            ord_id.ReadOnly = true;
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "收货人";
            ord_id.DataPropertyName = "cli_nameD";
            ord_id.ReadOnly = true;
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "货物名称";
            ord_id.DataPropertyName = "ord_nameSum";
            ord_id.ReadOnly = true;
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            // Named after the data column because CellValueChanged reads the count, weight, volume
            // and freight cells by these names to update the totals.
            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "ord_numsum";
            ord_id.HeaderText = "件数";
            ord_id.DataPropertyName = "ord_numsum";
            ord_id.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ord_id.ReadOnly = true;
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            // Weight is shown here in the raw unit; the total label divides it by 1000 (2500 shows
            // as 2.5 next to "T").
            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "ord_wtSum";
            ord_id.HeaderText = "重量";
            ord_id.DataPropertyName = "ord_wtSum";
            ord_id.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ord_id.ReadOnly = true;
            ord_id.DefaultCellStyle.Format = "f";
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "ord_volSum";
            ord_id.HeaderText = "体积";
            ord_id.DataPropertyName = "ord_volSum";
            ord_id.ReadOnly = true;
            ord_id.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ord_id.DefaultCellStyle.Format = "f";
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "ord_chunRmb";
            ord_id.HeaderText = "纯运费";
            ord_id.DataPropertyName = "ord_chunRmb";
            ord_id.ReadOnly = true;
            ord_id.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ord_id.DefaultCellStyle.Format = "f";
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "录入时间";
            ord_id.DataPropertyName = "ord_addtime";
            ord_id.ReadOnly = true;
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            ord_id = new DataGridViewTextBoxColumn();
            ord_id.Name = "送货";
            ord_id.DataPropertyName = "ord_sh_bz";
            ord_id.ReadOnly = true;
            ord_id.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ord_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(ord_id);

            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            //二级搜索
            select_name.DataSource = CONST.PZ_selectDT;
            select_name.DisplayMember = "text";
            select_name.ValueMember = "value";

        }

        /// <summary>The orders offered for loading.</summary>
        protected virtual DataTable Get_Goods()
        {
            // Virtual, so another form can supply a different order list; by default it gives the
            // orders for the current user's company.
            return new CALMENO.ZhuanXian().Get_PZ_goods(CONST.User_ComId);
        }

        /// <summary>Shows these orders for loading; ticks and totals start again.</summary>
        protected void Set_Goods(DataTable dt)
        {
            DT = dt;
            Grid.DataSource = DT;
            // The new rows carry no ticks, so every counter goes back to "0" to match.
            fd_ord.Text = fd_num.Text = fd_wt.Text = fd_vol.Text = fd_chunRmb.Text = "0";
        }

        /// <summary>
        /// Reloads the site list for the chosen company.
        /// </summary>
        private void select_com_SelectedValueChanged(object sender, EventArgs e)
        {
            if (select_com.SelectedValue != null)
            {
                string zdz = select_com.SelectedValue.ToString();
                // While the data source is being bound, before ValueMember is set, SelectedValue
                // is the row view itself; that text is skipped so it is never converted to an int.
                if (!zdz.Equals("System.Data.DataRowView"))
                {
                    Fun bll = new Fun();
                    select_sub.DataSource = bll.Get_SubSelect(Convert.ToInt32(zdz), 0);
                }
            }
        }

        /// <summary>
        /// Checks are done in order: company, site, plate, then driver name. For company and site,
        /// an empty selection and the value "0" are both refused. Only then are the ticked rows
        /// collected and the database written.
        /// </summary>
        private void buttonStr1_Click(object sender, EventArgs e)
        {
            if (select_com.SelectedValue == null)
            {
                MessageBox.Show("请选择接车公司", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                select_com.Focus();
            }
            else
            {
                if (select_com.SelectedValue.ToString()=="0")
                {
                    MessageBox.Show("请选择接车公司", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    select_com.Focus();
                }
                else
                {

                    if (select_sub.SelectedValue == null)
                    {
                        MessageBox.Show("请选择接车公司的站点", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        select_sub.Focus();
                    }
                    else
                    {
                        if (select_sub.SelectedValue.ToString() == "0")
                        {
                            MessageBox.Show("请选择接车公司的站点", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            select_sub.Focus();
                        }
                        else
                        {

                    if (CarNum.Text.ToString().Trim().Equals(""))
                    {
                        MessageBox.Show("请输入车牌号码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        CarNum.Focus();
                    }
                    else
                    {
                        if (DriName.Text.ToString().Trim().Equals(""))
                        {
                            MessageBox.Show("请输入司机姓名", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            DriName.Focus();
                        }
                        else
                        {
                            string str, carnum,driname;
                            // The site's display text, not its id, is what goes into load_Dirs;
                            // the id goes to the orders as ord_jczId.
                            str = SqlText(select_sub.Text);  //站点
                            carnum = SqlText(Ini.left(CarNum.Text));     //车牌
                            driname = SqlText(Ini.left(DriName.Text));   //司机
                            string jczId = select_sub.SelectedValue.ToString();
                            string driTel = SqlText(Ini.left(DriTel.Text));     //电话
                            int j = 0;
                            string selectord = "";
                            string selectdriF = "";
                            // Builds comma lists of ticked order ids, e.g. ticks on ids 12 and 15
                            // with 15 driver-delivered give "12,15," and "15,"; j counts the
                            // ticks.
                            for (int i = 0; i < Grid.Rows.Count; i++)
                            {
                                bool selectbz = Convert.ToBoolean(Grid.Rows[i].Cells["选择"].Value);
                                bool DriFchbz = Convert.ToBoolean(Grid.Rows[i].Cells["司机自送"].Value);
                                string ordid = (Grid.Rows[i].Cells["ord_id"].Value).ToString();
                                if (selectbz)
                                {
                                    if (DriFchbz)
                                    {
                                        selectdriF = selectdriF + ordid + ",";
                                    }
                                    selectord = selectord + ordid + ",";
                                    j++;
                                }
                            }
                            // With nothing ticked, nothing is written.
                            if (j == 0)
                            {
                                MessageBox.Show("请至少选择一条托单信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            }
                            else
                            {
                                string sel = "";
                                // An existing car is matched by plate alone, taking the lowest id.
                                // A new one is inserted with the user's company as both owner and
                                // service company, and the new identity is used.
                                sel = " select top 1 carid from carinfo where carnum ='" + carnum + "' order by CarId";
                                object obj= DB.ExecuteScalar_ole(sel);
                                if (obj == null)
                                {
                                    sel = " insert into CarInfo (CarNum,CarCompany,CarServiceCompany) values ('" + carnum + "'," + CONST.User_ComId + "," + CONST.User_ComId + ")";
                                    obj = DB.ExecuteIDENTITY(sel);
                                }
                                // The direct cast needs the lookup or insert to return a boxed
                                // int.
                                int carID =(int)obj;


                                // A driver is reused only when both name and phone match; a new
                                // phone for the same name makes a new driver row.
                                sel = " select top 1 DriID from DriverInfo where (DriName ='" + driname + "') And (DriTel ='" + driTel + "') order by DriID";
                                obj = DB.ExecuteScalar_ole(sel);
                                if (obj == null)
                                {
                                    sel = " insert into DriverInfo (DriName,DriTel,DriServiceCompany) values ('" + driname + "','" + driTel + "'," + CONST.User_ComId + ")";
                                    obj = DB.ExecuteIDENTITY(sel);
                                }
                                int driID = (int)obj;

                                // The car and driver ids must exist before the Loads row is
                                // written. The load number must be set before the orders are
                                // updated, because the orders store it in ord_Load_ID.
                                if (load_sn.Equals(""))
                                {
                                    //生成配载单
                                    load_sn = Fun.Get_NewLoadSn(CONST.Com_Short, CONST.Sub_Short, CONST.User_ComId);
                                    sel = " insert into loads ( load_sn,load_ComId,load_SubId, load_carId,load_driId,load_Dirs  ) values ( '" + SqlText(load_sn) + "'," + CONST.User_ComId + "," + CONST.User_SubId + ", " + carID + "," + driID + ",'" + str + "'  )";
                                    DB.ExecuteNonQuery_ole(sel);
                                }
                                else
                                {
                                    sel = " UPDATE Loads SET load_Dirs ='" + str + "',load_carId=" + carID + ",load_driId=" + driID + " where load_sn='" + SqlText(load_sn) + "'";
                                    DB.ExecuteNonQuery_ole(sel);
                                }

                                // A "0" is added after the trailing comma so the IN list is valid
                                // SQL, e.g. "15,0". Driver-delivered orders get ord_change_bz=1.
                                if (!selectdriF.Equals(""))
                                {
                                    selectdriF = selectdriF + "0";
                                    sel = " update i_order set ord_change_bz=1 where ord_id in(" + selectdriF + ")";
                                    DB.ExecuteNonQuery_ole(sel);
                                }
                                // Every ticked order gets ord_ifs=3, the receiving site id, and
                                // this load number; "12,15," becomes "12,15,0".
                                if (!selectord.Equals(""))
                                {
                                    selectord = selectord + "0";
                                    sel = " update i_order set ord_ifs=3,ord_jczId=" + jczId + ",ord_Load_ID='" + SqlText(load_sn) + "' where ord_id in(" + selectord + ")";
                                    DB.ExecuteNonQuery_ole(sel);
                                }
                                Veri.alert("保存成功，转入发车确认页面。", 1);

                                // The next form joins the same MDI parent and is given the load
                                // number. This form is disposed before the new one is shown.
                                Form f = new FC_HS_check(load_sn);  //转到发车后打配载单页面
                                f.MdiParent = this.MdiParent;
                                this.Dispose();
                                f.Show();
                            }
                     
                        }
                    }
                        }
                    }
                }


            }
        }

       
        /// <summary>
        /// Double-clicking a data row (header clicks give -1) flips its load tick. That raises
        /// CellValueChanged, which updates the totals.
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                Grid.Rows[e.RowIndex].Cells["选择"].Value = !(Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["选择"].Value));
            }
        }

        /// <summary>
        /// Keeps the summary labels as running totals. A tick adds the row's values and an untick
        /// takes them away, so the labels stay right only if each change is seen once.
        /// </summary>
        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Grid.Columns["选择"].Index)
            {
                if (Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["选择"].Value))
                {
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = CONST.ColorRowChange;
                    fd_ord.Text = (Convert.ToInt32(fd_ord.Text) + 1).ToString();    //票数量加1
                    fd_num.Text = (Convert.ToInt32(fd_num.Text) + Convert.ToInt32(Grid.Rows[e.RowIndex].Cells["ord_numsum"].Value)).ToString(); //总件数
                    // Weight is divided by 1000 and rounded to 2 places before it is added, e.g.
                    // 1234 gives 1.23. Volume is rounded to 2 places; freight is added unrounded.
                    fd_wt.Text = (Convert.ToDouble(fd_wt.Text) + Math.Round(Convert.ToDouble(Grid.Rows[e.RowIndex].Cells["ord_wtsum"].Value) / 1000, 2)).ToString();//总重量
                    fd_vol.Text = (Convert.ToDouble(fd_vol.Text) + Math.Round(Convert.ToDouble(Grid.Rows[e.RowIndex].Cells["ord_volsum"].Value), 2)).ToString();//总体积
                    fd_chunRmb.Text = (Convert.ToDouble(fd_chunRmb.Text) + Convert.ToDouble(Grid.Rows[e.RowIndex].Cells["ord_chunRmb"].Value)).ToString();//总纯运费
                }
                else
                {
                    // Unticking also clears the driver-delivery tick, so an order never stays
                    // marked for driver delivery without being loaded.
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = CONST.ColorRow;
                    Grid.Rows[e.RowIndex].Cells["司机自送"].Value =false;    //自送不选择
                    
                    fd_ord.Text = (Convert.ToInt32(fd_ord.Text) - 1).ToString();

                    fd_num.Text = (Convert.ToInt32(fd_num.Text) - Convert.ToInt32(Grid.Rows[e.RowIndex].Cells["ord_numsum"].Value)).ToString();
                    fd_wt.Text = (Convert.ToDouble(fd_wt.Text) - Math.Round(Convert.ToDouble(Grid.Rows[e.RowIndex].Cells["ord_wtsum"].Value) / 1000, 2)).ToString();
                    fd_vol.Text = (Convert.ToDouble(fd_vol.Text) - Math.Round(Convert.ToDouble(Grid.Rows[e.RowIndex].Cells["ord_volsum"].Value), 2)).ToString();
                    fd_chunRmb.Text = (Convert.ToDouble(fd_chunRmb.Text) - Convert.ToDouble(Grid.Rows[e.RowIndex].Cells["ord_chunRmb"].Value)).ToString();
                }
            }
            else
            {
                // Ticking driver delivery also ticks the row for loading, which in turn adds it to
                // the totals through the branch above.
                if (e.ColumnIndex == Grid.Columns["司机自送"].Index)  //自送被选择的加选中装车
                {
                    if (Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["司机自送"].Value))
                    {
                        Grid.Rows[e.RowIndex].Cells["选择"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// The first click only reveals the search controls and changes the button text. Later
        /// clicks search.
        /// </summary>
        private void button_select_Click(object sender, EventArgs e)
        {
            if (select_name.Visible==false)
            {
                select_name.Visible = true;
                select_value.Visible = true;
                select_lb.Visible = true;
                button_select.Text = "查 找";
            }
            else
            {
                // When Veri.isEmpty returns false, the cursor goes back to the search box and no
                // search runs.
                if (!Veri.isEmpty(select_value.Text, "请输入要搜索的部分字符！"))
                {
                    select_value.Focus();
                }
                else
                {
                    if (Grid.Rows.Count > 0)
                    {
                        string str = SqlText(select_value.Text);
                        string key = select_name.SelectedValue.ToString();
                        // Builds a DataTable filter such as ord_sn like '%AB%'; quotes are
                        // doubled, which is also how the filter syntax escapes them.
                        string sel = key+" like '%" + str + "%'";
                        DataRow[] drs= DT.Select(sel);  //在DataTable.Rows中选择查询
                        if (drs.Length>0)   //搜索到
                        {
                            // Only the first match is used. Its index in DT.Rows is used directly
                            // as the grid row index, then that row is selected and scrolled into
                            // view.
                            int ordn = DT.Rows.IndexOf(drs[0]);     //找到行下表
                            Grid.Rows[ordn].Selected = true;     //行选中
                            Grid.FirstDisplayedScrollingRowIndex = ordn;     //滚动到该行

                        }
                        else
                        { Veri.alert("搜索没找到！",1);}
                    }
                    else
                    {
                        Veri.alert("列表中无数据，搜索无效果！",1);
                    }
                }
            }

        }

        /// <summary>
        /// Controls created in InitializeComponent. The fd_ labels double as number stores for the
        /// running totals, so their text must stay a parsable number.
        /// </summary>
        internal comboBoxStr select_com;
        private comboBoxStr select_sub;
        private Label lable1;
        private ButtonStr buttonStr1;
        private GroupBoxStr groupBoxStr1;
        private Label label2;
        private Label label1;
        private TextBoxStr DriName;
        private TextBoxStr CarNum;
        private GroupBoxStr groupBoxStr2;
        private Label label3;
        private Label fd_ord;
        private Label fd_vol;
        private Label label9;
        private Label fd_wt;
        private Label label7;
        private Label fd_num;
        private Label label4;
        private Label fd_chunRmb;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label5;
        private TextBoxStr DriTel;
        private toolTip toolTip1;
        private Panel panel_button;
        private Label select_lb;
        private TextBoxStr select_value;
        private comboBoxStr select_name;
        private ButtonStr button_select;
        internal DataGridViewStr Grid;
        private LableStar label_onecom;
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container, if any, before the base form.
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
        /// Builds and places the controls and wires the grid, company combo, button and Load
        /// events. The Load handler and layout code depend on the names and heights set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Grid = new DataGridViewStr();
            this.select_com = new comboBoxStr();
            this.select_sub = new comboBoxStr();
            this.lable1 = new Label();
            this.buttonStr1 = new ButtonStr();
            this.groupBoxStr1 = new GroupBoxStr();
            this.DriTel = new TextBoxStr();
            this.label5 = new Label();
            this.DriName = new TextBoxStr();
            this.CarNum = new TextBoxStr();
            this.label2 = new Label();
            this.label1 = new Label();
            this.groupBoxStr2 = new GroupBoxStr();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.fd_chunRmb = new Label();
            this.label11 = new Label();
            this.fd_vol = new Label();
            this.label9 = new Label();
            this.fd_wt = new Label();
            this.label7 = new Label();
            this.fd_num = new Label();
            this.label4 = new Label();
            this.fd_ord = new Label();
            this.label3 = new Label();
            this.toolTip1 = new toolTip();
            this.select_value = new TextBoxStr();
            this.button_select = new ButtonStr();
            this.panel_button = new Panel();
            this.select_lb = new Label();
            this.select_name = new comboBoxStr();
            this.label_onecom = new LableStar();
            ((ISupportInitialize)(this.Grid)).BeginInit();
            this.groupBoxStr1.SuspendLayout();
            this.groupBoxStr2.SuspendLayout();
            this.panel_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new Point(3, 1);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new Size(737, 295);
            this.Grid.TabIndex = 0;
            this.Grid.CellValueChanged += new DataGridViewCellEventHandler(this.Grid_CellValueChanged);
            this.Grid.CellDoubleClick += new DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            // 
            // select_com
            // 
            this.select_com.DropDownStyle = ComboBoxStyle.DropDownList;
            this.select_com.FormattingEnabled = true;
            this.select_com.Location = new Point(94, 13);
            this.select_com.Name = "select_com";
            this.select_com.Size = new Size(112, 20);
            this.select_com.TabIndex = 1;
            this.select_com.SelectedValueChanged += new EventHandler(this.select_com_SelectedValueChanged);
            // 
            // select_sub
            // 
            this.select_sub.DropDownStyle = ComboBoxStyle.DropDownList;
            this.select_sub.FormattingEnabled = true;
            this.select_sub.Location = new Point(212, 13);
            this.select_sub.Name = "select_sub";
            this.select_sub.Size = new Size(104, 20);
            this.select_sub.TabIndex = 2;
            // 
            // lable1
            // 
            this.lable1.AutoSize = true;
            this.lable1.Location = new Point(11, 17);
            this.lable1.Name = "lable1";
            this.lable1.Size = new Size(77, 12);
            this.lable1.TabIndex = 3;
            this.lable1.Text = "接车公司站点";
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new Point(410, 9);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new Size(75, 23);
            this.buttonStr1.TabIndex = 4;
            this.buttonStr1.Text = "下一步";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new EventHandler(this.buttonStr1_Click);
            // 
            // groupBoxStr1
            // 
            this.groupBoxStr1.Controls.Add(this.DriTel);
            this.groupBoxStr1.Controls.Add(this.label5);
            this.groupBoxStr1.Controls.Add(this.DriName);
            this.groupBoxStr1.Controls.Add(this.CarNum);
            this.groupBoxStr1.Controls.Add(this.label2);
            this.groupBoxStr1.Controls.Add(this.label1);
            this.groupBoxStr1.Controls.Add(this.select_sub);
            this.groupBoxStr1.Controls.Add(this.select_com);
            this.groupBoxStr1.Controls.Add(this.lable1);
            this.groupBoxStr1.Location = new Point(4, 346);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new Size(778, 43);
            this.groupBoxStr1.TabIndex = 5;
            this.groupBoxStr1.TabStop = false;
            // 
            // DriTel
            // 
            this.DriTel.Location = new Point(643, 13);
            this.DriTel.MaxLength = 50;
            this.DriTel.Name = "DriTel";
            this.DriTel.Size = new Size(93, 21);
            this.DriTel.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(608, 17);
            this.label5.Name = "label5";
            this.label5.Size = new Size(29, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "电话";
            // 
            // DriName
            // 
            this.DriName.Location = new Point(515, 13);
            this.DriName.MaxLength = 10;
            this.DriName.Name = "DriName";
            this.DriName.Size = new Size(75, 21);
            this.DriName.TabIndex = 7;
            // 
            // CarNum
            // 
            this.CarNum.Location = new Point(385, 13);
            this.CarNum.MaxLength = 10;
            this.CarNum.Name = "CarNum";
            this.CarNum.Size = new Size(75, 21);
            this.CarNum.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(479, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "司机";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(349, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "车牌";
            // 
            // groupBoxStr2
            // 
            this.groupBoxStr2.Controls.Add(this.label14);
            this.groupBoxStr2.Controls.Add(this.label13);
            this.groupBoxStr2.Controls.Add(this.label12);
            this.groupBoxStr2.Controls.Add(this.fd_chunRmb);
            this.groupBoxStr2.Controls.Add(this.label11);
            this.groupBoxStr2.Controls.Add(this.fd_vol);
            this.groupBoxStr2.Controls.Add(this.label9);
            this.groupBoxStr2.Controls.Add(this.fd_wt);
            this.groupBoxStr2.Controls.Add(this.label7);
            this.groupBoxStr2.Controls.Add(this.fd_num);
            this.groupBoxStr2.Controls.Add(this.label4);
            this.groupBoxStr2.Controls.Add(this.fd_ord);
            this.groupBoxStr2.Controls.Add(this.label3);
            this.groupBoxStr2.Location = new Point(4, 302);
            this.groupBoxStr2.Name = "groupBoxStr2";
            this.groupBoxStr2.Size = new Size(778, 38);
            this.groupBoxStr2.TabIndex = 6;
            this.groupBoxStr2.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("宋体", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new Point(550, 13);
            this.label14.Name = "label14";
            this.label14.Size = new Size(10, 10);
            this.label14.TabIndex = 12;
            this.label14.Text = "3";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(542, 17);
            this.label13.Name = "label13";
            this.label13.Size = new Size(11, 12);
            this.label13.TabIndex = 11;
            this.label13.Text = "M";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(392, 17);
            this.label12.Name = "label12";
            this.label12.Size = new Size(11, 12);
            this.label12.TabIndex = 10;
            this.label12.Text = "T";
            // 
            // fd_chunRmb
            // 
            this.fd_chunRmb.BorderStyle = BorderStyle.Fixed3D;
            this.fd_chunRmb.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.fd_chunRmb.ForeColor = Color.FromArgb(0, 0, 192);
            this.fd_chunRmb.Location = new Point(646, 15);
            this.fd_chunRmb.Name = "fd_chunRmb";
            this.fd_chunRmb.Size = new Size(72, 14);
            this.fd_chunRmb.TabIndex = 9;
            this.fd_chunRmb.Text = "0";
            this.fd_chunRmb.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(575, 17);
            this.label11.Name = "label11";
            this.label11.Size = new Size(65, 12);
            this.label11.TabIndex = 8;
            this.label11.Text = "总纯运费：";
            // 
            // fd_vol
            // 
            this.fd_vol.BorderStyle = BorderStyle.Fixed3D;
            this.fd_vol.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.fd_vol.ForeColor = Color.FromArgb(0, 0, 192);
            this.fd_vol.Location = new Point(470, 15);
            this.fd_vol.Name = "fd_vol";
            this.fd_vol.Size = new Size(70, 14);
            this.fd_vol.TabIndex = 7;
            this.fd_vol.Text = "0";
            this.fd_vol.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(416, 17);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "总体积：";
            // 
            // fd_wt
            // 
            this.fd_wt.BorderStyle = BorderStyle.Fixed3D;
            this.fd_wt.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.fd_wt.ForeColor = Color.FromArgb(0, 0, 192);
            this.fd_wt.Location = new Point(320, 15);
            this.fd_wt.Name = "fd_wt";
            this.fd_wt.Size = new Size(69, 14);
            this.fd_wt.TabIndex = 5;
            this.fd_wt.Text = "0";
            this.fd_wt.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(272, 17);
            this.label7.Name = "label7";
            this.label7.Size = new Size(53, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "总重量：";
            // 
            // fd_num
            // 
            this.fd_num.BorderStyle = BorderStyle.Fixed3D;
            this.fd_num.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.fd_num.ForeColor = Color.FromArgb(0, 0, 192);
            this.fd_num.Location = new Point(193, 15);
            this.fd_num.Name = "fd_num";
            this.fd_num.Size = new Size(54, 14);
            this.fd_num.TabIndex = 3;
            this.fd_num.Text = "0";
            this.fd_num.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(145, 17);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "总件数：";
            // 
            // fd_ord
            // 
            this.fd_ord.BorderStyle = BorderStyle.Fixed3D;
            this.fd_ord.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.fd_ord.ForeColor = Color.FromArgb(0, 0, 192);
            this.fd_ord.Location = new Point(61, 15);
            this.fd_ord.Name = "fd_ord";
            this.fd_ord.Size = new Size(43, 14);
            this.fd_ord.TabIndex = 1;
            this.fd_ord.Text = "0";
            this.fd_ord.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(11, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "总票数：";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "提示";
            // 
            // select_value
            // 
            this.select_value.Location = new Point(173, 10);
            this.select_value.Name = "select_value";
            this.select_value.Size = new Size(100, 21);
            this.select_value.TabIndex = 1;
            this.toolTip1.SetToolTip(this.select_value, "请在此输入搜索的部分字符");
            this.select_value.Visible = false;
            // 
            // button_select
            // 
            this.button_select.Location = new Point(294, 9);
            this.button_select.Name = "button_select";
            this.button_select.Size = new Size(75, 23);
            this.button_select.TabIndex = 3;
            this.button_select.Text = "搜 单";
            this.toolTip1.SetToolTip(this.button_select, "打开搜索项，根据条件进行模糊搜索");
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new EventHandler(this.button_select_Click);
            // 
            // panel_button
            // 
            this.panel_button.Controls.Add(this.select_lb);
            this.panel_button.Controls.Add(this.select_value);
            this.panel_button.Controls.Add(this.select_name);
            this.panel_button.Controls.Add(this.buttonStr1);
            this.panel_button.Controls.Add(this.button_select);
            this.panel_button.Location = new Point(3, 395);
            this.panel_button.Name = "panel_button";
            this.panel_button.Size = new Size(780, 33);
            this.panel_button.TabIndex = 13;
            // 
            // select_lb
            // 
            this.select_lb.AutoSize = true;
            this.select_lb.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.select_lb.ForeColor = Color.FromArgb(0, 0, 192);
            this.select_lb.Location = new Point(30, 14);
            this.select_lb.Name = "select_lb";
            this.select_lb.Size = new Size(53, 12);
            this.select_lb.TabIndex = 4;
            this.select_lb.Text = "搜索条件";
            this.select_lb.Visible = false;
            // 
            // select_name
            // 
            this.select_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.select_name.FormattingEnabled = true;
            this.select_name.Location = new Point(86, 10);
            this.select_name.Name = "select_name";
            this.select_name.Size = new Size(81, 20);
            this.select_name.TabIndex = 0;
            this.select_name.Visible = false;
            // 
            // label_onecom
            // 
            this.label_onecom.AutoSize = true;
            this.label_onecom.ForeColor = Color.Red;
            this.label_onecom.Location = new Point(2, 431);
            this.label_onecom.Name = "label_onecom";
            this.label_onecom.Size = new Size(791, 12);
            this.label_onecom.TabIndex = 14;
            this.label_onecom.Text = "当前可接车公司只有自己，还没有设置其它分公司档案，请去系统\"设置管理 > 公司管理\"功能处添加其它分公司，添加就会后出现在接车公司这里。";
            this.label_onecom.Visible = false;
            // 
            // PZ_goods
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(794, 474);
            this.Controls.Add(this.label_onecom);
            this.Controls.Add(this.panel_button);
            this.Controls.Add(this.groupBoxStr2);
            this.Controls.Add(this.groupBoxStr1);
            this.Controls.Add(this.Grid);
            this.MaximizeBox = true;
            this.Name = "PZ_goods";
            this.Text = "待配载货物";
            this.Load += new EventHandler(this.PZ_goods_Load);
            ((ISupportInitialize)(this.Grid)).EndInit();
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            this.groupBoxStr2.ResumeLayout(false);
            this.groupBoxStr2.PerformLayout();
            this.panel_button.ResumeLayout(false);
            this.panel_button.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
