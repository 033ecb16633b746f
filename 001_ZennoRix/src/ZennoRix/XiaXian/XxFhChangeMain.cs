/*
 * Lets the user adjust a pending load: it lists the orders on the load, lets orders be ticked and
 * taken off, edits the load's carrier or vehicle details, and hands the load on to other forms.
 * The load number given to the constructor drives every query. The load event binds the grid and
 * reads the carrier row. Ticking a row, by checkbox or double-click, goes through the cell-changed
 * handler, which keeps a running tick count. The remove button reads that count to decide whether
 * to release only some orders or to release every order and delete the load header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torlavan;
using CALMENO;
using Cyrovan;
namespace ZennoRix.XiaXian
{
    public partial class XxFhChangeMain : FormStr
    {
        
        /// <summary>
        /// Load number passed in by the caller; it is quoted into every SQL statement here and
        /// handed on to the goods-selection, next-step and print forms.
        /// </summary>
        string LoadSn;
        /// <summary>
        /// Number of rows whose tick box is currently set. It goes up and down only in
        /// Grid_CellValueChanged, so it stays correct only while every tick change raises that
        /// event.
        /// </summary>
        int ord_count=0 ;

        /// <summary>
        /// LoadSn is stored here but only read from the Load event onward, after the controls
        /// exist.
        /// </summary>
        public XxFhChangeMain(string sn)
        {
            LoadSn = sn;
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Binds the order list, lays out the controls from the grid downward, then fills the
        /// carrier fields from the load header.
        /// </summary>
        private void XxFhChangeMain_Load(object sender, EventArgs e)
        {
            int top = 0;
            int screenwidth = Screen.PrimaryScreen.Bounds.Width;

            CALMENO.XiaXian o = new CALMENO.XiaXian();
            DataTable dt = o.Get_XxFhChangeMain(LoadSn);

            #region datagridview

            //datagridview（Grid）
            Grid.Width = this.Width - 10;
            // The grid takes whatever height is left after the carrier group, the button row and a
            // 50-pixel margin.
            Grid.Height = this.Height - group1.Height - button_next.Height - 50;

            //属性
            Grid.AutoGenerateColumns = false;
            // Single full-row selection, so a double-click acts on exactly one row.
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;
            // AutoGenerateColumns is off, so only the columns added below appear; each maps to a
            // table field through DataPropertyName.
            Grid.DataSource = dt;

            //列

            DataGridViewColumn column;

            column = new DataGridViewTextBoxColumn();
            column.Name = "ord_id";
            column.DataPropertyName = "ord_id";
            Grid.Columns.Add(column);
            // Hidden key column; the remove button reads order ids from it by the name ord_id.
            column.Visible = false;

            // This tick column has no DataPropertyName, so ticks live only in the grid and are
            // lost whenever the form is rebuilt.
            DataGridViewCheckBoxColumn checkcol = new DataGridViewCheckBoxColumn();
            checkcol.Name = "减货";
            Grid.Columns.Add(checkcol);
            
            column = new DataGridViewTextBoxColumn();
            column.Name = "托单号码";
            column.DataPropertyName = "ord_sn";
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;  
            Grid.Columns.Add(column);      
      
            column = new DataGridViewTextBoxColumn();
            column.Name = "印刷号";
            column.DataPropertyName = "ord_print_sn";
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;  
            Grid.Columns.Add(column);   
    
            column = new DataGridViewTextBoxColumn();
            column.Name = "到达省市";
            column.DataPropertyName = "ord_city";
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;  
            Grid.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "货物名称";
            column.DataPropertyName = "ord_nameSum";
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;  
            Grid.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "件数";
            column.DataPropertyName = "ord_numsum";
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;  
            Grid.Columns.Add(column);   
  
            column = new DataGridViewTextBoxColumn();
            column.Name = "重量";
            column.DataPropertyName = "ord_wtSum";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.ReadOnly = true;
            // Fixed-point format for the numeric columns that follow.
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;  
            Grid.Columns.Add(column); 
 
            column = new DataGridViewTextBoxColumn();
            column.Name = "体积";
            column.DataPropertyName = "ord_volSum";
            column.ReadOnly = true;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;  
            Grid.Columns.Add(column); 

            column = new DataGridViewTextBoxColumn();
            column.Name = "纯运费";
            column.DataPropertyName = "ord_chunRmb";
            column.ReadOnly = true;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;  
            Grid.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "提付";
            column.DataPropertyName = "ord_arriveRmb";
            column.ReadOnly = true;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;  
            Grid.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "代收货款";
            column.DataPropertyName = "ord_HKRmb";
            column.ReadOnly = true;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;  
            Grid.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "手续费";
            column.DataPropertyName = "ord_HKsxfRmb";
            column.ReadOnly = true;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = "f";
            column.SortMode = DataGridViewColumnSortMode.NotSortable;  
            Grid.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "送货";
            column.DataPropertyName = "ord_sh_bz";
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(column);

            // Set after all columns exist so widths are sized to the visible cells.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

            #endregion

            //group1
            top += Grid.Location.Y + Grid.Height;
            top += 5;
            // The group sits 5 pixels under the grid; its width follows the primary screen, not
            // the form.
            group1.Location = new System.Drawing.Point(group1.Location.X, top);
            group1.Width = screenwidth - 10; ;

            //panel1
            top += group1.Height;
            top += 5;
            // The button panel is centred on the primary screen's width, 5 pixels under the group.
            panel1.Location = new System.Drawing.Point((screenwidth / 2) - (panel1.Width / 2), top);


            //根据配载单号查找承运商信息
            if (!LoadSn.Equals(""))
            {
                // Reads the load header, whose fields fill the carrier boxes and choose the mode.
                string sql = "SELECT LoadCarID,LoadCyName, Loads_XX.LoadCyLinkMen, Loads_XX.LoadCyTel FROM Loads_XX WHERE (((Loads_XX.LoadSN)='" + Esc(LoadSn) + "'))";
                dt = DB.ExecuteDataTable_ole(sql);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    LoadCyName.Text = dr["LoadCyName"].ToString();
                    LoadCyLinkMen.Text = dr["LoadCyLinkMen"].ToString();
                    LoadCyTel.Text = dr["LoadCyTel"].ToString();
                    // LoadCarID 0 means a carrier company and any other value means a vehicle;
                    // buttonStr3_Click writes 0 or 1 in the same sense.
                    int id = Convert.ToInt32(dr["LoadCarID"]);
                    if (id == 0)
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

                    // A load number with no header row means the load is gone, so the form closes
                    // at once.
                    MessageBox.Show("数据丢失，此配载单据已经不存在！", "警告");
                    Close();
                }
            }
        }

        /// <summary>
        /// Only the captions change; the saved mode is written by buttonStr3_Click.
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
        /// Takes the ticked orders off the load, then either releases just those orders or, when
        /// every order on the load is ticked, releases them all and deletes the load header.
        /// </summary>
        private void buttonStr1_Click(object sender, EventArgs e)
        {
            string idnum = "";

            if (ord_count <= 0)
            {
                MessageBox.Show("请至少选择一条托单信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            {
                if (MessageBox.Show("确定要减去选中的货物？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) { }
                else
                {
                    return;
                }
                // Walks from the last row up because removing a row shifts the indexes of the rows
                // after it. Each removed row adds its id and a comma, for example ids 12 and 15
                // give "12,15,".
                for (int r = Grid.Rows.Count - 1; r >= 0; r--)
                {
                    bool t = Convert.ToBoolean(Grid.Rows[r].Cells["减货"].Value);
                    if (t)
                    {
                        string s = Grid.Rows[r].Cells["ord_id"].Value.ToString();
                        idnum = idnum + s + ",";
                        Grid.Rows.Remove(Grid.Rows[r]);
                    }
                }
                // Load_Bz must equal 3 for changes to go ahead; the other message treats any other
                // value as a load that has already left.
                string cc = "SELECT Load_Bz FROM Loads_Xx WHERE (LoadSn = '" + Esc(LoadSn) + "')";
                Object bz = DB.ExecuteScalar_ole(cc);  

                if (bz == null)
                {
                    MessageBox.Show("该下线配载单据已经不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if ((int)bz != 3)
                {
                    MessageBox.Show("该下线配载单已经发车，无法再调整,请去变更管理进行变更！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {

                    // Counts every order on the load, to compare with the tick count.
                    cc = " select count(ord_id) as ord_id from i_order WHERE (ord_load_id = '" + Esc(LoadSn) + "')";
                    Object c = DB.ExecuteScalar_ole(cc);


                    if (c != null)
                    {
                        // Equal counts mean every order is ticked; for example a load with 3
                        // orders and 3 ticks releases all orders on the load and deletes the
                        // header instead of listing ids.
                        if (ord_count == (int)c)
                        {
                          
                            
                            cc = " update i_order set ord_ifs=0,ord_Load_ID='' where ord_Load_ID ='" + Esc(LoadSn) + "'";
                            DB.ExecuteNonQuery_ole(cc);


                            cc = " delete from Loads_Xx where (LoadSn = '" + Esc(LoadSn) + "')";
                            DB.ExecuteNonQuery_ole(cc);

                            MessageBox.Show("执行完毕！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            Close();
                            return;
                        }
                        // Closes the trailing comma so the list is valid inside IN, for example
                        // "12,15," becomes "12,15,0".
                        idnum += "0";
                        // Releasing an order clears its load number and sets ord_ifs to 0.
                        cc = " update i_order set ord_ifs=0,ord_Load_ID='' where ord_id in (" + idnum + ")";
                        DB.ExecuteNonQuery_ole(cc);
                    }
                    MessageBox.Show("执行完毕！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
                // The ticked rows are gone from the grid, so none counts as ticked for the next press.
                ord_count = 0;
            }
        }

        /// <summary>
        /// Opens goods selection for the same load in the same MDI parent, then disposes this form.
        /// </summary>
        private void buttonStr2_Click(object sender, EventArgs e)
        {
            Form f = new SelectGoods(LoadSn);
            f.WindowState = FormWindowState.Maximized;
            f.MdiParent = MdiParent;
            Dispose();
            f.Show();
        }

        /// <summary>
        /// RowIndex -1 is the header row, so header double-clicks are ignored.
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Setting the value in code raises CellValueChanged, which updates the row colour
                // and the tick count.
                Grid.Rows[e.RowIndex].Cells["减货"].Value = !Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["减货"].Value);
            }
        }

        /// <summary>
        /// Only the tick column matters; other columns change nothing here.
        /// </summary>
        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Grid.Columns["减货"].Index)
            {
                if (Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["减货"].Value))
                {
                    // A ticked row is coloured and counted; unticking restores the normal colour
                    // and takes one off the count.
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = CONST.ColorRowChange;
                    ord_count++;
                }
                else
                {
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = CONST.ColorRow;
                    ord_count--;
                }
            }
        }

        /// <summary>
        /// Checks the three carrier fields in order and saves them to the load header only when
        /// none of them is empty.
        /// </summary>
        private void buttonStr3_Click(object sender, EventArgs e)
        {
            string com = Ini.left(this.LoadCyName.Text);
            string men = Ini.left(this.LoadCyLinkMen.Text);
            string tel = Ini.left(this.LoadCyTel.Text);

            // Vehicle mode writes LoadCarID 1 and LoadXx_ID '0'; carrier mode writes 0 and '1'.
            string b1,b2;
            if (isCar.Checked)
            {
                b1 = "1";
                b2= "0";
            }
            else
            {
                b1 = "0";
                b2= "1";
            }
            // The first empty field wins: it shows a message worded for the current mode and takes
            // focus, and nothing is saved.
            if (com.Equals(""))
            {
               if (isCar.Checked)
                {
                    MessageBox.Show("请输入车牌号码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("请输入承运单位！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                LoadCyName.Focus();
            }
            else if (men.Equals(""))
            {
                if (isCar.Checked)
                {
                    MessageBox.Show("请输入司机姓名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("请输入承运单位联系人！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                LoadCyLinkMen.Focus();
            }
            else if (tel.Equals(""))
            {
                if (isCar.Checked)
                {
                    MessageBox.Show("请输入车辆司机联系电话！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("请输入承运单位联系电话！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                LoadCyTel.Focus();
            }
            else
            {
                // LoadCarID is written as a bare number and LoadXx_ID as a quoted string.
                string strsql = "update Loads_Xx set  LoadCyName='" + Esc(com) + "', LoadCyLinkMen='" + Esc(men) 
                    + "', LoadCyTel='" + Esc(tel) + "', LoadCarID=" + b1+ ", LoadXx_ID='" + b2 + "' where LoadSn='" + Esc(LoadSn) + "'";

                DB.ExecuteNonQuery_ole(strsql);

                MessageBox.Show("承运商信息修改完毕", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Moves on to the next step for this load in the same way as the add-goods button: the new
        /// form is opened maximized in the same MDI parent and this form is disposed.
        /// </summary>
        private void button_next_Click(object sender, EventArgs e)
        {
            Form f = new XxFhOkCl(LoadSn);
            f.WindowState = FormWindowState.Maximized;
            f.MdiParent = MdiParent;
            Dispose();
            f.Show();
        }

        /// <summary>
        /// Opens the print form on its own, outside the MDI parent, and leaves this form open.
        /// </summary>
        private void buttonStr4_Click(object sender, EventArgs e)
        {
            Form print = new LoadXx_PzdPrint(LoadSn);
            print.Show();
        }

    }
}
