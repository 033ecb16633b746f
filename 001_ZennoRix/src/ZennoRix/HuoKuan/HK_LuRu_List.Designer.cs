namespace ZennoRix.HuoKuan
{
    partial class HK_LuRu_List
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.group_Top = new Cyrovan.GroupBoxStr();
            this.button_Select = new Cyrovan.ButtonStr();
            this.Select_Value = new Cyrovan.TextBoxStr();
            this.Select_Name = new Cyrovan.comboBoxStr();
            this.dateObj_B = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dateObj_A = new System.Windows.Forms.DateTimePicker();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_SelectAll = new Cyrovan.ButtonStr();
            this.button_SetOne = new Cyrovan.ButtonStr();
            this.button_SetAll = new Cyrovan.ButtonStr();
            this.group_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_Top
            // 
            this.group_Top.Controls.Add(this.button_Select);
            this.group_Top.Controls.Add(this.Select_Value);
            this.group_Top.Controls.Add(this.Select_Name);
            this.group_Top.Controls.Add(this.dateObj_B);
            this.group_Top.Controls.Add(this.label2);
            this.group_Top.Controls.Add(this.label1);
            this.group_Top.Controls.Add(this.dateObj_A);
            this.group_Top.Location = new System.Drawing.Point(1, -4);
            this.group_Top.Name = "group_Top";
            this.group_Top.Size = new System.Drawing.Size(693, 41);
            this.group_Top.TabIndex = 0;
            this.group_Top.TabStop = false;
            // 
            // button_Select
            // 
            this.button_Select.Location = new System.Drawing.Point(530, 12);
            this.button_Select.Name = "button_Select";
            this.button_Select.Size = new System.Drawing.Size(56, 23);
            this.button_Select.TabIndex = 6;
            this.button_Select.Text = "查 询";
            this.button_Select.UseVisualStyleBackColor = true;
            this.button_Select.Click += new System.EventHandler(this.button_Select_Click);
            // 
            // Select_Value
            // 
            this.Select_Value.Location = new System.Drawing.Point(414, 13);
            this.Select_Value.Name = "Select_Value";
            this.Select_Value.Size = new System.Drawing.Size(100, 21);
            this.Select_Value.TabIndex = 5;
            // 
            // Select_Name
            // 
            this.Select_Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Select_Name.FormattingEnabled = true;
            this.Select_Name.Location = new System.Drawing.Point(287, 13);
            this.Select_Name.Name = "Select_Name";
            this.Select_Name.Size = new System.Drawing.Size(121, 20);
            this.Select_Name.TabIndex = 4;
            // 
            // dateObj_B
            // 
            this.dateObj_B.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateObj_B.Location = new System.Drawing.Point(183, 13);
            this.dateObj_B.Name = "dateObj_B";
            this.dateObj_B.Size = new System.Drawing.Size(87, 21);
            this.dateObj_B.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(160, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "至";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "开票日期";
            // 
            // dateObj_A
            // 
            this.dateObj_A.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateObj_A.Location = new System.Drawing.Point(66, 13);
            this.dateObj_A.Name = "dateObj_A";
            this.dateObj_A.Size = new System.Drawing.Size(87, 21);
            this.dateObj_A.TabIndex = 0;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(1, 44);
            this.Grid.Name = "Grid";
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(693, 390);
            this.Grid.TabIndex = 1;
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Grid_DataBindingComplete);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_SelectAll);
            this.panel1.Controls.Add(this.button_SetOne);
            this.panel1.Controls.Add(this.button_SetAll);
            this.panel1.Location = new System.Drawing.Point(1, 457);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 30);
            this.panel1.TabIndex = 2;
            // 
            // button_SelectAll
            // 
            this.button_SelectAll.Location = new System.Drawing.Point(192, 3);
            this.button_SelectAll.Name = "button_SelectAll";
            this.button_SelectAll.Size = new System.Drawing.Size(66, 23);
            this.button_SelectAll.TabIndex = 2;
            this.button_SelectAll.Text = "全 选";
            this.button_SelectAll.UseVisualStyleBackColor = true;
            this.button_SelectAll.Click += new System.EventHandler(this.button_SelectAll_Click);
            // 
            // button_SetOne
            // 
            this.button_SetOne.Location = new System.Drawing.Point(429, 3);
            this.button_SetOne.Name = "button_SetOne";
            this.button_SetOne.Size = new System.Drawing.Size(75, 23);
            this.button_SetOne.TabIndex = 1;
            this.button_SetOne.Text = "单笔收款";
            this.button_SetOne.UseVisualStyleBackColor = true;
            this.button_SetOne.Click += new System.EventHandler(this.button_SetOne_Click);
            // 
            // button_SetAll
            // 
            this.button_SetAll.Location = new System.Drawing.Point(281, 3);
            this.button_SetAll.Name = "button_SetAll";
            this.button_SetAll.Size = new System.Drawing.Size(127, 23);
            this.button_SetAll.TabIndex = 0;
            this.button_SetAll.Text = "选中单据全部收款";
            this.button_SetAll.UseVisualStyleBackColor = true;
            this.button_SetAll.Click += new System.EventHandler(this.button_SetAll_Click);
            // 
            // HK_LuRu_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 499);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_Top);
            this.MaximizeBox = true;
            this.Name = "HK_LuRu_List";
            this.Text = "未结算完毕货款列表";
            this.Load += new System.EventHandler(this.HuoKuanLuRu_list_Load);
            this.group_Top.ResumeLayout(false);
            this.group_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Cyrovan.GroupBoxStr group_Top;
        private System.Windows.Forms.DateTimePicker dateObj_A;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateObj_B;
        private System.Windows.Forms.Label label2;
        private Cyrovan.ButtonStr button_Select;
        private Cyrovan.TextBoxStr Select_Value;
        private Cyrovan.comboBoxStr Select_Name;
        private Cyrovan.DataGridViewStr Grid;
        private System.Windows.Forms.Panel panel1;
        private Cyrovan.ButtonStr button_SetAll;
        private Cyrovan.ButtonStr button_SetOne;
        private Cyrovan.ButtonStr button_SelectAll;
    }
}
