/*
 * A first-run setup form. On load it reads the OneEndDate value from SystemInfo; if that date is
 * not far enough in the future, it alerts, sets Yes and exits the application. Otherwise it binds
 * the province and city lists from CALMENO.City, and changing the province reloads the cities.
 * Saving checks the inputs and writes the company names and city to Company and SubCompany. It
 * then stores the first non-empty disk model as HDID, starts a WebWs thread with code 200 and sets
 * OneSetup to 'No'. Closing unsaved asks first, then does the same HDID and OneSetup writes with
 * code 201, or cancels the close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Torlavan;
using Cyrovan;

using CALMENO;
using CONST = ZennoRix.CONST;

namespace ZennoRix
{
	/// <summary>
	/// Setup 的摘要说明。
	/// </summary>
	public class Setup : Cyrovan.FormStr
	{
		private System.Windows.Forms.Label label1;
		private Cyrovan.GroupBoxStr groupBoxStr1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private Cyrovan.TextBoxStr Com_Name;
		private Cyrovan.TextBoxStr Com_MainName;
		private System.Windows.Forms.Label label5;
		private Cyrovan.comboBoxStr City;
		private Cyrovan.comboBoxStr Province;
		private Cyrovan.ButtonStr buttonStr1;
		private Cyrovan.LabelGloss labelGloss2;
		private Cyrovan.LabelGloss labelGloss1;
		private Cyrovan.LabelGloss labelGloss3;
		/// <summary>
		/// Set to true when setup is saved or the expiry branch runs, so that Setup_FormClosing
		/// skips its prompt and its writes.
		/// </summary>
		private bool Yes;
		private string  sql ;
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing  )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxStr1 = new Cyrovan.GroupBoxStr();
			this.labelGloss3 = new Cyrovan.LabelGloss();
			this.labelGloss2 = new Cyrovan.LabelGloss();
			this.labelGloss1 = new Cyrovan.LabelGloss();
			this.City = new Cyrovan.comboBoxStr();
			this.Province = new Cyrovan.comboBoxStr();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.Com_Name = new Cyrovan.TextBoxStr();
			this.Com_MainName = new Cyrovan.TextBoxStr();
			this.buttonStr1 = new Cyrovan.ButtonStr();
			this.groupBoxStr1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 10F);
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.label1.Location = new System.Drawing.Point(32, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(700, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "欢迎使用[货运发物流软件],首次运行本系统，请设置以下基本数据，该数据将用于运单打印等环节，详见下注。";
			// 
			// groupBoxStr1
			// 
			this.groupBoxStr1.Controls.Add(this.labelGloss3);
			this.groupBoxStr1.Controls.Add(this.labelGloss2);
			this.groupBoxStr1.Controls.Add(this.labelGloss1);
			this.groupBoxStr1.Controls.Add(this.City);
			this.groupBoxStr1.Controls.Add(this.Province);
			this.groupBoxStr1.Controls.Add(this.label5);
			this.groupBoxStr1.Controls.Add(this.label2);
			this.groupBoxStr1.Controls.Add(this.label3);
			this.groupBoxStr1.Controls.Add(this.Com_Name);
			this.groupBoxStr1.Controls.Add(this.Com_MainName);
			this.groupBoxStr1.Controls.Add(this.label1);
			this.groupBoxStr1.Location = new System.Drawing.Point(12, 3);
			this.groupBoxStr1.Name = "groupBoxStr1";
			this.groupBoxStr1.Size = new System.Drawing.Size(770, 217);
			this.groupBoxStr1.TabIndex = 1;
			this.groupBoxStr1.TabStop = false;
			// 
			// labelGloss3
			// 
			this.labelGloss3.ForeColor = System.Drawing.Color.Gray;
			this.labelGloss3.Location = new System.Drawing.Point(198, 97);
			this.labelGloss3.Name = "labelGloss3";
			this.labelGloss3.Size = new System.Drawing.Size(557, 24);
			this.labelGloss3.TabIndex = 31;
			this.labelGloss3.Text = "填写公司简要名称，系统中均调用此名称，调用于时看起来比较方便，建议控制在4个字以内，比如“北京****公司”可以简写为“北京”";
			// 
			// labelGloss2
			// 
			this.labelGloss2.AutoSize = true;
			this.labelGloss2.ForeColor = System.Drawing.Color.Gray;
			this.labelGloss2.Location = new System.Drawing.Point(354, 154);
			this.labelGloss2.Name = "labelGloss2";
			this.labelGloss2.Size = new System.Drawing.Size(161, 12);
			this.labelGloss2.TabIndex = 30;
			this.labelGloss2.Text = "请选择公司所在的省份及城市";
			// 
			// labelGloss1
			// 
			this.labelGloss1.AutoSize = true;
			this.labelGloss1.ForeColor = System.Drawing.Color.Gray;
			this.labelGloss1.Location = new System.Drawing.Point(354, 48);
			this.labelGloss1.Name = "labelGloss1";
			this.labelGloss1.Size = new System.Drawing.Size(401, 12);
			this.labelGloss1.TabIndex = 29;
			this.labelGloss1.Text = "填写公司名称，该名称主要用于打印各种单据上，如装车运单，客户托单等";
			// 
			// City
			// 
			this.City.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.City.FormattingEnabled = true;
			this.City.Location = new System.Drawing.Point(227, 151);
			this.City.Name = "City";
			this.City.Size = new System.Drawing.Size(121, 20);
			this.City.TabIndex = 27;
			// 
			// Province
			// 
			this.Province.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Province.FormattingEnabled = true;
			this.Province.Location = new System.Drawing.Point(90, 151);
			this.Province.Name = "Province";
			this.Province.Size = new System.Drawing.Size(121, 20);
			this.Province.TabIndex = 26;
			this.Province.SelectedIndexChanged += new System.EventHandler(this.Province_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(19, 154);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 12);
			this.label5.TabIndex = 25;
			this.label5.Text = "所在城市";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(19, 106);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 22;
			this.label2.Text = "公司简称";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(19, 54);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 12);
			this.label3.TabIndex = 21;
			this.label3.Text = "公司全称";
			// 
			// Com_Name
			// 
			this.Com_Name.Location = new System.Drawing.Point(90, 97);
			this.Com_Name.MaxLength = 30;
			this.Com_Name.Name = "Com_Name";
			this.Com_Name.Size = new System.Drawing.Size(100, 21);
			this.Com_Name.TabIndex = 20;
			// 
			// Com_MainName
			// 
			this.Com_MainName.Location = new System.Drawing.Point(90, 45);
			this.Com_MainName.MaxLength = 30;
			this.Com_MainName.Name = "Com_MainName";
			this.Com_MainName.Size = new System.Drawing.Size(258, 21);
			this.Com_MainName.TabIndex = 19;
			// 
			// buttonStr1
			// 
			this.buttonStr1.Location = new System.Drawing.Point(358, 233);
			this.buttonStr1.Name = "buttonStr1";
			this.buttonStr1.Size = new System.Drawing.Size(75, 23);
			this.buttonStr1.TabIndex = 28;
			this.buttonStr1.Text = "设置完毕";
			this.buttonStr1.UseVisualStyleBackColor = true;
			this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
			// 
			// Setup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 268);
			this.Controls.Add(this.buttonStr1);
			this.Controls.Add(this.groupBoxStr1);
			this.Name = "Setup";
			this.ShowInTaskbar = true;
			this.Text = "系统初始化";
			this.Load += new System.EventHandler(this.Setup_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setup_FormClosing);
			this.groupBoxStr1.ResumeLayout(false);
			this.groupBoxStr1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		private System.ComponentModel.IContainer components = null;
		public Setup()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			Yes = false ;
			InitializeComponent();
		}

		private void Setup_Load(object sender, System.EventArgs e)
		{
			sql =  " select sys_value from SystemInfo where sys_key = 'OneEndDate'"; 
			object tempObj = DB.ExecuteScalar_ole(sql);
			string xUseEndDate = "";
			try
			{
				if (tempObj == null)
				{
				}
				else
				{
					xUseEndDate = Convert.ToString( tempObj) ;
				}

				// A null or empty value becomes today's date. Today at midnight minus Now is never
				// positive, so a missing date always takes the expired branch.
				if (xUseEndDate.Equals(""))
				{
					xUseEndDate = DateTime.Today.ToShortDateString();
				}
			}
			catch
			{
				xUseEndDate = DateTime.Today.ToShortDateString();
			}

			// Days truncates the span. With an end date of tomorrow and a time of 10:00 now, the
			// span is 14 hours, so Days is 0 and the version counts as expired. An end date two
			// days ahead gives 38 hours, Days is 1, and the form loads.
			TimeSpan xTimeSpan = Convert.ToDateTime(xUseEndDate) - DateTime.Now;
			if (xTimeSpan.Days <= 0)
			{
				Veri.alert("版本已经过期，无法再初始化，请下载最新版本。", 1);
				// Yes is set before Dispose and Exit so the close path does not ask to confirm.
				Yes= true;
				base.Dispose();
				Application.Exit();
			}
			else
			{
				CALMENO.City xCity = new CALMENO.City();
				Province.DataSource = xCity.Get_ProvinceSelect();
				Province.DisplayMember = "city_province";
				Province.ValueMember = "city_province";
				// Starts with the empty province name, which is the same value
				// Province_SelectedIndexChanged passes when index 0 is selected.
				City.DataSource = xCity.Get_CitySelect("");
				City.DisplayMember = "city_name";
				City.ValueMember = "city_id";
			}
		}

		private void Setup_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if( Yes == false)
			{
				if( MessageBox.Show("确定现在不初始化系统？","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question) 
					== DialogResult.Yes)
				{
					string xHDID ="";
					System.Management.ManagementClass cimobject = new System.Management.ManagementClass("Win32_DiskDrive");
					System.Management.ManagementObjectCollection moc = cimobject.GetInstances();
					// Stops at the first drive whose Model is non-empty. If none is non-empty, the
					// last value read is kept.
					foreach (System.Management.ManagementObject mo in moc)
					{
						xHDID = (string)mo.Properties["Model"].Value;
						if (!xHDID.Equals(""))
							break;
					}
					// The HDID and OneSetup writes happen even though the user declined setup, and
					// Com_MainName is cleared before WebWs(201) is sent.
					CONST.HDID = xHDID;
					sql = " update SystemInfo set sys_value = '" + xHDID.Replace("'", "''") + "' where (sys_key = 'HDID')";
					DB.ExecuteNonQuery_ole(sql);//4 更新硬盘特征码


					CONST.Com_MainName ="" ;
					WebWs xWebWs = new WebWs(201);
					// The thread is started and never joined, so the close goes on without waiting
					// for Send_WsInfo.
					System.Threading.Thread xThread = new System.Threading.Thread(xWebWs.Send_WsInfo);
					xThread.Start();

					sql = " update SystemInfo set  sys_value ='No' where sys_key = 'OneSetup'";
					DB.ExecuteNonQuery_ole(sql);
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		private void Province_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string xProvince = "";
			// Index 0 is treated as "no province", and buttonStr1_Click rejects it too with its <=
			// 0 check.
			if (Province.SelectedIndex != 0)
			{
				xProvince = Province.Text;
			}

			CALMENO.City xCity = new CALMENO.City();
			City.DataSource =  xCity.Get_CitySelect(xProvince);
		}

		private void buttonStr1_Click(object sender, System.EventArgs e)
		{
			if (Province.SelectedIndex <= 0)
			{
				MessageBox.Show("请选择省份！","提示",MessageBoxButtons.OK,MessageBoxIcon.Question);
				Province.Focus();
				return ;
			}
			if (City.SelectedIndex < 0)
			{
				MessageBox.Show("请选择公司所在城市！","提示",MessageBoxButtons.OK,MessageBoxIcon.Question);
				City.Focus();
				return ;
			}	
			string xCityID = City.SelectedValue.ToString();

			// Ini.left caps each name at 30 characters, the same as the text boxes' MaxLength.
			string xCom_MainName = Ini.left(Com_MainName.Text,30);
			string xCom_Name = Ini.left ( Com_Name.Text,30);

			if (xCom_MainName.Equals(""))
			{
				MessageBox.Show("请输入公司名称！","提示",MessageBoxButtons.OK,MessageBoxIcon.Question);
				Com_MainName.Focus();
				return ;
			}
			if (xCom_Name.Equals(""))
			{
				MessageBox.Show("请输入公司简称！","提示",MessageBoxButtons.OK,MessageBoxIcon.Question);
				Com_Name.Focus();
				return ;
			}
			if(MessageBox.Show("确定保存设置？","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
			{
				// Single quotes are doubled so each value stays inside its SQL string literal. The
				// row with com_id=1 is the one updated.
				sql = " update Company set Com_Name ='" + xCom_Name.Replace("'", "''") + "', Com_MainName ='" +   xCom_MainName.Replace("'", "''") 
					+"', Com_CityID ='" + xCityID.Replace("'", "''") +"'  where com_id=1";
				// CONST.Com_MainName is set before the update runs, so it holds the new name even
				// if the write fails.
				CONST.Com_MainName = xCom_MainName ;
				DB.ExecuteNonQuery_ole(sql);
				
				sql = " update SubCompany set  Sub_Name = '" + xCom_Name.Replace("'", "''") +"'  Where sub_id = 1";
				DB.ExecuteNonQuery_ole(sql);

				string xHDID ="";
				System.Management.ManagementClass cimobject = new System.Management.ManagementClass("Win32_DiskDrive");
				System.Management.ManagementObjectCollection moc = cimobject.GetInstances();
				foreach (System.Management.ManagementObject mo in moc)
				{
					xHDID = (string)mo.Properties["Model"].Value;
					if (!xHDID.Equals(""))
						break;
				}

				sql = " update SystemInfo set sys_value = '" + xHDID.Replace("'", "''") + "' where (sys_key = 'HDID')";
				CONST.HDID = xHDID;
				DB.ExecuteNonQuery_ole(sql);//4 更新硬盘特征码

				WebWs xWebWs = new WebWs(200);
				System.Threading.Thread xThread = new System.Threading.Thread(xWebWs.Send_WsInfo);
				xThread.Start();

				sql = " update SystemInfo set  sys_value ='No' where sys_key = 'OneSetup'";
				DB.ExecuteNonQuery_ole(sql);// 6 初始化完毕
				Veri.alert("设置保存成功！", 1);
				// Yes must be true before Close, or FormClosing would prompt again and repeat the
				// HDID and OneSetup writes with code 201.
				Yes = true;
				this.Close();
			}
		}

	}
}
