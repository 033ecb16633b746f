/*
 * Creates or edits one row of the SubCompany table through a modal dialog. The constructor stores
 * an id, where zero means a new row. On load the form fills the company drop-down and, for a
 * nonzero id, copies that row's columns into the controls. The save button validates the company
 * and name, builds an insert or update statement from the field text, asks for confirmation, runs
 * it, sets DialogResult to Yes and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using CALMENO;
using Torlavan;

namespace ZennoRix.SheZhi
{
    public class SubInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// The MaxLength values cap input at 30 characters for the name, 4 for the code, 50 for
		/// phone and address, and 13 for fax. The company list is DropDownList, so only listed
		/// companies can be picked.
		/// </summary>
		private void InitializeComponent()
		{
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.groupBoxStr1 = new Cyrovan.GroupBoxStr();
            this.labelGloss1 = new Cyrovan.LabelGloss();
            this.labelGloss2 = new Cyrovan.LabelGloss();
            this.lableStar2 = new Cyrovan.LableStar();
            this.lableStar1 = new Cyrovan.LableStar();
            this.labelGloss4 = new Cyrovan.LabelGloss();
            this.Sub_Address = new Cyrovan.TextBoxStr();
            this.Sub_Fax = new Cyrovan.TextBoxStr();
            this.Sub_tel = new Cyrovan.TextBoxStr();
            this.Sub_Short = new Cyrovan.TextBoxStr();
            this.Sub_ifcenter = new Cyrovan.RadioButtonStr();
            this.Sub_ifcenter_No = new Cyrovan.RadioButtonStr();
            this.Sub_Name = new Cyrovan.TextBoxStr();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Sub_ComID = new Cyrovan.comboBoxStr();
            this.groupBoxStr1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(430, 321);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(76, 23);
            this.buttonStr2.TabIndex = 2;
            this.buttonStr2.Text = "关 闭";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(297, 321);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(76, 23);
            this.buttonStr1.TabIndex = 1;
            this.buttonStr1.Text = "保 存";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // groupBoxStr1
            // 
            this.groupBoxStr1.Controls.Add(this.labelGloss1);
            this.groupBoxStr1.Controls.Add(this.labelGloss2);
            this.groupBoxStr1.Controls.Add(this.lableStar2);
            this.groupBoxStr1.Controls.Add(this.lableStar1);
            this.groupBoxStr1.Controls.Add(this.labelGloss4);
            this.groupBoxStr1.Controls.Add(this.Sub_Address);
            this.groupBoxStr1.Controls.Add(this.Sub_Fax);
            this.groupBoxStr1.Controls.Add(this.Sub_tel);
            this.groupBoxStr1.Controls.Add(this.Sub_Short);
            this.groupBoxStr1.Controls.Add(this.Sub_ifcenter);
            this.groupBoxStr1.Controls.Add(this.Sub_ifcenter_No);
            this.groupBoxStr1.Controls.Add(this.Sub_Name);
            this.groupBoxStr1.Controls.Add(this.label8);
            this.groupBoxStr1.Controls.Add(this.label7);
            this.groupBoxStr1.Controls.Add(this.label6);
            this.groupBoxStr1.Controls.Add(this.label5);
            this.groupBoxStr1.Controls.Add(this.label3);
            this.groupBoxStr1.Controls.Add(this.label2);
            this.groupBoxStr1.Controls.Add(this.label1);
            this.groupBoxStr1.Controls.Add(this.Sub_ComID);
            this.groupBoxStr1.Location = new System.Drawing.Point(7, 1);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new System.Drawing.Size(743, 314);
            this.groupBoxStr1.TabIndex = 0;
            this.groupBoxStr1.TabStop = false;
            // 
            // labelGloss1
            // 
            this.labelGloss1.AutoSize = true;
            this.labelGloss1.ForeColor = System.Drawing.Color.Gray;
            this.labelGloss1.Location = new System.Drawing.Point(401, 64);
            this.labelGloss1.Name = "labelGloss1";
            this.labelGloss1.Size = new System.Drawing.Size(329, 12);
            this.labelGloss1.TabIndex = 42;
            this.labelGloss1.Text = "以地理位置，或日常用名命名，如“中关村”，“大红门”等";
            // 
            // labelGloss2
            // 
            this.labelGloss2.AutoSize = true;
            this.labelGloss2.ForeColor = System.Drawing.Color.Gray;
            this.labelGloss2.Location = new System.Drawing.Point(264, 24);
            this.labelGloss2.Name = "labelGloss2";
            this.labelGloss2.Size = new System.Drawing.Size(137, 12);
            this.labelGloss2.TabIndex = 41;
            this.labelGloss2.Text = "选择收货站所属的分公司";
            // 
            // lableStar2
            // 
            this.lableStar2.AutoSize = true;
            this.lableStar2.ForeColor = System.Drawing.Color.Red;
            this.lableStar2.Location = new System.Drawing.Point(384, 64);
            this.lableStar2.Name = "lableStar2";
            this.lableStar2.Size = new System.Drawing.Size(11, 12);
            this.lableStar2.TabIndex = 39;
            this.lableStar2.Text = "*";
            // 
            // lableStar1
            // 
            this.lableStar1.AutoSize = true;
            this.lableStar1.ForeColor = System.Drawing.Color.Red;
            this.lableStar1.Location = new System.Drawing.Point(247, 24);
            this.lableStar1.Name = "lableStar1";
            this.lableStar1.Size = new System.Drawing.Size(11, 12);
            this.lableStar1.TabIndex = 38;
            this.lableStar1.Text = "*";
            // 
            // labelGloss4
            // 
            this.labelGloss4.AutoSize = true;
            this.labelGloss4.ForeColor = System.Drawing.Color.Gray;
            this.labelGloss4.Location = new System.Drawing.Point(162, 130);
            this.labelGloss4.Name = "labelGloss4";
            this.labelGloss4.Size = new System.Drawing.Size(503, 12);
            this.labelGloss4.TabIndex = 37;
            this.labelGloss4.Text = "建议按公司下属收货站数量进行编号，如1,2,3... 。系统自动生成各种单号时也会用到该编号";
            // 
            // Sub_Address
            // 
            this.Sub_Address.Location = new System.Drawing.Point(120, 248);
            this.Sub_Address.MaxLength = 50;
            this.Sub_Address.Name = "Sub_Address";
            this.Sub_Address.Size = new System.Drawing.Size(258, 21);
            this.Sub_Address.TabIndex = 16;
            // 
            // Sub_Fax
            // 
            this.Sub_Fax.Location = new System.Drawing.Point(120, 209);
            this.Sub_Fax.MaxLength = 13;
            this.Sub_Fax.Name = "Sub_Fax";
            this.Sub_Fax.Size = new System.Drawing.Size(141, 21);
            this.Sub_Fax.TabIndex = 15;
            // 
            // Sub_tel
            // 
            this.Sub_tel.Location = new System.Drawing.Point(120, 170);
            this.Sub_tel.MaxLength = 50;
            this.Sub_tel.Name = "Sub_tel";
            this.Sub_tel.Size = new System.Drawing.Size(258, 21);
            this.Sub_tel.TabIndex = 14;
            // 
            // Sub_Short
            // 
            this.Sub_Short.Location = new System.Drawing.Point(120, 127);
            this.Sub_Short.MaxLength = 4;
            this.Sub_Short.Name = "Sub_Short";
            this.Sub_Short.Size = new System.Drawing.Size(36, 21);
            this.Sub_Short.TabIndex = 13;
            // 
            // Sub_ifcenter
            // 
            this.Sub_ifcenter.AutoSize = true;
            this.Sub_ifcenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub_ifcenter.Location = new System.Drawing.Point(185, 97);
            this.Sub_ifcenter.Name = "Sub_ifcenter";
            this.Sub_ifcenter.Size = new System.Drawing.Size(59, 16);
            this.Sub_ifcenter.TabIndex = 12;
            this.Sub_ifcenter.TabStop = true;
            this.Sub_ifcenter.Text = "主站点";
            this.Sub_ifcenter.UseVisualStyleBackColor = true;
            // 
            // Sub_ifcenter_No
            // 
            this.Sub_ifcenter_No.AutoSize = true;
            this.Sub_ifcenter_No.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub_ifcenter_No.Location = new System.Drawing.Point(120, 97);
            this.Sub_ifcenter_No.Name = "Sub_ifcenter_No";
            this.Sub_ifcenter_No.Size = new System.Drawing.Size(59, 16);
            this.Sub_ifcenter_No.TabIndex = 11;
            this.Sub_ifcenter_No.TabStop = true;
            this.Sub_ifcenter_No.Text = "分站点";
            this.Sub_ifcenter_No.UseVisualStyleBackColor = true;
            // 
            // Sub_Name
            // 
            this.Sub_Name.Location = new System.Drawing.Point(120, 61);
            this.Sub_Name.MaxLength = 30;
            this.Sub_Name.Name = "Sub_Name";
            this.Sub_Name.Size = new System.Drawing.Size(258, 21);
            this.Sub_Name.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 251);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "地址";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 212);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "传真";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 170);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "电话";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "收货点编号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "收货点类别";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "收货点名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "所属公司";
            // 
            // Sub_ComID
            // 
            this.Sub_ComID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sub_ComID.FormattingEnabled = true;
            this.Sub_ComID.Location = new System.Drawing.Point(120, 21);
            this.Sub_ComID.Name = "Sub_ComID";
            this.Sub_ComID.Size = new System.Drawing.Size(121, 20);
            this.Sub_ComID.TabIndex = 0;
            // 
            // SubInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 356);
            this.Controls.Add(this.buttonStr2);
            this.Controls.Add(this.buttonStr1);
            this.Controls.Add(this.groupBoxStr1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收货点信息";
            this.Load += new System.EventHandler(this.SubInfo_Load);
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
        private System.ComponentModel.IContainer components = null;
        private Cyrovan.GroupBoxStr groupBoxStr1;
        private Cyrovan.TextBoxStr Sub_Address;
        private Cyrovan.TextBoxStr Sub_Fax;
        private Cyrovan.TextBoxStr Sub_tel;
        private Cyrovan.TextBoxStr Sub_Short;
        private Cyrovan.RadioButtonStr Sub_ifcenter;
        private Cyrovan.RadioButtonStr Sub_ifcenter_No;
        private Cyrovan.TextBoxStr Sub_Name;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label3;
        private Label label2;
        private Label label1;
        private Cyrovan.comboBoxStr Sub_ComID;
        private Cyrovan.ButtonStr buttonStr2;
        private Cyrovan.ButtonStr buttonStr1;
        private Cyrovan.LabelGloss labelGloss4;
        private Cyrovan.LableStar lableStar2;
        private Cyrovan.LableStar lableStar1;
        private Cyrovan.LabelGloss labelGloss2;
        private Cyrovan.LabelGloss labelGloss1;



        /// <summary>
        /// Zero selects new-row mode, and any other value is the sub_id to edit. Both Load and the
        /// save handler read it, so it must be set before the form loads.
        /// </summary>
        private int id;

        public SubInfo(int get_id)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            id = get_id;
        }

        private void SubInfo_Load(object sender, EventArgs e)
        {
            Fun f = new Fun();

            Sub_ComID.DataSource = f.Get_ComSelect();
            Sub_ComID.ValueMember = "Com_ID";
            Sub_ComID.DisplayMember = "Com_Name";


            if (id == 0)
            {
                this.Text = "新建收货点";
            }
            else
            {
                this.Text = "修改收货点";
                #region 读取数据
                string sql = "select * from SubCompany where sub_id=" + id.ToString();
                DataTable dt = DB.ExecuteDataTable_ole(sql);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    Sub_Name.Text = dr["Sub_Name"].ToString();
                    Sub_Short.Text = dr["Sub_Short"].ToString();
                    Sub_tel.Text = dr["Sub_tel"].ToString();
                    Sub_Fax.Text = dr["Sub_Fax"].ToString();
                    Sub_Address.Text = dr["Sub_Address"].ToString();

                    // Only the text "1" checks the main-site button. Any other value, including an
                    // empty one, checks the branch button, so one of the two always ends up
                    // selected when editing.
                    if (dr["Sub_ifcenter"].ToString() == "1")
                    {
                        Sub_ifcenter.Checked = true;
                    }
                    else
                    {
                        Sub_ifcenter_No.Checked = true;
                    }

                    Sub_ComID.SelectedValue = dr["Sub_ComID"];
                }
                else
                {
                    MessageBox.Show("数据已不存在！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A deleted or missing row closes the dialog at once, and DialogResult is not
                    // set to Yes on this path.
                    this.Close();
                }
                #endregion
            }
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            #region 变量获取
            // With no selection the value falls back to "0", which the check below rejects. The
            // value is placed in the SQL unquoted, as a number.
            string Sub_ComID_ = Sub_ComID.SelectedValue == null ? "0" : Sub_ComID.SelectedValue.ToString();
            // Doubling single quotes keeps the text inside its quoted SQL literal; for example,
            // O'Hare becomes O''Hare.
            string Sub_Name_ = Ini.left(Sub_Name.Text).Replace("'", "''");
            string Sub_Short_ = Ini.left(Sub_Short.Text).Replace("'", "''");
            string Sub_tel_ = Ini.left(Sub_tel.Text).Replace("'", "''");
            string Sub_Fax_ = Ini.left(Sub_Fax.Text).Replace("'", "''");
            string Sub_Address_ = Ini.left(Sub_Address.Text).Replace("'", "''");
            // If neither button is checked, which happens for a new row, the value is 0, the same
            // as a branch site.
            string Sub_ifcenter_ =  Sub_ifcenter.Checked ? "1" : "0";
            #endregion

            // The company is checked before the name, and only the first failure is reported.
            // Focus moves to that control, and nothing is saved.
            if (Sub_ComID_ == "0")
            {
                MessageBox.Show("请选择所属公司", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                Sub_ComID.Focus();
            }
            else if (Sub_Name_.Equals(""))
            {
                MessageBox.Show("请输入收货点名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                Sub_Name.Focus();
            }
            else
            {
                string sql = "";
                #region sql语句
                // The id chooses the statement: zero inserts a new row, and any other value
                // updates the row whose sub_id equals id.
                if (id == 0)
                {
                    sql = " insert into SubCompany (Sub_ComID,Sub_Name,Sub_Short,Sub_tel,Sub_Fax,Sub_Address,Sub_ifcenter) values ( "
                       + Sub_ComID_
                       + ",'" + Sub_Name_ + "'"
                       + ",'" + Sub_Short_ + "'"
                       + ",'" + Sub_tel_ + "'"
                       + ",'" + Sub_Fax_ + "', '" + Sub_Address_ + "'"
                       + "," + Sub_ifcenter_ + " )";
                }
                else
                {
                    sql = " update SubCompany set "
                        + " Sub_ComID = " + Sub_ComID_
                        + ", Sub_Name = '" + Sub_Name_ + "'"
                        + ", Sub_Short = '" + Sub_Short_ + "'"
                        + ", Sub_tel = '" + Sub_tel_ + "'"
                        + ", Sub_Fax = '" + Sub_Fax_ + "'"
                        + ", Sub_Address = '" + Sub_Address_ + "'"
                        + ", Sub_ifcenter = " + Sub_ifcenter_ + " "
                        + " Where sub_id = " + id.ToString() + " ";
                }


                #endregion
                #region 保存并退出
                // If the user answers No, the statement is dropped and the dialog stays open with
                // its entries intact.
                if (MessageBox.Show("确定要保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DB.ExecuteNonQuery_ole(sql);
                    MessageBox.Show("保存成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // DialogResult is set to Yes only after the statement runs, so the opener can
                    // tell that a save happened.
                    DialogResult = DialogResult.Yes;
                    this.Close();
                }
                #endregion
            }
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            // Closes without saving and without setting DialogResult.
            this.Close();
        }
    }
}
