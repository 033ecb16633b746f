/*
 * Backs up the application's Access database, main.mdb under CONST.SystemPath, either to a
 * timestamped file in a fixed backup folder or to a path the user picks. Both routines start
 * Wait.Show on a separate thread and then copy the file. On success or failure they abort that
 * thread, call Wait.Hide and report the outcome or the exception message through
 * Torlavan.Veri.alert. The automatic routine is a public static method, so it can run without this
 * form being open.
 */
namespace ZennoRix.BangZhu
{
    using Cyrovan;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public class BeiFen : FormStr
    {
        private ButtonStr button_Auto;
        private ButtonStr button_Shou;
        private IContainer components = null;
        private GroupBoxStr groupBoxStr1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private SaveFileDialog saveFileDialog;

        public BeiFen()
        {
            this.InitializeComponent();
        }

        private void button_Auto_Click(object sender, EventArgs e)
        {
            Set_AuotBckDB();
        }

        private void button_Shou_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog
            {
                Filter = "ACCESS文件(*.mdb)|*.mdb",
                FileName = "main.mdb",
                RestoreDirectory = true
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = dialog.FileName;
                // A destination whose path contains the program folder as a substring is refused,
                // so the backup cannot be written into the folder that holds the live database.
                if (fileName.IndexOf(CONST.SystemPath) > -1)
                {
                    Torlavan.Veri.alert("请选择别的地址，不要向软件所在的目录备份！", 2);
                }
                else
                {
                    Thread thread = new Thread(new ThreadStart(Wait.Show));
                    try
                    {
                        thread.Start();
                        string sourceFileName = CONST.SystemPath + @"/main.mdb";
                        // File.Copy is called without overwrite, so picking a file name that
                        // already exists raises an exception that the catch below reports.
                        File.Copy(sourceFileName, fileName);
                        thread.Abort();
                        Wait.Hide();
                        Torlavan.Veri.alert("数据自动备份成功！", 1);
                    }
                    catch (Exception exception)
                    {
                        thread.Abort();
                        Wait.Hide();
                        Torlavan.Veri.alert(exception.Message, 2);
                    }
                }
            }
        }

        /// <summary>
        /// Copies main.mdb to D:\zennorix888_backup, or to zennorix888_backup under My Documents
        /// when the D: drive root does not exist, and creates the folder first if it is missing.
        /// </summary>
        public static void Set_AuotBckDB()
        {
            Thread thread = new Thread(new ThreadStart(Wait.Show));
            try
            {
                thread.Start();
                string sourceFileName = CONST.SystemPath + @"/main.mdb";
                string destFileName = @"D:\zennorix888_backup";
                if (Path.IsPathRooted(destFileName) && !Directory.Exists(Path.GetPathRoot(destFileName)))
                {
                    destFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "zennorix888_backup");
                }
                if (!Directory.Exists(destFileName))
                {
                    Directory.CreateDirectory(destFileName);
                }
                // The file name part is the culture-formatted current time with colons, hyphens
                // and slashes removed; spaces and other separators stay. Two backups within the
                // same second get the same name, which makes File.Copy throw into the catch.
                string timeStamp = DateTime.Now.ToString().Replace(":", "");
                timeStamp = timeStamp.Replace("-", "").Replace("/", "");
                destFileName = destFileName + @"/main" + timeStamp + ".mdb";
                File.Copy(sourceFileName, destFileName);
                thread.Abort();
                Wait.Hide();
                Torlavan.Veri.alert("数据自动备份成功！", 1);
            }
            catch (Exception exception)
            {
                thread.Abort();
                Wait.Hide();
                Torlavan.Veri.alert(exception.Message, 2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout: a group box of instruction labels above the two buttons, each
        /// wired to its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxStr1 = new GroupBoxStr();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.button_Auto = new ButtonStr();
            this.button_Shou = new ButtonStr();
            this.saveFileDialog = new SaveFileDialog();
            this.groupBoxStr1.SuspendLayout();
            base.SuspendLayout();
            this.groupBoxStr1.Controls.Add(this.label7);
            this.groupBoxStr1.Controls.Add(this.label6);
            this.groupBoxStr1.Controls.Add(this.label5);
            this.groupBoxStr1.Controls.Add(this.label4);
            this.groupBoxStr1.Controls.Add(this.label3);
            this.groupBoxStr1.Controls.Add(this.label2);
            this.groupBoxStr1.Controls.Add(this.label1);
            this.groupBoxStr1.Location = new Point(12, 12);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new Size(670, 0x158);
            this.groupBoxStr1.TabIndex = 0;
            this.groupBoxStr1.TabStop = false;
            this.groupBoxStr1.Text = "使用说明";
            this.label7.Location = new Point(0x72, 0x103);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x1ca, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "点击后由用户选择备份地址，可以方便的备份到U盘等指定地址。";
            this.label6.Location = new Point(0x72, 0xce);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x1de, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "点击后会自动备份在软件设置好的位置。每次的备份不会重复，会保留历史备份文件。";
            this.label5.Location = new Point(0x25, 0x5f);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x148, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "如需要恢复数据，请通过QQ等通信方式联系货运发人员。";
            this.label4.Location = new Point(0x11, 0x3d);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x256, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "用中定期的进行备份数据操作。以便在发生问题时可以有历史数据进行恢复避免不必要的损失。";
            this.label3.Location = new Point(0x25, 0x1f);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x256, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "系统采用的是ACCESS小型数据库做为数据存储容器。为防止因电脑发生异常，及数据库本身发生异常建议您在使";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label2.Location = new Point(0x26, 0xce);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "自动备份：";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label1.Location = new Point(0x26, 0x103);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "手动备份：";
            this.button_Auto.Location = new Point(0xf5, 0x174);
            this.button_Auto.Name = "button_Auto";
            this.button_Auto.Size = new Size(0x4b, 0x17);
            this.button_Auto.TabIndex = 1;
            this.button_Auto.Text = "自动备份";
            this.button_Auto.UseVisualStyleBackColor = true;
            this.button_Auto.Click += new EventHandler(this.button_Auto_Click);
            this.button_Shou.Location = new Point(360, 0x174);
            this.button_Shou.Name = "button_Shou";
            this.button_Shou.Size = new Size(0x4b, 0x17);
            this.button_Shou.TabIndex = 2;
            this.button_Shou.Text = "手动备份";
            this.button_Shou.UseVisualStyleBackColor = true;
            this.button_Shou.Click += new EventHandler(this.button_Shou_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2b6, 0x1a9);
            base.Controls.Add(this.button_Shou);
            base.Controls.Add(this.button_Auto);
            base.Controls.Add(this.groupBoxStr1);
            base.Name = "BeiFen";
            this.Text = "数据备份";
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
