/*
 * Shows the orders of one load, identified by load_sn, for checking their transfer fee (中转费) and
 * delivery fee (送货费). Every grid column is read-only except those two fee columns. The movement
 * string given at construction chooses the visible button: "FC_HS", the one-argument default,
 * shows 下一步, and any other value shows 保存修改. Both buttons write each row's two fees to i_order by
 * ord_id. 保存修改 then totals the fees per receiving station for the load, writes the totals to
 * jczinfo and closes. 下一步 instead opens FC_HS_check for the same load. During either save, a
 * separate thread runs Wait.Show until the work finishes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Globalization;

namespace ZennoRix.ZhuanXian
{
    public class FC_HS : Cyrovan.FormStr
    {
        /// <summary>
        /// Load number used as the key for every query and update on this form.
        /// </summary>
        string load_sn;
        /// <summary>
        /// Compared with "FC_HS" in FC_HS_Load to choose between the 下一步 and 保存修改 buttons.
        /// </summary>
        string MoveMent;
        /// <summary>
        /// The one-argument form uses "FC_HS" mode, which shows 下一步.
        /// </summary>
        public FC_HS(string sn)
        {
            load_sn = sn;
            MoveMent = "FC_HS";
            InitializeComponent();
        }
        public FC_HS(string sn,string movement)
        {
            load_sn = sn;
            MoveMent = movement;
            InitializeComponent();
        }
        private void FC_HS_Load(object sender, EventArgs e)
        {
            group_top.Width = Width - 10;
            Grid.Width = Width - 10;
            // The grid takes the height left below its top edge after the button panel and a
            // 40-pixel margin, e.g. Height 470, grid top 67, panel 30: 470 − 67 − 30 − 40 = 333.
            Grid.Height = Height - Grid.Location.Y - panel1.Height - 40;
            // The panel is centred across the form and placed 10 pixels below the grid; continuing
            // the example, 67 + 333 + 10 = 410.
            panel1.Location = new System.Drawing.Point((Width - panel1.Width) / 2, Grid.Location.Y + Grid.Height + 10);
            if (MoveMent.Equals("FC_HS"))
            {
                button_editsave.Visible = false;
                // The one visible button is centred inside the panel: (311 − 75) / 2 = 118 with
                // the designer sizes.
                button_next.Location = new System.Drawing.Point((panel1.Width - button_next.Width) / 2, button_next.Location.Y);
            }
            else
            {
                button_next.Visible = false;
                // The vertical position comes from button_next, so both modes place their visible
                // button at the same height.
                button_editsave.Location = new System.Drawing.Point((panel1.Width - button_editsave.Width) / 2, button_next.Location.Y);
            }
            
            //初始化Grid
            Grid.AutoGenerateColumns = false;//不要自动产生列
            Grid.MultiSelect = false;//仅能单行选择
            Grid.RowHeadersWidth = 10;//第一列宽度

            CALMENO.ZhuanXian aa = new CALMENO.ZhuanXian();
            // Columns are added after DataSource is set, and AutoGenerateColumns is false, so only
            // these columns appear, each bound by DataPropertyName.
            Grid.DataSource = aa.Get_Load_ord_Mx(load_sn);

            DataGridViewColumn aa_ord_id = new DataGridViewTextBoxColumn();
            // The hidden ord_id column carries the key that both save handlers use to update
            // i_order row by row.
            aa_ord_id.HeaderText = "ord_id"; aa_ord_id.Name = "ord_id"; aa_ord_id.DataPropertyName = "ord_id";
            Grid.Columns.Add(aa_ord_id);
            aa_ord_id.Visible = false;

            DataGridViewColumn aa_jczname = new DataGridViewTextBoxColumn();
            aa_jczname.HeaderText = "接车站点"; aa_jczname.Name = "Jcz_Name"; aa_jczname.DataPropertyName = "Jcz_Name";
            // The grid itself is not read-only, so each display column sets ReadOnly to leave only
            // the two fee columns editable.
            aa_jczname.ReadOnly = true;
            aa_jczname.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(aa_jczname);

            DataGridViewColumn aa_ord_change_bz = new DataGridViewTextBoxColumn();
            aa_ord_change_bz.HeaderText = "自送"; aa_ord_change_bz.Name = "ord_change_bz"; aa_ord_change_bz.DataPropertyName = "ord_change_bz";
            aa_ord_change_bz.ReadOnly = true;
            aa_ord_change_bz.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aa_ord_change_bz.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(aa_ord_change_bz);

            DataGridViewColumn aa_ord_sn = new DataGridViewTextBoxColumn();
            aa_ord_sn.HeaderText = "托单号码"; aa_ord_sn.Name = "ord_sn"; aa_ord_sn.DataPropertyName = "ord_sn";
            aa_ord_sn.ReadOnly = true;
            aa_ord_sn.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(aa_ord_sn);

            DataGridViewColumn aa_ord_print_sn = new DataGridViewTextBoxColumn();
            aa_ord_print_sn.HeaderText = "印刷号"; aa_ord_print_sn.Name = "ord_print_sn"; aa_ord_print_sn.DataPropertyName = "ord_print_sn";
            aa_ord_print_sn.ReadOnly = true;
            aa_ord_print_sn.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(aa_ord_print_sn);

            DataGridViewColumn aa_ord_mdd = new DataGridViewTextBoxColumn();
            aa_ord_mdd.HeaderText = "到站"; aa_ord_mdd.Name = "ord_city"; aa_ord_mdd.DataPropertyName = "ord_city";
            aa_ord_mdd.ReadOnly = true;
            aa_ord_mdd.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(aa_ord_mdd);

            DataGridViewColumn aa_cli_companyD = new DataGridViewTextBoxColumn();
            aa_cli_companyD.HeaderText = "收货单位"; aa_cli_companyD.Name = "cli_companyD"; aa_cli_companyD.DataPropertyName = "cli_companyD";
            aa_cli_companyD.ReadOnly = true;
            aa_cli_companyD.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(aa_cli_companyD);

            DataGridViewColumn aa_cli_address = new DataGridViewTextBoxColumn();
            aa_cli_address.HeaderText = "收货地址"; aa_cli_address.Name = "cli_address"; aa_cli_address.DataPropertyName = "cli_address";
            aa_cli_address.ReadOnly = true;
            aa_cli_address.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(aa_cli_address);

            DataGridViewColumn aa_ord_huozionghao = new DataGridViewTextBoxColumn();
            aa_ord_huozionghao.HeaderText = "货物名称"; aa_ord_huozionghao.Name = "ord_nameSum"; aa_ord_huozionghao.DataPropertyName = "ord_nameSum";
            aa_ord_huozionghao.ReadOnly = true;
            aa_ord_huozionghao.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(aa_ord_huozionghao);

            DataGridViewColumn aa_ord_numSum = new DataGridViewTextBoxColumn();
            aa_ord_numSum.HeaderText = "件数"; aa_ord_numSum.Name = "ord_numSum"; aa_ord_numSum.DataPropertyName = "ord_numSum";
            aa_ord_numSum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            aa_ord_numSum.ReadOnly = true;
            aa_ord_numSum.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(aa_ord_numSum);

            DataGridViewColumn aa_ord_wtSum = new DataGridViewTextBoxColumn();
            aa_ord_wtSum.HeaderText = "重量"; aa_ord_wtSum.Name = "ord_wtSum"; aa_ord_wtSum.DataPropertyName = "ord_wtSum";
            aa_ord_wtSum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            aa_ord_wtSum.SortMode = DataGridViewColumnSortMode.NotSortable;
            aa_ord_wtSum.ReadOnly = true;
            // Format "f" displays fixed-point with the current culture's default count of decimal
            // places.
            aa_ord_wtSum.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(aa_ord_wtSum);

            DataGridViewColumn aa_ord_volSum = new DataGridViewTextBoxColumn();
            aa_ord_volSum.HeaderText = "体积"; aa_ord_volSum.Name = "ord_volSum"; aa_ord_volSum.DataPropertyName = "ord_volSum";
            aa_ord_volSum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            aa_ord_volSum.SortMode = DataGridViewColumnSortMode.NotSortable;
            aa_ord_volSum.ReadOnly = true;
            aa_ord_volSum.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(aa_ord_volSum);

            DataGridViewColumn aa_ord_chunRmb = new DataGridViewTextBoxColumn();
            aa_ord_chunRmb.HeaderText = "纯运费"; aa_ord_chunRmb.Name = "ord_chunRmb"; aa_ord_chunRmb.DataPropertyName = "ord_chunRmb";
            aa_ord_chunRmb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            aa_ord_chunRmb.SortMode = DataGridViewColumnSortMode.NotSortable;
            aa_ord_chunRmb.ReadOnly = true;
            aa_ord_chunRmb.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(aa_ord_chunRmb);

            DataGridViewColumn aa_ord_sh_bz = new DataGridViewTextBoxColumn();
            aa_ord_sh_bz.Name = "送货"; aa_ord_sh_bz.DataPropertyName = "ord_sh_bz";
            aa_ord_sh_bz.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aa_ord_sh_bz.ReadOnly = true;
            aa_ord_sh_bz.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(aa_ord_sh_bz);

            DataGridViewColumn aa_ord_HSzzRmb = new DataGridViewTextBoxColumn();
            aa_ord_HSzzRmb.Name = "ord_HSzzRmb";
            aa_ord_HSzzRmb.HeaderText = "中转费";
            // The write-cell colour marks this column as one the user edits; the save handlers
            // read it by the Name "ord_HSzzRmb".
            aa_ord_HSzzRmb.CellTemplate.Style.BackColor = CONST.ColorWriteCell;
            aa_ord_HSzzRmb.DataPropertyName = "ord_HSzzRmb";
            aa_ord_HSzzRmb.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            aa_ord_HSzzRmb.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            aa_ord_HSzzRmb.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(aa_ord_HSzzRmb);

            DataGridViewColumn aa_ord_HSshRmb = new DataGridViewTextBoxColumn();
            aa_ord_HSshRmb.Name = "ord_HSshRmb";
            aa_ord_HSshRmb.HeaderText = "送货费";
            aa_ord_HSshRmb.CellTemplate.Style.BackColor = CONST.ColorWriteCell;
            aa_ord_HSshRmb.DataPropertyName = "ord_HSshRmb";
            aa_ord_HSshRmb.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            aa_ord_HSshRmb.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            aa_ord_HSshRmb.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(aa_ord_HSshRmb);

            // DisplayedCells sizes columns to the rows currently on screen.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            // Only the first row of the top info is used to fill the labels.
            DataTable dTopInfo = aa.Get_Load_TopInfo(load_sn);
            if (dTopInfo.Rows.Count > 0)
            {
                DataRow drTopInfo = dTopInfo.Rows[0];
                carnum_lb.Text = drTopInfo["CarNum"].ToString();
                driname_lb.Text = drTopInfo["DriName"].ToString();
                dirname_lb.Text = drTopInfo["load_Dirs"].ToString();
                load_sn_lb.Text = drTopInfo["load_sn"].ToString();
            }
            else
            {
                MessageBox.Show("数据丢失，此配载单据已经不存在！", "警告");
                // Closing from inside the Load handler dismisses the form before the user can edit
                // a load that no longer exists.
                Close();
            }
        }
        /// <summary>
        /// Raised when an edited fee cannot be converted to the bound column's type; the message is
        /// shown only when an exception is attached.
        /// </summary>
        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception != null)
            {
                MessageBox.Show("输入数据有误，请输入数字！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Converts a cell or column value into a number literal for SQL. Null, DBNull and
        /// unparsable text all give "0". Parsing uses the current culture with NumberStyles.Any,
        /// and output uses the invariant culture, so a comma-decimal culture's "12,5" becomes
        /// "12.5".
        /// </summary>
        private static string SqlNumber(object value)
        {
            decimal number;
            if (value == null || Convert.IsDBNull(value))
            {
                return "0";
            }
            if (decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "0";
        }

        /// <summary>
        /// Doubles each apostrophe so the value stays inside a single-quoted SQL literal: a'b
        /// becomes a''b; null becomes "".
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Bound to button_editsave (保存修改) in InitializeComponent, despite its name.
        /// </summary>
        private void buttonStr1_Click(object sender, EventArgs e)
        {
            System.Threading.Thread s = new System.Threading.Thread(Wait.Show);
            s.Start();
            string sql = "";

            for (int i = 0; i < Grid.Rows.Count; i++)//检测数据是否为空
            {
                // An empty fee is written back into the grid as 0, so the screen matches what is
                // stored.
                if (Grid.Rows[i].Cells["ord_HSzzRmb"].Value == null || Convert.IsDBNull(Grid.Rows[i].Cells["ord_HSzzRmb"].Value))
                {
                    Grid.Rows[i].Cells["ord_HSzzRmb"].Value = 0;
                }
                if (Grid.Rows[i].Cells["ord_HSshRmb"].Value == null || Convert.IsDBNull(Grid.Rows[i].Cells["ord_HSshRmb"].Value))
                {
                    Grid.Rows[i].Cells["ord_HSshRmb"].Value = 0;
                }
                string ord_id = SqlNumber(Grid.Rows[i].Cells["ord_id"].Value);
                string ord_HSzzRmb = SqlNumber(Grid.Rows[i].Cells["ord_HSzzRmb"].Value);
                string ord_HSshRmb = SqlNumber(Grid.Rows[i].Cells["ord_HSshRmb"].Value);
                // One UPDATE per grid row, matched on ord_id.
                sql = " update i_order set ord_HSzzRmb = " + ord_HSzzRmb + ",ord_HSshRmb=" + ord_HSshRmb + " where ord_id =" + ord_id + "";
                Torlavan.DB.ExecuteNonQuery_ole(sql);
            }

            // Must run after the loop, because it sums per ord_jczId the fee values just written
            // for all orders whose ord_load_id equals this load number.
            sql = "SELECT ord_jczId, SUM(ord_HSzzRmb) AS ord_HSzzRmbSum, SUM(ord_HSshRmb) AS ord_HSshRmbSum FROM i_order WHERE (ord_load_id = '" + SqlText(load_sn) + "') GROUP BY ord_jczId";
            DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            foreach (DataRow dr in dt.Rows)
            {
                string ord_HSzzRmbSum = SqlNumber(dr["ord_HSzzRmbSum"]);
                string ord_HSshRmbSum = SqlNumber(dr["ord_HSshRmbSum"]);
                // The station id passes through SqlNumber, so a null id becomes 0 in the WHERE
                // clause.
                string ord_jczId = SqlNumber(dr["ord_jczId"]);
                // Each station's totals go to the jczinfo row with this load number whose
                // jcz_subid_D equals the grouped station id.
                string sql3 = " update jczinfo set jcz_shRmb=" + ord_HSshRmbSum + ",jcz_zzRmb=" + ord_HSzzRmbSum + " where (jcz_load_sn ='" + SqlText(load_sn) + "') and (jcz_subid_D=" + ord_jczId + ")";
                Torlavan.DB.ExecuteNonQuery_ole(sql3);
            }
            // The wait display stops only after all updates finish.
            s.Abort();
            Wait.Hide();
            Torlavan.Veri.alert("核定中转费及核定送货货保存完毕！", 1);
            this.Close();
        }

        /// <summary>
        /// Saves the per-order fees like 保存修改 but skips the per-station jczinfo totals, then moves
        /// on to FC_HS_check.
        /// </summary>
        private void button_next_Click(object sender, EventArgs e)
        {
            System.Threading.Thread s = new System.Threading.Thread(Wait.Show);
            s.Start();

            for (int i = 0; i < Grid.Rows.Count; i++)//检测数据是否为空
            {
                if (Grid.Rows[i].Cells["ord_HSzzRmb"].Value == null || Convert.IsDBNull(Grid.Rows[i].Cells["ord_HSzzRmb"].Value))
                {
                    Grid.Rows[i].Cells["ord_HSzzRmb"].Value = 0;
                }
                if (Grid.Rows[i].Cells["ord_HSshRmb"].Value == null || Convert.IsDBNull(Grid.Rows[i].Cells["ord_HSshRmb"].Value))
                {
                    Grid.Rows[i].Cells["ord_HSshRmb"].Value = 0;
                }
                string ord_id = SqlNumber(Grid.Rows[i].Cells["ord_id"].Value);
                string ord_HSzzRmb = SqlNumber(Grid.Rows[i].Cells["ord_HSzzRmb"].Value);
                string ord_HSshRmb = SqlNumber(Grid.Rows[i].Cells["ord_HSshRmb"].Value);
                string sql = " update i_order set ord_HSzzRmb = " + ord_HSzzRmb + ",ord_HSshRmb=" + ord_HSshRmb + " where ord_id =" + ord_id + "";
                Torlavan.DB.ExecuteNonQuery_ole(sql);
            }
            // The next form is created and given this form's MdiParent before this form is closed
            // and disposed.
            Form frm = new FC_HS_check(load_sn);
            frm.MdiParent = this.MdiParent;
            frm.WindowState = FormWindowState.Normal;
            this.Close();
            this.Dispose();
            s.Abort();
            Wait.Hide();
            // The next form is shown only after the wait display is hidden.
            frm.Show();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.group_top = new Cyrovan.GroupBoxStr();
            this.dirname_lb = new System.Windows.Forms.Label();
            this.driname_lb = new System.Windows.Forms.Label();
            this.carnum_lb = new System.Windows.Forms.Label();
            this.load_sn_lb = new System.Windows.Forms.Label();
            this.me_label = new System.Windows.Forms.Label();
            this.driname_label = new System.Windows.Forms.Label();
            this.carnum_label = new System.Windows.Forms.Label();
            this.sijixingming_lable = new System.Windows.Forms.Label();
            this.button_editsave = new Cyrovan.ButtonStr();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_next = new System.Windows.Forms.Button();
            this.tiShiKeXie1 = new ZennoRix.UnionObj.TiShiKeXie();
            this.group_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_top
            // 
            this.group_top.Controls.Add(this.dirname_lb);
            this.group_top.Controls.Add(this.driname_lb);
            this.group_top.Controls.Add(this.carnum_lb);
            this.group_top.Controls.Add(this.load_sn_lb);
            this.group_top.Controls.Add(this.me_label);
            this.group_top.Controls.Add(this.driname_label);
            this.group_top.Controls.Add(this.carnum_label);
            this.group_top.Controls.Add(this.sijixingming_lable);
            this.group_top.Location = new System.Drawing.Point(2, 25);
            this.group_top.Name = "group_top";
            this.group_top.Size = new System.Drawing.Size(787, 38);
            this.group_top.TabIndex = 0;
            this.group_top.TabStop = false;
            this.group_top.Text = "车辆信息";
            // 
            // dirname_lb
            // 
            this.dirname_lb.AutoSize = true;
            this.dirname_lb.Location = new System.Drawing.Point(635, 18);
            this.dirname_lb.Name = "dirname_lb";
            this.dirname_lb.Size = new System.Drawing.Size(41, 12);
            this.dirname_lb.TabIndex = 7;
            this.dirname_lb.Text = "label4";
            // 
            // driname_lb
            // 
            this.driname_lb.AutoSize = true;
            this.driname_lb.Location = new System.Drawing.Point(437, 18);
            this.driname_lb.Name = "driname_lb";
            this.driname_lb.Size = new System.Drawing.Size(41, 12);
            this.driname_lb.TabIndex = 6;
            this.driname_lb.Text = "label4";
            // 
            // carnum_lb
            // 
            this.carnum_lb.AutoSize = true;
            this.carnum_lb.Location = new System.Drawing.Point(257, 18);
            this.carnum_lb.Name = "carnum_lb";
            this.carnum_lb.Size = new System.Drawing.Size(41, 12);
            this.carnum_lb.TabIndex = 5;
            this.carnum_lb.Text = "label4";
            // 
            // load_sn_lb
            // 
            this.load_sn_lb.AutoSize = true;
            this.load_sn_lb.Location = new System.Drawing.Point(71, 18);
            this.load_sn_lb.Name = "load_sn_lb";
            this.load_sn_lb.Size = new System.Drawing.Size(41, 12);
            this.load_sn_lb.TabIndex = 4;
            this.load_sn_lb.Text = "label4";
            // 
            // me_label
            // 
            this.me_label.AutoSize = true;
            this.me_label.Location = new System.Drawing.Point(574, 18);
            this.me_label.Name = "me_label";
            this.me_label.Size = new System.Drawing.Size(65, 12);
            this.me_label.TabIndex = 3;
            this.me_label.Text = "运输方向：";
            // 
            // driname_label
            // 
            this.driname_label.AutoSize = true;
            this.driname_label.Location = new System.Drawing.Point(375, 18);
            this.driname_label.Name = "driname_label";
            this.driname_label.Size = new System.Drawing.Size(65, 12);
            this.driname_label.TabIndex = 2;
            this.driname_label.Text = "司机姓名：";
            // 
            // carnum_label
            // 
            this.carnum_label.AutoSize = true;
            this.carnum_label.Location = new System.Drawing.Point(196, 18);
            this.carnum_label.Name = "carnum_label";
            this.carnum_label.Size = new System.Drawing.Size(65, 12);
            this.carnum_label.TabIndex = 1;
            this.carnum_label.Text = "车牌号码：";
            // 
            // sijixingming_lable
            // 
            this.sijixingming_lable.AutoSize = true;
            this.sijixingming_lable.Location = new System.Drawing.Point(11, 18);
            this.sijixingming_lable.Name = "sijixingming_lable";
            this.sijixingming_lable.Size = new System.Drawing.Size(65, 12);
            this.sijixingming_lable.TabIndex = 0;
            this.sijixingming_lable.Text = "装车单号：";
            // 
            // button_editsave
            // 
            this.button_editsave.Location = new System.Drawing.Point(64, 3);
            this.button_editsave.Name = "button_editsave";
            this.button_editsave.Size = new System.Drawing.Size(75, 23);
            this.button_editsave.TabIndex = 2;
            this.button_editsave.Text = "保存修改";
            this.button_editsave.UseVisualStyleBackColor = true;
            this.button_editsave.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 67);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(787, 305);
            this.Grid.TabIndex = 3;
            this.Grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid_DataError);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_next);
            this.panel1.Controls.Add(this.button_editsave);
            this.panel1.Location = new System.Drawing.Point(231, 388);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(311, 30);
            this.panel1.TabIndex = 4;
            // 
            // button_next
            // 
            this.button_next.Location = new System.Drawing.Point(176, 4);
            this.button_next.Name = "button_next";
            this.button_next.Size = new System.Drawing.Size(75, 23);
            this.button_next.TabIndex = 3;
            this.button_next.Text = "下一步";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // tiShiKeXie1
            // 
            this.tiShiKeXie1.Location = new System.Drawing.Point(2, 3);
            this.tiShiKeXie1.Name = "tiShiKeXie1";
            this.tiShiKeXie1.Size = new System.Drawing.Size(396, 20);
            this.tiShiKeXie1.TabIndex = 5;
            // 
            // FC_HS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(794, 433);
            this.Controls.Add(this.tiShiKeXie1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_top);
            this.MaximizeBox = true;
            this.Name = "FC_HS";
            this.Text = "中转费，送货费核定";
            this.Load += new System.EventHandler(this.FC_HS_Load);
            this.group_top.ResumeLayout(false);
            this.group_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Cyrovan.GroupBoxStr group_top;
        private System.Windows.Forms.Label sijixingming_lable;
        private System.Windows.Forms.Label carnum_label;
        /// <summary>
        /// Its Click event runs buttonStr1_Click.
        /// </summary>
        private Cyrovan.ButtonStr button_editsave;
        private System.Windows.Forms.Label driname_label;
        private System.Windows.Forms.Label me_label;
        private System.Windows.Forms.Label load_sn_lb;
        private System.Windows.Forms.Label dirname_lb;
        private System.Windows.Forms.Label driname_lb;
        private System.Windows.Forms.Label carnum_lb;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_next;
        private ZennoRix.UnionObj.TiShiKeXie tiShiKeXie1;
        /// <summary>
        /// ReadOnly is not set on this grid, unlike FC, so column-level ReadOnly decides which
        /// cells can be edited.
        /// </summary>
        private Cyrovan.DataGridViewStr Grid;
    }
}
