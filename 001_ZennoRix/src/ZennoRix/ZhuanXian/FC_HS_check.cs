/*
 * Builds the whole window in code, then works in two steps. When the form loads it fetches the
 * load's header line and its per-station totals, adds four input columns filled with 0 to that
 * table, and binds it to the grid. The confirm button reads that same bound DataTable, so the rows
 * and amounts the user sees are exactly what gets written. After checking the load's flag, it
 * makes separate DB calls in a fixed order: JczInfo, then Loads, then i_order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CALMENO;
using Torlavan;

namespace ZennoRix.ZhuanXian
{
    /// <summary>
    /// 发车确认: the load's orders summed per receiving station (ZhuanXian.Get_HS_check_PZD_JCZ_mx),
    /// the amounts the user enters per station and for the truck; confirming writes one JczInfo
    /// row per station, the load's fees, totals and the company the driver hands collections and
    /// receipts to, with load_flag 5, and moves its orders on to 5.
    /// </summary>
    public class FC_HS_check : Cyrovan.FormStr
    {
        /// <summary>
        /// The load number passed in. It is the key for every query and write here: the Loads row,
        /// the JczInfo rows, and the orders through ord_load_id.
        /// </summary>
        private readonly string load_sn;
        private readonly Cyrovan.DataGridViewStr Grid = new Cyrovan.DataGridViewStr();
        private readonly Label label_top = new Label();
        /// <summary>
        /// Only minutes are shown, but Value starts at the moment the form was made, seconds
        /// included. That full value is what the Loads update writes as load_sendTime.
        /// </summary>
        private readonly DateTimePicker load_sendTime = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        /// <summary>
        /// Fee columns of Loads. The same index picks the title in the constructor, the box in
        /// feeBoxes and the placeholder slot in the update, so these three must stay in the same
        /// order.
        /// </summary>
        private readonly string[] loadFees = { "load_yunRmb", "load_yufuRmb", "load_daofuRmb", "load_hdfufRmb", "load_daizhuanmddRmb" };
        private readonly TextBox[] feeBoxes = new TextBox[5];
        private readonly TextBox load_limit_time = new Cyrovan.TextBoxStr { Name = "load_limit_time" };
        private readonly TextBox load_other = new Cyrovan.TextBoxStr { Name = "load_other" };
        private readonly Cyrovan.comboBoxStr load_hd_comid = new Cyrovan.comboBoxStr { Name = "load_hd_comid", DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>The amounts entered per station, in the grid's input cells.</summary>
        private static readonly string[] inputs = { "jcz_yingfRmb", "jcz_yifRmb", "jcz_carDfRmb", "jcz_FW_rmb" };

        public FC_HS_check(string sn)
        {
            load_sn = sn;
            Text = "发车确认";
            ClientSize = new Size(800, 430);
            label_top.Location = new Point(5, 5);
            label_top.Size = new Size(790, 18);
            Controls.Add(label_top);
            Controls.Add(new UnionObj.TiShiKeXie { Location = new Point(5, 25), Name = "tiShiKeXie1", Size = new Size(396, 20), TabIndex = 5 });
            Grid.Location = new Point(5, 48);
            Grid.Size = new Size(790, 200);
            Grid.AllowUserToAddRows = false;
            Grid.RowHeadersWidth = 20;
            Controls.Add(Grid);
            string[] titles = { "车辆运费", "预付", "到付", "回单付", "代转目的地费用" };
            // Lays the fee boxes out three to a row, 260 pixels apart. For example, i=3 gives
            // i%3=0 and i/3=1, so its label goes to (5,290) and its box to (102,286). i=4 lands at
            // x 265/362. That leaves the third slot of the second row (x 525/622) for 运输时限.
            for (int i = 0; i < loadFees.Length; i++)
            {
                Controls.Add(new Label { Text = titles[i], Location = new Point(5 + (i % 3) * 260, 262 + (i / 3) * 28), Size = new Size(95, 18), TextAlign = ContentAlignment.TopRight });
                feeBoxes[i] = new Cyrovan.TextBoxNum { Name = loadFees[i], Location = new Point(102 + (i % 3) * 260, 258 + (i / 3) * 28), Size = new Size(120, 21), BackColor = CONST.ColorWriteCell };
                Controls.Add(feeBoxes[i]);
            }
            Controls.Add(new Label { Text = "运输时限", Location = new Point(525, 290), Size = new Size(95, 18), TextAlign = ContentAlignment.TopRight });
            load_limit_time.Location = new Point(622, 286);
            Controls.Add(load_limit_time);
            Controls.Add(new Label { Text = "发车时间", Location = new Point(5, 318), Size = new Size(95, 18), TextAlign = ContentAlignment.TopRight });
            load_sendTime.Location = new Point(102, 314);
            Controls.Add(load_sendTime);
            Controls.Add(new Label { Text = "司机直送的货款及回单交", Location = new Point(305, 318), Size = new Size(150, 18), TextAlign = ContentAlignment.TopRight });
            load_hd_comid.Location = new Point(457, 314);
            load_hd_comid.Size = new Size(200, 20);
            // With DropDownList and a non-empty list, the first company is selected on binding. If
            // nothing is selected, SelectedValue is null and Convert.ToInt32 in the confirm
            // handler turns it into 0.
            load_hd_comid.DataSource = new Fun().Get_ComSelect();
            load_hd_comid.DisplayMember = "Com_Name";
            load_hd_comid.ValueMember = "Com_ID";
            Controls.Add(load_hd_comid);
            Controls.Add(new Label { Text = "备注", Location = new Point(5, 346), Size = new Size(95, 18), TextAlign = ContentAlignment.TopRight });
            load_other.Location = new Point(102, 342);
            load_other.Size = new Size(640, 21);
            Controls.Add(load_other);
            Button next = new Cyrovan.ButtonStr { Name = "button_next", Text = "确认发车", Location = new Point(300, 390) };
            Button close = new Cyrovan.ButtonStr { Text = "关 闭", Location = new Point(420, 390) };
            next.Click += button_next_Click;
            close.Click += delegate { Close(); };
            Controls.Add(next);
            Controls.Add(close);
            // The data is fetched when the form loads, so the constructor itself does no database
            // work.
            Load += FC_HS_check_Load;
        }

        private void FC_HS_check_Load(object sender, EventArgs e)
        {
            CALMENO.ZhuanXian bll = new CALMENO.ZhuanXian();
            DataTable top = bll.Get_Load_TopInfo(load_sn);
            // If the load has no header row, label_top is left empty and the grid is still filled.
            if (top.Rows.Count > 0)
            {
                DataRow dr = top.Rows[0];
                label_top.Text = "装车单号：" + load_sn + "    车牌号码：" + dr["CarNum"] + "    司机：" + dr["DriName"] + "    运输方向：" + dr["load_Dirs"];
            }
            DataTable dt = bll.Get_HS_check_PZD_JCZ_mx(load_sn);
            // DefaultValue is set only after Add, so the rows already fetched hold DBNull in each
            // new column. The loop below puts 0.0 in them so the insert and Sum see numbers.
            foreach (string c in inputs) dt.Columns.Add(c, typeof(double)).DefaultValue = 0.0;
            foreach (DataRow r in dt.Rows)
                foreach (string c in inputs) r[c] = 0.0;
            Grid.DataSource = dt;
            string[,] heads = { { "jcz_Name", "接车站点" }, { "ord_idi", "票数" }, { "ord_numSumi", "件数" }, { "ord_chunRmbi", "纯运费" }, { "ord_nowRmbi", "现付" },
                { "ord_arriveRmbi", "到站提付" }, { "ord_HKRmbi", "代收货款" }, { "ord_HD_numi", "回单" }, { "ord_idz", "自送票数" }, { "ord_numSumz", "自送件数" },
                { "ord_arriveRmbz", "自送提付" }, { "ord_HKRmbz", "自送货款" }, { "ord_HSzzRmb", "核定中转费" }, { "ord_HSshRmb", "核定送货费" },
                { "jcz_yingfRmb", "应付" }, { "jcz_yifRmb", "已付" }, { "jcz_carDfRmb", "车辆到付" }, { "jcz_FW_rmb", "服务费" } };
            // Every bound column is hidden and locked first; heads then shows only its listed
            // columns, in its order. Columns the confirm handler reads but heads leaves out stay
            // hidden yet present: jcz_ComId_D, jcz_SubId_D, ord_backRmbi, ord_rebateRmbi and
            // ord_HD_numz.
            foreach (DataGridViewColumn c in Grid.Columns)
            {
                c.ReadOnly = true;
                c.Visible = false;
            }
            for (int i = 0; i < heads.GetLength(0); i++)
            {
                // The name indexer returns null for a column the query did not return, so the next
                // line throws if heads names a column the query lacks.
                DataGridViewColumn c = Grid.Columns[heads[i, 0]];
                c.HeaderText = heads[i, 1];
                c.Visible = true;
                c.DisplayIndex = i;
                // Only the four input columns become editable and get the write-cell colour.
                if (Array.IndexOf(inputs, heads[i, 0]) >= 0)
                {
                    c.ReadOnly = false;
                    c.DefaultCellStyle.BackColor = CONST.ColorWriteCell;
                }
            }
        }

        private static double Sum(DataTable dt, string column)
        {
            double s = 0;
            foreach (DataRow r in dt.Rows) s += r[column] == DBNull.Value ? 0 : Convert.ToDouble(r[column]);
            return s;
        }

        private void button_next_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited into the DataTable, so an amount typed
            // without leaving the cell is included.
            Grid.EndEdit();
            object flag = DB.ExecuteScalar_ole("select load_flag from Loads where load_sn = ?", load_sn);
            // Only a load whose flag is 3 can be dispatched. A missing Loads row gives null from
            // ExecuteScalar and is refused the same way as any other flag, such as the 5 this
            // handler writes.
            if (flag == null || Convert.ToInt32(flag) != 3)
            {
                Veri.alert("该车辆已经发车或已取消配载！", 2);
                return;
            }
            DataTable dt = (DataTable)Grid.DataSource;
            if (dt.Rows.Count == 0)
            {
                Veri.alert("该车辆没有配载货物！", 2);
                return;
            }
            if (MessageBox.Show("请确认数据的正确，确定发车？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Deletes this load's station rows first, so the inserts below leave exactly one
            // JczInfo row per grid row.
            DB.ExecuteNonQuery_ole("delete from JczInfo where jcz_load_sn = ?", load_sn);
            foreach (DataRow r in dt.Rows)
            {
                // The 22 values bind to the 22 placeholders by position, so the column list and
                // the value list must be changed together. Several pairs differ in name:
                // ord_chunRmbi fills jcz_yunRmb, ord_arriveRmbi fills jcz_tfRmb, ord_HSshRmb fills
                // jcz_shRmb and ord_HSzzRmb fills jcz_zzRmb.
                DB.ExecuteNonQuery_ole("insert into JczInfo (jcz_load_sn, jcz_comId_D, jcz_subid_D, jcz_ordnum, jcz_num, jcz_nowRmb, jcz_tfRmb, jcz_yunRmb, "
                    + "jcz_backRmb, jcz_rebateRmb, jcz_HKRmb, jcz_shRmb, jcz_zzRmb, jcz_zs_ordnum, jcz_zs_num, jcz_zs_tfRmb, jcz_zs_HKRmb, jcz_zs_HDnum, "
                    + "jcz_yingfRmb, jcz_yifRmb, jcz_carDfRmb, jcz_FW_rmb) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                    load_sn, r["jcz_ComId_D"], r["jcz_SubId_D"], r["ord_idi"], r["ord_numSumi"], r["ord_nowRmbi"], r["ord_arriveRmbi"], r["ord_chunRmbi"],
                    r["ord_backRmbi"], r["ord_rebateRmbi"], r["ord_HKRmbi"], r["ord_HSshRmb"], r["ord_HSzzRmb"], r["ord_idz"], r["ord_numSumz"],
                    r["ord_arriveRmbz"], r["ord_HKRmbz"], r["ord_HD_numz"], r["jcz_yingfRmb"], r["jcz_yifRmb"], r["jcz_carDfRmb"], r["jcz_FW_rmb"]);
            }
            // Weight goes in tonnes, as the loading screen shows it.
            DataRow sums = DB.ExecuteDataTable_ole("SELECT COUNT(ord_id) AS ord_num, SUM(ord_numSum) AS num, SUM(ord_wtSum/1000) AS wt, SUM(ord_volSum) AS vol "
                + "FROM i_order WHERE ord_load_id = ?", load_sn).Rows[0];
            object[] values = new object[loadFees.Length];
            for (int i = 0; i < loadFees.Length; i++) values[i] = Convert.ToDouble(feeBoxes[i].Text);
            // string.Join gives "load_yunRmb=?,…,load_daizhuanmddRmb", and the added "=?"
            // completes the last fee. So values[0..4] fill the five fee slots first, and the other
            // arguments follow in placeholder order. Counts, pieces, weight and volume come from
            // i_order, while the four sums come from the grid rows.
            DB.ExecuteNonQuery_ole("update Loads set " + string.Join("=?,", loadFees) + "=?, load_flag=5, load_sendTime=?, load_send_userId=?, "
                + "load_limit_time=?, load_other=?, load_ordNum=?, load_num=?, load_wt=?, load_vol=?, load_ord_chunRmbSum=?, load_ord_zzfRmbSum=?, "
                + "load_zisongtfRmb=?, load_FW_Rmb=?, load_hd_comid=? where load_sn=?",
                values[0], values[1], values[2], values[3], values[4], load_sendTime.Value, CONST.User_Id, Ini.left(load_limit_time.Text), Ini.left(load_other.Text),
                sums["ord_num"], sums["num"], sums["wt"], sums["vol"], Sum(dt, "ord_chunRmbi"), Sum(dt, "ord_HSzzRmb"), Sum(dt, "ord_arriveRmbz"),
                Sum(dt, "jcz_FW_rmb"), Convert.ToInt32(load_hd_comid.SelectedValue), load_sn);
            // Sets every order on this load to 5, in step with load_flag 5 written above.
            DB.ExecuteNonQuery_ole("update i_order set ord_ifs=5 where ord_load_id = ?", load_sn);

            if (MessageBox.Show("发车成功！是否打印装车清单？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Show is modeless, so the print form stays open after Close below shuts this one.
                Form f = new Load_Ord_print(load_sn);
                f.Show();
            }
            Close();
        }
    }
}
