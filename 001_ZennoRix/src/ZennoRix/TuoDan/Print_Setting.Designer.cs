namespace ZennoRix.TuoDan
{
    partial class Print_Setting
    {
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.OpenFileDialog openFile;
        private Cyrovan.ButtonStr buttonStr1;
        private Cyrovan.GroupBoxStr group_one;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Cyrovan.comboBoxStr Pr_Size_obj;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Cyrovan.GroupBoxStr group_all;
        private Cyrovan.TextBoxNum Pr_Left_obj;
        private Cyrovan.TextBoxNum Pr_Top_obj;
        private System.Windows.Forms.TextBox the;
        private Cyrovan.GroupBoxStr group_bit;
        private Cyrovan.GroupBoxStr group_shuomin;
        private System.Windows.Forms.Label Pr_Caption;
        private System.Windows.Forms.ListBox listBox_ys;
        private System.Windows.Forms.Label label_yuanslb;
        private System.Windows.Forms.Label label8;
        private Cyrovan.TextBoxStr Pr_Value_obj;
        private System.Windows.Forms.Label Pr_name;
        private Cyrovan.RadioButtonStr Pr_Format_zc;
        private Cyrovan.RadioButtonStr Pr_Format_gou;
        private System.Windows.Forms.Label label9;
        private Cyrovan.RadioButtonStr Pr_BlankOut_N;
        private Cyrovan.RadioButtonStr Pr_BlankOut_Y;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.GroupBoxStr group_date;
        private Cyrovan.RadioButtonStr Pr_Format_date0;
        private Cyrovan.RadioButtonStr Pr_Format_date2;
        private Cyrovan.RadioButtonStr Pr_Format_date1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private Cyrovan.comboBoxStr Pr_BeginDot_date;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown Pr_Space_date;
        private Cyrovan.ButtonStr buttonStr3;
        private Cyrovan.GroupBoxStr group_num;
        private Cyrovan.RadioButtonStr Pr_Format_num0;
        private System.Windows.Forms.Label label15;
        private Cyrovan.RadioButtonStr Pr_Format_num2;
        private Cyrovan.RadioButtonStr Pr_Format_num1;
        private System.Windows.Forms.NumericUpDown Pr_Space_num;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private Cyrovan.TextBoxNum print_page_height;
        private System.Windows.Forms.Label label18;
        private Cyrovan.TextBoxNum print_page_width;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private Cyrovan.GroupBoxStr group_button;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_PrintShow;
        private System.Windows.Forms.Label label22;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Label label24;
        private Cyrovan.TextBoxNum print_goo_lineheight;
        private System.Windows.Forms.Label label23;
        private Cyrovan.ButtonStr button_a_save;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Print_Setting));
            this.panel = new System.Windows.Forms.Panel();
            this.group_bit = new Cyrovan.GroupBoxStr();
            this.buttonStr3 = new Cyrovan.ButtonStr();
            this.label14 = new System.Windows.Forms.Label();
            this.Pr_Format_zc = new Cyrovan.RadioButtonStr();
            this.label8 = new System.Windows.Forms.Label();
            this.Pr_Format_gou = new Cyrovan.RadioButtonStr();
            this.Pr_Value_obj = new Cyrovan.TextBoxStr();
            this.listBox_ys = new System.Windows.Forms.ListBox();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.group_one = new Cyrovan.GroupBoxStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.Pr_BlankOut_N = new Cyrovan.RadioButtonStr();
            this.Pr_BlankOut_Y = new Cyrovan.RadioButtonStr();
            this.label9 = new System.Windows.Forms.Label();
            this.Pr_name = new System.Windows.Forms.Label();
            this.the = new System.Windows.Forms.TextBox();
            this.Pr_Left_obj = new Cyrovan.TextBoxNum();
            this.Pr_Top_obj = new Cyrovan.TextBoxNum();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Pr_Size_obj = new Cyrovan.comboBoxStr();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.group_all = new Cyrovan.GroupBoxStr();
            this.button_a_save = new Cyrovan.ButtonStr();
            this.label24 = new System.Windows.Forms.Label();
            this.print_goo_lineheight = new Cyrovan.TextBoxNum();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.print_page_height = new Cyrovan.TextBoxNum();
            this.label18 = new System.Windows.Forms.Label();
            this.print_page_width = new Cyrovan.TextBoxNum();
            this.group_shuomin = new Cyrovan.GroupBoxStr();
            this.Pr_Caption = new System.Windows.Forms.Label();
            this.label_yuanslb = new System.Windows.Forms.Label();
            this.group_date = new Cyrovan.GroupBoxStr();
            this.Pr_Space_date = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.Pr_BeginDot_date = new Cyrovan.comboBoxStr();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Pr_Format_date2 = new Cyrovan.RadioButtonStr();
            this.Pr_Format_date1 = new Cyrovan.RadioButtonStr();
            this.Pr_Format_date0 = new Cyrovan.RadioButtonStr();
            this.group_num = new Cyrovan.GroupBoxStr();
            this.label17 = new System.Windows.Forms.Label();
            this.Pr_Space_num = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Pr_Format_num2 = new Cyrovan.RadioButtonStr();
            this.Pr_Format_num1 = new Cyrovan.RadioButtonStr();
            this.Pr_Format_num0 = new Cyrovan.RadioButtonStr();
            this.group_button = new Cyrovan.GroupBoxStr();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_PrintShow = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.group_bit.SuspendLayout();
            this.group_one.SuspendLayout();
            this.group_all.SuspendLayout();
            this.group_shuomin.SuspendLayout();
            this.group_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pr_Space_date)).BeginInit();
            this.group_num.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pr_Space_num)).BeginInit();
            this.group_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(571, 275);
            this.panel.TabIndex = 2;
            // 
            // group_bit
            // 
            this.group_bit.Controls.Add(this.buttonStr3);
            this.group_bit.Controls.Add(this.label14);
            this.group_bit.Controls.Add(this.Pr_Format_zc);
            this.group_bit.Controls.Add(this.label8);
            this.group_bit.Controls.Add(this.Pr_Format_gou);
            this.group_bit.Controls.Add(this.Pr_Value_obj);
            this.group_bit.Location = new System.Drawing.Point(491, 281);
            this.group_bit.Name = "group_bit";
            this.group_bit.Size = new System.Drawing.Size(126, 160);
            this.group_bit.TabIndex = 6;
            this.group_bit.TabStop = false;
            this.group_bit.Text = "高级设置";
            this.group_bit.Visible = false;
            // 
            // buttonStr3
            // 
            this.buttonStr3.Location = new System.Drawing.Point(94, 117);
            this.buttonStr3.Name = "buttonStr3";
            this.buttonStr3.Size = new System.Drawing.Size(22, 33);
            this.buttonStr3.TabIndex = 11;
            this.buttonStr3.Text = "更新";
            this.buttonStr3.UseVisualStyleBackColor = true;
            this.buttonStr3.Click += new System.EventHandler(this.buttonStr3_Click);
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Location = new System.Drawing.Point(12, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 2);
            this.label14.TabIndex = 12;
            this.label14.Text = " ";
            // 
            // Pr_Format_zc
            // 
            this.Pr_Format_zc.AutoSize = true;
            this.Pr_Format_zc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pr_Format_zc.Location = new System.Drawing.Point(17, 61);
            this.Pr_Format_zc.Name = "Pr_Format_zc";
            this.Pr_Format_zc.Size = new System.Drawing.Size(71, 16);
            this.Pr_Format_zc.TabIndex = 11;
            this.Pr_Format_zc.TabStop = true;
            this.Pr_Format_zc.Text = "正常显示";
            this.Pr_Format_zc.UseVisualStyleBackColor = true;
            this.Pr_Format_zc.Click += new System.EventHandler(this.Pr_Format_zc_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "设置正常显示内容";
            // 
            // Pr_Format_gou
            // 
            this.Pr_Format_gou.AutoSize = true;
            this.Pr_Format_gou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pr_Format_gou.Location = new System.Drawing.Point(17, 27);
            this.Pr_Format_gou.Name = "Pr_Format_gou";
            this.Pr_Format_gou.Size = new System.Drawing.Size(71, 16);
            this.Pr_Format_gou.TabIndex = 10;
            this.Pr_Format_gou.TabStop = true;
            this.Pr_Format_gou.Text = "以√显示";
            this.Pr_Format_gou.UseVisualStyleBackColor = true;
            this.Pr_Format_gou.Click += new System.EventHandler(this.Pr_Format_gou_Click);
            // 
            // Pr_Value_obj
            // 
            this.Pr_Value_obj.Location = new System.Drawing.Point(16, 124);
            this.Pr_Value_obj.Name = "Pr_Value_obj";
            this.Pr_Value_obj.Size = new System.Drawing.Size(72, 21);
            this.Pr_Value_obj.TabIndex = 2;
            // 
            // listBox_ys
            // 
            this.listBox_ys.FormattingEnabled = true;
            this.listBox_ys.ItemHeight = 12;
            this.listBox_ys.Location = new System.Drawing.Point(577, 15);
            this.listBox_ys.Name = "listBox_ys";
            this.listBox_ys.Size = new System.Drawing.Size(114, 256);
            this.listBox_ys.TabIndex = 8;
            this.listBox_ys.SelectedIndexChanged += new System.EventHandler(this.listBox_ys_SelectedIndexChanged);
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(30, 122);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(80, 23);
            this.buttonStr1.TabIndex = 3;
            this.buttonStr1.Tag = "提示：可以扫描一张托单，作为背景图片";
            this.buttonStr1.Text = "设置背景图片";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // group_one
            // 
            this.group_one.Controls.Add(this.buttonStr2);
            this.group_one.Controls.Add(this.Pr_BlankOut_N);
            this.group_one.Controls.Add(this.Pr_BlankOut_Y);
            this.group_one.Controls.Add(this.label9);
            this.group_one.Controls.Add(this.Pr_name);
            this.group_one.Controls.Add(this.the);
            this.group_one.Controls.Add(this.Pr_Left_obj);
            this.group_one.Controls.Add(this.Pr_Top_obj);
            this.group_one.Controls.Add(this.label7);
            this.group_one.Controls.Add(this.label6);
            this.group_one.Controls.Add(this.label5);
            this.group_one.Controls.Add(this.Pr_Size_obj);
            this.group_one.Controls.Add(this.label4);
            this.group_one.Controls.Add(this.label3);
            this.group_one.Controls.Add(this.label2);
            this.group_one.Controls.Add(this.label1);
            this.group_one.Location = new System.Drawing.Point(182, 281);
            this.group_one.Name = "group_one";
            this.group_one.Size = new System.Drawing.Size(185, 160);
            this.group_one.TabIndex = 4;
            this.group_one.TabStop = false;
            this.group_one.Text = "元素信息";
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(146, 47);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(23, 62);
            this.buttonStr2.TabIndex = 1;
            this.buttonStr2.Text = "手动定位";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // Pr_BlankOut_N
            // 
            this.Pr_BlankOut_N.AutoSize = true;
            this.Pr_BlankOut_N.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pr_BlankOut_N.Location = new System.Drawing.Point(125, 133);
            this.Pr_BlankOut_N.Name = "Pr_BlankOut_N";
            this.Pr_BlankOut_N.Size = new System.Drawing.Size(47, 16);
            this.Pr_BlankOut_N.TabIndex = 17;
            this.Pr_BlankOut_N.TabStop = true;
            this.Pr_BlankOut_N.Text = "隐藏";
            this.Pr_BlankOut_N.UseVisualStyleBackColor = true;
            this.Pr_BlankOut_N.Click += new System.EventHandler(this.Pr_BlankOut_N_Click);
            // 
            // Pr_BlankOut_Y
            // 
            this.Pr_BlankOut_Y.AutoSize = true;
            this.Pr_BlankOut_Y.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pr_BlankOut_Y.Location = new System.Drawing.Point(69, 133);
            this.Pr_BlankOut_Y.Name = "Pr_BlankOut_Y";
            this.Pr_BlankOut_Y.Size = new System.Drawing.Size(47, 16);
            this.Pr_BlankOut_Y.TabIndex = 16;
            this.Pr_BlankOut_Y.TabStop = true;
            this.Pr_BlankOut_Y.Text = "显示";
            this.Pr_BlankOut_Y.UseVisualStyleBackColor = true;
            this.Pr_BlankOut_Y.Click += new System.EventHandler(this.Pr_BlankOut_Y_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 133);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 15;
            this.label9.Text = "状  态";
            // 
            // Pr_name
            // 
            this.Pr_name.AutoSize = true;
            this.Pr_name.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Pr_name.Location = new System.Drawing.Point(69, 25);
            this.Pr_name.Name = "Pr_name";
            this.Pr_name.Size = new System.Drawing.Size(44, 12);
            this.Pr_name.TabIndex = 14;
            this.Pr_name.Text = "元素名";
            // 
            // the
            // 
            this.the.Location = new System.Drawing.Point(127, 14);
            this.the.Name = "the";
            this.the.Size = new System.Drawing.Size(42, 21);
            this.the.TabIndex = 13;
            this.the.Visible = false;
            // 
            // Pr_Left_obj
            // 
            this.Pr_Left_obj.Location = new System.Drawing.Point(71, 74);
            this.Pr_Left_obj.Name = "Pr_Left_obj";
            this.Pr_Left_obj.Size = new System.Drawing.Size(41, 21);
            this.Pr_Left_obj.TabIndex = 12;
            this.Pr_Left_obj.Text = "0";
            this.Pr_Left_obj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Pr_Top_obj
            // 
            this.Pr_Top_obj.Location = new System.Drawing.Point(71, 47);
            this.Pr_Top_obj.Name = "Pr_Top_obj";
            this.Pr_Top_obj.Size = new System.Drawing.Size(41, 21);
            this.Pr_Top_obj.TabIndex = 11;
            this.Pr_Top_obj.Text = "0";
            this.Pr_Top_obj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(118, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "mm";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(118, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "mm";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(118, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "pt";
            // 
            // Pr_Size_obj
            // 
            this.Pr_Size_obj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Pr_Size_obj.FormattingEnabled = true;
            this.Pr_Size_obj.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.Pr_Size_obj.Location = new System.Drawing.Point(71, 101);
            this.Pr_Size_obj.Name = "Pr_Size_obj";
            this.Pr_Size_obj.Size = new System.Drawing.Size(41, 20);
            this.Pr_Size_obj.TabIndex = 7;
            this.Pr_Size_obj.SelectedValueChanged += new System.EventHandler(this.Pr_Size_obj_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "字体大小 ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "左边距";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "上边距";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(18, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "名  称";
            // 
            // group_all
            // 
            this.group_all.Controls.Add(this.button_a_save);
            this.group_all.Controls.Add(this.label24);
            this.group_all.Controls.Add(this.print_goo_lineheight);
            this.group_all.Controls.Add(this.label23);
            this.group_all.Controls.Add(this.label22);
            this.group_all.Controls.Add(this.label21);
            this.group_all.Controls.Add(this.label20);
            this.group_all.Controls.Add(this.label19);
            this.group_all.Controls.Add(this.print_page_height);
            this.group_all.Controls.Add(this.label18);
            this.group_all.Controls.Add(this.print_page_width);
            this.group_all.Controls.Add(this.buttonStr1);
            this.group_all.Location = new System.Drawing.Point(0, 281);
            this.group_all.Name = "group_all";
            this.group_all.Size = new System.Drawing.Size(164, 160);
            this.group_all.TabIndex = 5;
            this.group_all.TabStop = false;
            this.group_all.Text = "单据信息";
            // 
            // button_a_save
            // 
            this.button_a_save.Location = new System.Drawing.Point(130, 22);
            this.button_a_save.Name = "button_a_save";
            this.button_a_save.Size = new System.Drawing.Size(21, 49);
            this.button_a_save.TabIndex = 17;
            this.button_a_save.Text = "更  新";
            this.button_a_save.UseVisualStyleBackColor = true;
            this.button_a_save.Click += new System.EventHandler(this.button_a_save_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(107, 79);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 12);
            this.label24.TabIndex = 16;
            this.label24.Text = "mm";
            // 
            // print_goo_lineheight
            // 
            this.print_goo_lineheight.Location = new System.Drawing.Point(65, 77);
            this.print_goo_lineheight.Name = "print_goo_lineheight";
            this.print_goo_lineheight.Size = new System.Drawing.Size(40, 21);
            this.print_goo_lineheight.TabIndex = 15;
            this.print_goo_lineheight.Text = "0";
            this.print_goo_lineheight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 83);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 14;
            this.label23.Text = "货物行距";
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label22.Location = new System.Drawing.Point(13, 110);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(120, 2);
            this.label22.TabIndex = 13;
            this.label22.Text = " ";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(107, 55);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 12;
            this.label21.Text = "mm";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(107, 27);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.TabIndex = 11;
            this.label20.Text = "mm";
            // 
            // label19
            // 
            this.label19.AccessibleDescription = "";
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 56);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 7;
            this.label19.Text = "托单高度";
            // 
            // print_page_height
            // 
            this.print_page_height.Location = new System.Drawing.Point(65, 50);
            this.print_page_height.Name = "print_page_height";
            this.print_page_height.Size = new System.Drawing.Size(40, 21);
            this.print_page_height.TabIndex = 6;
            this.print_page_height.Text = "0";
            this.print_page_height.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 29);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 5;
            this.label18.Text = "托单宽度";
            // 
            // print_page_width
            // 
            this.print_page_width.Location = new System.Drawing.Point(65, 22);
            this.print_page_width.Name = "print_page_width";
            this.print_page_width.Size = new System.Drawing.Size(40, 21);
            this.print_page_width.TabIndex = 4;
            this.print_page_width.Text = "0";
            this.print_page_width.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // group_shuomin
            // 
            this.group_shuomin.Controls.Add(this.Pr_Caption);
            this.group_shuomin.Location = new System.Drawing.Point(373, 281);
            this.group_shuomin.Name = "group_shuomin";
            this.group_shuomin.Size = new System.Drawing.Size(112, 160);
            this.group_shuomin.TabIndex = 7;
            this.group_shuomin.TabStop = false;
            this.group_shuomin.Text = "元素说明";
            // 
            // Pr_Caption
            // 
            this.Pr_Caption.ForeColor = System.Drawing.Color.Maroon;
            this.Pr_Caption.Location = new System.Drawing.Point(7, 17);
            this.Pr_Caption.Name = "Pr_Caption";
            this.Pr_Caption.Size = new System.Drawing.Size(99, 132);
            this.Pr_Caption.TabIndex = 0;
            // 
            // label_yuanslb
            // 
            this.label_yuanslb.AutoSize = true;
            this.label_yuanslb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_yuanslb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_yuanslb.Location = new System.Drawing.Point(603, 0);
            this.label_yuanslb.Name = "label_yuanslb";
            this.label_yuanslb.Size = new System.Drawing.Size(83, 12);
            this.label_yuanslb.TabIndex = 9;
            this.label_yuanslb.Text = "所有元素列表";
            // 
            // group_date
            // 
            this.group_date.Controls.Add(this.Pr_Space_date);
            this.group_date.Controls.Add(this.label13);
            this.group_date.Controls.Add(this.Pr_BeginDot_date);
            this.group_date.Controls.Add(this.label12);
            this.group_date.Controls.Add(this.label11);
            this.group_date.Controls.Add(this.label10);
            this.group_date.Controls.Add(this.Pr_Format_date2);
            this.group_date.Controls.Add(this.Pr_Format_date1);
            this.group_date.Controls.Add(this.Pr_Format_date0);
            this.group_date.Location = new System.Drawing.Point(625, 281);
            this.group_date.Name = "group_date";
            this.group_date.Size = new System.Drawing.Size(136, 160);
            this.group_date.TabIndex = 10;
            this.group_date.TabStop = false;
            this.group_date.Text = "高级设置";
            this.group_date.Visible = false;
            // 
            // Pr_Space_date
            // 
            this.Pr_Space_date.Location = new System.Drawing.Point(60, 122);
            this.Pr_Space_date.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.Pr_Space_date.Name = "Pr_Space_date";
            this.Pr_Space_date.Size = new System.Drawing.Size(46, 21);
            this.Pr_Space_date.TabIndex = 9;
            this.Pr_Space_date.ValueChanged += new System.EventHandler(this.Pr_Space_date_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(98, 97);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 8;
            this.label13.Text = "位";
            // 
            // Pr_BeginDot_date
            // 
            this.Pr_BeginDot_date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Pr_BeginDot_date.FormattingEnabled = true;
            this.Pr_BeginDot_date.Items.AddRange(new object[] {
            "2",
            "4"});
            this.Pr_BeginDot_date.Location = new System.Drawing.Point(61, 92);
            this.Pr_BeginDot_date.Name = "Pr_BeginDot_date";
            this.Pr_BeginDot_date.Size = new System.Drawing.Size(31, 20);
            this.Pr_BeginDot_date.TabIndex = 6;
            this.Pr_BeginDot_date.SelectedValueChanged += new System.EventHandler(this.Pr_BeginDot_date_SelectedValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 124);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 5;
            this.label12.Text = "字间距";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 97);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "年  份";
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(14, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 2);
            this.label10.TabIndex = 3;
            this.label10.Text = " ";
            // 
            // Pr_Format_date2
            // 
            this.Pr_Format_date2.AutoSize = true;
            this.Pr_Format_date2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pr_Format_date2.Location = new System.Drawing.Point(15, 67);
            this.Pr_Format_date2.Name = "Pr_Format_date2";
            this.Pr_Format_date2.Size = new System.Drawing.Size(113, 16);
            this.Pr_Format_date2.TabIndex = 2;
            this.Pr_Format_date2.TabStop = true;
            this.Pr_Format_date2.Text = "2008 8 8 (间隔)";
            this.Pr_Format_date2.UseVisualStyleBackColor = true;
            this.Pr_Format_date2.Click += new System.EventHandler(this.Pr_Format_date2_Click);
            // 
            // Pr_Format_date1
            // 
            this.Pr_Format_date1.AutoSize = true;
            this.Pr_Format_date1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pr_Format_date1.Location = new System.Drawing.Point(15, 44);
            this.Pr_Format_date1.Name = "Pr_Format_date1";
            this.Pr_Format_date1.Size = new System.Drawing.Size(95, 16);
            this.Pr_Format_date1.TabIndex = 1;
            this.Pr_Format_date1.TabStop = true;
            this.Pr_Format_date1.Text = "2008年8月8日";
            this.Pr_Format_date1.UseVisualStyleBackColor = true;
            this.Pr_Format_date1.Click += new System.EventHandler(this.Pr_Format_date1_Click);
            // 
            // Pr_Format_date0
            // 
            this.Pr_Format_date0.AutoSize = true;
            this.Pr_Format_date0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pr_Format_date0.Location = new System.Drawing.Point(15, 21);
            this.Pr_Format_date0.Name = "Pr_Format_date0";
            this.Pr_Format_date0.Size = new System.Drawing.Size(71, 16);
            this.Pr_Format_date0.TabIndex = 0;
            this.Pr_Format_date0.TabStop = true;
            this.Pr_Format_date0.Text = "2008-8-8";
            this.Pr_Format_date0.UseVisualStyleBackColor = true;
            this.Pr_Format_date0.Click += new System.EventHandler(this.Pr_Format_date0_Click);
            // 
            // group_num
            // 
            this.group_num.Controls.Add(this.label17);
            this.group_num.Controls.Add(this.Pr_Space_num);
            this.group_num.Controls.Add(this.label16);
            this.group_num.Controls.Add(this.label15);
            this.group_num.Controls.Add(this.Pr_Format_num2);
            this.group_num.Controls.Add(this.Pr_Format_num1);
            this.group_num.Controls.Add(this.Pr_Format_num0);
            this.group_num.Location = new System.Drawing.Point(767, 281);
            this.group_num.Name = "group_num";
            this.group_num.Size = new System.Drawing.Size(129, 160);
            this.group_num.TabIndex = 11;
            this.group_num.TabStop = false;
            this.group_num.Text = "高级设置";
            this.group_num.Visible = false;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label17.Location = new System.Drawing.Point(7, 127);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 30);
            this.label17.TabIndex = 12;
            this.label17.Text = "注：间隔模式显示到拾万位。";
            // 
            // Pr_Space_num
            // 
            this.Pr_Space_num.Location = new System.Drawing.Point(53, 99);
            this.Pr_Space_num.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.Pr_Space_num.Name = "Pr_Space_num";
            this.Pr_Space_num.Size = new System.Drawing.Size(46, 21);
            this.Pr_Space_num.TabIndex = 11;
            this.Pr_Space_num.ValueChanged += new System.EventHandler(this.Pr_Space_num_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 104);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 10;
            this.label16.Text = "字间距";
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Location = new System.Drawing.Point(9, 85);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 2);
            this.label15.TabIndex = 4;
            this.label15.Text = " ";
            // 
            // Pr_Format_num2
            // 
            this.Pr_Format_num2.AutoSize = true;
            this.Pr_Format_num2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pr_Format_num2.Location = new System.Drawing.Point(9, 65);
            this.Pr_Format_num2.Name = "Pr_Format_num2";
            this.Pr_Format_num2.Size = new System.Drawing.Size(107, 16);
            this.Pr_Format_num2.TabIndex = 2;
            this.Pr_Format_num2.TabStop = true;
            this.Pr_Format_num2.Text = "壹 贰 叁(间隔)";
            this.Pr_Format_num2.UseVisualStyleBackColor = true;
            this.Pr_Format_num2.Click += new System.EventHandler(this.Pr_Format_num2_Click);
            // 
            // Pr_Format_num1
            // 
            this.Pr_Format_num1.AutoSize = true;
            this.Pr_Format_num1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pr_Format_num1.Location = new System.Drawing.Point(9, 43);
            this.Pr_Format_num1.Name = "Pr_Format_num1";
            this.Pr_Format_num1.Size = new System.Drawing.Size(107, 16);
            this.Pr_Format_num1.TabIndex = 1;
            this.Pr_Format_num1.TabStop = true;
            this.Pr_Format_num1.Text = "壹佰贰拾叁元整";
            this.Pr_Format_num1.UseVisualStyleBackColor = true;
            this.Pr_Format_num1.Click += new System.EventHandler(this.Pr_Format_num1_Click);
            // 
            // Pr_Format_num0
            // 
            this.Pr_Format_num0.AutoSize = true;
            this.Pr_Format_num0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pr_Format_num0.Location = new System.Drawing.Point(9, 21);
            this.Pr_Format_num0.Name = "Pr_Format_num0";
            this.Pr_Format_num0.Size = new System.Drawing.Size(59, 16);
            this.Pr_Format_num0.TabIndex = 0;
            this.Pr_Format_num0.TabStop = true;
            this.Pr_Format_num0.Text = "123.00";
            this.Pr_Format_num0.UseVisualStyleBackColor = true;
            this.Pr_Format_num0.Click += new System.EventHandler(this.Pr_Format_num0_Click);
            // 
            // group_button
            // 
            this.group_button.Controls.Add(this.button_Save);
            this.group_button.Controls.Add(this.button_PrintShow);
            this.group_button.Location = new System.Drawing.Point(713, 111);
            this.group_button.Name = "group_button";
            this.group_button.Size = new System.Drawing.Size(141, 160);
            this.group_button.TabIndex = 12;
            this.group_button.TabStop = false;
            this.group_button.Text = "操作";
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(35, 87);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 1;
            this.button_Save.Text = "保存设置";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_PrintShow
            // 
            this.button_PrintShow.Location = new System.Drawing.Point(35, 47);
            this.button_PrintShow.Name = "button_PrintShow";
            this.button_PrintShow.Size = new System.Drawing.Size(75, 23);
            this.button_PrintShow.TabIndex = 0;
            this.button_PrintShow.Text = "打印预览";
            this.button_PrintShow.UseVisualStyleBackColor = true;
            this.button_PrintShow.Click += new System.EventHandler(this.button_PrintShow_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // Print_Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(901, 493);
            this.Controls.Add(this.group_button);
            this.Controls.Add(this.group_num);
            this.Controls.Add(this.group_date);
            this.Controls.Add(this.label_yuanslb);
            this.Controls.Add(this.listBox_ys);
            this.Controls.Add(this.group_bit);
            this.Controls.Add(this.group_shuomin);
            this.Controls.Add(this.group_all);
            this.Controls.Add(this.group_one);
            this.Controls.Add(this.panel);
            this.Name = "Print_Setting";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "托单打印设置";
            this.Load += new System.EventHandler(this.Print_Setting_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Print_Setting_FormClosing);
            this.group_bit.ResumeLayout(false);
            this.group_bit.PerformLayout();
            this.group_one.ResumeLayout(false);
            this.group_one.PerformLayout();
            this.group_all.ResumeLayout(false);
            this.group_all.PerformLayout();
            this.group_shuomin.ResumeLayout(false);
            this.group_date.ResumeLayout(false);
            this.group_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pr_Space_date)).EndInit();
            this.group_num.ResumeLayout(false);
            this.group_num.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pr_Space_num)).EndInit();
            this.group_button.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
