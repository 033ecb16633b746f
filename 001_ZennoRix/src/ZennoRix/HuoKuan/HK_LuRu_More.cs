/*
 * A dialog that lists a given set of orders, shows how many there are and the sum of their
 * `ord_HKRmb` amounts, and on confirmation writes one update per order. The constructor stores the
 * id string and builds the grid columns; the `Load` handler then queries, binds and totals;
 * `button_Save_Click` walks the bound rows to update and log each one. The columns must exist
 * before the `Load` handler binds data, because automatic column generation is turned off.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZennoRix.HuoKuan
{
    public class HK_LuRu_More : Cyrovan.FormStr
    {
        private Cyrovan.DataGridViewStr Grid;
        private Cyrovan.ButtonStr button_Save;
        private Cyrovan.GroupBoxStr groupBoxStr1;
        private Cyrovan.ButtonStr button_Close;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_hk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_num;
        /// <summary>
        /// Id string from the constructor, passed unchanged to `Get_HK_LuRu_More` on load; its
        /// format is whatever that query expects.
        /// </summary>
        private string ord_ids;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.Grid = new Cyrovan.DataGridViewStr();
            this.button_Save = new Cyrovan.ButtonStr();
            this.groupBoxStr1 = new Cyrovan.GroupBoxStr();
            this.label_hk = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_num = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Close = new Cyrovan.ButtonStr();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.groupBoxStr1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(3, 4);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(688, 386);
            this.Grid.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(246, 444);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 1;
            this.button_Save.Text = "确定收款";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // groupBoxStr1
            // 
            this.groupBoxStr1.Controls.Add(this.label_hk);
            this.groupBoxStr1.Controls.Add(this.label4);
            this.groupBoxStr1.Controls.Add(this.label_num);
            this.groupBoxStr1.Controls.Add(this.label1);
            this.groupBoxStr1.Location = new System.Drawing.Point(3, 394);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new System.Drawing.Size(688, 40);
            this.groupBoxStr1.TabIndex = 2;
            this.groupBoxStr1.TabStop = false;
            // 
            // label_hk
            // 
            this.label_hk.AutoSize = true;
            this.label_hk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_hk.ForeColor = System.Drawing.Color.Blue;
            this.label_hk.Location = new System.Drawing.Point(241, 17);
            this.label_hk.Name = "label_hk";
            this.label_hk.Size = new System.Drawing.Size(47, 12);
            this.label_hk.TabIndex = 3;
            this.label_hk.Text = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(180, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "代收货款：";
            // 
            // label_num
            // 
            this.label_num.AutoSize = true;
            this.label_num.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_num.ForeColor = System.Drawing.Color.Blue;
            this.label_num.Location = new System.Drawing.Point(68, 17);
            this.label_num.Name = "label_num";
            this.label_num.Size = new System.Drawing.Size(47, 12);
            this.label_num.TabIndex = 1;
            this.label_num.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "总票数：";
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(363, 444);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 3;
            this.button_Close.Text = "关 闭";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // HK_LuRu_More
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(694, 475);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupBoxStr1);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.Grid);
            this.Name = "HK_LuRu_More";
            this.Text = "确认多票货款收款";
            this.Load += new System.EventHandler(this.HK_LuRu_More_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        public HK_LuRu_More(string ids)
        {
            // Stored before `InitializeComponent` so the `Load` handler, which runs later, can
            // read it.
            ord_ids = ids;
            InitializeComponent();
            // With auto-generation off, only the columns added below are shown, each bound by
            // `DataPropertyName`; other fields in the `DataTable` stay hidden.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;

            // Hidden column that carries each order's id; the save loop reads it back by the name
            // `ord_id`, so the name must not change.
            DataGridViewColumn col = new DataGridViewTextBoxColumn();
            col.Name = "ord_id";
            col.DataPropertyName = "ord_id";
            Grid.Columns.Add(col);
            col.Visible = false;
            col = new DataGridViewTextBoxColumn();
            col.Name = "录单日期";
            col.DataPropertyName = "ord_addtime";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "印刷号";
            col.DataPropertyName = "ord_print_sn";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            // The save loop reads this cell by the name `ord_sn`, so the name stays a field name
            // and the visible caption is set through `HeaderText` instead.
            col.Name = "ord_sn";
            col.HeaderText = "托单号";
            col.DataPropertyName = "ord_sn";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "发货单位";
            col.DataPropertyName = "cli_companyF";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "发货人";
            col.DataPropertyName = "cli_nameF";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "收货单位";
            col.DataPropertyName = "cli_companyD";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "收货人";
            col.DataPropertyName = "cli_nameD";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "货物名称";
            col.DataPropertyName = "ord_nameSum";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "代收货款";
            col.DataPropertyName = "ord_HKRmb";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // "f" is fixed-point with the culture's default decimals, so 1500 shows as 1500.00.
            col.DefaultCellStyle.Format = "f";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = true;
            Grid.Columns.Add(col);
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }
        private void HK_LuRu_More_Load(object sender, EventArgs e)
        {
            // Fills the grid from the stored id string and sums the count and amount into the two
            // labels. With an empty result both labels show "0".
            CALMENO.HuoKuan sql = new CALMENO.HuoKuan();
            DataTable DT = sql.Get_HK_LuRu_More(ord_ids );
            Grid.DataSource = DT;
            double num=0;
            double hk=0;
            foreach (DataRow  r in DT.Rows)
            {
                num++;
                hk+=Convert.ToDouble(r["ord_HKRmb"]);
            }
            label_num.Text=num.ToString ();
            label_hk.Text=hk.ToString ();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            // `button_Close` is also the form's `CancelButton` with `DialogResult.Cancel`, so a
            // modal caller sees `Cancel` when the dialog is closed this way or with Esc.
            this.Close();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Choosing No leaves the database untouched and the dialog open.
            if (MessageBox.Show("确定保存列表中全部货款已收回？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string tiaojian;
                // Every bound row is processed, not just the selected one, and each row gets its
                // own update and its own log call.
                foreach (DataGridViewRow  r in Grid.Rows )
                {
                    // The id goes through `Int64` and back to text, so only a number reaches the
                    // SQL text; a non-numeric or null cell throws here.
                    string id = Convert.ToInt64(r.Cells["ord_id"].Value).ToString();
                    string sn = r.Cells["ord_sn"].Value.ToString();
                    tiaojian = "update ord_acc set oac_HKDRmb = 0 where (oac_ordId = " + id + ")";
                    Torlavan.DB.ExecuteNonQuery_ole(tiaojian);
                    // Log entry with code 106, the order's `ord_sn` and the current user id.
                    CALMENO.Log.Write_log(106, sn , CONST.User_Id, "执行多票收货");
                }
                // `Yes` is set only after the loop finishes, so an exception partway through never
                // reports success to the caller.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
        }

    }
}
