namespace ZennoRix.TuoDan
{
    partial class tuodan_list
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
            this.components = new System.ComponentModel.Container();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.button_select = new Cyrovan.ButtonStr();
            this.group_select = new Cyrovan.GroupBoxStr();
            this.Select_Value = new Cyrovan.TextBoxStr();
            this.Select_Name = new Cyrovan.comboBoxStr();
            this.button_Export = new Cyrovan.ButtonStr();
            this.button_show = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.B_date = new System.Windows.Forms.DateTimePicker();
            this.A_date = new System.Windows.Forms.DateTimePicker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.group_select.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(1, 49);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(740, 380);
            this.Grid.TabIndex = 0;
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            // 
            // button_select
            // 
            this.button_select.Location = new System.Drawing.Point(493, 12);
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size(58, 23);
            this.button_select.TabIndex = 1;
            this.button_select.Text = "查 询";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // group_select
            // 
            this.group_select.Controls.Add(this.Select_Value);
            this.group_select.Controls.Add(this.Select_Name);
            this.group_select.Controls.Add(this.button_Export);
            this.group_select.Controls.Add(this.button_show);
            this.group_select.Controls.Add(this.label3);
            this.group_select.Controls.Add(this.label2);
            this.group_select.Controls.Add(this.label1);
            this.group_select.Controls.Add(this.B_date);
            this.group_select.Controls.Add(this.A_date);
            this.group_select.Controls.Add(this.button_select);
            this.group_select.Location = new System.Drawing.Point(1, 2);
            this.group_select.Name = "group_select";
            this.group_select.Size = new System.Drawing.Size(740, 41);
            this.group_select.TabIndex = 2;
            this.group_select.TabStop = false;
            // 
            // Select_Value
            // 
            this.Select_Value.Location = new System.Drawing.Point(363, 12);
            this.Select_Value.Name = "Select_Value";
            this.Select_Value.Size = new System.Drawing.Size(122, 21);
            this.Select_Value.TabIndex = 3;
            this.toolTip1.SetToolTip(this.Select_Value, "如果需要精确搜索，请输入搜索条件相关的值(部分文字即可)");
            // 
            // Select_Name
            // 
            this.Select_Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Select_Name.FormattingEnabled = true;
            this.Select_Name.Location = new System.Drawing.Point(278, 13);
            this.Select_Name.Name = "Select_Name";
            this.Select_Name.Size = new System.Drawing.Size(79, 20);
            this.Select_Name.TabIndex = 3;
            this.toolTip1.SetToolTip(this.Select_Name, "如果需要精确搜索，请选择一个搜索条件");
            // 
            // button_Export
            // 
            this.button_Export.Enabled = false;
            this.button_Export.Location = new System.Drawing.Point(577, 12);
            this.button_Export.Name = "button_Export";
            this.button_Export.Size = new System.Drawing.Size(60, 23);
            this.button_Export.TabIndex = 9;
            this.button_Export.Text = "导 出";
            this.button_Export.UseVisualStyleBackColor = true;
            this.button_Export.Click += new System.EventHandler(this.buttonStr1_Click_1);
            // 
            // button_show
            // 
            this.button_show.Location = new System.Drawing.Point(659, 12);
            this.button_show.Name = "button_show";
            this.button_show.Size = new System.Drawing.Size(75, 23);
            this.button_show.TabIndex = 8;
            this.button_show.Text = "查看详情";
            this.button_show.UseVisualStyleBackColor = true;
            this.button_show.Click += new System.EventHandler(this.button_show_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(562, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 14);
            this.label3.TabIndex = 7;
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
            this.B_date.TabIndex = 3;
            // 
            // A_date
            // 
            this.A_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.A_date.Location = new System.Drawing.Point(70, 13);
            this.A_date.Name = "A_date";
            this.A_date.Size = new System.Drawing.Size(85, 21);
            this.A_date.TabIndex = 2;
            // 
            // tuodan_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 432);
            this.Controls.Add(this.group_select);
            this.Controls.Add(this.Grid);
            this.MaximizeBox = true;
            this.Name = "tuodan_list";
            this.Text = "收货记录";
            this.Load += new System.EventHandler(this.tuodan_list_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            this.ResumeLayout(false);
        }

        private Cyrovan.ButtonStr button_select;
        private Cyrovan.GroupBoxStr group_select;
        private System.Windows.Forms.DateTimePicker B_date;
        private System.Windows.Forms.DateTimePicker A_date;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_show;
        private Cyrovan.ButtonStr button_Export;
        private Cyrovan.DataGridViewStr Grid;
        private Cyrovan.TextBoxStr Select_Value;
        private Cyrovan.comboBoxStr Select_Name;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
