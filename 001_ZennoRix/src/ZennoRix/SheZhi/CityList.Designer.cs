namespace ZennoRix.SheZhi
{
partial class CityList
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

    /// <summary>
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
            this.group = new Cyrovan.GroupBoxStr();
            this.label2 = new System.Windows.Forms.Label();
            this.Select_ProName = new Cyrovan.comboBoxStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.Select_Key = new Cyrovan.TextBoxStr();
            this.label1 = new System.Windows.Forms.Label();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonStr3 = new Cyrovan.ButtonStr();
            this.group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // group
            // 
            this.group.Controls.Add(this.label2);
            this.group.Controls.Add(this.Select_ProName);
            this.group.Controls.Add(this.buttonStr2);
            this.group.Controls.Add(this.buttonStr1);
            this.group.Controls.Add(this.Select_Key);
            this.group.Controls.Add(this.label1);
            this.group.Location = new System.Drawing.Point(2, 0);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(610, 38);
            this.group.TabIndex = 0;
            this.group.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(285, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "按城市名查询";
            // 
            // Select_ProName
            // 
            this.Select_ProName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Select_ProName.FormattingEnabled = true;
            this.Select_ProName.Location = new System.Drawing.Point(77, 13);
            this.Select_ProName.Name = "Select_ProName";
            this.Select_ProName.Size = new System.Drawing.Size(121, 20);
            this.Select_ProName.TabIndex = 1;
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(474, 12);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(56, 23);
            this.buttonStr2.TabIndex = 4;
            this.buttonStr2.Text = "查询";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(204, 12);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(52, 23);
            this.buttonStr1.TabIndex = 2;
            this.buttonStr1.Text = "查询";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // Select_Key
            // 
            this.Select_Key.Location = new System.Drawing.Point(368, 13);
            this.Select_Key.Name = "Select_Key";
            this.Select_Key.Size = new System.Drawing.Size(100, 21);
            this.Select_Key.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "按省份查询";
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(2, 45);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(610, 319);
            this.Grid.TabIndex = 1;
            this.Grid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Grid_DataBindingComplete);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonStr3);
            this.panel1.Location = new System.Drawing.Point(147, 384);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 32);
            this.panel1.TabIndex = 2;
            // 
            // buttonStr3
            // 
            this.buttonStr3.Location = new System.Drawing.Point(126, 6);
            this.buttonStr3.Name = "buttonStr3";
            this.buttonStr3.Size = new System.Drawing.Size(75, 23);
            this.buttonStr3.TabIndex = 5;
            this.buttonStr3.Text = "添加城市";
            this.buttonStr3.UseVisualStyleBackColor = true;
            this.buttonStr3.Click += new System.EventHandler(this.buttonStr3_Click);
            // 
            // CityList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 428);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.group);
            this.Name = "CityList";
            this.Text = "城市管理";
            this.Load += new System.EventHandler(this.CityList_Load);
            this.group.ResumeLayout(false);
            this.group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion

    private Cyrovan.GroupBoxStr group;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label1;
    private Cyrovan.TextBoxStr Select_Key;
    private Cyrovan.ButtonStr buttonStr1;
    private Cyrovan.ButtonStr buttonStr2;
    private System.Windows.Forms.Label label2;    
    private Cyrovan.comboBoxStr Select_ProName;
    private Cyrovan.DataGridViewStr Grid;
    private Cyrovan.ButtonStr buttonStr3;
}
}
