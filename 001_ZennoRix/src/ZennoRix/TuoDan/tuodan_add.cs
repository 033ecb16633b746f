/*
 * Enters or edits one shipping order. Build lays out the controls and records each named one in
 * fields, keyed by its column name. Load fills them and the goods table from Get_OrdInfo, whose
 * rows each carry one goods line beside the order's columns. Editing an amount or a grid cell
 * recomputes the totals through Set_Sum. Saving resolves both clients, writes i_order from a
 * column-to-value dictionary, rewrites the goods lines and has ord_acc recompute. Printing draws
 * each field of a stored layout at its position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CALMENO;
using Torlavan;

namespace ZennoRix.TuoDan
{
    /// <summary>
    /// 录入托单: 0 enters a new order, an id opens that order to view and save changes.
    /// Shipper and consignee are found in Client or added; the order, its goods lines and its
    /// ord_acc row are written; a saved order prints its waybill as 托单打印设置 lays it out.
    /// </summary>
    public class tuodan_add : Cyrovan.FormStr
    {
        /// <summary>
        /// Stays 0 until the first save stores the new identity here; after that, saving updates
        /// this order instead of inserting another.
        /// </summary>
        private int ord_id;
        /// <summary>
        /// Load fills every entry whose key is a column of the order query; saving reads entries by
        /// these same names.
        /// </summary>
        private readonly Dictionary<string, Control> fields = new Dictionary<string, Control>();
        private readonly DataTable goods = new DataTable();
        private readonly DataGridView Grid = new DataGridView();
        private readonly Cyrovan.comboBoxStr ord_province = new Cyrovan.comboBoxStr();
        private readonly Cyrovan.comboBoxStr ord_city = new Cyrovan.comboBoxStr();
        private readonly Button button_print = new Cyrovan.ButtonStr();
        /// <summary>
        /// The layout rows of the current preview, kept for Print_Page.
        /// </summary>
        private DataTable printDT;

        /// <summary>Text fields of i_order.</summary>
        private static readonly string[] orderText = { "ord_print_sn", "ord_goo_sn", "ord_cli_sn", "ord_limit_time", "ord_sender", "ord_other" };
        /// <summary>Amounts the user types.</summary>
        private static readonly string[] orderNum = { "ord_goobzRmb", "ord_goobxRmb", "ord_jhRmb", "ord_shRmb", "ord_otherRmb", "ord_backRmb", "ord_rebateRmb",
            "ord_HKRmb", "ord_HKsxfRmb", "ord_HD_num", "ord_nowRmb", "ord_arriveRmb" };
        /// <summary>
        /// Check boxes, stored as 1 or 0.
        /// </summary>
        private static readonly string[] orderBit = { "ord_jh_bz", "ord_sh_bz", "ord_fp_bz", "ord_busy_bz" };
        /// <summary>
        /// Each name appears twice in the form, with suffix F for the 发货人 fields and D for the 收货人
        /// fields. Get_ClientId relies on this order: name, company, address, tel, handset.
        /// </summary>
        private static readonly string[] clientText = { "cli_name", "cli_company", "cli_address", "cli_tel", "cli_handset" };

        public tuodan_add(int id)
        {
            ord_id = id;
            Text = id == 0 ? "录入托单" : "托单详情";
            ClientSize = new Size(800, 600);
            Build();
            Load += tuodan_add_Load;
        }

        #region 界面
        /// <summary>
        /// Puts the caption at x and the control 72 px to its right. An empty name places the
        /// control without entering it in fields, as for the province and city lists, which have
        /// their own fields.
        /// </summary>
        private Control Add(Control c, string name, string title, int x, int y, int w)
        {
            Controls.Add(new Label { Text = title, Location = new Point(x, y + 3), Size = new Size(70, 18), TextAlign = ContentAlignment.TopRight });
            c.Name = name;
            c.Location = new Point(x + 72, y);
            c.Size = new Size(w, 21);
            Controls.Add(c);
            if (name != "") fields[name] = c;
            return c;
        }

        private void Build()
        {
            Add(new TextBox { ReadOnly = true }, "ord_sn", "托单号", 10, 10, 150);
            Add(new Cyrovan.TextBoxStr(), "ord_print_sn", "印刷号", 260, 10, 120);
            Add(new Cyrovan.TextBoxStr(), "ord_goo_sn", "货号", 460, 10, 100);
            Add(new Cyrovan.TextBoxStr(), "ord_cli_sn", "客户号", 640, 10, 80);
            string[] titles = { "姓名", "单位", "地址", "电话", "手机" };
            for (int i = 0; i < clientText.Length; i++)
            {
                Add(new Cyrovan.TextBoxStr(), clientText[i] + "F", "发货人" + titles[i], 10, 40 + i * 26, 290);
                Add(new Cyrovan.TextBoxStr(), clientText[i] + "D", "收货人" + titles[i], 400, 40 + i * 26, 290);
            }
            Add(ord_province, "", "到达省", 10, 175, 100);
            Add(ord_city, "", "到达市", 200, 175, 100);
            Add(new Cyrovan.TextBoxStr(), "ord_limit_time", "运输时限", 400, 175, 100);
            Add(new CheckBox { Text = "快件" }, "ord_busy_bz", "", 600, 175, 60);

            Grid.Location = new Point(10, 205);
            Grid.Size = new Size(775, 130);
            Grid.AutoGenerateColumns = false;
            Grid.RowHeadersWidth = 20;
            string[] gcols = { "ago_name", "ago_package", "ago_num", "ago_wt", "ago_vol", "ago_yunRmb" };
            string[] gtitles = { "货物名称", "包装", "件数", "重量(kg)", "体积(m³)", "运费" };
            for (int i = 0; i < gcols.Length; i++)
            {
                // The name and package columns are strings and the rest are doubles.
                goods.Columns.Add(gcols[i], i < 2 ? typeof(string) : typeof(double));
                // The package column is a drop-down over a value/text table, so each row stores
                // the value and shows the text.
                DataGridViewColumn c = i == 1 ? new DataGridViewComboBoxColumn { DataSource = new CONST().Get_goo_PackageDT(), DisplayMember = "text", ValueMember = "value" } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                c.Name = gcols[i]; c.DataPropertyName = gcols[i]; c.HeaderText = gtitles[i];
                c.Width = i == 0 ? 200 : 100;
                Grid.Columns.Add(c);
            }
            goods.Columns["ago_num"].DefaultValue = 0.0;
            goods.Columns["ago_wt"].DefaultValue = 0.0;
            goods.Columns["ago_vol"].DefaultValue = 0.0;
            goods.Columns["ago_yunRmb"].DefaultValue = 0.0;
            Add_Blank_Lines();
            // With adding off, a new order holds at most the five blank lines.
            Grid.AllowUserToAddRows = false;
            Grid.DataSource = goods;
            // Any cell edit, a name included, recomputes the totals.
            Grid.CellValueChanged += delegate { Set_Sum(); };
            // The handler swallows the grid's exception for a value the cell can't store, such as
            // text in a numeric column.
            Grid.DataError += delegate (object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            Controls.Add(Grid);

            string[] ntitles = { "货保价值", "保险费", "提货费", "送货费", "其它费用", "回扣", "返款", "代收货款", "代收手续费", "回单份数", "现付", "提付" };
            // Four boxes per row, 195 px apart: index 5 lands at x 205, y 373.
            for (int i = 0; i < orderNum.Length; i++)
                Add(new Cyrovan.TextBoxNum(), orderNum[i], ntitles[i], 10 + (i % 4) * 195, 345 + (i / 4) * 28, 100);
            Add(new CheckBox { Text = "提货" }, "ord_jh_bz", "", 10, 429, 60);
            Add(new CheckBox { Text = "送货" }, "ord_sh_bz", "", 150, 429, 60);
            Add(new CheckBox { Text = "发票" }, "ord_fp_bz", "", 290, 429, 60);
            Add(new Cyrovan.comboBoxStr(), "ord_back_bz", "回扣方式", 10, 457, 100);
            Add(new Cyrovan.comboBoxStr(), "ord_rebate_bz", "返款方式", 205, 457, 100);
            Add(new Cyrovan.comboBoxStr(), "ord_HKsxffkf", "手续费", 400, 457, 100);
            Add(new Cyrovan.comboBoxStr(), "ord_otherfare", "其它费用", 595, 457, 100);
            Set_Combo("ord_back_bz", CONST.ord_back_bzDT);
            Set_Combo("ord_rebate_bz", CONST.ord_rebate_bzDT);
            Set_Combo("ord_HKsxffkf", CONST.ord_HKsxffkfDT);
            Set_Combo("ord_otherfare", CONST.ord_otherfareDT);
            Add(new TextBox { ReadOnly = true, TextAlign = HorizontalAlignment.Right }, "ord_yunRmb", "运费合计", 10, 485, 100);
            Add(new TextBox { ReadOnly = true, TextAlign = HorizontalAlignment.Right }, "ord_oweRmb", "欠付", 205, 485, 100);
            Add(new Cyrovan.TextBoxStr(), "ord_sender", "经办人", 400, 485, 100);
            Add(new Cyrovan.TextBoxStr(), "ord_other", "备注", 10, 513, 680);

            // Only typed amounts trigger recalculation; ord_yunRmb and ord_oweRmb are read-only
            // outputs.
            foreach (string n in orderNum) fields[n].TextChanged += Fee_TextChanged;
            ord_province.DataSource = new City().Get_ProvinceSelect();
            ord_province.DisplayMember = "city_province";
            // The value is the province name; cities are keyed by name too. Saving stores both
            // names and looks up the id from them.
            ord_province.ValueMember = "city_province";
            ord_province.SelectedIndexChanged += delegate { Set_Citys(); };
            ord_city.DisplayMember = "city_name";
            ord_city.ValueMember = "city_name";

            Button save = new Cyrovan.ButtonStr { Name = "button_Save", Text = "保 存", Location = new Point(250, 555) };
            button_print.Name = "button_print";
            button_print.Text = "打印预览";
            button_print.Location = new Point(360, 555);
            Button close = new Cyrovan.ButtonStr { Text = "关 闭", Location = new Point(470, 555) };
            save.Click += button_Save_Click;
            button_print.Click += button_print_Click;
            close.Click += delegate { Close(); };
            Controls.Add(save);
            Controls.Add(button_print);
            Controls.Add(close);
        }

        /// <summary>Blank goods lines to type into, as Mono's grid can't take a line typed in its new row.</summary>
        private void Add_Blank_Lines()
        {
            for (int i = 0; i < 5; i++) goods.Rows.Add();
        }

        private void Set_Combo(string name, DataTable dt)
        {
            ComboBox c = (ComboBox)fields[name];
            // Each list gets its own copy, because lists bound to one shared table would share one
            // current position.
            c.DataSource = dt.Copy();
            c.DisplayMember = "text";
            c.ValueMember = "value";
        }

        private void Set_Citys()
        {
            ord_city.DataSource = new City().Get_CitySelect(Convert.ToString(ord_province.SelectedValue));
        }
        #endregion

        #region 计算
        /// <summary>
        /// Blank or non-numeric text counts as 0.
        /// </summary>
        private double Num(string name)
        {
            double d;
            return double.TryParse(fields[name].Text, out d) ? d : 0;
        }

        private void Fee_TextChanged(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // The insurance and the collection fee follow their amounts at the company's rates.
            if (c.Name == "ord_goobzRmb") fields["ord_goobxRmb"].Text = Math.Round(Num("ord_goobzRmb") * CONST.Com_goobx_Ra, 2).ToString();
            // With a rate of 0.003 and 10000 typed, the fee box shows 30. Writing that box fires
            // its own TextChanged, so Set_Sum runs again.
            if (c.Name == "ord_HKRmb") fields["ord_HKsxfRmb"].Text = Math.Round(Num("ord_HKRmb") * CONST.Com_HK_Ra, 2).ToString();
            Set_Sum();
        }

        /// <summary>The goods' freight plus the fees makes 运费合计; what is not paid now or on arrival is owed.</summary>
        private double Set_Sum()
        {
            // The declared value, collected amount, rebate and refund are not part of the total.
            // Example: goods freight of 100 and 50, insurance 3 and delivery 20 give 173. With 现付
            // 100 and 提付 50, 欠付 is 23.
            double yun = Num("ord_goobxRmb") + Num("ord_jhRmb") + Num("ord_shRmb") + Num("ord_otherRmb");
            foreach (DataRow r in goods.Rows)
                if (r.RowState != DataRowState.Deleted && r["ago_yunRmb"] != DBNull.Value) yun += Convert.ToDouble(r["ago_yunRmb"]);
            yun = Math.Round(yun, 2);
            fields["ord_yunRmb"].Text = yun.ToString();
            fields["ord_oweRmb"].Text = Math.Round(yun - Num("ord_nowRmb") - Num("ord_arriveRmb"), 2).ToString();
            // The total is returned so that saving stores the same figure the form shows.
            return yun;
        }
        #endregion

        private void tuodan_add_Load(object sender, EventArgs e)
        {
            // Printing reads the order by id, so it stays off until the order exists.
            button_print.Enabled = ord_id != 0;
            if (ord_id == 0)
            {
                fields["ord_sn"].Text = "(保存后生成)";
                return;
            }
            DataTable dt = new CALMENO.TuoDan().Get_OrdInfo(ord_id);
            if (dt.Rows.Count == 0)
            {
                Veri.alert("数据已不存在！", 2);
                Close();
                return;
            }
            DataRow dr = dt.Rows[0];
            // Check boxes tick on "1"; lists are matched by the value as a string. Each amount set
            // here fires Fee_TextChanged and Set_Sum.
            foreach (KeyValuePair<string, Control> f in fields)
            {
                if (!dt.Columns.Contains(f.Key)) continue;
                if (f.Value is CheckBox) ((CheckBox)f.Value).Checked = dr[f.Key].ToString() == "1";
                else if (f.Value is ComboBox) ((ComboBox)f.Value).SelectedValue = dr[f.Key].ToString();
                else f.Value.Text = dr[f.Key].ToString();
            }
            // The province is chosen first, then its cities are bound, and only then can the city
            // be selected. Set_Citys is called directly so the list is bound even if the selection
            // did not change.
            ord_province.SelectedValue = dr["ord_province"].ToString();
            Set_Citys();
            ord_city.SelectedValue = dr["ord_city"].ToString();
            // Clearing drops the five blank lines from Build before the stored lines are copied
            // in.
            goods.Rows.Clear();
            foreach (DataRow g in dt.Rows)
                goods.Rows.Add(g["ago_name"], g["ago_package"], g["ago_num"], g["ago_wt"], g["ago_vol"], g["ago_yunRmb"]);
            Add_Blank_Lines();
            // Bound again so that the grid shows the lines read back (Mono's grid does not add them).
            Grid.DataSource = null;
            Grid.DataSource = goods;
            // The stored totals are restored last, because the events fired above wrote totals
            // while the fields and lines were still only partly loaded.
            fields["ord_oweRmb"].Text = dr["ord_oweRmb"].ToString();
            fields["ord_yunRmb"].Text = dr["ord_yunRmb"].ToString();
        }

        /// <summary>The client with this name, company and phone, added when there is none.</summary>
        private int Get_ClientId(string side)
        {
            object[] v = new object[clientText.Length];
            for (int i = 0; i < v.Length; i++) v[i] = Ini.left(fields[clientText[i] + side].Text);
            // A client matches on name, company and phone only; when several match, the lowest id
            // wins. The match's address and handset are then overwritten with what was typed.
            object obj = DB.ExecuteScalar_ole("select top 1 cli_id from Client where cli_name = ? and cli_company = ? and cli_tel = ? order by cli_id", v[0], v[1], v[3]);
            if (obj != null)
            {
                DB.ExecuteNonQuery_ole("update Client set cli_address = ?, cli_handset = ? where cli_id = ?", v[2], v[4], obj);
                return (int)obj;
            }
            // No match: a new Client row is added, and its identity is returned.
            return DB.ExecuteIDENTITY("insert into Client (" + string.Join(",", clientText) + ") values (?,?,?,?,?)", v);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited and the current row, so a value still in the editor is
            // counted and saved.
            Grid.EndEdit();
            BindingContext[goods].EndCurrentEdit();
            if (!Veri.isEmpty(fields["cli_nameF"], "请输入发货人姓名！")) return;
            if (!Veri.isEmpty(fields["cli_nameD"], "请输入收货人姓名！")) return;
            // The city list only fills once a province is chosen, so this also catches a missing
            // province.
            if (ord_city.SelectedValue == null)
            {
                Veri.alert("请选择到达省市！");
                return;
            }
            List<DataRow> lines = new List<DataRow>();
            foreach (DataRow r in goods.Rows)
                if (r.RowState != DataRowState.Deleted && r["ago_name"].ToString().Trim() != "") lines.Add(r);
            if (lines.Count == 0)
            {
                Veri.alert("请输入货物名称！");
                return;
            }
            double yun = Set_Sum();
            // Set_Sum has just refreshed the box. A negative figure means 现付 plus 提付 exceed the
            // total.
            if (Num("ord_oweRmb") < 0)
            {
                Veri.alert("现付与提付之和不能大于运费合计！", 2);
                return;
            }

            // The keys become column names and the values their parameters. A Dictionary's Keys
            // and Values enumerate in matching order, so the two lists built below line up.
            Dictionary<string, object> order = new Dictionary<string, object>();
            foreach (string n in orderText) order[n] = Ini.left(fields[n].Text);
            foreach (string n in orderNum) order[n] = Num(n);
            foreach (string n in orderBit) order[n] = ((CheckBox)fields[n]).Checked ? 1 : 0;
            // These three are stored as integers; ord_otherfare below is stored as a string.
            foreach (string n in new[] { "ord_back_bz", "ord_rebate_bz", "ord_HKsxffkf" }) order[n] = Convert.ToInt32(((ComboBox)fields[n]).SelectedValue);
            order["ord_otherfare"] = Convert.ToString(((ComboBox)fields["ord_otherfare"]).SelectedValue);
            order["ord_cliId_F"] = Get_ClientId("F");
            order["ord_cliId_D"] = Get_ClientId("D");
            order["ord_province"] = Convert.ToString(ord_province.SelectedValue);
            order["ord_city"] = Convert.ToString(ord_city.SelectedValue);
            order["ord_cityId"] = Fun.Get_CityId(order["ord_province"].ToString(), order["ord_city"].ToString());
            order["ord_yunRmb"] = yun;
            order["ord_oweRmb"] = Num("ord_oweRmb");
            // 纯运费: what the order earns, the freight less the rebate and the refund.
            order["ord_chunRmb"] = Math.Round(yun - Num("ord_backRmb") - Num("ord_rebateRmb"), 2);
            List<string> names = new List<string>(), types = new List<string>();
            double num = 0, wt = 0, vol = 0;
            foreach (DataRow r in lines)
            {
                names.Add(r["ago_name"].ToString().Trim());
                types.Add(r["ago_package"].ToString());
                num += Convert.ToDouble(r["ago_num"]);
                wt += Convert.ToDouble(r["ago_wt"]);
                vol += Convert.ToDouble(r["ago_vol"]);
            }
            // Names and packages are joined with commas in line order, and the numbers are summed:
            // lines of 2 and 3 pieces give ord_numSum 5.
            order["ord_nameSum"] = string.Join(",", names);
            order["ord_typeSum"] = string.Join(",", types);
            order["ord_numSum"] = num;
            order["ord_wtSum"] = wt;
            order["ord_volSum"] = vol;

            List<string> keys = new List<string>(order.Keys);
            object[] values = new List<object>(order.Values).ToArray();
            ord_acc acc;
            if (ord_id == 0)
            {
                // The order number is made only for a new order; an edit keeps the one shown.
                string sn = Fun.Get_NewOrdSn(CONST.Com_Short, CONST.Sub_Short, CONST.User_ComId);
                // new string('?', n).Replace("?", "?,") gives n placeholders, each followed by a
                // comma; six more follow for the fixed columns. The 39 keys built above give 45 in
                // all, matching the 39 values plus the six appended.
                ord_id = DB.ExecuteIDENTITY("insert into i_order (" + string.Join(",", keys) + ",ord_sn,ord_comId,ord_subId,ord_last_comId,ord_last_subId,ord_userId) values ("
                    + new string('?', keys.Count).Replace("?", "?,") + "?,?,?,?,?,?)",
                    new List<object>(values) { sn, CONST.User_ComId, CONST.User_SubId, CONST.User_ComId, CONST.User_SubId, CONST.User_Id }.ToArray());
                // Every new order gets its ord_acc row at once; HK_Show's inner join needs it.
                DB.ExecuteNonQuery_ole("insert into ord_acc (oac_ordId) values (?)", ord_id);
                acc = new ord_acc(ord_id);
                fields["ord_sn"].Text = sn;
            }
            else
            {
                // What was settled before the change stays settled.
                acc = new ord_acc(ord_id);
                // Called before the update below, so it works on the order as it was stored.
                acc.Set_YiJie();
                DB.ExecuteNonQuery_ole("update i_order set " + string.Join("=?,", keys) + "=? where ord_id = " + ord_id, values);
                // Goods lines are replaced outright: the old ones are deleted and the kept lines
                // inserted again below.
                DB.ExecuteNonQuery_ole("delete from ord_allgoo where ago_ordid = ?", ord_id);
            }
            foreach (DataRow r in lines)
                DB.ExecuteNonQuery_ole("insert into ord_allgoo (ago_ordid,ago_name,ago_package,ago_num,ago_wt,ago_vol,ago_yunRmb) values (?,?,?,?,?,?,?)",
                    ord_id, r["ago_name"].ToString().Trim(), r["ago_package"].ToString(), r["ago_num"], r["ago_wt"], r["ago_vol"], r["ago_yunRmb"]);
            // These run after the order and its lines are written, so the account figures come
            // from the saved values.
            acc.Set_WriteWeiJie();
            acc.Set_WFWS_Sum();
            // After the first save the form acts on that order as an edit.
            Text = "托单详情";
            button_print.Enabled = true;
            Veri.alert("保存成功！托单号：" + fields["ord_sn"].Text, 1);
        }

        #region 打印
        private void button_print_Click(object sender, EventArgs e)
        {
            // The layout is read again on each preview. Goods values come from the grid's table,
            // which may hold edits not yet saved.
            printDT = new CALMENO.TuoDan().Get_PrintOrdInfo(ord_id);
            PrintDocument doc = new PrintDocument();
            // PaperSize takes its width and height in hundredths of an inch.
            doc.DefaultPageSettings.PaperSize = new PaperSize("AUTO", CONST.Print_ord_W, CONST.Print_ord_H);
            doc.PrintPage += Print_Page;
            PrintPreviewDialog preview = new PrintPreviewDialog { Document = doc };
            preview.ShowDialog();
        }

        /// <summary>Each field of the layout at its place; fields 40-49 are goods columns, one line a goods line.</summary>
        private void Print_Page(object sender, PrintPageEventArgs e)
        {
            Prints prints = new Prints();
            foreach (DataRow dr in printDT.Rows)
            {
                int id = Convert.ToInt32(dr["Pr_ID"]);
                List<string> values = new List<string>();
                // For goods fields, Pr_Tab_List names the goods column, and each non-blank line
                // gives one value, drawn one under another.
                if (id >= 40 && id < 50)
                {
                    foreach (DataRow g in goods.Rows)
                        if (g.RowState != DataRowState.Deleted && g["ago_name"].ToString().Trim() != "" && goods.Columns.Contains(dr["Pr_Tab_List"].ToString())) values.Add(g[dr["Pr_Tab_List"].ToString()].ToString());
                }
                else values.Add(dr["ord_value"].ToString());
                string type = dr["Pr_Type"].ToString();
                int format = Convert.ToInt32(dr["Pr_Format"]);
                Font font = new Font("", float.Parse(dr["Pr_Size"].ToString()));
                float top = float.Parse(dr["Pr_Top"].ToString());
                foreach (string v in values)
                {
                    string value = v;
                    // Bit and Money treat a blank as 0; a type other than Bit, Date or Money is
                    // drawn as it is.
                    if (type.Equals("Bit")) value = prints.Set_Bit(Convert.ToInt32(value == "" ? "0" : value), dr["Pr_Value"].ToString(), format);
                    else if (type.Equals("Date")) value = prints.SetDate(value, format, Convert.ToInt32(dr["Pr_Space"]), Convert.ToInt32(dr["Pr_BeginDot"]));
                    else if (type.Equals("Money")) value = prints.SetMoney(Convert.ToDouble(value == "" ? "0" : value), format, Convert.ToInt32(dr["Pr_Space"]));
                    e.Graphics.DrawString(value, font, Brushes.Black, float.Parse(dr["Pr_Left"].ToString()), top);
                    // Three goods lines from top 200 with a line height of 20 print at 200, 220
                    // and 240. HasMorePages is never set, so everything goes on one page.
                    top += CONST.LineHeight;
                }
            }
        }
        #endregion
    }
}
