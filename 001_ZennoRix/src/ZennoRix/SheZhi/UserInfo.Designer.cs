namespace ZennoRix.SheZhi
{
    partial class UserInfo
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
            this.groupBoxStr1 = new Cyrovan.GroupBoxStr();
            this.lableStar5 = new Cyrovan.LableStar();
            this.lableStar4 = new Cyrovan.LableStar();
            this.lableStar3 = new Cyrovan.LableStar();
            this.lableStar2 = new Cyrovan.LableStar();
            this.lableStar1 = new Cyrovan.LableStar();
            this.User_Pwd2 = new Cyrovan.TextBoxStr();
            this.User_Pwd = new Cyrovan.TextBoxStr();
            this.User_UID = new Cyrovan.TextBoxStr();
            this.User_Name = new Cyrovan.TextBoxStr();
            this.User_SubID = new Cyrovan.comboBoxStr();
            this.User_ComID = new Cyrovan.comboBoxStr();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.groupBoxStr1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxStr1
            // 
            this.groupBoxStr1.Controls.Add(this.lableStar5);
            this.groupBoxStr1.Controls.Add(this.lableStar4);
            this.groupBoxStr1.Controls.Add(this.lableStar3);
            this.groupBoxStr1.Controls.Add(this.lableStar2);
            this.groupBoxStr1.Controls.Add(this.lableStar1);
            this.groupBoxStr1.Controls.Add(this.User_Pwd2);
            this.groupBoxStr1.Controls.Add(this.User_Pwd);
            this.groupBoxStr1.Controls.Add(this.User_UID);
            this.groupBoxStr1.Controls.Add(this.User_Name);
            this.groupBoxStr1.Controls.Add(this.User_SubID);
            this.groupBoxStr1.Controls.Add(this.User_ComID);
            this.groupBoxStr1.Controls.Add(this.label5);
            this.groupBoxStr1.Controls.Add(this.label4);
            this.groupBoxStr1.Controls.Add(this.label3);
            this.groupBoxStr1.Controls.Add(this.label2);
            this.groupBoxStr1.Controls.Add(this.label1);
            this.groupBoxStr1.Location = new System.Drawing.Point(12, 2);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new System.Drawing.Size(477, 267);
            this.groupBoxStr1.TabIndex = 0;
            this.groupBoxStr1.TabStop = false;
            // 
            // lableStar5
            // 
            this.lableStar5.AutoSize = true;
            this.lableStar5.ForeColor = System.Drawing.Color.Red;
            this.lableStar5.Location = new System.Drawing.Point(291, 211);
            this.lableStar5.Name = "lableStar5";
            this.lableStar5.Size = new System.Drawing.Size(11, 12);
            this.lableStar5.TabIndex = 15;
            this.lableStar5.Text = "*";
            // 
            // lableStar4
            // 
            this.lableStar4.AutoSize = true;
            this.lableStar4.ForeColor = System.Drawing.Color.Red;
            this.lableStar4.Location = new System.Drawing.Point(291, 166);
            this.lableStar4.Name = "lableStar4";
            this.lableStar4.Size = new System.Drawing.Size(11, 12);
            this.lableStar4.TabIndex = 14;
            this.lableStar4.Text = "*";
            // 
            // lableStar3
            // 
            this.lableStar3.AutoSize = true;
            this.lableStar3.ForeColor = System.Drawing.Color.Red;
            this.lableStar3.Location = new System.Drawing.Point(291, 124);
            this.lableStar3.Name = "lableStar3";
            this.lableStar3.Size = new System.Drawing.Size(11, 12);
            this.lableStar3.TabIndex = 13;
            this.lableStar3.Text = "*";
            // 
            // lableStar2
            // 
            this.lableStar2.AutoSize = true;
            this.lableStar2.ForeColor = System.Drawing.Color.Red;
            this.lableStar2.Location = new System.Drawing.Point(346, 46);
            this.lableStar2.Name = "lableStar2";
            this.lableStar2.Size = new System.Drawing.Size(11, 12);
            this.lableStar2.TabIndex = 12;
            this.lableStar2.Text = "*";
            // 
            // lableStar1
            // 
            this.lableStar1.AutoSize = true;
            this.lableStar1.ForeColor = System.Drawing.Color.Red;
            this.lableStar1.Location = new System.Drawing.Point(291, 85);
            this.lableStar1.Name = "lableStar1";
            this.lableStar1.Size = new System.Drawing.Size(11, 12);
            this.lableStar1.TabIndex = 11;
            this.lableStar1.Text = "*";
            // 
            // User_Pwd2
            // 
            this.User_Pwd2.Location = new System.Drawing.Point(142, 208);
            this.User_Pwd2.MaxLength = 20;
            this.User_Pwd2.Name = "User_Pwd2";
            this.User_Pwd2.PasswordChar = '*';
            this.User_Pwd2.Size = new System.Drawing.Size(143, 21);
            this.User_Pwd2.TabIndex = 10;
            // 
            // User_Pwd
            // 
            this.User_Pwd.Location = new System.Drawing.Point(142, 163);
            this.User_Pwd.MaxLength = 20;
            this.User_Pwd.Name = "User_Pwd";
            this.User_Pwd.PasswordChar = '*';
            this.User_Pwd.Size = new System.Drawing.Size(143, 21);
            this.User_Pwd.TabIndex = 9;
            // 
            // User_UID
            // 
            this.User_UID.Location = new System.Drawing.Point(142, 121);
            this.User_UID.MaxLength = 20;
            this.User_UID.Name = "User_UID";
            this.User_UID.Size = new System.Drawing.Size(143, 21);
            this.User_UID.TabIndex = 8;
            // 
            // User_Name
            // 
            this.User_Name.Location = new System.Drawing.Point(142, 82);
            this.User_Name.MaxLength = 20;
            this.User_Name.Name = "User_Name";
            this.User_Name.Size = new System.Drawing.Size(143, 21);
            this.User_Name.TabIndex = 7;
            // 
            // User_SubID
            // 
            this.User_SubID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.User_SubID.FormattingEnabled = true;
            this.User_SubID.Location = new System.Drawing.Point(247, 43);
            this.User_SubID.Name = "User_SubID";
            this.User_SubID.Size = new System.Drawing.Size(93, 20);
            this.User_SubID.TabIndex = 6;
            // 
            // User_ComID
            // 
            this.User_ComID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.User_ComID.FormattingEnabled = true;
            this.User_ComID.Location = new System.Drawing.Point(142, 43);
            this.User_ComID.Name = "User_ComID";
            this.User_ComID.Size = new System.Drawing.Size(99, 20);
            this.User_ComID.TabIndex = 5;
            this.User_ComID.SelectedValueChanged += new System.EventHandler(this.User_ComID_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(63, 211);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "确认密码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(63, 166);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "登陆密码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(63, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "登陆帐号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "员工姓名";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "所属公司";
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(168, 276);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(75, 23);
            this.buttonStr1.TabIndex = 1;
            this.buttonStr1.Text = "保 存";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(292, 275);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(75, 23);
            this.buttonStr2.TabIndex = 2;
            this.buttonStr2.Text = "关 闭";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // UserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 309);
            this.Controls.Add(this.buttonStr2);
            this.Controls.Add(this.buttonStr1);
            this.Controls.Add(this.groupBoxStr1);
            this.Name = "UserInfo";
            this.Text = "添加管理";
            this.Load += new System.EventHandler(this.UserInfo_Load);
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Cyrovan.GroupBoxStr groupBoxStr1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Cyrovan.TextBoxStr User_UID;
        private Cyrovan.TextBoxStr User_Name;
        private Cyrovan.comboBoxStr User_SubID;
        private Cyrovan.comboBoxStr User_ComID;
        private Cyrovan.TextBoxStr User_Pwd2;
        private Cyrovan.TextBoxStr User_Pwd;
        private Cyrovan.ButtonStr buttonStr1;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.LableStar lableStar5;
        private Cyrovan.LableStar lableStar4;
        private Cyrovan.LableStar lableStar3;
        private Cyrovan.LableStar lableStar2;
        private Cyrovan.LableStar lableStar1;
    }
}
