/*
 * A dialog that loads a set of records for the ids it was given, shows them in a read-only grid
 * with three totals, and on confirmation processes every listed row. The constructor builds the
 * grid columns by hand. Load then fetches a DataTable, binds it and sums two amount columns.
 * Binding raises the handler that colours the status cells. The save handler runs a per-row
 * update, a recalculation and a log entry for each grid row, then closes with DialogResult.Yes so
 * the caller can tell a completed run from a plain close.
 */
using CALMENO;
namespace ZennoRix.HuoKuan
{
    public class HK_FangKuan_More : Cyrovan.FormStr
    {
        /// <summary>
        /// Kept from the constructor and read only once, in the Load handler, where it is passed
        /// unchanged to Get_HK_FangKuan_More; its format is not checked here.
        /// </summary>
        private string ord_ids;
        private Cyrovan.ButtonStr button_Close;
        private Cyrovan.GroupBoxStr groupBoxStr1;
        private System.Windows.Forms.Label label_hk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_num;
        private System.Windows.Forms.Label label1;
        private Cyrovan.ButtonStr button_Save;
        private Cyrovan.DataGridViewStr Grid;
        private System.Windows.Forms.Label label_sxf;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.IContainer components = null;

        public HK_FangKuan_More(string ids)
        {
            ord_ids = ids;
            InitializeComponent();
            // With auto-generation off, only the columns added below appear, so any other column
            // in the fetched DataTable stays out of the grid.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 4;
          
            // Bound to ord_id and hidden, yet the save loop still reads its value by this Name to
            // key the update.
            System.Windows.Forms.DataGridViewColumn dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc.Name = "ord_id";
            dgvc.DataPropertyName = "ord_id";
            Grid.Columns.Add(dgvc);

            // Hiding after Add still works because dgvc refers to the same column object already
            // in the grid.
            dgvc.Visible = false;

            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc.Name = "录单日期";
            dgvc.DataPropertyName = "ord_addtime";
            dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvc.ReadOnly = true;
            Grid.Columns.Add(dgvc);

            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc.Name = "印刷号";
            dgvc.DataPropertyName = "ord_print_sn";
            dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvc.ReadOnly = true;
            Grid.Columns.Add(dgvc);

            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // This column and the status column below are the only ones whose Name is a code
            // identifier, with the caption in HeaderText; the save loop and the binding handler look
            // them up by that Name.
            dgvc.Name = "ord_sn";
            dgvc.HeaderText = "托单号";
            dgvc.DataPropertyName = "ord_sn";
            dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvc.ReadOnly = true;
            Grid.Columns.Add(dgvc);

            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc.Name = "发货单位";
            dgvc.DataPropertyName = "cli_companyF";
            dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvc.ReadOnly = true;
            Grid.Columns.Add(dgvc);

            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc.Name = "发货人";
            dgvc.DataPropertyName = "cli_nameF";
            dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvc.ReadOnly = true;
            Grid.Columns.Add(dgvc);

            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc.Name = "收货单位";
            dgvc.DataPropertyName = "cli_companyD";
            dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvc.ReadOnly = true;
            Grid.Columns.Add(dgvc);

            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc.Name = "收货人";
            dgvc.DataPropertyName = "cli_nameD";
            dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvc.ReadOnly = true;
            Grid.Columns.Add(dgvc);

            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc.Name = "货物名称";
            dgvc.DataPropertyName = "ord_nameSum";
            dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvc.ReadOnly = true;
            Grid.Columns.Add(dgvc);

            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc.Name = "代收货款";
            dgvc.DataPropertyName = "ord_HKRmb";
            dgvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // "f" renders a fixed-point number with the culture's default decimal count; under the
            // invariant culture 1234.5 shows as 1234.50.
            dgvc.DefaultCellStyle.Format = "f";
            dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvc.ReadOnly = true;
            Grid.Columns.Add(dgvc);

            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc.Name = "已收金额";
            dgvc.DataPropertyName = "oac_HKyishouRmb";
            dgvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvc.ReadOnly = true;
            Grid.Columns.Add(dgvc);

            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc.Name = "手续费";
            dgvc.DataPropertyName = "ord_HKsxfRmb";
            dgvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Format = "f";
            dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvc.ReadOnly = true;
            Grid.Columns.Add(dgvc);

            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc.Name = "zhuangtai";
            dgvc.HeaderText = "收款状态";
            dgvc.DataPropertyName = "zhuangtai";
            dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvc.ReadOnly = true;
            Grid.Columns.Add(dgvc);
            // Set after every column exists, so widths are fitted to the content of the rows on
            // screen.
            Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        /// <summary>
        /// The totals are summed from the DataTable rather than the grid, so they count every
        /// returned row. For example, rows with amounts 100 and 50.5 and fees 3 and 1.5 give labels
        /// 2, 150.5 and 4.5.
        /// </summary>
        private void HK_FangKuan_More_Load(object sender, System.EventArgs e)
        {
            CALMENO.HuoKuan hk_fk = new CALMENO.HuoKuan();
            System.Data.DataTable dt = hk_fk.Get_HK_FangKuan_More(ord_ids);
            // Assigning the data source binds the rows, which raises Grid_DataBindingComplete to
            // colour the status cells.
            Grid.DataSource = dt;
            double num = 0;
            double hk = 0;
            double sxf = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                num++;
                hk += System.Convert.ToDouble(dr["ord_HKRmb"]);
                sxf += System.Convert.ToDouble(dr["ord_HKsxfRmb"]);
            }
            // A plain double ToString with no format, so totals can show different decimals from
            // the grid's "f" cells, e.g. 150.5 rather than 150.50.
            label_num.Text = num.ToString();
            label_hk.Text = hk.ToString();
            label_sxf.Text = sxf.ToString();
        }

        private void button_Close_Click(object sender, System.EventArgs e)
        {
            // The button's DialogResult is Cancel and it is the form's CancelButton, so Esc ends
            // the dialog the same way.
            this.Close();
        }

        private void button_Save_Click(object sender, System.EventArgs e)
        {
            // Answering No leaves the dialog open with nothing changed.
            if (System.Windows.Forms.MessageBox.Show("确定列表中单据全部进行放款？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // AllowUserToAddRows is false, so every row here is a bound data row and there is
                // no empty new-row placeholder with null cells.
                foreach (System.Windows.Forms.DataGridViewRow dr in Grid.Rows)
                {
                    string ord_id =  dr.Cells["ord_id"].Value.ToString();
                    string ord_sn =  dr.Cells["ord_sn"].Value.ToString();
                    string sqlStr = "";
                    // The id is converted to an integer before it goes into the SQL text. Each row
                    // is its own statement, so a failure part-way leaves the earlier rows already
                    // updated.
                    sqlStr = " update ord_acc set oac_HKsxfFRmb =0,Oac_HKFRmb=0 where (oac_ordId =" + System.Convert.ToInt32(ord_id) + " )";
                    Torlavan.DB.ExecuteNonQuery_ole(sqlStr);
                    // Runs after the update so that it works on the zeroed values, using a new
                    // ord_acc built for the same id.
                    new ord_acc(System.Convert.ToInt32(ord_id)).Set_WFWS_Sum();
                    // Logs the ord_sn value shown in the grid, not the hidden id, once per
                    // processed row.
                    Log.Write_log(105, ord_sn, CONST.User_Id, "执行多票放款");
                }
                // Yes is set only after the loop finishes, so a caller sees it only when every row
                // was processed.
                DialogResult = System.Windows.Forms.DialogResult.Yes;
                Close();
            }
        }

        private void Grid_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            // Every row is recoloured once the list is bound; a null status value would throw
            // here.
            foreach (System.Windows.Forms.DataGridViewRow r in Grid.Rows)
            {
                // Only these two status values get a colour; any other value keeps the default
                // style.
                if (r.Cells["zhuangtai"].Value.ToString() == "未收回")
                {
                    r.Cells["zhuangtai"].Style.ForeColor = System.Drawing.Color.Red;
                }
                else if (r.Cells["zhuangtai"].Value.ToString() == "可放款")
                {
                    r.Cells["zhuangtai"].Style.ForeColor = System.Drawing.Color.Blue;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here it stays null and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Beyond layout, this is where the Click, DataBindingComplete and Load handlers are
        /// attached; without those lines none of the methods above would run.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Close = new Cyrovan.ButtonStr();
            this.groupBoxStr1 = new Cyrovan.GroupBoxStr();
            this.label_sxf = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_hk = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_num = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Save = new Cyrovan.ButtonStr();
            this.Grid = new Cyrovan.DataGridViewStr();
            this.groupBoxStr1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(390, 443);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 7;
            this.button_Close.Text = "关 闭";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // groupBoxStr1
            // 
            this.groupBoxStr1.Controls.Add(this.label_sxf);
            this.groupBoxStr1.Controls.Add(this.label3);
            this.groupBoxStr1.Controls.Add(this.label_hk);
            this.groupBoxStr1.Controls.Add(this.label4);
            this.groupBoxStr1.Controls.Add(this.label_num);
            this.groupBoxStr1.Controls.Add(this.label1);
            this.groupBoxStr1.Location = new System.Drawing.Point(3, 397);
            this.groupBoxStr1.Name = "groupBoxStr1";
            this.groupBoxStr1.Size = new System.Drawing.Size(739, 40);
            this.groupBoxStr1.TabIndex = 6;
            this.groupBoxStr1.TabStop = false;
            // 
            // label_sxf
            // 
            this.label_sxf.AutoSize = true;
            this.label_sxf.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_sxf.ForeColor = System.Drawing.Color.Blue;
            this.label_sxf.Location = new System.Drawing.Point(394, 17);
            this.label_sxf.Name = "label_sxf";
            this.label_sxf.Size = new System.Drawing.Size(47, 12);
            this.label_sxf.TabIndex = 5;
            this.label_sxf.Text = "label3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(319, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "欠付手续费：";
            // 
            // label_hk
            // 
            this.label_hk.AutoSize = true;
            this.label_hk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_hk.ForeColor = System.Drawing.Color.Blue;
            this.label_hk.Location = new System.Drawing.Point(226, 17);
            this.label_hk.Name = "label_hk";
            this.label_hk.Size = new System.Drawing.Size(47, 12);
            this.label_hk.TabIndex = 3;
            this.label_hk.Text = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(165, 17);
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
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(273, 443);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 5;
            this.button_Save.Text = "确定放款";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(3, 5);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.Height = 23;
            this.Grid.Size = new System.Drawing.Size(739, 386);
            this.Grid.TabIndex = 4;
            this.Grid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Grid_DataBindingComplete);
            // 
            // HK_FangKuan_More
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(744, 475);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupBoxStr1);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.Grid);
            this.Name = "HK_FangKuan_More";
            this.Text = "确认多票放款";
            this.Load += new System.EventHandler(this.HK_FangKuan_More_Load);
            this.groupBoxStr1.ResumeLayout(false);
            this.groupBoxStr1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
