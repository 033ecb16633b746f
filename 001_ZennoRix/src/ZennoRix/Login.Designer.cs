namespace ZennoRix
{
    partial class Login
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.groupBoxStr1 = new Cyrovan.GroupBoxStr();
            this.User_Pwd = new Cyrovan.TextBoxStr();
            this.User_UID = new Cyrovan.TextBoxStr();
            this.label2 = new System.Windows.Forms.Label();
            this.帐号 = new System.Windows.Forms.Label();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBoxStr1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxStr1
            // 
            this.groupBoxStr1.Controls.Add(this.User_Pwd);
            this.groupBoxStr1.Controls.Add(this.User_UID);
            this.groupBoxStr1.Controls.Add(this.label2);
            this.groupBoxStr1.Controls.Add(this.帐号);
            this.groupBoxStr1.Location = new System.Drawing.Point(12, 80);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new System.Drawing.Size(316, 94);
            this.groupBoxStr1.TabIndex = 0;
            this.groupBoxStr1.TabStop = false;
            // 
            // User_Pwd
            // 
            this.User_Pwd.Location = new System.Drawing.Point(96, 61);
            this.User_Pwd.Name = "User_Pwd";
            this.User_Pwd.PasswordChar = '*';
            this.User_Pwd.Size = new System.Drawing.Size(140, 21);
            this.User_Pwd.TabIndex = 3;
            // 
            // User_UID
            // 
            this.User_UID.Location = new System.Drawing.Point(96, 20);
            this.User_UID.Name = "User_UID";
            this.User_UID.Size = new System.Drawing.Size(140, 21);
            this.User_UID.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "密码";
            // 
            // 帐号
            // 
            this.帐号.AutoSize = true;
            this.帐号.Location = new System.Drawing.Point(37, 23);
            this.帐号.Name = "帐号";
            this.帐号.Size = new System.Drawing.Size(29, 12);
            this.帐号.TabIndex = 0;
            this.帐号.Text = "帐号";
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(86, 190);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(75, 23);
            this.buttonStr1.TabIndex = 1;
            this.buttonStr1.Text = "登 录";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(198, 190);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(75, 23);
            this.buttonStr2.TabIndex = 2;
            this.buttonStr2.Text = "关 闭";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-3, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(350, 75);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 225);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonStr2);
            this.Controls.Add(this.buttonStr1);
            this.Controls.Add(this.groupBoxStr1);
            this.Name = "Login";
            this.ShowInTaskbar = true;
            this.Text = "欢迎使用货运发 请登录";
            this.Load += new System.EventHandler(this.Login_Load);
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private Cyrovan.GroupBoxStr groupBoxStr1;
        private Cyrovan.TextBoxStr User_Pwd;
        private Cyrovan.TextBoxStr User_UID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label 帐号;
        private Cyrovan.ButtonStr buttonStr1;
        private Cyrovan.ButtonStr buttonStr2;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
