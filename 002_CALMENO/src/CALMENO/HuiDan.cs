/*
 * Builds the receipt lists and their spreadsheet exports from one query shape. Each public method
 * picks a column set and a status clause and passes them to Select, which adds the company, the
 * date window and the receipt-count filter, then runs the text through Torlavan.DB with its ?
 * values in order. Get_fandan_queren reuses the list columns and joins for orders picked by id.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace CALMENO
{
    /// <summary>
    /// 回单: receipts received (发货回单), returned to the shipper (客户返单) and the receipt query.
    /// Same arguments, joins and date rule as TuoDan.Get_tuodan_list: the company, the days from
    /// adate to bdate inclusive, and the search clause the screen builds. Orders with no receipt
    /// copy are left out unless showZero.
    /// </summary>
    public class HuiDan
    {
        /// <summary>
        /// Grid columns, keyed by ord_id. ord_city joins province and city, so province 河南 and city
        /// 郑州 show as 【河南】郑州; a null province or city makes the whole value null.
        /// </summary>
        private const string ListColumns = "i_order.ord_id, i_order.ord_addtime, i_order.ord_print_sn, i_order.ord_sn, "
            + "'【'+i_order.ord_province+'】'+i_order.ord_city AS ord_city, ClientF.cli_company, ClientF.cli_name, i_order.ord_nameSum, "
            + "i_order.ord_numSum, i_order.ord_oweRmb, i_order.ord_HD_num, i_order.Ord_HdSdTime, i_order.ord_QsName, i_order.ord_QsTime, "
            + "Loads.load_sn, CarInfo.CarNum, DriverInfo.DriName, Loads_Xx.LoadSN, Loads_Xx.LoadCyName";

        private const string ExportColumns = "i_order.ord_addtime AS 录入时间, i_order.ord_print_sn AS 印刷号, i_order.ord_sn AS 托单号, "
            + "i_order.ord_province AS 到达省, i_order.ord_city AS 到达市, ClientF.cli_company AS 发货单位, ClientF.cli_name AS 发货人, "
            + "i_order.ord_nameSum AS 货物名称, i_order.ord_numSum AS 件数, i_order.ord_oweRmb AS 欠付, i_order.ord_HD_num AS 回单份数, "
            + "i_order.Ord_HdSdTime AS 回单收到时间, i_order.ord_QsName AS 返单签收人, i_order.ord_QsTime AS 返单签收时间, "
            + "Loads.load_sn AS 装车单号, CarInfo.CarNum AS 车牌, DriverInfo.DriName AS 司机, Loads_Xx.LoadSN AS 下线装车单号, Loads_Xx.LoadCyName AS 承运商";

        /// <summary>
        /// Access needs each extra join wrapped in parentheses. Only the shipper is an inner join,
        /// so an order whose ord_cliId_F matches no client is left out. The load, truck, driver and
        /// down-line columns come back null when nothing matches.
        /// </summary>
        private const string From = " FROM (((((i_order INNER JOIN Client ClientF ON i_order.ord_cliId_F = ClientF.cli_id) "
            + "LEFT JOIN Loads ON i_order.ord_load_id = Loads.load_sn) "
            + "LEFT JOIN DriverInfo ON Loads.load_driId = DriverInfo.DriID) "
            + "LEFT JOIN CarInfo ON Loads.load_carId = CarInfo.CarID) "
            + "LEFT JOIN Loads_Xx ON i_order.ord_load_id = Loads_Xx.LoadSN) ";

        /// <summary>
        /// The ? values bind by position: adate at midnight, then the day after bdate, then comid.
        /// only and out_sql_in are pasted in as they stand, so each must begin with AND and carry
        /// no ? of its own, or the values would shift.
        /// </summary>
        private static DataTable Select(string columns, string only, int comid, string adate, string bdate, string out_sql_in, bool showZero)
        {
            string sql = "SELECT " + columns + From
                + " WHERE (i_order.ord_ifs <> -1) AND (i_order.ord_addtime >= ?) AND (i_order.ord_addtime < ?) AND (i_order.ord_comId = ?) "
                + only + (showZero ? "" : " AND (i_order.ord_HD_num > 0) ") + out_sql_in + " ORDER BY i_order.ord_addtime DESC";
            // Convert.ToDateTime throws on text it cannot parse before any query runs. The upper
            // bound is exclusive, so an adate equal to bdate gives that one day's orders.
            return Torlavan.DB.ExecuteDataTable_ole(sql, Convert.ToDateTime(adate), Convert.ToDateTime(bdate).AddDays(1), comid);
        }

        /// <summary>发货回单: orders whose receipt has not come back yet.</summary>
        public DataTable Get_fahuo_list(int comid, string adate, string bdate, string out_sql_in, bool showZero)
        {
            // Each export passes the same clause as its list method, so a sheet holds the same
            // orders as its grid.
            return Select(ListColumns, " AND (i_order.Ord_HdSdTime IS NULL) ", comid, adate, bdate, out_sql_in, showZero);
        }

        public DataTable Export_fahuo_list(int comid, string adate, string bdate, string out_sql_in, bool showZero)
        {
            return Select(ExportColumns, " AND (i_order.Ord_HdSdTime IS NULL) ", comid, adate, bdate, out_sql_in, showZero);
        }

        /// <summary>客户返单: orders whose receipt has not been returned to the shipper yet.</summary>
        public DataTable Get_fandan_list(int comid, string adate, string bdate, string out_sql_in, bool showZero)
        {
            return Select(ListColumns, " AND (i_order.ord_QsTime IS NULL) ", comid, adate, bdate, out_sql_in, showZero);
        }

        public DataTable Export_fandan_list(int comid, string adate, string bdate, string out_sql_in, bool showZero)
        {
            return Select(ExportColumns, " AND (i_order.ord_QsTime IS NULL) ", comid, adate, bdate, out_sql_in, showZero);
        }

        /// <summary>回单查询: every order with its receipt dates.</summary>
        public DataTable Get_chaxun_list(int comid, string adate, string bdate, string out_sql_in, bool showZero)
        {
            return Select(ListColumns, "", comid, adate, bdate, out_sql_in, showZero);
        }

        public DataTable Export_chaxun_list(int comid, string adate, string bdate, string out_sql_in, bool showZero)
        {
            return Select(ExportColumns, "", comid, adate, bdate, out_sql_in, showZero);
        }

        /// <summary>The picked orders ("id,id,0") to return to the shipper.</summary>
        public DataTable Get_fandan_queren(string ids)
        {
            List<string> list = new List<string>();
            // Every non-blank piece is parsed and written back as a number, so only digits reach
            // the IN list; a piece that is not a number throws FormatException. The query has no
            // company, date or receipt filter and no ORDER BY.
            foreach (string id in ids.Split(','))
                if (id.Trim() != "") list.Add(Convert.ToInt32(id).ToString());
            return Torlavan.DB.ExecuteDataTable_ole("SELECT " + ListColumns + From + " WHERE i_order.ord_id IN (" + string.Join(",", list) + ")");
        }
    }
}
