/*
 * Shows one order's cash-on-delivery figures in read-only text boxes. They are filled from one
 * query that joins the order, its ord_acc row and the shipper's Client row. Each caption and box
 * is laid out from a table of column-alias and caption pairs, so the query's aliases and that
 * table must agree.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torlavan;

namespace ZennoRix.HuoKuan
{
    /// <summary>
    /// 货款详情: one order's cash on delivery, read-only: amount, collected, paid out, fee and shipper.
    /// </summary>
    public class HK_Show : Cyrovan.FormStr
    {
        public HK_Show(int ord_id)
        {
            Text = "货款详情";
            ClientSize = new Size(330, 300);
            // 已收 and 已放 are the order's amount less the ord_acc outstanding figures: with
            // ord_HKRmb 500 and Oac_HKDRmb 200, 已收 shows 300. The fee counts only when
            // ord_HKsxffkf is 1, otherwise 0. Because both joins are inner joins, an order with no
            // ord_acc or shipper row returns no row.
            DataTable dt = DB.ExecuteDataTable_ole("SELECT i_order.ord_sn, i_order.ord_print_sn, i_order.ord_HKRmb, "
                + "i_order.ord_HKRmb - ord_acc.Oac_HKDRmb AS oac_HKyishouRmb, i_order.ord_HKRmb - ord_acc.Oac_HKFRmb AS oac_HKyifangRmb, "
                + "IIF(i_order.ord_HKsxffkf=1,i_order.ord_HKsxfRmb,0) AS ord_HKsxfRmb, ClientF.cli_company AS cli_companyF, "
                + "ClientF.cli_name AS cli_nameF, ClientF.cli_tel AS cli_telF, i_order.ord_other "
                + "FROM (i_order INNER JOIN ord_acc ON i_order.ord_id = ord_acc.oac_ordId) "
                + "INNER JOIN Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID WHERE i_order.ord_id = ?", ord_id);
            // The alias names the text box and picks its value from the row.
            string[,] fields = { { "ord_sn", "托单号" }, { "ord_print_sn", "印刷号" }, { "ord_HKRmb", "代收货款" }, { "oac_HKyishouRmb", "已收金额" },
                { "oac_HKyifangRmb", "已放金额" }, { "ord_HKsxfRmb", "代收手续费" }, { "cli_companyF", "发货单位" }, { "cli_nameF", "发货人" },
                { "cli_telF", "电话" }, { "ord_other", "备注" } };
            // Rows are 26 pixels apart from 15, so the tenth box sits at 249.
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                Label name = new Label { Text = fields[i, 1] + "：", Location = new Point(20, 15 + i * 26), Size = new Size(90, 20), TextAlign = ContentAlignment.MiddleRight };
                TextBox value = new TextBox { Name = fields[i, 0], ReadOnly = true, Location = new Point(115, 15 + i * 26), Size = new Size(190, 21) };
                // With no row, every box is left empty instead of failing.
                if (dt.Rows.Count > 0) value.Text = dt.Rows[0][fields[i, 0]].ToString();
                Controls.Add(name);
                Controls.Add(value);
            }
        }
    }
}
