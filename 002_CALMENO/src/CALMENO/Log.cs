/*
 * Builds Access-style SQL text for an operation log and for settlement reports, runs it through
 * DB, and returns DataTables or nothing. Log writes log rows and reads them back filtered by a
 * date range and an optional partial match on the linked number. JieSuan reads order, per-client
 * and load data using the same date-range pattern. Every query is assembled by string
 * concatenation, with caller strings first passed through Sql_Text for quoted text or Sql_Date for
 * #-delimited dates. Each list method and its export counterpart use the same filters and differ
 * only in the columns returned and their display names.
 */
using Torlavan;
using System;
using System.Data;
using System.Windows.Forms;

namespace CALMENO
{
    public class Log
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside one '...' literal; for example,
        /// O'Neil becomes O''Neil. A null value returns null.
        /// </summary>
        internal static string Sql_Text(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// Removes every # so the value cannot close the #...# date literal it is placed in. A null
        /// value returns null.
        /// </summary>
        internal static string Sql_Date(string s)
        {
            return s == null ? null : s.Replace("#", "");
        }

        /// <summary>
        /// Inserts one log row holding the type id, the user id and the linked number, which is
        /// quoted through Sql_Text.
        /// </summary>
        public static void Write_log(int ltpid, string sn, int user_id)
        {
            string sql1 = "";
            sql1 = " insert into loginfo(log_ltpid,log_userid,log_linksn) values " +
                " (" + ltpid.ToString() + "," + user_id.ToString() + ",'" + Sql_Text(sn) + "')";
            DB.ExecuteNonQuery_ole(sql1);
        }

        /// <summary>
        /// Performs the same insert as the three-argument overload and also stores content in
        /// log_urlpmt, quoted through Sql_Text.
        /// </summary>
        public static void Write_log(int ltpid, string sn, int user_id, string content)
        {
            string sql1 = "";
            sql1 = " insert into loginfo(log_ltpid,log_userid,log_linksn,log_urlpmt) values " +
                " (" + ltpid.ToString() + "," + user_id.ToString() + ",'" + Sql_Text(sn) + "','" + Sql_Text(content) + "')";
            DB.ExecuteNonQuery_ole(sql1);
        }

        /// <summary>
        /// Returns the log rows from adate up to the day after bdate, with the highest log_id
        /// first. The inner joins drop any log row whose type or user has no matching row. sn and
        /// bdate must not be null, because Equals is called on them.
        /// </summary>
        public DataTable Get_LogList(int type_id, string adate, string bdate, string sn)
        {
            string out_sql_in = "", sql2 = "";
            // The end date is moved one day forward and compared with <, so every time on the end
            // day matches: an end of day D becomes midnight of day D+1. An empty bdate is left
            // empty. The new value is written by DateTime.ToString in the current culture's
            // format.
            if (!bdate.Equals("")) { DateTime b=Convert.ToDateTime(bdate);b=b.AddDays(1);bdate=b.ToString(); }
            out_sql_in += " WHERE ( loginfo.log_addtime>=#" + Sql_Date(adate) + "#) And ( loginfo.log_addtime<#" + Sql_Date(bdate) + "#)";

            if (!sn.Equals(""))
            {
                // The % on both sides makes this a partial match, so sn may appear anywhere in
                // log_linksn.
                out_sql_in += " AND (log_linksn like '%" + Sql_Text(sn) + "%')";
            }

            sql2 = " SELECT loginfo.log_id, loginfo.log_linksn, loginfo.log_addtime, UserInfo.User_Name, "
        + " logtype.ltp_title "
        + " FROM (logtype INNER JOIN "
       + "  loginfo ON logtype.ltp_id = loginfo.log_ltpid) INNER JOIN "
       + "  UserInfo ON loginfo.log_userid = UserInfo.User_ID " + out_sql_in
        + " ORDER BY loginfo.log_id DESC ";
            DataTable dt = DB.ExecuteDataTable_ole(sql2);
            return dt;
        }

        /// <summary>
        /// Uses the same filter and order as Get_LogList, but gives the five columns display names
        /// for export.
        /// </summary>
        public DataTable Export_LogList(int type_id, string adate, string bdate,string sn)
        {
            string out_sql_in = "", sql2 = "";
            if (!bdate.Equals("")) { DateTime b = Convert.ToDateTime(bdate);b=b.AddDays(1);bdate=b.ToString(); }
            out_sql_in += " WHERE ( loginfo.log_addtime>=#" + Sql_Date(adate) + "#) And ( loginfo.log_addtime<#" + Sql_Date(bdate) + "#)";

            if (!sn.Equals(""))
            {
                out_sql_in += " AND (log_linksn like '%" + Sql_Text(sn) + "%')";
            }

            sql2 = " SELECT loginfo.log_id as 编号,logtype.ltp_title as 日志类型, loginfo.log_linksn as 关联单号, "
        + "UserInfo.User_Name as 操作人, loginfo.log_addtime as 操作日期 "
        + " FROM (logtype INNER JOIN "
       + "  loginfo ON logtype.ltp_id = loginfo.log_ltpid) INNER JOIN "
       + "  UserInfo ON loginfo.log_userid = UserInfo.User_ID" + out_sql_in
        + " ORDER BY loginfo.log_id DESC ";
            DataTable dt = DB.ExecuteDataTable_ole(sql2);
            return dt;
        }
    }
    #region jiesuan
    public class JieSuan
    {
        /// <summary>
        /// 获取订单数据
        /// </summary>
        public DataTable Get_ord_List(int comid, string adate,string bdate,string out_sql_in,int cli_id)
        {if(!bdate.Equals("")){DateTime b=Convert.ToDateTime(bdate);b=b.AddDays(1);bdate=b.ToString();}
             
            // Applies the same half-open date range as the Log queries, here on ord_addtime,
            // together with the company id.
            string sql_where = " AND ( i_order.ord_addtime>=#" + Log.Sql_Date(adate) + "#) And ( i_order.ord_addtime<#" + Log.Sql_Date(bdate) + "#)";
            sql_where += " AND (i_order.ord_comId=" + comid.ToString() + ") ";
            // out_sql_in is appended exactly as given, so it must be a whole condition that starts
            // with a connective such as AND.
            if (!out_sql_in.Equals(""))
            {
                sql_where += out_sql_in;
            }
            // A cli_id of zero means no filter is applied on ord_cliId_F.
            if (cli_id != 0)
            {
                sql_where += " AND (i_order.ord_cliId_F =" + cli_id.ToString() + ")";
            }
            // Client is joined twice, as ClientF on ord_cliId_F and as ClientD on ord_cliId_D, and
            // ord_acc is joined by order id. Only rows kept are those with ord_ifs other than -1,
            // Oac_JS_FuserID equal to 0, and a nonzero Oac_WFSum_FRmb or Oac_WSSum_FRmb. IIF turns
            // a null Ord_HdSdTime into one label and any other value into the other label.
            string sql = "SELECT format(ord_addtime,'yyyy-mm-dd') as ord_addtime,ord_id,ord_oweRmb,i_order.ord_print_sn, i_order.ord_sn, "
                + " '【' + ord_province + '】' + ord_city AS ord_city, "
                + " ClientF.cli_company,ClientF.cli_name , "
                + " ClientD.cli_company as cli_companyD,ClientD.cli_name  as cli_nameD, i_order.ord_nameSum, i_order.ord_numSum,  "
                + " Oac_oweRmb,Oac_HKsxfFRmb, Oac_rebateRmb,Oac_backRmb, Oac_HKFRmb,ord_HD_num,IIF(i_order.Ord_HdSdTime is null,'未收到','已收到') as Ord_HdSdTime  "
                + " FROM (((i_order INNER JOIN "
                + " Client ClientF ON i_order.ord_cliId_F = ClientF.cli_id) "
                + " INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_id )  "
                + " inner join ord_acc ON i_order.ord_id = ord_acc.oac_ordid) Where (ord_ifs <>-1) And (Oac_JS_FuserID = 0) AND ((Oac_WFSum_FRmb <> 0) or (Oac_WSSum_FRmb <> 0))"
             + sql_where
            + " ORDER BY ClientF.cli_company,ClientF.cli_name,i_order.ord_id ";
            DataTable dt2 = DB.ExecuteDataTable_ole(sql);
            return dt2;
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        public DataTable Exprot_List(int comid, string adate, string bdate, string out_sql_in, int cli_id)
        {if(!bdate.Equals("")){DateTime b=Convert.ToDateTime(bdate);b=b.AddDays(1);bdate=b.ToString();}
             
            // Builds the where-clause the same way as Get_ord_List, so both methods return the
            // same rows.
            string sql_where = " AND ( i_order.ord_addtime>=#" + Log.Sql_Date(adate) + "#) And ( i_order.ord_addtime<#" + Log.Sql_Date(bdate) + "#)";
            sql_where += " AND (i_order.ord_comId=" + comid.ToString() + ") ";
            if (!out_sql_in.Equals(""))
            {
                sql_where += out_sql_in;
            }
            if (cli_id != 0)
            {
                sql_where += " AND (i_order.ord_cliId_F =" + cli_id.ToString() + ")";
            }
            // Uses the same FROM clause, filters and order as Get_ord_List, but returns display
            // names instead of field names and leaves out ord_id.
            string sql = "SELECT format(ord_addtime,'yyyy-mm-dd') as 录入日期,i_order.ord_print_sn as 印刷号, i_order.ord_sn as 托单号, "
+ " '【' + ord_province + '】' + ord_city AS 到站, "
+ " ClientF.cli_company as 发货单位,ClientF.cli_name as 发货人 , "
+ " ClientD.cli_company as 收货单位,ClientD.cli_name  as 收货人, i_order.ord_nameSum as 货物名称, i_order.ord_numSum as 件数,  "
+ " Oac_oweRmb as 欠付运费,Oac_HKsxfFRmb as 欠付手续费, Oac_rebateRmb as 返款,Oac_backRmb as 回扣, Oac_HKFRmb as 代收货款,ord_HD_num as 回单,IIF(i_order.Ord_HdSdTime is null,'未收到','已收到') as 回单状态  "
+ " FROM (((i_order INNER JOIN "
+ " Client ClientF ON i_order.ord_cliId_F = ClientF.cli_id) "
+ " INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_id )  "
+ " inner join ord_acc ON i_order.ord_id = ord_acc.oac_ordid) Where (ord_ifs <>-1) And (Oac_JS_FuserID = 0) AND ((Oac_WFSum_FRmb <> 0) or (Oac_WSSum_FRmb <> 0))"
                + sql_where
                + " ORDER BY ClientF.cli_company,ClientF.cli_name,i_order.ord_id ";
            DataTable dt2 = DB.ExecuteDataTable_ole(sql);
            return dt2;
        }

        public DataTable Get_KeHu_List(int comid, string adate, string bdate, string out_sql_in)
        {
            if (!bdate.Equals("")) { DateTime b = Convert.ToDateTime(bdate); b = b.AddDays(1); bdate = b.ToString(); }
            // Handles the date range, company id and out_sql_in the same way as Get_ord_List, but
            // has no client filter.
            string sql_where = " AND ( i_order.ord_addtime>=#" + Log.Sql_Date(adate) + "#) And ( i_order.ord_addtime<#" + Log.Sql_Date(bdate) + "#)";
            sql_where += " AND (i_order.ord_comId=" + comid.ToString() + ") ";
            if (!out_sql_in.Equals(""))
            {
                sql_where += out_sql_in;
            }
            // Returns one row per client joined on ord_cliId_F, with a count of its orders and the
            // sums of its ord_acc amounts, under the same row filters as Get_ord_List. sql_where
            // comes before GROUP BY, so it filters rows before they are summed. Rows are ordered
            // by the Oac_WSSum_FRmb total, largest first.
            string sql = " SELECT  Client.cli_ID,COUNT(i_order.ord_id) AS ord_id, "
        + " SUM(ord_acc.Oac_WSSum_FRmb) AS Oac_WSSum_FRmb, "
        + " SUM(ord_acc.Oac_WFSum_FRmb) AS Oac_WFSum_FRmb, Client.cli_name, "
        + " Client.cli_company, SUM(ord_acc.Oac_backRmb) AS Oac_backRmb, "
        + " SUM(ord_acc.Oac_rebateRmb) AS Oac_rebateRmb, SUM(ord_acc.Oac_HKFRmb) "
        + " AS Oac_HKFRmb, SUM(ord_acc.Oac_oweRmb) AS Oac_oweRmb, "
        + " SUM(ord_acc.Oac_HKsxfFRmb) AS Oac_HKsxfFRmb "
        + " FROM ((i_order INNER JOIN "
       + " ord_acc ON i_order.ord_id = ord_acc.oac_ordId) INNER JOIN "
       + " Client ON i_order.ord_cliId_F = Client.cli_ID) "
        + " WHERE (i_order.ord_ifs <> - 1) AND "
       + "  (ord_acc.Oac_JS_FuserID = 0) AND  "
       + " ((ord_acc.Oac_WSSum_FRmb <> 0) OR (ord_acc.Oac_WFSum_FRmb <> 0)) "
          + " " + sql_where 
        + " GROUP BY Client.cli_name, Client.cli_company, Client.cli_ID  "
        + " ORDER BY SUM(ord_acc.Oac_WSSum_FRmb) DESC ";
            DataTable dt = DB.ExecuteDataTable_ole(sql);
            return dt;
        }
        /// <summary>
        /// 往来单位
        /// </summary>
        public DataTable Get_WangLai_List(int comid, string adate, string bdate, string out_sql_in, int jcz_comId_D)
        {
            if (!bdate.Equals("")) { DateTime b = Convert.ToDateTime(bdate); b = b.AddDays(1); bdate = b.ToString(); }
            // Here the date range applies to load_sendTime.
            string sql_where = " AND ( Loads.load_sendTime>=#" + Log.Sql_Date(adate) + "#) And ( Loads.load_sendTime<#" + Log.Sql_Date(bdate) + "#)";
            sql_where += " AND (Loads.load_ComId =" + comid.ToString() + ") ";
            // This condition is always applied, even when jcz_comId_D is 0.
            sql_where += " AND (JczInfo.jcz_comId_D = " + jcz_comId_D.ToString() + ")";
            if (!out_sql_in.Equals(""))
            {
                sql_where += out_sql_in;
            }

            // Loads is joined to CarInfo, DriverInfo and JczInfo (on load_sn) with inner joins, so
            // a load missing any of these is left out. Only loads with a load_flag of 5 or more
            // are returned, ordered by send time, earliest first.
            string sql =" SELECT Loads.load_sendTime, Loads.load_sn,  Loads.load_id,   "
        + " CarInfo.CarNum, DriverInfo.DriName,   "
        + " JczInfo.jcz_zs_tfRmb,JczInfo.jcz_tfRmb,   "
        + " JczInfo.jcz_carDfRmb,    "
        + " JczInfo.jcz_zzRmb,JczInfo.jcz_shRmb,   "
        + " JczInfo.jcz_FW_rmb  "
        + " FROM (((Loads INNER JOIN "
       + " CarInfo ON Loads.load_carId = CarInfo.CarID) INNER JOIN "
       + " DriverInfo ON Loads.load_driId = DriverInfo.DriID) INNER JOIN "
       + " JczInfo ON Loads.load_sn = JczInfo.jcz_load_sn)  "
        + " WHERE (Loads.load_flag >= 5) " + sql_where
        + " ORDER BY Loads.load_sendTime ";
            DataTable dt = DB.ExecuteDataTable_ole(sql);
            return dt;
        }
        /// <summary>
        /// 往来单位导出
        /// </summary>
        public DataTable Export_WangLai_List(int comid, string adate, string bdate, string out_sql_in, int jcz_comId_D)
        {
            // Builds the same where-clause as Get_WangLai_List.
            if (!bdate.Equals("")) { DateTime b = Convert.ToDateTime(bdate); b = b.AddDays(1); bdate = b.ToString(); }
            string sql_where = " AND ( Loads.load_sendTime>=#" + Log.Sql_Date(adate) + "#) And ( Loads.load_sendTime<#" + Log.Sql_Date(bdate) + "#)";
            sql_where += " AND (Loads.load_ComId =" + comid.ToString() + ") ";
            sql_where += " AND (JczInfo.jcz_comId_D = " + jcz_comId_D.ToString() + ")";
            if (!out_sql_in.Equals(""))
            {
                sql_where += out_sql_in;
            }
            
            // Returns the same rows as Get_WangLai_List with display names, leaving out load_id.
            string sql =" SELECT Loads.load_sendTime as 发车时间, Loads.load_sn as 装车单号,    "
        + "CarInfo.CarNum as 车牌号码, DriverInfo.DriName as 司机姓名,   "
        + " JczInfo.jcz_zs_tfRmb as 直送提付,JczInfo.jcz_tfRmb as 到站提付,   "
        + " JczInfo.jcz_carDfRmb as 车辆到付,    "
        + " JczInfo.jcz_zzRmb as 中转费,JczInfo.jcz_shRmb as 送货费,   "
        + " JczInfo.jcz_FW_rmb as 服务费  "
        + " FROM (((Loads INNER JOIN "
       + " CarInfo ON Loads.load_carId = CarInfo.CarID) INNER JOIN "
       + " DriverInfo ON Loads.load_driId = DriverInfo.DriID) INNER JOIN "
       + " JczInfo ON Loads.load_sn = JczInfo.jcz_load_sn)  "
        + " WHERE (Loads.load_flag >= 5) " + sql_where
        + " ORDER BY Loads.load_sendTime ";
            DataTable dt = DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        /// <summary>
        /// Builds a two-column table in memory. Each value is a column name from the
        /// Get_WangLai_List select, paired with its display text.
        /// </summary>
        public DataTable Get_WangLai_SelectDT()
        {
            DataTable lb = new DataTable();
            lb.Columns.Add("text");
            lb.Columns.Add("value");
            lb.Rows.Add(new object[] { "车牌号码", "carNum" });
            lb.Rows.Add(new object[] { "装车单号", "load_sn" });
            lb.Rows.Add(new object[] { "司机姓名", "DriName" });
            return lb;
        }
    }
    #endregion
}
