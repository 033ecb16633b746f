/*
 * Displays one loading sheet, selected by the number passed to the constructor. On Load it copies
 * the header row into the labels and binds the sheet's order rows to a read-only grid with
 * hand-built columns. It then sizes and stacks the grid, the bottom group and the button panel to
 * fit the form. That number, kept in LoadSn, is the only state the handlers share. Export writes a
 * separately queried table to an .xls file, print opens another form, and change, after a Yes
 * confirmation, runs three database statements that void the sheet, then logs and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZennoRix.XiaXian
{
    public partial class LoadXx_Show : Cyrovan.FormStr
    {
        /// <summary>
        /// Loading-sheet number, set once by the constructor and read by Load and by every button
        /// handler.
        /// </summary>
        string LoadSn;

        public LoadXx_Show(string sn)
        {
            LoadSn = sn;
            // The Load handler wired up here runs only when the form is shown, so LoadSn is
            // already set by then.
            InitializeComponent();
        }

        private void LoadXx_Show_Load(object sender, EventArgs e)
        {
            CALMENO.XiaXian aa = new CALMENO.XiaXian();
            DataTable t = aa.Get_LoadXx_Info(LoadSn);
            DataRow r;
            // Only the first header row is used. When there is none, the alert is shown and the
            // method returns, so the labels keep their designer captions and the grid stays
            // unbound at its designer size.
            if (t.Rows.Count > 0)
            {
                r = t.Rows[0];
                // ToString on a DBNull field gives an empty string, so a null column shows as a
                // blank label.
                label_LoadCyLinkMen.Text = r["LoadCyLinkMen"].ToString();
                label_LoadCyName.Text = r["LoadCyName"].ToString();
                label_LoadCyTel.Text = r["LoadCyTel"].ToString();
                // The departure-time label is filled from the LoadConsignmentDate column.
                label_LoadOkDate.Text = r["LoadConsignmentDate"].ToString();
                label_LoadOther.Text = r["LoadOther"].ToString();
                label_loadsn.Text = r["loadsn"].ToString();
            }
            else
            {
                Torlavan.Veri.alert("数据不存在！", 2);
                return;
            }

            // Width follows the form's outer width less 10 pixels.
            Grid.Width = this.Width - 10;
            // With auto-generation off, only the columns added below appear. Each binds to a table
            // column through its DataPropertyName, so any other result columns stay hidden.
            // Setting DataSource before adding the columns still binds them.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;
            Grid.DataSource = aa.Get_LoasXx_ord_Mx(LoadSn);
            // A single variable is reused for each new column, and the on-screen column order is
            // the order of the Add calls.
            DataGridViewColumn c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "托单号码";
            c2.Name = "ord_sn";
            c2.DataPropertyName = "ord_sn";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "印刷号";
            c2.Name = "ord_print_sn";
            c2.DataPropertyName = "ord_print_sn";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "到站";
            c2.Name = "ord_procity";
            c2.DataPropertyName = "ord_procity";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "发货单位";
            c2.Name = "cli_companyF";
            c2.DataPropertyName = "cli_companyF";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "发货人";
            c2.Name = "cli_nameF";
            c2.DataPropertyName = "cli_nameF";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "收货单位";
            c2.Name = "cli_companyD";
            c2.DataPropertyName = "cli_companyD";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "收货人";
            c2.Name = "cli_nameD";
            c2.DataPropertyName ="cli_nameD";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "收货电话";
            c2.Name = "cli_telD";
            c2.DataPropertyName = "cli_telD";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "货物名称";
            c2.Name = "ord_nameSum";
            c2.DataPropertyName = "ord_nameSum";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "件数";
            c2.Name = "ord_numSum";
            c2.DataPropertyName = "ord_numSum";
            // Quantity and money columns are right-aligned so their digits line up.
            c2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "重量";
            c2.Name = "ord_wtSum";
            c2.DataPropertyName = "ord_wtSum";
            c2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // "f" is fixed-point with the culture's default decimal count, two under common
            // cultures, so 12.5 shows as 12.50. It affects only numeric cell values; strings show
            // as stored.
            c2.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "体积";
            c2.Name = "ord_volSum";
            c2.DataPropertyName = "ord_volSum";
            c2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            c2.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "提付";
            c2.Name = "ord_arriveRmb";
            c2.DataPropertyName = "ord_arriveRmb";
            c2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            c2.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(c2);


            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "代收货款";
            c2.Name = "ord_HKRmb";
            c2.DataPropertyName = "ord_HKRmb";
            c2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            c2.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "货款手续费";
            c2.Name = "ord_HKsxfRmb";
            c2.DataPropertyName = "ord_HKsxfRmb";
            c2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            c2.DefaultCellStyle.Format = "f";
            c2.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "单票运费";
            c2.Name = "runx_yunRmb";
            c2.DataPropertyName = "runx_yunRmb";
            c2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            c2.DefaultCellStyle.Format = "f";
            Grid.Columns.Add(c2);

            // Right-aligned like the numeric columns but given no format, so values show as the
            // data returns them.
            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "运输时限";
            c2.Name = "runx_limitTime";
            c2.DataPropertyName = "runx_limitTime";
            c2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "回单份数";
            c2.Name = "ord_HD_num";
            c2.DataPropertyName = "ord_HD_num";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            c2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "承运商单号";
            c2.Name = "runx_CysSn";
            c2.DataPropertyName = "runx_CysSn";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            c2 = new DataGridViewTextBoxColumn();
            c2.HeaderText = "送货";
            c2.Name = "ord_sh_bz";
            c2.DataPropertyName = "ord_sh_bz";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(c2);

            // AllCells sizes each column to the widest of its header and every cell, measured over
            // all rows.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            group_top.Width = this.Width - 10;
            // The grid takes the height that is left over. For example, form Height 536, grid top
            // 70, panel 28, bottom group 48 and margin 40 give 536 - 70 - 28 - 48 - 40 = 350.
            Grid.Height = this.Height - Grid.Location.Y - panel_button.Height - group_bottom.Height - 40;
            group_bottom.Width = this.Width - 10;
            // Continuing the example, the bottom group is placed 5 pixels below the grid, at 70 +
            // 350 + 5 = 425.
            group_bottom.Location =
                new Point(group_bottom.Location.X, Grid.Location.Y + Grid.Height + 5);

            // The panel is centred using integer division on both halves and placed 5 pixels under
            // the bottom group: 425 + 48 + 5 = 478.
            panel_button.Location =
                new Point(this.Width / 2 - panel_button.Width / 2, group_bottom.Location.Y + group_bottom.Height + 5);
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The file name defaults to the sheet number. The exported table comes from its own query,
        /// not from the grid's data source.
        /// </summary>
        private void buttonStr3_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdlg = new SaveFileDialog();
            sfdlg.Filter = "Excel文件(*.xls)|*.xls";
            sfdlg.FileName = LoadSn;
            sfdlg.RestoreDirectory = true;
            if (sfdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    CALMENO.XiaXian g = new CALMENO.XiaXian();
                    DataTable table = g.Export_LoasXx_ord_Mx(LoadSn);
                    // The success alert appears only when the writer returns true, and a false
                    // result shows nothing. Exceptions from the query or the write are shown as an
                    // alert with their message.
                    if (Torlavan.IO2.Get_DataTable_Write_Xls(table, sfdlg.FileName))
                    {
                        Torlavan.Veri.alert("保存完毕！", 1);
                    }
                }
                catch (Exception ex)
                {
                    Torlavan.Veri.alert(ex.Message.ToString(), 2);
                }
            }
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // The print form opens modeless with the same number, and this form stays open.
            Form win = new LoadXx_Print(LoadSn);
            win.Show();
        }

        /// <summary>
        /// Nothing changes unless the user answers Yes.
        /// </summary>
        private void buttonStr4_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("变更后,该装车单将作废。该装车单上的托单将全部回到下线的安排发货中,重新发运。\n\n确定变更该装车单吗？", 
                           "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
            {
                //托单退回到发货前状态
                //删除运单
                string sn = (LoadSn ?? "").Replace("'", "''");
                string s = "";
                // sn has its single quotes doubled, so a quote inside the number stays within the
                // quoted literal. Orders whose ord_load_id matches get ord_ifs set to 0.
                s = " update i_order set ord_ifs=0 where (ord_load_id='" + sn + "')";
                Torlavan.DB.ExecuteNonQuery_ole(s);

                // Run records are matched on runx_loadsn and removed outright.
                s = " delete from ord_runx WHERE (runx_loadsn ='" + sn + "')";
                Torlavan.DB.ExecuteNonQuery_ole(s);

                // The sheet row itself is kept, and Load_Bz is set to -1 instead of the row being
                // deleted.
                s = " update Loads_Xx set Load_Bz=(-1) where (LoadSn='" + sn + "')";
                Torlavan.DB.ExecuteNonQuery_ole(s);
                // The log gets code 104, the unescaped LoadSn and the current user id.
                CALMENO.Log.Write_log(104, LoadSn, CONST.User_Id);
                Torlavan.Veri.alert("处理完毕", 1);
                // The form closes only after the confirmation alert.
                this.Close();
            }
        }
    }
}
