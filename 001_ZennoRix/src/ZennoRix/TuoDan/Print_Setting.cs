/*
 * Lets the user arrange print fields over a background panel, preview the page and save the layout
 * to the database. On load, the page width, height and line spacing come from install rows 300,
 * 301 and 302. Each PrintInfo row selected by the query becomes a label on the panel whose Tag is
 * its row index, so labels, list entries and rows of dt share one numbering. Selecting a label or
 * a list entry loads that row into the editors and stores its index in the hidden text box `the`;
 * each editor handler then writes its change into that row of dt and redraws the label. Preview
 * reads dt directly, and the database changes only when the save button rewrites install and every
 * PrintInfo row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Drawing.Drawing2D;
using Torlavan;
using Cyrovan;
using CALMENO;

namespace ZennoRix.TuoDan
{
    public partial class Print_Setting : Cyrovan.FormStr
    {
        /// <summary>
        /// One label per row of dt, at the same index, so ones[i] always shows dt.Rows[i]; the
        /// array is sized once in Print_Setting_Load.
        /// </summary>
        private Cyrovan.LabelMove[] ones;
        /// <summary>
        /// Working copy of the PrintInfo rows; every edit, drag and format change lands here first
        /// and is written back only by button_Save_Click.
        /// </summary>
        private System.Data.DataTable dt;
        /// <summary>
        /// The install rows read on load; only ins_id 300, 301 and 302 are used.
        /// </summary>
        private System.Data.DataTable dt_a;
        /// <summary>
        /// Shared formatter used to turn a row's raw Pr_Value into display text for Bit, Date and
        /// Money elements.
        /// </summary>
        private CALMENO.Prints prints;

        public Print_Setting()
        {
            InitializeComponent();
            // Created after InitializeComponent and before Load fires, so every handler that
            // formats text can rely on it.
            prints = new CALMENO.Prints();
        }

        /// <summary>
        /// 归位所有对象
        /// </summary>
        private void Set_ObjLocation() //归位所有对象
        {
            // Lays the groups out left to right, starting after the panel, so it must run again
            // whenever the panel size or a group's visibility changes. With the designer sizes
            // (panel 571x275 at 0,0), y is 280, group_all sits at x 10, group_one at 179 and
            // group_shuomin at 369, and the next group starts at x 486.
            int x = 0; int y = 0;

            label_yuanslb.Location = new Point(panel.Width + 5, label_yuanslb.Location.Y);   //设置“所有元素列表”标签到背景图片的右侧
            listBox_ys.Location = new Point(panel.Width + 5, listBox_ys.Location.Y);         //设置列表到背景图片的右侧

            // Stretches the list so its bottom lines up with the panel's bottom; with the designer
            // values this is 0 + 275 - 15 = 260.
            listBox_ys.Height = panel.Location.Y + panel.Height - listBox_ys.Location.Y;

            y = panel.Location.Y + panel.Height + 5;
            group_all.Location = new Point(10, y);   //设置单据信息分组到 背景图片下面5个像素

            x = group_all.Location.X + group_all.Width + 5;
            group_one.Location = new Point(x, group_all.Location.Y);   //设置元素信息分组右边5个象素
            x = group_one.Location.X + group_one.Width + 5;
            
            group_shuomin.Location = new Point(x, group_all.Location.Y);   //设置元素说明分组右边5个象素
            x = group_shuomin.Location.X + group_shuomin.Width + 5;

            // Only the visible advanced group takes a slot, so the button group always follows the
            // last visible group.
            if (group_bit.Visible == true)
            {
                group_bit.Location = new Point(x, group_all.Location.Y);   //设置高级操作分组右边5个象素
                x = group_bit.Location.X + group_bit.Width + 5;
            }
            if (group_date.Visible == true)
            {
                group_date.Location = new Point(x, group_all.Location.Y);   //设置高级操作分组右边5个象素
                x = group_date.Location.X + group_date.Width + 5;
            }
            if (group_num.Visible == true)
            {
                group_num.Location = new Point(x, group_all.Location.Y);   //设置高级操作分组右边5个象素
                x = group_num.Location.X + group_num.Width + 5;
            }
            group_button.Location = new Point(x, group_all.Location.Y);   //设置操作分组右边5个象素
        }


        private void Print_Setting_Load(object sender, EventArgs e)
        {
            string strsql = " SELECT ins_sort_id, ins_value, ins_id " +
                            " FROM install " +
                            " WHERE (ins_sort_id = 50) " +
                            " ORDER BY ins_id ";
            // Page settings are stored in pixels; the text boxes show them divided by
            // Prints.PXTOPT and rounded to whole units, while the panel uses the raw pixel value.
            dt_a = Torlavan.DB.ExecuteDataTable_ole(strsql);

            foreach (DataRow dr in dt_a.Rows)
            {
                int ins_id = Convert.ToInt32(dr["ins_id"]);
                if (ins_id == 300)
                {
                    print_page_width.Text = Math.Round(Convert.ToDouble(dr["ins_value"]) / Prints.PXTOPT, 0).ToString();
                    panel.Width = Convert.ToInt32(dr["ins_value"]);
                }
                else if (ins_id == 301)
                {
                    print_page_height.Text = Math.Round(Convert.ToDouble(dr["ins_value"]) / Prints.PXTOPT, 0).ToString();
                    panel.Height = Convert.ToInt32(dr["ins_value"]);
                }
                else if (ins_id == 302)
                {
                    print_goo_lineheight.Text = Math.Round(Convert.ToDouble(dr["ins_value"]) / Prints.PXTOPT, 0).ToString();
                }
            }


            strsql = " select * from PrintInfo where Pr_Show='托单打印' order by Pr_ID";
            // Row order here fixes the index used by ones, by the label Tags and by listBox_ys, so
            // the three stay aligned only while dt is not re-sorted.
            dt = Torlavan.DB.ExecuteDataTable_ole(strsql);

            ones = new Cyrovan.LabelMove[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string value = dt.Rows[i]["Pr_Value"].ToString();           //元素值
                string blank = dt.Rows[i]["Pr_BlankOut"].ToString();        //是否空白输出
                int top = Convert.ToInt32(dt.Rows[i]["Pr_Top"]);            // Y坐标
                int left = Convert.ToInt32(dt.Rows[i]["Pr_Left"]);          // X坐标
                // float.Parse on the stored text uses the current culture, so a size stored with a
                // different decimal separator would throw here.
                float sizefloat = float.Parse(dt.Rows[i]["Pr_Size"].ToString());    //字体大小的浮点数
                Font size = new Font("", sizefloat);                        //字体大小
                string type = dt.Rows[i]["Pr_Type"].ToString();             //元素类型
                int format = Convert.ToInt32(dt.Rows[i]["Pr_Format"]);      //元素格式
                int space = Convert.ToInt32(dt.Rows[i]["Pr_Space"]);        //间隔
                int beginDot = Convert.ToInt32(dt.Rows[i]["Pr_BeginDot"]);  //起始点

                ones[i] = new LabelMove();

                ones[i].Location = new Point(left, top);
                ones[i].BackColor = System.Drawing.Color.Cornsilk;
                // The index is kept as a string in Tag and read back with Convert.ToInt32 in
                // label_MouseDown and label_Move.
                ones[i].Tag = i.ToString();
                ones[i].Font = size;

                // A hidden element still gets a label, so indexes stay aligned; only its Visible
                // flag is off.
                if (blank.Equals("1"))
                {
                    ones[i].Visible = false;   //false不显示，true显示
                }

                // The element type picks the formatter; any type other than Bit, Date or Money
                // shows the raw value unchanged.
                if (type.Equals("Bit"))
                {
                    ones[i].Text = prints.Set_Bit(value, format);
                }
                else if (type.Equals("Date"))
                {
                    ones[i].Text = prints.SetDate(value, format, space, beginDot);
                }
                else if (type.Equals("Money"))
                {
                    ones[i].Text = prints.SetMoney(Convert.ToDouble(value), format, space);
                }
                else
                {
                    ones[i].Text = value;
                }
                ones[i].MouseDown += new System.Windows.Forms.MouseEventHandler(label_MouseDown);
                ones[i].Move += new System.EventHandler(label_Move);
                panel.Controls.Add(ones[i]);
            }

            // Binding the list to dt gives one list entry per row in the same order, which lets a
            // list index be used directly as a row index.
            listBox_ys.DataSource = dt;
            listBox_ys.DisplayMember = "Pr_Explain";  //节点的显示名称

            Set_ObjLocation();
        }

        #region 属性显示部份
        private void listBox_ys_SelectedIndexChanged(object sender, EventArgs e)  //区域列表菜单
        {
            // SelectedIndex is -1 while the list has no selection, which would otherwise index
            // past the rows.
            if (listBox_ys.SelectedIndex >= 0)
            {
                Set_select(listBox_ys.SelectedIndex);  //选择时动作
            }
        }

        private void label_MouseDown(object sender, MouseEventArgs e)
        {
            LabelMove label = (LabelMove)sender;
            int xuhao = Convert.ToInt32(label.Tag);
            // Setting SelectedIndex raises SelectedIndexChanged, so a click on a label goes
            // through the same Set_select path as a click in the list.
            listBox_ys.SelectedIndex = xuhao;
        }

        /// <summary>
        /// Loads row i into every editor, shows only the advanced group that matches its type, and
        /// highlights its label yellow while restoring the previously selected label to Cornsilk.
        /// </summary>
        private void Set_select(int i) //选择时动作
        {
            DataRow dr = dt.Rows[i];

            // The previous index is read before `the` is overwritten, because it is needed at the
            // end to un-highlight the old label.
            int s = -1;  //上一个选择的标签的序号
            if (the.Text != "")
            {
                s = Convert.ToInt32(the.Text);
            }
            // This must happen before any editor is filled in: setting Pr_Size_obj.Text,
            // Pr_BeginDot_date.Text or the NumericUpDown values raises their change handlers, and
            // those handlers write into the row whose index is in `the`. If `the` were updated
            // later, the new row's values would be written into the old row.
            the.Text = i.ToString();  //记忆选择的标签的序号

            string value = "";
            value = dr["Pr_Value"].ToString();

            Pr_name.Text = dr["Pr_Explain"].ToString();
            // Stored pixels are shown divided by Prints.PXTOPT and rounded, the reverse of what
            // buttonStr2_Click does when it places a label.
            Pr_Top_obj.Text = Math.Round(Convert.ToDouble(dr["Pr_Top"]) / Prints.PXTOPT, 0).ToString();
            Pr_Left_obj.Text = Math.Round(Convert.ToDouble(dr["Pr_Left"]) / Prints.PXTOPT, 0).ToString();

            Pr_Size_obj.Text = dr["Pr_Size"].ToString();
            // Any $Pr_Value$ placeholder in the caption text is filled with the element's current
            // value.
            Pr_Caption.Text = dr["Pr_Caption"].ToString().Replace("$Pr_Value$", value);

            string Pr_Type = dr["Pr_Type"].ToString();
            string Pr_Format = dr["Pr_Format"].ToString();
            string Pr_BlankOut = dr["Pr_BlankOut"].ToString();   //是否隐藏显示

            // A hidden element cannot be moved or resized from the fields, so the position and
            // size editors are disabled.
            if (Pr_BlankOut.Equals("1"))
            {
                Pr_BlankOut_N.Checked = true;

                Pr_Top_obj.Enabled = false;
                Pr_Left_obj.Enabled = false;
                Pr_Size_obj.Enabled = false;

            }
            else
            {
                Pr_BlankOut_Y.Checked = true;

                Pr_Top_obj.Enabled = true;
                Pr_Left_obj.Enabled = true;
                Pr_Size_obj.Enabled = true;
            }

            if (Pr_Type.Equals("Bit"))
            {
                group_date.Visible = false;
                group_num.Visible = false;

                Pr_Value_obj.Text = value;   //要输出的数值
                // Format "0" allows editing the text that is printed; any other Bit format prints
                // a check mark, so the value box is made read-only.
                if (Pr_Format == "0")
                {
                    Pr_Format_zc.Checked = true;
                    Pr_Value_obj.ReadOnly = false;
                }
                else
                {
                    Pr_Format_gou.Checked = true;
                    Pr_Value_obj.ReadOnly = true;
                }
                //设置高级参数
                group_bit.Location = new Point(group_shuomin.Location.X + group_shuomin.Width + 5, group_shuomin.Location.Y);
                group_bit.Visible = true;
                group_button.Location = new Point(group_bit.Location.X + group_bit.Width + 5, group_bit.Location.Y);
            }
            else if (Pr_Type.Equals("Date"))
            {
                group_bit.Visible = false;
                group_num.Visible = false;

                group_date.Location = new Point(group_shuomin.Location.X + group_shuomin.Width + 5, group_shuomin.Location.Y);
                group_date.Visible = true;
                group_button.Location = new Point(group_date.Location.X + group_date.Width + 5, group_date.Location.Y);


                string beginDot = dr["Pr_BeginDot"].ToString();
                string space = dr["Pr_Space"].ToString();
                Pr_BeginDot_date.Text = beginDot;
                // Assigning Value raises Pr_Space_date_ValueChanged, which writes the space back
                // into the row and reformats the label with SetDate.
                Pr_Space_date.Value = Convert.ToDecimal(space);

                // Only the spaced format (anything other than "0" or "1") uses the spacing, so the
                // spacing box is enabled only in that case.
                if (Pr_Format.Equals("0"))
                {
                    Pr_Format_date0.Checked = true;

                    Pr_Space_date.Enabled = false;
                }
                else if (Pr_Format.Equals("1"))
                {
                    Pr_Format_date1.Checked = true;

                    Pr_Space_date.Enabled = false;
                }
                else
                {
                    Pr_Format_date2.Checked = true;

                    Pr_Space_date.Enabled = true;
                }
            }
            else if (Pr_Type.Equals("Money"))
            {
                group_bit.Visible = false;
                group_date.Visible = false;

                group_num.Location = new Point(group_shuomin.Location.X + group_shuomin.Width + 5, group_shuomin.Location.Y);
                group_num.Visible = true;
                group_button.Location = new Point(group_num.Location.X + group_num.Width + 5, group_num.Location.Y);

                if (Pr_Format.Equals("0"))
                {
                    Pr_Format_num0.Checked = true;
                    Pr_Space_num.Enabled = false;
                }
                else if (Pr_Format.Equals("1"))
                {
                    Pr_Format_num1.Checked = true;
                    Pr_Space_num.Enabled = false;
                }
                else
                {
                    Pr_Format_num2.Checked = true;
                    Pr_Space_num.Enabled = true;
                }
                string space = dr["Pr_Space"].ToString();
                // The format radio is set before this line, so the ValueChanged handler this
                // assignment raises reformats the label with the row's current format.
                Pr_Space_num.Value = Convert.ToDecimal(space);
            }
            else
            {
                group_bit.Visible = false;
                group_date.Visible = false;
                group_num.Visible = false;
            }

            // s stays -1 on the first selection, when there is no earlier label to reset.
            if (s > -1)//上一个选择的标签的序号
            {
                ones[s].BackColor = System.Drawing.Color.Cornsilk; //背景颜色
            }
            ones[i].BackColor = System.Drawing.Color.Yellow; //背景颜色

        }

       #endregion

        /// <summary>
        /// Runs whenever a label's position changes, whether it was dragged or moved by
        /// buttonStr2_Click. It copies the new position into the row in pixels and shows it in the
        /// fields rounded to whole units.
        /// </summary>
        private void label_Move(object sender, EventArgs e)  
        {
            LabelMove label = (LabelMove)sender;
            int xuhao = Convert.ToInt32(label.Tag);
            DataRow dr = dt.Rows[xuhao];

            int left = label.Location.X;
            int top = label.Location.Y;

            Pr_Left_obj.Text = Math.Round(Convert.ToDouble(left) / Prints.PXTOPT, 0).ToString();
            Pr_Top_obj.Text = Math.Round(Convert.ToDouble(top) / Prints.PXTOPT, 0).ToString();

            dt.Rows[xuhao]["Pr_Left"] = left;
            dt.Rows[xuhao]["Pr_Top"] = top;

        }

        #region 单据属性设置
        private void buttonStr1_Click(object sender, EventArgs e)//设置背景图片
        {
            // The chosen image sets the panel size in pixels, and the page size fields are
            // recalculated from it, so a new background overrides the stored page size.
            openFile.Filter = "图型文件(*.jpg)|*.jpg|图型文件(*.gif)|*.gif";
            openFile.RestoreDirectory = true;
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                string FileName = openFile.FileName;
                Image a = Image.FromFile(FileName);

                panel.Width = a.Width;
                panel.Height = a.Height;

                panel.BackgroundImage = a;

                // Converts the image size back into the units used by the page size fields; the
                // panel is then laid out again because its size changed.
                int width = Convert.ToInt32(panel.Width / Prints.PXTOPT);
                int height = Convert.ToInt32(panel.Height / Prints.PXTOPT);
                print_page_width.Text = width.ToString();
                print_page_height.Text = height.ToString();
                Set_ObjLocation();
            }
        }
        #endregion 
        #region 选定元素属性设置
        /// <summary>
        /// An empty `the` means nothing has been selected yet, so only the editor state changes.
        /// The same guard appears in every handler below.
        /// </summary>
        private void Pr_Format_gou_Click(object sender, EventArgs e)  //打√显示
        {
            Pr_Value_obj.ReadOnly = true;
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);
                dt.Rows[i]["Pr_Format"] = 1;

                // Format 1 makes the preview show a check mark in place of the value.
                ones[i].Text = "√";
            }
        }

        private void Pr_Format_zc_Click(object sender, EventArgs e)   //正常显示
        {
            Pr_Value_obj.ReadOnly = false;
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);
                dt.Rows[i]["Pr_Format"] = 0;

                // The normal format shows the stored value as it is.
                ones[i].Text = dt.Rows[i]["Pr_Value"].ToString();
            }
        }

        private void Pr_BlankOut_Y_Click(object sender, EventArgs e)  //元素显示
        {
            Pr_Top_obj.Enabled = true;
            Pr_Left_obj.Enabled = true;
            Pr_Size_obj.Enabled = true;
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);
                ones[i].Visible = true;

                // Pr_BlankOut 0 means the element is printed and 1 means it is skipped;
                // printDocument1_PrintPage and Print_Setting_Load both test for "1".
                dt.Rows[i]["Pr_BlankOut"] = 0;
            }
        }

        private void Pr_BlankOut_N_Click(object sender, EventArgs e)  //元素隐藏
        {
            Pr_Top_obj.Enabled = false;
            Pr_Left_obj.Enabled = false;
            Pr_Size_obj.Enabled = false;
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);
                ones[i].Visible = false;

                dt.Rows[i]["Pr_BlankOut"] = 1;
            }
        }

        private void Pr_Size_obj_SelectedValueChanged(object sender, EventArgs e)
        {
            // The combo box Text can be empty while no item is selected, and float.Parse would
            // throw on it.
            if (Pr_Size_obj.Text != "")
            {
                if (the.Text != "")
                {
                    int i = Convert.ToInt32(the.Text);
                    float sizefloat = float.Parse(Pr_Size_obj.Text);

                    Font size = new Font("", sizefloat);
                    ones[i].Font = size;

                    // The size is stored as the float value, so the PrintInfo update writes it
                    // back as a plain number.
                    dt.Rows[i]["Pr_Size"] = sizefloat;
                }
            }
        }

        #endregion 
        #region 高级操作

        /// <summary>
        /// Places the selected label at the typed position. Each field is multiplied by
        /// Prints.PXTOPT to get pixels; the fields must hold whole numbers, or Convert.ToInt32
        /// throws.
        /// </summary>
        private void buttonStr2_Click(object sender, EventArgs e)  //手动定位
        {
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);

                int x1 = Convert.ToInt32(Convert.ToInt32(Pr_Left_obj.Text) * Prints.PXTOPT);
                int y1 = Convert.ToInt32(Convert.ToInt32(Pr_Top_obj.Text) * Prints.PXTOPT);

                // Moving the label raises label_Move, which already updates the row, so the two
                // assignments below write the same values again.
                ones[i].Location = new Point(x1, y1);
                dt.Rows[i]["Pr_Top"] = y1;
                dt.Rows[i]["Pr_Left"] = x1;
            }
        }


        private void buttonStr3_Click(object sender, EventArgs e)  //设置非下划线下面的正常显示数值
        {
            // Editing the value is allowed only in the normal Bit format; in check-mark mode the
            // box is read-only and the button does nothing.
            if (Pr_Value_obj.ReadOnly == false)
            {
                if (the.Text != "")
                {
                    int i = Convert.ToInt32(the.Text);
                    ones[i].Text = Pr_Value_obj.Text;
                    dt.Rows[i]["Pr_Value"] = Pr_Value_obj.Text;
                }
            }
        }

        /// <summary>
        /// Formats 0 and 1 ignore spacing and year digits, so both editors are disabled, and the
        /// label shows fixed sample text instead of the formatted value.
        /// </summary>
        private void Pr_Format_date0_Click(object sender, EventArgs e)
        {
            Pr_Space_date.Enabled = false;
            Pr_BeginDot_date.Enabled = false;
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);
                dt.Rows[i]["Pr_Format"] = 0;

                ones[i].Text = "2008-8-8";
            }
        }

        private void Pr_Format_date1_Click(object sender, EventArgs e)
        {
            Pr_Space_date.Enabled = false;
            Pr_BeginDot_date.Enabled = false;
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);
                dt.Rows[i]["Pr_Format"] = 1;
                ones[i].Text = "2008年8月8日";
            }
        }

        /// <summary>
        /// The spaced format is the only date format that uses spacing and year digits, so both
        /// editors are enabled and the label is reformatted from the row.
        /// </summary>
        private void Pr_Format_date2_Click(object sender, EventArgs e)
        {
            Pr_Space_date.Enabled = true;
            Pr_BeginDot_date.Enabled = true;
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);
                dt.Rows[i]["Pr_Format"] = 2;
                string value = dt.Rows[i]["Pr_Value"].ToString();

                int format = Convert.ToInt32(dt.Rows[i]["Pr_Format"]);
                int space = Convert.ToInt32(dt.Rows[i]["Pr_Space"]);
                int beginDot = Convert.ToInt32(dt.Rows[i]["Pr_BeginDot"]);

                ones[i].Text = prints.SetDate(value, format, space, beginDot);
            }
        }

        private void Pr_BeginDot_date_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Pr_BeginDot_date.Text != "")
            {
                if (the.Text != "")
                {
                    int i = Convert.ToInt32(the.Text);
                    // The combo text ("2" or "4") is stored in the row and read back as an
                    // integer, so SetDate always gets the value just chosen.
                    dt.Rows[i]["Pr_BeginDot"] = Pr_BeginDot_date.Text;

                    string value = dt.Rows[i]["Pr_Value"].ToString();
                    int format = Convert.ToInt32(dt.Rows[i]["Pr_Format"]);
                    int space = Convert.ToInt32(dt.Rows[i]["Pr_Space"]);
                    int beginDot = Convert.ToInt32(dt.Rows[i]["Pr_BeginDot"]);

                    ones[i].Text = prints.SetDate(value, format, space, beginDot);
                }
            }
        }

        private void Pr_Space_date_ValueChanged(object sender, EventArgs e)  //设置间距
        {
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);
                // The NumericUpDown limits spacing to 0–99, so only values in that range reach the
                // row.
                dt.Rows[i]["Pr_Space"] = Pr_Space_date.Value;

                string value = dt.Rows[i]["Pr_Value"].ToString();

                int format = Convert.ToInt32(dt.Rows[i]["Pr_Format"]);
                int space = Convert.ToInt32(dt.Rows[i]["Pr_Space"]);
                int beginDot = Convert.ToInt32(dt.Rows[i]["Pr_BeginDot"]);

                ones[i].Text = prints.SetDate(value, format, space, beginDot);
            }
        }

        private void Pr_Format_num0_Click(object sender, EventArgs e)
        {
            Pr_Space_num.Enabled = false;
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);
                dt.Rows[i]["Pr_Format"] = 0;

                double value = Convert.ToDouble(dt.Rows[i]["Pr_Value"]);
                // This preview rounds to two decimals but keeps no trailing zeros: 123.456 shows
                // as 123.46 and 123 shows as 123.
                ones[i].Text = Math.Round(value, 2).ToString();
            }
        }

        private void Pr_Format_num1_Click(object sender, EventArgs e)
        {
            Pr_Space_num.Enabled = false;
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);
                dt.Rows[i]["Pr_Format"] = 1;

                double value = Convert.ToDouble(dt.Rows[i]["Pr_Value"]);
                int format = Convert.ToInt32(dt.Rows[i]["Pr_Format"]);
                int space = Convert.ToInt32(dt.Rows[i]["Pr_Space"]);

                // SetMoney gets the row's spacing even in format 1, where the spacing editor is
                // disabled.
                ones[i].Text = prints.SetMoney(value, format, space);
            }
        }

        private void Pr_Format_num2_Click(object sender, EventArgs e)
        {
            Pr_Space_num.Enabled = true;
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);
                dt.Rows[i]["Pr_Format"] = 2;

                double value = Convert.ToDouble(dt.Rows[i]["Pr_Value"]);
                int format = Convert.ToInt32(dt.Rows[i]["Pr_Format"]);
                int space = Convert.ToInt32(dt.Rows[i]["Pr_Space"]);

                ones[i].Text = prints.SetMoney(value, format, space);
            }
        }

        /// <summary>
        /// Raised both by the user and by Set_select assigning Value, so selecting a Money row also
        /// reformats its label.
        /// </summary>
        private void Pr_Space_num_ValueChanged(object sender, EventArgs e)
        {
            if (the.Text != "")
            {
                int i = Convert.ToInt32(the.Text);
                dt.Rows[i]["Pr_Space"] = Pr_Space_num.Value;

                double value = Convert.ToDouble(dt.Rows[i]["Pr_Value"]);
                int format = Convert.ToInt32(dt.Rows[i]["Pr_Format"]);
                int space = Convert.ToInt32(dt.Rows[i]["Pr_Space"]);

                ones[i].Text = prints.SetMoney(value, format, space);
            }
        }
        #endregion

        #region    操作按钮
        private void button_PrintShow_Click(object sender, EventArgs e)
        {

            // The page size fields are converted back to pixels for the paper size. PaperSize
            // takes hundredths of an inch, so the printed page matches the panel only where one
            // pixel equals one such unit.
            int width = Convert.ToInt32(Convert.ToInt32(print_page_width.Text) * Prints.PXTOPT);
            int height = Convert.ToInt32(Convert.ToInt32(print_page_height.Text) * Prints.PXTOPT);

            printDocument1.DefaultPageSettings.PaperSize = new PaperSize("AUTO", width, height);

            printPreviewDialog1.Document = printDocument1;
            // A zoom of 1.00 shows the preview at 100 percent.
            printPreviewDialog1.PrintPreviewControl.Zoom = 1.00;
            printPreviewDialog1.ShowDialog();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The paper size is set again here, so a preview picks up the current field values
            // even if they changed after the dialog opened.
            int width = Convert.ToInt32(Convert.ToInt32(print_page_width.Text) * Prints.PXTOPT);
            int height = Convert.ToInt32(Convert.ToInt32(print_page_height.Text) * Prints.PXTOPT);

            printDocument1.DefaultPageSettings.PaperSize = new PaperSize("AUTO", width, height);

            Graphics g = e.Graphics;
            // Draws directly from dt, so the preview shows unsaved edits; rows with Pr_BlankOut
            // "1" are skipped, and the coordinates are the stored pixel values.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string blank = dt.Rows[i]["Pr_BlankOut"].ToString();        //是否空白输出
                if (!blank.Equals("1"))
                {
                    int id = Convert.ToInt32(dt.Rows[i]["Pr_ID"]);
                    string value = dt.Rows[i]["Pr_Value"].ToString();           //元素值
                    float sizefloat = float.Parse(dt.Rows[i]["Pr_Size"].ToString());    //字体大小的浮点数
                    Font size = new Font("", sizefloat);       //字体大小
                    string type = dt.Rows[i]["Pr_Type"].ToString();             //元素类型
                    int format = Convert.ToInt32(dt.Rows[i]["Pr_Format"]);      //元素格式
                    int space = Convert.ToInt32(dt.Rows[i]["Pr_Space"]);        //间隔
                    int beginDot = Convert.ToInt32(dt.Rows[i]["Pr_BeginDot"]);  //起始点

                    string strtop = dt.Rows[i]["Pr_Top"].ToString();
                    string strleft = dt.Rows[i]["Pr_Left"].ToString();

                    if (type.Equals("Bit"))
                    {
                        value = prints.Set_Bit(value, format);
                    }
                    else if (type.Equals("Date"))
                    {
                        value = prints.SetDate(value, format, space, beginDot);
                    }
                    else if (type.Equals("Money"))
                    {
                        value = prints.SetMoney(Convert.ToDouble(value), format, space);
                    }
                    // Rows with Pr_ID from 40 up to 49 are printed three times, one under another,
                    // each step being the line spacing field times Prints.PXTOPT. For example,
                    // with top 100 and a spacing field of 5, the copies land at 100, 100 +
                    // 5·PXTOPT and 100 + 10·PXTOPT.
                    if (id >= 40 && id < 50)
                    {
                        float top = float.Parse(strtop);
                        e.Graphics.DrawString(value, size, SystemBrushes.WindowText, float.Parse(strleft), top);
                        top += float.Parse(print_goo_lineheight.Text) * (float)Prints.PXTOPT;
                        e.Graphics.DrawString(value, size, SystemBrushes.WindowText, float.Parse(strleft), top);
                        top += float.Parse(print_goo_lineheight.Text) * (float)Prints.PXTOPT;
                        e.Graphics.DrawString(value, size, SystemBrushes.WindowText, float.Parse(strleft), top);
                    }
                    else
                    {
                        e.Graphics.DrawString(value, size, SystemBrushes.WindowText, float.Parse(strleft), float.Parse(strtop));
                    }
                }
            }
        }


        private void button_Save_Click(object sender, EventArgs e)    //保存设置
        {
            if (MessageBox.Show("确定保存当前的设置吗？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The wait display runs on its own thread while the updates below block the UI
                // thread.
                Thread th = new Thread(Wait.Show);
                th.Start();

                string strsql = "";
                //保存更改到 install 表
                int width = Convert.ToInt32(Convert.ToInt32(print_page_width.Text) * Prints.PXTOPT);
                int height = Convert.ToInt32(Convert.ToInt32(print_page_height.Text) * Prints.PXTOPT);
                int lineheight = Convert.ToInt32(Convert.ToInt32(print_goo_lineheight.Text) * Prints.PXTOPT);
                strsql = " update install set ins_value ='" + (width).ToString() + "' where ins_id=" + 300;
                Torlavan.DB.ExecuteNonQuery_ole(strsql);
                strsql = " update install set ins_value ='" + (height).ToString() + "' where ins_id=" + 301;
                Torlavan.DB.ExecuteNonQuery_ole(strsql);
                strsql = " update install set ins_value ='" + (lineheight).ToString() + "' where ins_id=" + 302;
                Torlavan.DB.ExecuteNonQuery_ole(strsql);

                // The shared CONST values are updated together with the database, so other code
                // reading them sees the new page size without reloading.
                CONST.Print_ord_W = width;
                CONST.Print_ord_H = height;
                CONST.LineHeight = float.Parse(lineheight.ToString());
                // Every row is written back, changed or not, keyed by Pr_ID.
                foreach (DataRow dr in dt.Rows)
                {
                    string Pr_ID = dr["Pr_ID"].ToString();
                    string Pr_Value = Torlavan.Ini.left(dr["Pr_Value"].ToString());
                    string Pr_BlankOut = dr["Pr_BlankOut"].ToString();
                    string Pr_Top = dr["Pr_Top"].ToString();
                    string Pr_Left = dr["Pr_Left"].ToString();
                    string Pr_Size = dr["Pr_Size"].ToString();
                    string Pr_Format = dr["Pr_Format"].ToString();
                    string Pr_Space = dr["Pr_Space"].ToString();
                    string Pr_BeginDot = dr["Pr_BeginDot"].ToString();

                    strsql = " update PrintInfo set " +
                             " Pr_Value='" + Pr_Value + "'," +
                             " Pr_BlankOut=" + Pr_BlankOut + "," +
                             " Pr_Top=" + Pr_Top + "," +
                             " Pr_Left=" + Pr_Left + "," +
                             " Pr_Size=" + Pr_Size + "," +
                             " Pr_Format=" + Pr_Format + "," +
                             " Pr_Space=" + Pr_Space + "," +
                             " Pr_BeginDot=" + Pr_BeginDot +
                             "   Where (Pr_ID =" + Pr_ID + ")";

                    Torlavan.DB.ExecuteNonQuery_ole(strsql);
                }
                th.Abort();
                Wait.Hide();
                Torlavan.Veri.alert("保存成功！", 1);
            }
        }

        private void Print_Setting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing goes ahead only on Yes; any other answer cancels it, and unsaved changes in
            // dt stay in the open form.
            if (MessageBox.Show("确定关闭设置窗口？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
            }
            else
            {
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Applies the typed page size to the panel and lays the form out again. Labels keep their
        /// pixel positions, so those past the new edge are clipped by the panel, and nothing is
        /// saved until button_Save_Click.
        /// </summary>
        private void button_a_save_Click(object sender, EventArgs e)
        {
            int width = Convert.ToInt32(Convert.ToInt32(print_page_width.Text) * Prints.PXTOPT);
            int height = Convert.ToInt32(Convert.ToInt32(print_page_height.Text) * Prints.PXTOPT);

            panel.Width = width;
            panel.Height = height;
            Set_ObjLocation();
            
        }

    }
}
