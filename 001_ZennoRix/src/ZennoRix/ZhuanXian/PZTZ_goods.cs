/*
 * Lets a user review and trim the orders assigned to one load. The constructor fetches a DataSet
 * for the load and builds one caption label and one grid per table, stacked vertically. The Load
 * handler places them in panel_grid and fills the header labels from Loads, CarInfo and
 * DriverInfo. Ticking the reduction column, by click or double-click, is counted in ord_count; the
 * reduction button removes ticked rows and detaches those orders, or deletes the load when every
 * order goes. The other buttons open follow-up forms for the same load number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CALMENO;
using System.Data;

namespace ZennoRix.ZhuanXian
{
    /// <summary>
    /// 配载清单调整
    /// </summary>
    public class PZTZ_goods : Cyrovan.FormStr
    {
        private Cyrovan.GroupBoxStr groupBoxStr1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private Cyrovan.LableStar DirName_label;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LoadSn_label;
        private System.Windows.Forms.Label CarNum_label;
        private System.Windows.Forms.Label DriName_label;
        private System.Windows.Forms.Panel panel_grid;
        private Cyrovan.ButtonStr buttonStr1;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.ButtonStr buttonStr3;
        private System.Windows.Forms.Panel panel_button;
        private Cyrovan.ButtonStr button_print;
        private Cyrovan.ButtonStr button_HD;
        /// <summary>
        /// Load number used by every query here and handed to each form the buttons open.
        /// </summary>
        private string load_sn;
        /// <summary>
        /// Number of tables in the load's DataSet; Grid and jcz_lable both have this length, and
        /// index i in each belongs to table i.
        /// </summary>
        private int i_ds;
        private DataGridView[] Grid;
        private Label[] jcz_lable;

        protected override void Dispose(bool disposing)
        {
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
            this.groupBoxStr1 = new Cyrovan.GroupBoxStr();
            this.LoadSn_label = new System.Windows.Forms.Label();
            this.CarNum_label = new System.Windows.Forms.Label();
            this.DriName_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DirName_label = new Cyrovan.LableStar();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_grid = new System.Windows.Forms.Panel();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.buttonStr3 = new Cyrovan.ButtonStr();
            this.panel_button = new System.Windows.Forms.Panel();
            this.button_HD = new Cyrovan.ButtonStr();
            this.button_print = new Cyrovan.ButtonStr();
            this.groupBoxStr1.SuspendLayout();
            this.panel_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxStr1
            // 
            this.groupBoxStr1.Controls.Add(this.LoadSn_label);
            this.groupBoxStr1.Controls.Add(this.CarNum_label);
            this.groupBoxStr1.Controls.Add(this.DriName_label);
            this.groupBoxStr1.Controls.Add(this.label4);
            this.groupBoxStr1.Controls.Add(this.DirName_label);
            this.groupBoxStr1.Controls.Add(this.label3);
            this.groupBoxStr1.Controls.Add(this.label2);
            this.groupBoxStr1.Controls.Add(this.label1);
            this.groupBoxStr1.Location = new System.Drawing.Point(2, 3);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new System.Drawing.Size(706, 48);
            this.groupBoxStr1.TabIndex = 0;
            this.groupBoxStr1.TabStop = false;
            this.groupBoxStr1.Text = "运单信息";
            // 
            // LoadSn_label
            // 
            this.LoadSn_label.AutoSize = true;
            this.LoadSn_label.Location = new System.Drawing.Point(553, 21);
            this.LoadSn_label.Name = "LoadSn_label";
            this.LoadSn_label.Size = new System.Drawing.Size(41, 12);
            this.LoadSn_label.TabIndex = 7;
            this.LoadSn_label.Text = "label7";
            // 
            // CarNum_label
            // 
            this.CarNum_label.AutoSize = true;
            this.CarNum_label.Location = new System.Drawing.Point(229, 21);
            this.CarNum_label.Name = "CarNum_label";
            this.CarNum_label.Size = new System.Drawing.Size(41, 12);
            this.CarNum_label.TabIndex = 6;
            this.CarNum_label.Text = "label6";
            // 
            // DriName_label
            // 
            this.DriName_label.AutoSize = true;
            this.DriName_label.Location = new System.Drawing.Point(74, 21);
            this.DriName_label.Name = "DriName_label";
            this.DriName_label.Size = new System.Drawing.Size(41, 12);
            this.DriName_label.TabIndex = 5;
            this.DriName_label.Text = "label5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(312, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "运输方向：";
            // 
            // DirName_label
            // 
            this.DirName_label.AutoSize = true;
            this.DirName_label.ForeColor = System.Drawing.Color.Red;
            this.DirName_label.Location = new System.Drawing.Point(375, 21);
            this.DirName_label.Name = "DirName_label";
            this.DirName_label.Size = new System.Drawing.Size(65, 12);
            this.DirName_label.TabIndex = 3;
            this.DirName_label.Text = "lableStar1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(489, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "配载单号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(167, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "车牌号码：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "司机姓名：";
            // 
            // panel_grid
            // 
            this.panel_grid.AutoScroll = true;
            this.panel_grid.BackColor = System.Drawing.SystemColors.Control;
            this.panel_grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_grid.Location = new System.Drawing.Point(2, 55);
            this.panel_grid.Name = "panel_grid";
            this.panel_grid.Size = new System.Drawing.Size(610, 325);
            this.panel_grid.TabIndex = 1;
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(106, 3);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(60, 23);
            this.buttonStr1.TabIndex = 0;
            this.buttonStr1.Text = "减 货";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(22, 3);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(61, 23);
            this.buttonStr2.TabIndex = 1;
            this.buttonStr2.Text = "增 货";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // buttonStr3
            // 
            this.buttonStr3.Location = new System.Drawing.Point(390, 3);
            this.buttonStr3.Name = "buttonStr3";
            this.buttonStr3.Size = new System.Drawing.Size(66, 23);
            this.buttonStr3.TabIndex = 2;
            this.buttonStr3.Text = "下一步";
            this.buttonStr3.UseVisualStyleBackColor = true;
            this.buttonStr3.Click += new System.EventHandler(this.buttonStr3_Click);
            // 
            // panel_button
            // 
            this.panel_button.Controls.Add(this.button_HD);
            this.panel_button.Controls.Add(this.button_print);
            this.panel_button.Controls.Add(this.buttonStr2);
            this.panel_button.Controls.Add(this.buttonStr3);
            this.panel_button.Controls.Add(this.buttonStr1);
            this.panel_button.Location = new System.Drawing.Point(38, 408);
            this.panel_button.Name = "panel_button";
            this.panel_button.Size = new System.Drawing.Size(479, 30);
            this.panel_button.TabIndex = 3;
            // 
            // button_HD
            // 
            this.button_HD.Location = new System.Drawing.Point(289, 4);
            this.button_HD.Name = "button_HD";
            this.button_HD.Size = new System.Drawing.Size(75, 23);
            this.button_HD.TabIndex = 4;
            this.button_HD.Text = "核定费用";
            this.button_HD.UseVisualStyleBackColor = true;
            this.button_HD.Click += new System.EventHandler(this.button_HD_Click);
            // 
            // button_print
            // 
            this.button_print.Location = new System.Drawing.Point(188, 3);
            this.button_print.Name = "button_print";
            this.button_print.Size = new System.Drawing.Size(75, 23);
            this.button_print.TabIndex = 3;
            this.button_print.Text = "打印清单";
            this.button_print.UseVisualStyleBackColor = true;
            this.button_print.Click += new System.EventHandler(this.button_print_Click);
            // 
            // PZTZ_goods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 475);
            this.Controls.Add(this.panel_button);
            this.Controls.Add(this.panel_grid);
            this.Controls.Add(this.groupBoxStr1);
            this.MaximizeBox = true;
            this.Name = "PZTZ_goods";
            this.Text = "配载单内容调整";
            this.Load += new System.EventHandler(this.PZTZ_goods_Load);
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            this.panel_button.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Net count of ticked reduction boxes across all grids: +1 when a box becomes checked, -1
        /// when it becomes unchecked.
        /// </summary>
        private int ord_count = 0;

        /// <summary>
        /// Grids and labels are built before InitializeComponent, so they cannot be added to
        /// panel_grid here; the Load handler does that once the panel exists.
        /// </summary>
        public PZTZ_goods(string load_sn)
        {
            this.load_sn = load_sn;
            CALMENO.ZhuanXian CX = new CALMENO.ZhuanXian();
            DataSet ds = CX.Get_PZTZ_goods(load_sn);
            i_ds = ds.Tables.Count;
            int w = Screen.PrimaryScreen.Bounds.Width;
            int Y = 2;
            //Create Grid
            Grid = new DataGridView[i_ds];
            jcz_lable = new Label[i_ds];
            for (int i = 0; i < i_ds; i++)
            {
                jcz_lable[i] = new Label();
                jcz_lable[i].AutoSize = true;
                // Each block puts its label 5 px below the running Y, the grid 20 px below Y, and
                // the next block 15 px after the grid; e.g. from Y = 2 the label sits at 7, the
                // grid at 22, and a 127 px grid moves the next block to 164.
                jcz_lable[i].Location = new System.Drawing.Point(10, Y + 5);
                jcz_lable[i].Size = new System.Drawing.Size(77, 12);
                jcz_lable[i].Text = "接车站：";

                Y += 20;
                Grid[i] = new DataGridView();

                Grid[i].AllowUserToAddRows = false;
                Grid[i].AllowUserToDeleteRows = false;
                Grid[i].ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                Grid[i].Location = new System.Drawing.Point(1, Y);
                Grid[i].ReadOnly = false;
                Grid[i].RowTemplate.Height = 23;
                Grid[i].Size = new System.Drawing.Size(612, 150);
                // Width tracks the screen width minus 30, overriding the fixed 612 set just above.
                Grid[i].Width = w - 30;
                // With column generation off, only the columns added below appear, each bound to a
                // table field through DataPropertyName.
                Grid[i].AutoGenerateColumns = false;
                Grid[i].MultiSelect = false;
                Grid[i].RowHeadersWidth = 20;
                Grid[i].DataSource = ds.Tables[i];
                // Sized to show every row plus one spare, so the outer panel_grid scrolls instead
                // of the grid; e.g. a 25 px header and 3 rows give 25 + 23 × 4 + 10 = 127.
                Grid[i].Height = Grid[i].ColumnHeadersHeight + Grid[i].RowTemplate.Height * (ds.Tables[i].Rows.Count + 1) + 10;
                Grid[i].CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(Grid_CellValueChanged);
                Grid[i].CellDoubleClick += new DataGridViewCellEventHandler(Grid_CellDoubleClick);
                //========================Add Col========================================
                DataGridViewColumn colorSum = new DataGridViewTextBoxColumn();
                // Hidden key column; the reduction button reads ord_id from it to build the list
                // of orders to detach.
                colorSum.Name = "ord_id";
                colorSum.DataPropertyName = "ord_id";
                Grid[i].Columns.Add(colorSum);
                colorSum.Visible = false;

                // The checkbox column has no DataPropertyName, so its ticks live only in the grid,
                // not in the table.
                DataGridViewCheckBoxColumn check = new DataGridViewCheckBoxColumn();
                check.Name = "减货";
                Grid[i].Columns.Add(check);

                colorSum = new DataGridViewTextBoxColumn();
                colorSum.Name = "到站";
                colorSum.DataPropertyName = "ord_city";
                colorSum.ReadOnly = true;
                Grid[i].Columns.Add(colorSum);

                colorSum = new DataGridViewTextBoxColumn();
                colorSum.Name = "印刷号";
                colorSum.DataPropertyName = "ord_print_sn";
                colorSum.ReadOnly = true;
                Grid[i].Columns.Add(colorSum);

                colorSum = new DataGridViewTextBoxColumn();
                colorSum.Name = "托单号码";
                colorSum.DataPropertyName = "ord_sn";
                colorSum.ReadOnly = true;
                Grid[i].Columns.Add(colorSum);

                colorSum = new DataGridViewTextBoxColumn();
                colorSum.Name = "货物名称";
                colorSum.DataPropertyName = "ord_nameSum";
                colorSum.ReadOnly = true;
                Grid[i].Columns.Add(colorSum);

                colorSum = new DataGridViewTextBoxColumn();
                colorSum.Name = "件数";
                colorSum.DataPropertyName = "ord_numsum";
                colorSum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                colorSum.ReadOnly = true;
                Grid[i].Columns.Add(colorSum);

                colorSum = new DataGridViewTextBoxColumn();
                colorSum.Name = "重量";
                colorSum.DataPropertyName = "ord_wtSum";
                colorSum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                colorSum.ReadOnly = true;
                colorSum.DefaultCellStyle.Format = "f";
                Grid[i].Columns.Add(colorSum);

                colorSum = new DataGridViewTextBoxColumn();
                colorSum.Name = "体积";
                colorSum.DataPropertyName = "ord_volSum";
                colorSum.ReadOnly = true;
                colorSum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                colorSum.DefaultCellStyle.Format = "f";
                Grid[i].Columns.Add(colorSum);

                colorSum = new DataGridViewTextBoxColumn();
                colorSum.Name = "纯运费";
                colorSum.DataPropertyName = "ord_chunRmb";
                colorSum.ReadOnly = true;
                colorSum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                colorSum.DefaultCellStyle.Format = "f";
                Grid[i].Columns.Add(colorSum);

                colorSum = new DataGridViewTextBoxColumn();
                colorSum.Name = "送货";
                colorSum.DataPropertyName = "ord_sh_bz";
                colorSum.ReadOnly = true;
                colorSum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid[i].Columns.Add(colorSum);

                colorSum = new DataGridViewTextBoxColumn();
                colorSum.Name = "录入时间";
                colorSum.DataPropertyName = "ord_addtime";
                colorSum.ReadOnly = true;
                Grid[i].Columns.Add(colorSum);

                Grid[i].AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
                Y += Grid[i].Height; Y += 15;

                // An empty table keeps the plain caption in the default colour; otherwise the
                // first row's Sub_Name is appended in brackets and the label turns blue.
                if (ds.Tables[i].Rows.Count > 0)
                {
                    string Com_Name = ds.Tables[i].Rows[0]["Sub_Name"].ToString();
                    jcz_lable[i].ForeColor = Color.Blue;
                    jcz_lable[i].Text += "【" + Com_Name + "】";
                }

            }
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a SQL string literal; e.g. a'b
        /// becomes a''b, and null becomes an empty string.
        /// </summary>
        private static string Sql_Str(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        private void PZTZ_goods_Load(object sender, EventArgs e)
        {
            int w = Screen.PrimaryScreen.Bounds.Width;
            int h = 60;
            groupBoxStr1.Width = w - 4;
            panel_grid.Width = w - 4;
            // The grid panel takes the form height minus the header group, one button height and a
            // 50 px margin; the button panel is centred 10 px below it, e.g. a 1366 px screen and
            // a 479 px panel give x = 683 - 239 = 444.
            panel_grid.Height = this.Height - groupBoxStr1.Height - buttonStr1.Height - 50;
            h = panel_grid.Location.Y + panel_grid.Height + 10;
            panel_button.Location = new System.Drawing.Point(w / 2 - panel_button.Width / 2, h);
            for (int i = 0; i < Grid.Length; i++)
            {
                panel_grid.Controls.Add(Grid[i]);
                panel_grid.Controls.Add(jcz_lable[i]);
            }

            //Show Load_Info
            string sql = @" SELECT CarInfo.CarNum, DriverInfo.DriName, Loads.load_Dirs, Loads.load_sn " +
                                        " FROM (Loads INNER JOIN CarInfo ON Loads.load_carId = CarInfo.CarID) INNER JOIN DriverInfo ON Loads.load_driId = DriverInfo.DriID " +
                                        " WHERE (((Loads.load_sn)='" + Sql_Str(load_sn) + "'))  ";
            DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                CarNum_label.Text = dr["CarNum"].ToString();
                DriName_label.Text = dr["DriName"].ToString();
                DirName_label.Text = dr["load_Dirs"].ToString();
                LoadSn_label.Text = dr["load_sn"].ToString();
            }
            else
            {
                // When the load row is gone, the form warns and closes instead of showing grids
                // for it.
                MessageBox.Show("数据丢失，此配载单据已经不存在！", "警告");
                Close();
            }

            for (int i = 0; i < i_ds; i++)
            {
                // Clears the default selection of the first row in each non-empty grid.
                if (Grid[i].Rows.Count > 0)
                    Grid[i].Rows[0].Selected = false;
            }
            //字段说明
            //ord_loadOrder 配载号 999未配
        }

        /// <summary>
        /// Only the reduction column matters; the row colour mirrors its ticked state while
        /// ord_count follows it.
        /// </summary>
        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView Grid = (DataGridView)sender;
            if (e.ColumnIndex == Grid.Columns["减货"].Index)
            {
                if (Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["减货"].Value))
                {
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
        /// RowIndex -1 is the header row; double-clicking any data cell flips that row's checkbox,
        /// which raises CellValueChanged and so updates the colour and ord_count.
        /// </summary>
        void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView Grid = (DataGridView)sender;
            if (e.RowIndex > -1)
            {
                Grid.Rows[e.RowIndex].Cells["减货"].Value = !Convert.ToBoolean(Grid.Rows[e.RowIndex].Cells["减货"].Value);
            }
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            Form a;
            // CONST.Com_DirNum picks the adding form: 0 opens PZ_goods, any other value
            // PZ_goods_dirs. In both cases MdiParent is read from this form before it is disposed.
            if (CONST.Com_DirNum == 0)
            {
                a = new PZ_goods(load_sn);
                a.WindowState = FormWindowState.Maximized;
                a.MdiParent = this.MdiParent;
                this.Dispose();
                a.Show();
            }
            else
            {
                a = new PZ_goods_dirs(load_sn);
                a.WindowState = FormWindowState.Maximized;
                a.MdiParent = this.MdiParent;
                this.Dispose();
                a.Show();
            }
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // Needs ord_count above zero before asking for confirmation.
            if (ord_count <= 0)
            {
                MessageBox.Show("请至少选择一条托单信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            if (MessageBox.Show("确定要减去选中的货物？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                string sql = "SELECT load_flag FROM Loads WHERE (load_sn = '" + Sql_Str(load_sn) + "')";
                object ZhuangZT = Torlavan.DB.ExecuteScalar_ole(sql);
                // A null result means no Loads row exists for load_sn.
                if (ZhuangZT == null)
                {
                    MessageBox.Show("该配载单据已经不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only a load_flag of 3 lets goods be removed; any other value stops with a
                // message pointing to change management.
                if ((int)ZhuangZT != 3)
                {
                    MessageBox.Show("该车辆已经发车，无法再调整,请去变更管理进行变更！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }

                string qx_word = "";
                int xzl = 0;

                for (int i = 0; i < i_ds; i++)
                {
                    // Walks rows backwards so removing row j does not shift rows still to be
                    // visited; each ticked row appends its ord_id and a comma to qx_word and
                    // increments xzl.
                    for (int j = Grid[i].Rows.Count - 1; j >= 0; j--)
                    {
                        bool bol = Convert.ToBoolean(Grid[i].Rows[j].Cells["减货"].Value);
                        string ord_id = Grid[i].Rows[j].Cells["ord_id"].Value.ToString();
                        if (bol)
                        {
                            qx_word += ord_id + ",";
                            xzl++;

                            Grid[i].Rows.Remove(Grid[i].Rows[j]);
                        }
                    }
                }
                //update loads
                sql = " select count(ord_id) as ord_id from i_order WHERE (ord_load_id = '" + Sql_Str(load_sn) + "')";
                object ord_Count = Torlavan.DB.ExecuteScalar_ole(sql);
                if (ord_Count != null)
                {
                    // When the removed count equals every order on the load, all its orders are
                    // reset, the Loads row is deleted and the form closes; otherwise only the
                    // listed ids are reset.
                    if (xzl == (int)ord_Count)
                    {
                        sql = " update i_order set ord_Print_bz=0,ord_change_bz=0,ord_load_order=999,ord_ifs=0,ord_jczId=0,ord_Load_ID='' where ord_Load_ID ='" + Sql_Str(load_sn) + "'";
                        Torlavan.DB.ExecuteNonQuery_ole(sql);

                        sql = " delete from loads where (load_sn = '" + Sql_Str(load_sn) + "')";
                        Torlavan.DB.ExecuteNonQuery_ole(sql);
                        MessageBox.Show("执行完毕！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);

                        Close();

                        return;
                    }
                    // Closes the trailing comma: ids 12 and 15 give "12,15," which becomes
                    // "12,15,0".
                    qx_word += "0";
                    sql = " update i_order set ord_Print_bz=0,ord_change_bz=0,ord_load_order=999,ord_ifs=0,ord_jczId=0,ord_Load_ID='' where ord_id in (" + qx_word + ")";
                    Torlavan.DB.ExecuteNonQuery_ole(sql);
                }
                MessageBox.Show("执行完毕！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        private void buttonStr3_Click(object sender, EventArgs e)
        {
            // Opens FC_HS_check for the same load in the same MDI parent and disposes this form.
            Form a = new FC_HS_check(load_sn);
            
            a.MdiParent = this.MdiParent;
            this.Dispose();
            a.Show();
        }

        private void button_print_Click(object sender, EventArgs e)
        {
            // Opens the print form as a separate window and leaves this form open.
            Form a = new Load_PzdPrint(load_sn);
            a.Show();
        }

        private void button_HD_Click(object sender, EventArgs e)
        {
            // Opens FC_HS maximised in the same MDI parent, replacing this form.
            Form a = new FC_HS(load_sn);
            a.MdiParent = this.MdiParent;
            a.WindowState = FormWindowState.Maximized;
            this.Dispose();
            a.Show();
        }
    }
}
