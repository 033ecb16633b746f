/*
 * Reads consignment orders for display, export and printing. The two list methods share the
 * date-range and company filter used elsewhere in this program. They join each order to its sender
 * and receiver, and LEFT JOIN to load, transfer-freight, driver, car and Loads_Xx rows, so orders
 * without those still appear. Get_PrintOrdInfo merges a print layout with one order's values,
 * pairing them by position. Get_OrdInfo returns an order's fields together with its goods lines.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace CALMENO
{
    public class TuoDan
    {
        public DataTable Get_tuodan_list(int comid, string adate, string bdate, string out_sql_in)
        {
            string strwhere;
            DataTable dt;
            // Empty dates pass through unchanged. The end date is moved forward one day and
            // compared with <, so the end day is included in full.
            if (!adate.Equals("")) { adate = Convert.ToDateTime(adate).ToString(); }
            if (!bdate.Equals("")) { bdate = Convert.ToDateTime(bdate).AddDays(1).ToString(); }

            strwhere = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strwhere += " AND (i_order.ord_comId=" + comid.ToString() + ") ";
            // The optional tail is appended verbatim and must begin with its own connector such as
            // " AND ".
            if (!out_sql_in.Equals("")) { strwhere += out_sql_in; }

            string sql;
            sql = "SELECT ord_id,ord_arriveRmb,ord_oweRmb,ord_nowRmb,ord_yunRmb,ord_wtSum,i_order.ord_addtime, i_order.ord_print_sn, i_order.ord_sn, ";
            // Combines province and city as 【province】city, e.g. P and C give "【P】C".
            sql += " '【' + ord_province + '】' + ord_city AS ord_city, i_order.ord_cliId_F, i_order.ord_volSum, i_order.ord_numSum, ";
            sql += " ClientF.cli_company,ClientF.cli_name , IIF(ord_busy_bz =1,'√','') as ord_busy_bz, ";
            sql += " i_order.ord_nameSum,ClientD.cli_company as cli_companyD,ClientD.cli_name  as cli_nameD, ";
            sql += " i_order.ord_HKRmb , i_order.ord_HKsxfRmb,  ";
            sql += " Loads.load_sn, CarInfo.CarNum, DriverInfo.DriName, DriverInfo.DriTel, ";
            sql += " Loads_Xx.LoadSN, ord_runX.runx_yunRmb, LoadCyName,LoadCyLinkMen,LoadCyTel  ";
            // The Jet/Access dialect needs each extra join wrapped in parentheses, hence the seven
            // opening brackets matching the seven joins.
            sql += "  FROM (((((((i_order INNER JOIN ";
            sql += "  Client ClientF ON i_order.ord_cliId_F = ClientF.cli_id) ";
            sql += "  INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_id ";
            sql += " ) ";
            // ord_load_id is matched both against Loads.load_sn and against Loads_Xx.LoadSN.
            // Driver and car are reached only through Loads, so they are null when no Loads row
            // matches.
            sql += " LEFT JOIN Loads ON i_order.ord_load_id = Loads.load_sn) ";
            sql += " LEFT JOIN ord_runX ON i_order.ord_id = ord_runX.runx_ordId) ";
            sql += " LEFT  JOIN DriverInfo ON Loads.load_driId = DriverInfo.DriID) ";
            sql += " LEFT  JOIN CarInfo ON Loads.load_carId = CarInfo.CarID) ";
            sql += " LEFT  JOIN Loads_Xx ON i_order.ord_load_id = Loads_Xx.LoadSN) ";
            // Newest orders come first.
            sql += " Where (ord_ifs <>-1) " + strwhere + " ORDER BY i_order.ord_addtime DESC";
            dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        public DataTable Export_tuodan_list(int comid, string adate, string bdate, string out_sql_in)
        {
            string strwhere;
            DataTable dt;
            if (!adate.Equals("")) { adate = Convert.ToDateTime(adate).ToString(); }
            if (!bdate.Equals("")) { bdate = Convert.ToDateTime(bdate).AddDays(1).ToString(); }

            strwhere = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strwhere += " AND (i_order.ord_comId=" + comid.ToString() + ") ";
            if (!out_sql_in.Equals("")) { strwhere += out_sql_in; }

            string sql;
            // Uses the same joins and filter as Get_tuodan_list, with more order charge columns
            // and Chinese aliases for use as export headers.
            sql = "SELECT  i_order.ord_province as 到达省, i_order.ord_city as 到达市, i_order.ord_addtime as 录入时间, i_order.ord_sn as 托单号, i_order.ord_print_sn as 印刷号, ";
            sql += " i_order.ord_goo_sn as 货号, i_order.ord_cli_sn as 客户号, i_order.ord_nameSum as 货物名称, ";
            sql += " i_order.ord_numSum as 件数, i_order.ord_wtSum as 重量 , i_order.ord_volSum as 体积, ";
            sql += " ClientF.cli_company as 发货单位, ClientF.cli_name as 发货人, ClientD.cli_company as 收货单位, ClientD.cli_name as 收货人, i_order.ord_yunRmb as 运费合计, ";
            sql += " i_order.ord_nowRmb  as 现付, i_order.ord_arriveRmb as 提付, i_order.ord_oweRmb as 欠付, i_order.ord_goobzRmb as 货保价值, i_order.ord_goobxRmb as 保险费, ";
            sql += " i_order.ord_jhRmb as 提货费, i_order.ord_shRmb as 送货费, i_order.ord_otherRmb as 其它费用, i_order.ord_rebateRmb as 返款, ";
            sql += " i_order.ord_backRmb as 回扣, i_order.ord_HKRmb as 代收货款, i_order.ord_HKsxfRmb as 代收手续费, ";
            sql += " i_order.ord_HD_num as 回单份数, IIF(ord_busy_bz =1,'√','') as 快件,   ";
            sql += " load_sn as 装车单号, CarNum as 车牌, DriName as 司机, DriTel as 电话, ";
            sql += " LoadSN as 下线装车单号, runx_yunRmb as 下线运费, LoadCyName as 承运商, LoadCyLinkMen as 联系人, LoadCyTel as 联系电话  ";
            sql += "  FROM (((((((i_order INNER JOIN ";
            sql += "  Client ClientF ON i_order.ord_cliId_F = ClientF.cli_id) ";
            sql += "  INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_id ";
            sql += " ) ";
            sql += " LEFT JOIN Loads ON i_order.ord_load_id = Loads.load_sn) ";
            sql += " LEFT JOIN ord_runX ON i_order.ord_id = ord_runX.runx_ordId) ";
            sql += " LEFT  JOIN DriverInfo ON Loads.load_driId = DriverInfo.DriID) ";
            sql += " LEFT  JOIN CarInfo ON Loads.load_carId = CarInfo.CarID) ";
            sql += " LEFT  JOIN Loads_Xx ON i_order.ord_load_id = Loads_Xx.LoadSN) ";
            sql += " Where (ord_ifs <>-1) " + strwhere + " ORDER BY i_order.ord_addtime DESC";
            dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        public DataTable Get_PrintOrdInfo(int id)
        {
            // Each layout row for '托单打印' with Pr_BlankOut 0 carries a source expression
            // (Pr_Table_List2) and an alias (Pr_Tab_List), ordered by Pr_id.
            string sql = " SELECT Pr_ID,Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Top, Pr_Left, Pr_Type, Pr_Format, " +
                    "        Pr_Space, Pr_BeginDot, Pr_Size " +
                    " FROM PrintInfo " +
                    " WHERE (Pr_Show = '托单打印') AND (Pr_BlankOut = 0) order by Pr_id";
            DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            string strlist = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                string tab2 = dr["Pr_Table_List2"].ToString();
                string tab1 = dr["Pr_Tab_List"].ToString();
                // Adds the separator before every item but the first, e.g. "a as x, b as y".
                if (i != 0) strlist += ", ";
                strlist += tab2 + " as " + tab1;
            }
            // The new column holds each field's value as text; it stays empty if the order is not
            // found.
            dt.Columns.Add("ord_value", Type.GetType("System.String"));

            //获取数据
            sql = " SELECT " + strlist + " FROM ((((i_order INNER JOIN client AS clientF ON i_order.ord_cliId_F = clientF.cli_id) " +
                        "  INNER JOIN client AS clientD ON i_order.ord_cliId_D = clientD.cli_id) INNER JOIN Company ON " +
                        "  i_order.ord_comid = Company.Com_ID) INNER JOIN SubCompany ON i_order.ord_subId = " +
                        "  SubCompany.Sub_ID) INNER JOIN ord_allgoo ON i_order.ord_id = ord_allgoo.ago_ordid " +
                        " Where (i_order.ord_id=" + id.ToString() + ")";
            DataTable dt1 = Torlavan.DB.ExecuteDataTable_ole(sql);
            // Only the first row is used, so if the ord_allgoo join gives several rows for the
            // order, only the first goods line is printed.
            if (dt1.Rows.Count > 0)
            {
                DataRow dr = dt1.Rows[0];
                for (int i = 0; i < dt1.Columns.Count; i++)
                {
                    string vv = dr[i].ToString();
                    // Result column i is written to layout row i. This relies on the select list
                    // being built in that same row order, and on having at least as many layout
                    // rows as result columns.
                    dt.Rows[i]["ord_value"] = vv;
                }
            }
            return dt;
        }

        public DataTable Get_OrdInfo(int id)
        {
            // Each goods line in ord_allgoo gives one row, with the order and client fields
            // repeated on each row.
            string sql = " SELECT i_order.ord_sn, ClientF.cli_name AS cli_nameF, " +
        "        ClientF.cli_company AS cli_companyF, ClientF.cli_address AS cli_addressF, " +
        "        ClientF.cli_tel AS cli_telF, ClientF.cli_handset AS cli_handsetF, " +
        "        ClientD.cli_name AS cli_nameD, ClientD.cli_company AS cli_companyD, " +
        "        ClientD.cli_address AS cli_addressD, ClientD.cli_tel AS cli_telD, " +
        "        ClientD.cli_handset AS cli_handsetD, i_order.ord_goo_sn, i_order.ord_cli_sn, " +
        "        i_order.ord_print_sn, i_order.ord_province, i_order.ord_city, i_order.ord_goobxRmb, " +
        "        i_order.ord_goobzRmb, i_order.ord_jh_bz, i_order.ord_jhRmb, i_order.ord_sh_bz, " +
        "        i_order.ord_shRmb, i_order.ord_fp_bz, i_order.ord_limit_time, i_order.ord_backRmb, " +
        "        i_order.ord_back_bz, i_order.ord_rebate_bz, i_order.ord_rebateRmb, " +
        "        i_order.ord_otherfare, i_order.ord_otherRmb, i_order.ord_HD_num, " +
        "        i_order.ord_yunRmb, i_order.ord_nowRmb, i_order.ord_arriveRmb, " +
        "        i_order.ord_oweRmb, i_order.ord_other, i_order.ord_sender, i_order.ord_linkId, " +
        "        i_order.ord_HKRmb, i_order.ord_HKsxfRmb, i_order.ord_HKsxffkf,ord_typeSum,ord_busy_bz, " +
        "        i_order.ord_HSshRmb, i_order.ord_HSzzRmb, " +
        "      ord_allgoo.ago_name, ord_allgoo.ago_package, ord_allgoo.ago_num, " +
        "        ord_allgoo.ago_wt, ord_allgoo.ago_vol, ord_allgoo.ago_yunRmb " +
        " FROM ((i_order INNER JOIN " +
        "        Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) INNER JOIN " +
        "        Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID) INNER JOIN " +
        "        ord_allgoo ON i_order.ord_id = ord_allgoo.ago_ordid " +
        " WHERE (i_order.ord_id = "+id.ToString()+") ";
            DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }
    }
}
