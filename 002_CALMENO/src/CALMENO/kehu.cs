/*
 * Reads client company names for selection lists: either the busiest recent clients of a company,
 * or one client by id.
 */
using System;
using System.Data;
using Torlavan;

namespace CALMENO
{
    public class KeHu
    {
        /// <summary>
        /// 取得重要客户名称公共方法
        /// </summary>
        public DataTable Get_ZhongYaoKeHu_Name(int comid)
        {
            DataTable dt;
            string sql = "";
            // The window runs from 60 days ago up to but not including tomorrow, so today's orders
            // count. Dates use the Jet # delimiters.
            string days = " AND ( i_order.ord_addtime>=#" + DateTime.Now.AddDays(-60).ToShortDateString() + "#) And ( i_order.ord_addtime<#" + DateTime.Now.AddDays(1).ToShortDateString() + "#)";
            days = days + " AND (i_order.ord_comId=" + comid.ToString() + ") ";
            // Takes the 50 companies with the largest summed ord_yunRmb, skipping orders whose
            // ord_ifs is -1.
            sql = " SELECT TOP 50 Client.cli_company AS cli_company "
                + " FROM i_order INNER JOIN        Client ON i_order.ord_cliId_F = Client.cli_ID "
                + " WHERE (i_order.ord_ifs <> - 1) " + days + " GROUP BY Client.cli_company "
                + " ORDER BY SUM(i_order.ord_yunRmb) DESC ";
            dt = DB.ExecuteDataTable_ole(sql);
            // The ranking only chooses which companies appear; the list is then re-sorted
            // alphabetically, and the prompt row is inserted afterwards at index 0.
            dt.DefaultView.Sort = "cli_company";
            dt = dt.DefaultView.ToTable();//默认排序
            DataRow dtmy = dt.NewRow();
            dtmy["cli_company"] = "-选择一个重要客户-";
            dt.Rows.InsertAt(dtmy, 0);
            return dt;
        }

        /// <summary>
        /// Returns an empty string when no client has this id.
        /// </summary>
        public string Get_Cli_Company(int id)
        {
            string company = "";
            string sql = "select cli_Company from client where (cli_id=" + id.ToString() + ")";
            object obj = DB.ExecuteScalar_ole(sql);
            if (obj != null)
            {
                company = obj.ToString();
            }
            return company;
        }
    }
}
