namespace ZennoRix.HuiDan
{
    partial class fandan_list
    {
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Export = new Cyrovan.ButtonStr();
            this.button_SetAll = new Cyrovan.ButtonStr();
            this.button_next = new Cyrovan.ButtonStr();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.group_select = new Cyrovan.GroupBoxStr();
            this.IsShowZeroHD = new System.Windows.Forms.CheckBox();
            this.Select_Value = new Cyrovan.TextBoxStr();
            this.Select_Name = new Cyrovan.comboBoxStr();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.B_date = new System.Windows.Forms.DateTimePicker();
            this.A_date = new System.Windows.Forms.DateTimePicker();
            this.button_select = new Cyrovan.ButtonStr();
            this.label_tishi = new Cyrovan.LabelGloss();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.group_select.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_Export);
            this.panel1.Controls.Add(this.button_SetAll);
            this.panel1.Controls.Add(this.button_next);
            this.panel1.Location = new System.Drawing.Point(12, 478);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 26);
            this.panel1.TabIndex = 26;
            // 
            // button_Export
            // 
            this.button_Export.Enabled = false;
            this.button_Export.Location = new System.Drawing.Point(397, 0);
            this.button_Export.Name = "button_Export";
            this.button_Export.Size = new System.Drawing.Size(60, 23);
            this.button_Export.TabIndex = 23;
            this.button_Export.Text = "导 出";
            this.button_Export.UseVisualStyleBackColor = true;
            this.button_Export.Click += new System.EventHandler(this.button_Export_Click);
            // 
            // button_SetAll
            // 
            this.button_SetAll.Location = new System.Drawing.Point(228, 0);
            this.button_SetAll.Name = "button_SetAll";
            this.button_SetAll.Size = new System.Drawing.Size(60, 23);
            this.button_SetAll.TabIndex = 22;
            this.button_SetAll.Text = "全 选";
            this.button_SetAll.UseVisualStyleBackColor = true;
            this.button_SetAll.Click += new System.EventHandler(this.button_SetAll_Click);
            // 
            // button_next
            // 
            this.button_next.Location = new System.Drawing.Point(311, 0);
            this.button_next.Name = "button_next";
            this.button_next.Size = new System.Drawing.Size(63, 23);
            this.button_next.TabIndex = 21;
            this.button_next.Text = "下一步";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 65);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(740, 407);
            this.Grid.TabIndex = 25;
            this.Grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellValueChanged);
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            // 
            // group_select
            // 
            this.group_select.Controls.Add(this.IsShowZeroHD);
            this.group_select.Controls.Add(this.Select_Value);
            this.group_select.Controls.Add(this.Select_Name);
            this.group_select.Controls.Add(this.label2);
            this.group_select.Controls.Add(this.label1);
            this.group_select.Controls.Add(this.B_date);
            this.group_select.Controls.Add(this.A_date);
            this.group_select.Controls.Add(this.button_select);
            this.group_select.Location = new System.Drawing.Point(2, 6);
            this.group_select.Name = "group_select";
            this.group_select.Size = new System.Drawing.Size(740, 41);
            this.group_select.TabIndex = 24;
            this.group_select.TabStop = false;
            // 
            // IsShowZeroHD
            // 
            this.IsShowZeroHD.AutoSize = true;
            this.IsShowZeroHD.Location = new System.Drawing.Point(581, 16);
            this.IsShowZeroHD.Name = "IsShowZeroHD";
            this.IsShowZeroHD.Size = new System.Drawing.Size(114, 16);
            this.IsShowZeroHD.TabIndex = 7;
            this.IsShowZeroHD.Text = "包括 0 份的回单";
            this.IsShowZeroHD.UseVisualStyleBackColor = true;
            // 
            // Select_Value
            // 
            this.Select_Value.Location = new System.Drawing.Point(363, 12);
            this.Select_Value.Name = "Select_Value";
            this.Select_Value.Size = new System.Drawing.Size(122, 21);
            this.Select_Value.TabIndex = 4;
            // 
            // Select_Name
            // 
            this.Select_Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Select_Name.FormattingEnabled = true;
            this.Select_Name.Location = new System.Drawing.Point(278, 13);
            this.Select_Name.Name = "Select_Name";
            this.Select_Name.Size = new System.Drawing.Size(79, 20);
            this.Select_Name.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "录入时间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(161, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "至";
            // 
            // B_date
            // 
            this.B_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.B_date.Location = new System.Drawing.Point(184, 13);
            this.B_date.Name = "B_date";
            this.B_date.Size = new System.Drawing.Size(88, 21);
            this.B_date.TabIndex = 2;
            // 
            // A_date
            // 
            this.A_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.A_date.Location = new System.Drawing.Point(70, 13);
            this.A_date.Name = "A_date";
            this.A_date.Size = new System.Drawing.Size(85, 21);
            this.A_date.TabIndex = 1;
            // 
            // button_select
            // 
            this.button_select.Location = new System.Drawing.Point(493, 12);
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size(58, 23);
            this.button_select.TabIndex = 5;
            this.button_select.Text = "查 询";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // label_tishi
            // 
            this.label_tishi.AutoSize = true;
            this.label_tishi.ForeColor = System.Drawing.Color.Gray;
            this.label_tishi.Location = new System.Drawing.Point(0, 50);
            this.label_tishi.Name = "label_tishi";
            this.label_tishi.Size = new System.Drawing.Size(581, 12);
            this.label_tishi.TabIndex = 27;
            this.label_tishi.Text = "提示：本功能用于记录回单返回给发货客户的时间，列表中显示的信息是还没有返回回单给发货客户的托单。";
            // 
            // fandan_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 510);
            this.Controls.Add(this.label_tishi);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_select);
            this.MaximizeBox = true;
            this.Name = "fandan_list";
            this.Text = "返单管理";
            this.Load += new System.EventHandler(this.fandan_list_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private Cyrovan.ButtonStr button_Export;
        private Cyrovan.ButtonStr button_SetAll;
        private Cyrovan.ButtonStr button_next;
        private Cyrovan.DataGridViewStr Grid;
        private Cyrovan.GroupBoxStr group_select;
        private System.Windows.Forms.CheckBox IsShowZeroHD;
        private Cyrovan.TextBoxStr Select_Value;
        private Cyrovan.comboBoxStr Select_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker B_date;
        private System.Windows.Forms.DateTimePicker A_date;
        private Cyrovan.ButtonStr button_select;
        private Cyrovan.LabelGloss label_tishi;
    }
}
