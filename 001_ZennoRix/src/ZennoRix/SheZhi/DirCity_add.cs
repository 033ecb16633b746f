/*
 * Dialog for adding cities to one route: it lists active cities not yet linked to the route id,
 * lets the user tick rows, and inserts a dirinfo_city row for each ticked city. The grid starts
 * empty and is filled by searching by province or city name; each search rebinds a fresh table,
 * which clears earlier ticks. The caller sees DialogResult.Yes only when at least one city was
 * inserted.
 */
using CALMENO;
using Cyrovan;
using Torlavan;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZennoRix.SheZhi
{
    public class DirCity_add : Form
    {
        private IContainer components = null;
        private DataGridView Grid;
        private comboBoxStr select_pro;
        private ButtonStr buttonStr1;
        private TextBoxStr select_city;
        private Label label1;
        private ButtonStr buttonStr2;
        private ButtonStr buttonStr3;

        private ButtonStr buttonStr4;
        /// <summary>
        /// Route id received from the caller; used to exclude cities already linked and as
        /// dct_dirId for inserts.
        /// </summary>
        private int id;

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
            this.Grid = new Cyrovan.DataGridViewStr();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonStr4 = new Cyrovan.ButtonStr();
            this.buttonStr3 = new Cyrovan.ButtonStr();
            this.buttonStr2 = new Cyrovan.ButtonStr();
            this.select_city = new Cyrovan.TextBoxStr();
            this.buttonStr1 = new Cyrovan.ButtonStr();
            this.select_pro = new Cyrovan.comboBoxStr();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(3, 41);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(309, 282);
            this.Grid.TabIndex = 0;
            this.Grid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_CellMouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(202, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "市";
            // 
            // buttonStr4
            // 
            this.buttonStr4.Location = new System.Drawing.Point(214, 333);
            this.buttonStr4.Name = "buttonStr4";
            this.buttonStr4.Size = new System.Drawing.Size(60, 23);
            this.buttonStr4.TabIndex = 7;
            this.buttonStr4.Text = "关 闭";
            this.buttonStr4.UseVisualStyleBackColor = true;
            this.buttonStr4.Click += new System.EventHandler(this.buttonStr4_Click);
            // 
            // buttonStr3
            // 
            this.buttonStr3.Location = new System.Drawing.Point(130, 334);
            this.buttonStr3.Name = "buttonStr3";
            this.buttonStr3.Size = new System.Drawing.Size(57, 23);
            this.buttonStr3.TabIndex = 6;
            this.buttonStr3.Text = "全 选";
            this.buttonStr3.UseVisualStyleBackColor = true;
            this.buttonStr3.Click += new System.EventHandler(this.buttonStr3_Click);
            // 
            // buttonStr2
            // 
            this.buttonStr2.Location = new System.Drawing.Point(43, 334);
            this.buttonStr2.Name = "buttonStr2";
            this.buttonStr2.Size = new System.Drawing.Size(60, 23);
            this.buttonStr2.TabIndex = 5;
            this.buttonStr2.Text = "确 定";
            this.buttonStr2.UseVisualStyleBackColor = true;
            this.buttonStr2.Click += new System.EventHandler(this.buttonStr2_Click);
            // 
            // select_city
            // 
            this.select_city.Location = new System.Drawing.Point(96, 12);
            this.select_city.Name = "select_city";
            this.select_city.Size = new System.Drawing.Size(100, 21);
            this.select_city.TabIndex = 3;
            // 
            // buttonStr1
            // 
            this.buttonStr1.Location = new System.Drawing.Point(237, 9);
            this.buttonStr1.Name = "buttonStr1";
            this.buttonStr1.Size = new System.Drawing.Size(65, 23);
            this.buttonStr1.TabIndex = 2;
            this.buttonStr1.Text = "查 询";
            this.buttonStr1.UseVisualStyleBackColor = true;
            this.buttonStr1.Click += new System.EventHandler(this.buttonStr1_Click);
            // 
            // select_pro
            // 
            this.select_pro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.select_pro.FormattingEnabled = true;
            this.select_pro.Location = new System.Drawing.Point(3, 12);
            this.select_pro.Name = "select_pro";
            this.select_pro.Size = new System.Drawing.Size(87, 20);
            this.select_pro.TabIndex = 1;
            // 
            // DirCity_add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 369);
            this.Controls.Add(this.buttonStr4);
            this.Controls.Add(this.buttonStr3);
            this.Controls.Add(this.buttonStr2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.select_city);
            this.Controls.Add(this.buttonStr1);
            this.Controls.Add(this.select_pro);
            this.Controls.Add(this.Grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DirCity_add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加线路包含城市";
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DirCity_add(int get_id)
        {
            this.InitializeComponent();
            this.id = get_id;
            // The (1=2) condition matches nothing, so this query only supplies the city columns
            // and the grid opens with no rows.
            string sql = "SELECT * FROM city WHERE (1=2) and city_id not in(SELECT dct_cityId FROM dirinfo_city WHERE (dct_dirId = " + this.id.ToString() + ")) and (city_ifdel <> 1) ORDER BY city_name";
            DataTable dt = DB.ExecuteDataTable_ole(sql);
            // Auto-increment row number starting at 1 and rising by 1; merging the query result
            // fills it as rows are copied, numbering the rows 1, 2, 3 and so on.
            DataColumn dc = new DataColumn("ID", Type.GetType("System.Int32"));
            dc.AutoIncrement = true;
            dc.AutoIncrementSeed = 1L;
            dc.AutoIncrementStep = 1L;
            dc.AllowDBNull = false;
            DataTable dtt = new DataTable();
            dtt.Columns.Add(dc);
            dtt.Merge(dt);
            // With AutoGenerateColumns off, these four unbound columns are mapped to data fields
            // by DataPropertyName below; the check box column added next becomes the fifth and has
            // no data field.
            this.Grid.ColumnCount = 4;
            this.Grid.Width = base.Width - 22;
            this.Grid.AutoGenerateColumns = false;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid.MultiSelect = false;
            this.Grid.DataSource = dtt;
            this.Grid.RowHeadersWidth = 20;
            this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DataGridViewCheckBoxColumn select_id = new DataGridViewCheckBoxColumn();
            select_id.HeaderText = "选择";
            select_id.Name = "select_id";
            this.Grid.Columns.Add(select_id);
            this.Grid.Columns[0].Name = "序号";
            this.Grid.Columns[0].DataPropertyName = "ID";
            this.Grid.Columns[1].Name = "省份";
            this.Grid.Columns[1].DataPropertyName = "city_province";
            this.Grid.Columns[2].Name = "城市";
            this.Grid.Columns[2].DataPropertyName = "city_name";
            this.Grid.Columns[3].Name = "city_id";
            this.Grid.Columns[3].DataPropertyName = "city_id";
            // city_id stays hidden but is read back when inserting.
            this.Grid.Columns[3].Visible = false;
            CALMENO.City city = new CALMENO.City();
            // Province list from CALMENO.City fills the drop-down, with the province text as both
            // display and value.
            this.select_pro.DataSource = city.Get_ProvinceSelect();
            this.select_pro.DisplayMember = "city_province";
            this.select_pro.ValueMember = "city_province";
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            string select_pro1 = this.select_pro.SelectedValue.ToString();
            string text = Ini.left(this.select_city.Text);
            // A search needs a province other than the placeholder text or a non-empty city name.
            if (select_pro1.Equals("请选择省份") && text.Equals(""))
            {
                MessageBox.Show("必须选择一种查询方式，请选择省份或输入城市名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            string where = "";
            if (!select_pro1.Equals("请选择省份"))
            {
                where += " AND (city_province='" + select_pro1.Replace("'", "''") + "') ";
            }
            if (!text.Equals(""))
            {
                where = " AND (city_name like '%" + text.Replace("'", "''") + "%')";
            }
            string sql = "SELECT * FROM city WHERE  city_id not in(SELECT dct_cityId FROM dirinfo_city WHERE (dct_dirId = " + this.id.ToString() + ")) and (city_ifdel <> 1) " + where + " ORDER BY city_name";
            DataTable dt = DB.ExecuteDataTable_ole(sql);
            System.Data.DataColumn dc = new DataColumn("ID", Type.GetType("System.Int32"));
            dc.AutoIncrement = true;
            dc.AutoIncrementSeed = 1L;
            dc.AutoIncrementStep = 1L;
            dc.AllowDBNull = false;
            System.Data.DataTable dtt = new DataTable();
            dtt.Columns.Add(dc);
            dtt.Merge(dt);
            this.Grid.DataSource = dtt;
        }

        private void buttonStr4_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for header clicks, which are ignored.
            if (e.RowIndex > -1)
            {
                // A click anywhere in the row flips its check box; an unset cell converts to
                // false, so the first click ticks it.
                this.Grid.Rows[e.RowIndex].Cells["select_id"].Value = !Convert.ToBoolean(this.Grid.Rows[e.RowIndex].Cells["select_id"].Value);
            }
        }

        private void buttonStr3_Click(object sender, EventArgs e)
        {
            // Ticks every row returned by the last search.
            for (int i = 0; i < this.Grid.Rows.Count; i++)
            {
                this.Grid.Rows[i].Cells["select_id"].Value = true;
            }
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            // A separate thread shows the wait indicator while the inserts run on the UI thread;
            // it is stopped and hidden afterwards.
            System.Threading.Thread wait = new System.Threading.Thread(Wait.Show);
            wait.Start();
            int cout = 0;
            for (int i = 0; i < this.Grid.Rows.Count; i++)
            {
                // The check box value is compared as the string "True"; cells never clicked are
                // null and skipped.
                if (this.Grid.Rows[i].Cells["select_id"].Value != null && this.Grid.Rows[i].Cells["select_id"].Value.ToString() == "True")
                {
                    string sql = " INSERT INTO dirinfo_city (dct_dirId,dct_cityId,dct_comId) values (" + this.id.ToString() + "," + this.Grid.Rows[i].Cells["city_id"].Value + "," + CONST.User_ComId + ")";
                    DB.ExecuteNonQuery_ole(sql);
                    // Counts inserts so an empty selection can be reported instead of closing.
                    cout++;
                }
            }
            wait.Abort();
            Wait.Hide();
            if (cout == 0)
            {
                MessageBox.Show("没有选中的数据！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            MessageBox.Show("保存成功!", "提示");
            base.DialogResult = DialogResult.Yes;
            base.Close();
        }
    }
}
