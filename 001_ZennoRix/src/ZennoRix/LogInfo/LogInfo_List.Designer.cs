namespace ZennoRix.LogInfo
{
    partial class LogInfo_List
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
            this.group_select = new Cyrovan.GroupBoxStr();
            this.TextBox_sn = new Cyrovan.TextBoxStr();
            this.label4 = new System.Windows.Forms.Label();
            this.button_Export = new Cyrovan.ButtonStr();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.B_date = new System.Windows.Forms.DateTimePicker();
            this.A_date = new System.Windows.Forms.DateTimePicker();
            this.button_select = new Cyrovan.ButtonStr();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.group_select.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // group_select
            // 
            this.group_select.Controls.Add(this.TextBox_sn);
            this.group_select.Controls.Add(this.label4);
            this.group_select.Controls.Add(this.button_Export);
            this.group_select.Controls.Add(this.label3);
            this.group_select.Controls.Add(this.label2);
            this.group_select.Controls.Add(this.label1);
            this.group_select.Controls.Add(this.B_date);
            this.group_select.Controls.Add(this.A_date);
            this.group_select.Controls.Add(this.button_select);
            this.group_select.Location = new System.Drawing.Point(2, 0);
            this.group_select.Name = "group_select";
            this.group_select.Size = new System.Drawing.Size(791, 41);
            this.group_select.TabIndex = 3;
            this.group_select.TabStop = false;
            // 
            // TextBox_sn
            // 
            this.TextBox_sn.Location = new System.Drawing.Point(346, 13);
            this.TextBox_sn.Name = "TextBox_sn";
            this.TextBox_sn.Size = new System.Drawing.Size(119, 21);
            this.TextBox_sn.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(287, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "相关单号";
            // 
            // button_Export
            // 
            this.button_Export.Location = new System.Drawing.Point(588, 12);
            this.button_Export.Name = "button_Export";
            this.button_Export.Size = new System.Drawing.Size(60, 23);
            this.button_Export.TabIndex = 9;
            this.button_Export.Text = "导 出";
            this.button_Export.UseVisualStyleBackColor = true;
            this.button_Export.Click += new System.EventHandler(this.button_Export_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(573, 16);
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
            this.label2.Text = "操作时间";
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
            // button_select
            // 
            this.button_select.Location = new System.Drawing.Point(504, 12);
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size(58, 23);
            this.button_select.TabIndex = 1;
            this.button_select.Text = "查 询";
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 48);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(791, 526);
            this.Grid.TabIndex = 4;
            // 
            // LogInfo_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group_select);
            this.MaximizeBox = true;
            this.Name = "LogInfo_List";
            this.Text = "查看日志";
            this.Load += new System.EventHandler(this.LogInfo_List_Load);
            this.group_select.ResumeLayout(false);
            this.group_select.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cyrovan.GroupBoxStr group_select;
        private Cyrovan.ButtonStr button_Export;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker B_date;
        private System.Windows.Forms.DateTimePicker A_date;
        private Cyrovan.ButtonStr button_select;
        private System.Windows.Forms.Label label4;
        private Cyrovan.TextBoxStr TextBox_sn;
        private Cyrovan.DataGridViewStr Grid;
    }
}
