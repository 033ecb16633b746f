/*
 * Lists the orders that ZhuanXian.Get_PZ_goods returns for the user's company in a read-only grid,
 * and puts the row count in the title. The columns are declared by hand and bound by name, so each
 * name must be a column of the returned table.
 */
using System.Data;
using System.Windows.Forms;

namespace ZennoRix
{
    /// <summary>
    /// 库存: the orders in stock at the user's company, received and not yet loaded.
    /// </summary>
    public class Mian_in : Cyrovan.FormStr
    {
        private Cyrovan.DataGridViewStr Grid = new Cyrovan.DataGridViewStr();

        public Mian_in()
        {
            Text = "库存货物";
            ClientSize = new System.Drawing.Size(760, 420);
            Grid.Dock = DockStyle.Fill;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            // Without this, binding would add a column for every other field of the table beside
            // the declared ones.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            string[,] cols = { { "ord_sn", "托单号" }, { "ord_print_sn", "印刷号" }, { "ord_addtime", "收货时间" }, { "ord_city", "到站" },
                { "cli_nameF", "发货人" }, { "cli_nameD", "收货人" }, { "ord_nameSum", "货物名称" }, { "ord_numSum", "件数" },
                { "ord_wtSum", "重量" }, { "ord_volSum", "体积" }, { "ord_chunRmb", "运费" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                DataGridViewColumn c = new DataGridViewTextBoxColumn();
                c.Name = cols[i, 0]; c.DataPropertyName = cols[i, 0]; c.HeaderText = cols[i, 1];
                Grid.Columns.Add(c);
            }
            Controls.Add(Grid);
            DataTable dt = new CALMENO.ZhuanXian().Get_PZ_goods(CONST.User_ComId);
            Grid.DataSource = dt;
            // With 12 rows the title ends in " (12)".
            Text += " (" + dt.Rows.Count + ")";
        }
    }
}
