/*
 * Builds Access-style SQL aggregate reports and returns each result as a DataTable from
 * Torlavan.DB.ExecuteDataTable_ole. The reports cover orders (i_order), whole-vehicle loads (Loads
 * joined with per-load JczInfo totals) and unloading loads (Loads_Xx), grouped by day, by month or
 * by client. Every report method turns its start and end strings into a half-open window that runs
 * from the start moment up to midnight after the end day, adds a company filter, and splices both
 * into its SQL text. Each Get_ method has an Export_ twin that uses the same filters and grouping
 * but names columns with Chinese headings and sometimes reorders or leaves out columns. The three
 * SortName methods map the English rep_ aliases of the Get_ queries to display labels, and no
 * state is kept between calls.
 */
using System;
using System.Data;
using CALMENO;
using Torlavan;

namespace CALMENO
{
    /// <summary>
    /// Has no fields: each method builds its query only from its own arguments, so any instance
    /// gives the same result for the same input.
    /// </summary>
    public class Report
    {
        /// <summary>
        /// 获取订单按照日期的报表
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Get_OrdDay(string adate, string bdate, int comid)
        {

            // The result has one row per calendar day on which the company has at least one order
            // whose ord_ifs is not -1; days without such orders do not appear at all.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // text it cannot read, so both arguments must be parseable dates before any SQL is
            // built.
            bDt = Convert.ToDateTime(bdate);
            // Adding one day and comparing with < below makes the end day inclusive even when the
            // stored time has a time of day: an end day D becomes midnight at the start of D+1, so
            // a row stamped 23:59 on D still matches.
            bDt = bDt.AddDays(1);
            // ToString with no format writes the current culture's date-and-time pattern, and that
            // text is what the database later reads between the # delimiters.
            bdate = bDt.ToString();
            // The start goes through DateTime as well, so both bounds share one textual format and
            // an unreadable start fails here. A start with no time part becomes midnight, so its
            // whole day is included.
            adate = Convert.ToDateTime(adate).ToString();

            // # is the Access date-literal delimiter; the window is [start, end + 1 day), closed
            // at the start and open at the end.
            strSearchC = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            // comid is an int, so its text is only digits and an optional minus sign; the trailing
            // space keeps the next SQL fragment from running into the parenthesis.
            strSearchC = strSearchC + " AND (i_order.ord_comId=" + comid.ToString() + ") ";

            // In the Access Format function, 'mm' in 'yyyy-mm-dd' is the month, so every day key
            // is zero-padded text and ordering on that text is also chronological order.
            // SUM(ord_wtSum)/1000 scales the weight total down by a thousand, and Get_OrdSortName
            // labels rep_wtSum in tons. Rows with ord_ifs equal to -1 are left out of every count
            // and sum.
            sqlstr = " SELECT Count(ord_id) AS rep_count, format(i_order.ord_addtime,'yyyy-mm-dd') as rep_date,"
           + "SUM(ord_numSum) AS rep_numSum, SUM(ord_wtSum)/1000 AS rep_wtSum,"
           + "SUM(ord_volSum) AS rep_volSum, SUM(ord_chunRmb) AS rep_chunRmb,"
           + "SUM(ord_yunRmb) AS rep_yunRmb,"
           + "SUM(ord_HKRmb) as rep_HKRmb,"
           + "SUM(ord_nowRmb) AS rep_nowRmb, SUM(ord_arriveRmb) AS rep_arriveRmb,"
           + "SUM(ord_oweRmb) AS rep_oweRmb, SUM(ord_rebateRmb) AS rep_rebateRmb,"
           + "SUM(ord_backRmb) AS rep_backRmb "
           + "FROM i_order "
           + "Where (ord_ifs <>-1)"
           + strSearchC
           + " GROUP BY format(i_order.ord_addtime,'yyyy-mm-dd') "
           + "ORDER BY format(i_order.ord_addtime,'yyyy-mm-dd') ";

            // The table is returned as the helper gives it, so the aliases in the SELECT are the
            // column names callers see, and Get_OrdSortName expects these rep_ names.
            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }
        /// <summary>
        /// 导出订单按照日期的报表
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Export_OrdDay(string adate, string bdate, int comid)
        {

            // Uses the same window, company filter and day grouping as Get_OrdDay, so the two
            // tables agree row for row. Only the column names (Chinese headings) and the column
            // order differ.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            // The end day moves to the following midnight exactly as in Get_OrdDay, so both
            // methods include the same final day.
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            strSearchC = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (i_order.ord_comId=" + comid.ToString() + ") ";

            // 日期 holds the same zero-padded day key as rep_date, and 重量 is again the weight total
            // divided by 1000.
            sqlstr = " SELECT  format(i_order.ord_addtime,'yyyy-mm-dd') as 日期,Count(ord_id) AS 票数,"
           + "SUM(ord_numSum) AS 件数, SUM(ord_wtSum)/1000 AS 重量,"
           + "SUM(ord_volSum) AS 体积,SUM(ord_nowRmb) AS 现付,"
           + "SUM(ord_arriveRmb) AS 提付,SUM(ord_oweRmb) AS 欠付,"
           + "SUM(ord_rebateRmb) AS 返款,SUM(ord_backRmb) AS 回扣,SUM(ord_HKRmb) as 代收货款,"
           + "SUM(ord_chunRmb) AS 纯运费, SUM(ord_yunRmb) AS 运费合计 "
           + "FROM i_order "
           + "Where (ord_ifs <>-1)"
           + strSearchC
           + " GROUP BY format(i_order.ord_addtime,'yyyy-mm-dd') "
           + "ORDER BY format(i_order.ord_addtime,'yyyy-mm-dd') ";

            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }
        /// <summary>
        /// 获取整车调度按照日期的报表
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Get_ZX_Day(string adate, string bdate, int comid)
        {//整车
            // Reports whole-vehicle loads grouped by the day of load_sendTime, for one load_ComId
            // and only for loads whose load_flag is not -1.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            // The window applies to load_sendTime rather than to any order time, so a load counts
            // on the day it was sent.
            strSearchC = " AND ( Loads.load_sendTime>=#" + adate + "#) And ( Loads.load_sendTime<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (Loads.load_ComId=" + comid.ToString() + ") ";

            // JczInfo is summed per jcz_load_sn before the join, so each load meets at most one
            // row and its Loads amounts are summed once rather than once per JczInfo row. Because
            // this is an INNER JOIN, a load with no JczInfo row drops out of every column,
            // rep_count included. rep_maoli is ord_chunRmbSum minus the FW, sh, zz and yun
            // amounts, for example 1000 - 50 - 100 - 100 - 500 = 250. rep_maolilv divides that by
            // the chun total and rounds to 4 places (0.25). rep_maolilvStr multiplies by 100 and
            // rounds to 2 places before adding a percent sign ("25%"). IIF yields 0 when the chun
            // total is 0.
            sqlstr = " SELECT format(Loads.load_sendTime,'yyyy-mm-dd') AS rep_date,"
           + "COUNT(Loads.load_id) AS rep_count,"
           + "SUM(load_ordNum) AS rep_ordnum,                "
           + "SUM(Loads.load_wt) AS rep_wt,"
           + "SUM(Loads.load_vol) AS rep_vol,                "
           + "SUM(Loads.load_num) AS rep_num,                "
           + "SUM(Loads.load_yufuRmb) AS rep_yufuRmb,                "
           + "SUM(Loads.load_daofuRmb)       AS rep_daofuRmb,                "
           + "SUM(Loads.load_zisongtfRmb) AS rep_zisongtfRmb,                "
           + "SUM(Loads.load_yunRmb) AS rep_yunRmb,                "
           + "SUM(Loads.load_hdfufRmb)       AS rep_hdfufRmb,                "
           + "SUM(Loads.load_ord_chunRmbSum) AS rep_ordChunRmb,"
           + "SUM(Loads.load_ord_zzfRmbSum) AS rep_ordZzfRmb,"
           + "SUM(Loads.load_FW_Rmb) AS rep_FW_rmb, "
           + "SUM(JCZINFO.jcz_shRmb) AS rep_shRmb, " + "SUM(JCZINFO.jcz_zzRmb) AS rep_zzRmb,"
           + "SUM(Loads.load_daizhuanmddRmb) AS rep_daizhuanmddRmb, "
           + "SUM(Loads.load_ord_chunRmbSum - Loads.load_FW_Rmb - JCZINFO.jcz_shRmb - JCZINFO.jcz_zzRmb- Loads.load_yunRmb) AS rep_maoli,  "
           + "Round(IIF(SUM(Loads.load_ord_chunRmbSum)=0,0,SUM(Loads.load_ord_chunRmbSum - Loads.load_FW_Rmb - JCZINFO.jcz_shRmb - JCZINFO.jcz_zzRmb- Loads.load_yunRmb)/SUM(Loads.load_ord_chunRmbSum)),4) as rep_maolilv,  "
           + "Cstr(Round(IIF(SUM(Loads.load_ord_chunRmbSum)=0,0,SUM(Loads.load_ord_chunRmbSum - Loads.load_FW_Rmb - JCZINFO.jcz_shRmb - JCZINFO.jcz_zzRmb- Loads.load_yunRmb)/SUM(Loads.load_ord_chunRmbSum)*100),2))+'%' as rep_maolilvStr  "
           + " FROM Loads INNER JOIN (SELECT jcz_load_sn, SUM(jcz_shRmb) AS jcz_shRmb, SUM(jcz_zzRmb) AS jcz_zzRmb FROM JczInfo GROUP BY jcz_load_sn) JCZINFO ON Loads.load_sn = JCZINFO.jcz_load_sn WHERE (Loads.load_flag <> - 1) "
           + strSearchC
           + " GROUP BY format(Loads.load_sendTime,'yyyy-mm-dd')";
            // This query has no ORDER BY, so the order of the day rows is left to the database
            // rather than fixed by the query.
            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }

        /// <summary>
        /// 导出整车调度按照日期的报表
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Export_ZX_Day(string adate, string bdate, int comid)
        {//整车
            // Selects the same loads, join, filters and day grouping as Get_ZX_Day but with
            // Chinese headings. It leaves out the rep_ordZzfRmb and rep_daizhuanmddRmb totals and
            // the unformatted ratio, and keeps only the percent text as 毛利率.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            // The same inclusive end-day step as in Get_ZX_Day; the same inputs give the same set
            // of loads in both methods.
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            strSearchC = " AND ( Loads.load_sendTime>=#" + adate + "#) And ( Loads.load_sendTime<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (Loads.load_ComId=" + comid.ToString() + ") ";

            // The split literal "<> " + "-1) " joins to the same load_flag test as in Get_ZX_Day.
            // 毛利 and 毛利率 use the same expressions as rep_maoli and rep_maolilvStr, so 250 on 1000
            // again gives "25%".
            sqlstr = " SELECT format(Loads.load_sendTime,'yyyy-mm-dd') AS 日期,"
           + "COUNT(Loads.load_id) AS 发车量,"
           + "SUM(load_ordNum) AS 票数,"
           + "SUM(Loads.load_num) AS 件数,  "
           + "SUM(Loads.load_wt) AS 重量,"
           + "SUM(Loads.load_vol) AS 体积, "
           + "SUM(Loads.load_zisongtfRmb) AS 直送提付,                "
           + "SUM(Loads.load_yufuRmb) AS 预付,"
           + "SUM(Loads.load_daofuRmb) AS 到付,"
           + "SUM(Loads.load_hdfufRmb) AS 回单付,"
           + "SUM(JCZINFO.jcz_zzRmb) AS 中转费, "
           + "SUM(JCZINFO.jcz_shRmb) AS 送货费, "
           + "SUM(Loads.load_FW_Rmb) AS 服务费,"
           + "SUM(Loads.load_yunRmb) AS 车辆运费,"
           + "SUM(Loads.load_ord_chunRmbSum) AS 托单纯运费,"
           + "SUM(Loads.load_ord_chunRmbSum - Loads.load_FW_Rmb - JCZINFO.jcz_shRmb - JCZINFO.jcz_zzRmb- Loads.load_yunRmb) AS 毛利,  "
           + "Cstr(Round(IIF(SUM(Loads.load_ord_chunRmbSum)=0,0,SUM(Loads.load_ord_chunRmbSum - Loads.load_FW_Rmb - JCZINFO.jcz_shRmb - JCZINFO.jcz_zzRmb- Loads.load_yunRmb)/SUM(Loads.load_ord_chunRmbSum)*100),2))+'%' as 毛利率  "
           + " FROM Loads INNER JOIN (SELECT jcz_load_sn, SUM(jcz_shRmb) AS jcz_shRmb, SUM(jcz_zzRmb) AS jcz_zzRmb FROM JczInfo GROUP BY jcz_load_sn) JCZINFO ON Loads.load_sn = JCZINFO.jcz_load_sn WHERE (Loads.load_flag <> " + "-1) "
           + strSearchC
           + " GROUP BY format(Loads.load_sendTime,'yyyy-mm-dd')";
            // As with Get_ZX_Day, no ORDER BY is applied to the day rows.
            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }

        //获取卸车调度按照日期的报表
        /// <summary>
        /// 获取卸车调度按照日期的报表
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Get_XX_Day(string adate, string bdate, int comid)
        {//卸车
            // Reports unloading loads from Loads_Xx grouped by the day of LoadConsignmentDate, for
            // one LoadComID and only for rows whose Load_Bz is 5 or more.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            // The columns are unqualified because Loads_Xx is the only table in the FROM clause.
            strSearchC = " AND ( LoadConsignmentDate>=#" + adate + "#) And (LoadConsignmentDate<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (LoadComID=" + comid.ToString() + ") ";

            // The margin here only subtracts the carrier fare: rep_maoli is the Loadord_chunRmbSum
            // total minus the LoadCysFareRmb total, for example 800 - 600 = 200. That gives
            // rep_maolilv 0.25 and rep_maolilvStr "25%", and both fall back to 0 when the chun
            // total is 0. There is no ORDER BY here either.
            sqlstr = " SELECT          format(LoadConsignmentDate,'yyyy-mm-dd') AS rep_date, COUNT(LoadID) AS rep_count,"
           + "SUM(LoadOrderNumSum) AS rep_ordnum, SUM(LoadGooNumSum) AS rep_num,"
           + "SUM(LoadGooGwtSum) AS rep_wt, SUM(LoadGooGcSum) AS rep_vol,"
           + "SUM(LoadCysFareRmb) AS rep_yunRmb, SUM(Loadord_chunRmbSum) "
           + "        AS rep_ordChunRmb,"
           + "SUM(Loadord_chunRmbSum-LoadCysFareRmb) as rep_maoli,"
           + "Round(IIF(SUM(Loadord_chunRmbSum)=0,0,SUM(Loadord_chunRmbSum-LoadCysFareRmb) /SUM(Loadord_chunRmbSum)),4) as rep_maolilv, "
           + "Cstr(Round(IIF(SUM(Loadord_chunRmbSum)=0,0,SUM(Loadord_chunRmbSum-LoadCysFareRmb) /SUM(Loadord_chunRmbSum)*100),2))+'%' as rep_maolilvStr"


           + "   FROM Loads_Xx "
           + " WHERE (Load_Bz >= 5) "
           + strSearchC
           + " GROUP BY format(LoadConsignmentDate,'yyyy-mm-dd') "
           + " ";
            // The rep_ aliases returned here are the ones Get_XxSortName knows, apart from
            // rep_date and rep_maolilvStr.
            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }

        /// <summary>
        /// 导出卸车调度按照日期的报表
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Export_XX_Day(string adate, string bdate, int comid)
        {//卸车
            // Returns the same rows as Get_XX_Day with Chinese headings and without the numeric
            // ratio column. 承运运费 is the LoadCysFareRmb total.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            strSearchC = " AND ( LoadConsignmentDate>=#" + adate + "#) And (LoadConsignmentDate<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (LoadComID=" + comid.ToString() + ") ";

            // 毛利率 is text built the same way as rep_maolilvStr, so a caller cannot sort or add it
            // as a number.
            sqlstr = " SELECT          format(LoadConsignmentDate,'yyyy-mm-dd') AS 日期, COUNT(LoadID) AS 发车量,"
           + "SUM(LoadOrderNumSum) AS 票数, SUM(LoadGooNumSum) AS 件数,"
           + "SUM(LoadGooGwtSum) AS 重量, SUM(LoadGooGcSum) AS 体积,"
           + "SUM(LoadCysFareRmb) AS 承运运费, SUM(Loadord_chunRmbSum) "
           + "        AS 托单纯运费,"
           + "SUM(Loadord_chunRmbSum-LoadCysFareRmb) as 毛利,"
            + "Cstr(Round(IIF(SUM(Loadord_chunRmbSum)=0,0,SUM(Loadord_chunRmbSum-LoadCysFareRmb) /SUM(Loadord_chunRmbSum)*100),2))+'%' as 毛利率"

           + "   FROM Loads_Xx "
           + " WHERE (Load_Bz >= 5) "
           + strSearchC
           + " GROUP BY format(LoadConsignmentDate,'yyyy-mm-dd') "
           + " ";
            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }
        //获取卸车调度按照月份的报表
        /// <summary>
        /// 获取卸车调度按照月份的报表
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Get_XX_Month(string adate, string bdate, int comid)
        {//卸车
            // Uses the same Loads_Xx filters as Get_XX_Day but returns one row per calendar month
            // of LoadConsignmentDate.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            // The window is not widened to whole months: a start in mid-month makes the first
            // month row cover only the days from that start onward, and the last month row stops
            // at the end day the same way.
            strSearchC = " AND ( LoadConsignmentDate>=#" + adate + "#) And (LoadConsignmentDate<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (LoadComID=" + comid.ToString() + ") ";

            // The month key is CStr(year)+'-'+CStr(month) with no zero padding, so month 3 gives
            // "-3" and month 10 gives "-10", and text order would put 10 before 3. The numeric
            // YEAR and MONTH are also grouped on so that ORDER BY can sort year first and then
            // month numerically. Each key maps to exactly one year and month pair, so this adds no
            // extra rows.
            sqlstr = " SELECT         CStr(year(LoadConsignmentDate))+'-'+CStr(month(LoadConsignmentDate)) as rep_date, COUNT(LoadID) AS rep_count,"
           + "SUM(LoadOrderNumSum) AS rep_ordnum, SUM(LoadGooNumSum) AS rep_num,"
           + "SUM(LoadGooGwtSum) AS rep_wt, SUM(LoadGooGcSum) AS rep_vol,"
           + "SUM(LoadCysFareRmb) AS rep_yunRmb, SUM(Loadord_chunRmbSum) "
           + "        AS rep_ordChunRmb,"
           + "SUM(Loadord_chunRmbSum-LoadCysFareRmb) as rep_maoli,"
           + "Round(IIF(SUM(Loadord_chunRmbSum)=0,0,SUM(Loadord_chunRmbSum-LoadCysFareRmb) /SUM(Loadord_chunRmbSum)),4) as rep_maolilv, "
           + "Cstr(Round(IIF(SUM(Loadord_chunRmbSum)=0,0,SUM(Loadord_chunRmbSum-LoadCysFareRmb) /SUM(Loadord_chunRmbSum)*100),2))+'%' as rep_maolilvStr"


           + "   FROM Loads_Xx "
           + " WHERE (Load_Bz >= 5) "
           + strSearchC
           + " GROUP BY CStr(year(LoadConsignmentDate))+'-'+CStr(month(LoadConsignmentDate)),YEAR(LoadConsignmentDate), MONTH(LoadConsignmentDate) "
                + " Order by  YEAR(LoadConsignmentDate), MONTH(LoadConsignmentDate)"
           + "";
            // Rows arrive in calendar order from the ORDER BY, not in the text order of rep_date.
            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }

        /// <summary>
        /// 导出卸车调度按照月份的报表
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Export_XX_Month(string adate, string bdate, int comid)
        {//卸车
            // Produces the same monthly rows as Get_XX_Month with Chinese headings. The 日期 key
            // puts 年 between year and month, so month 3 of year Y reads "Y年3", with nothing after
            // the month.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            strSearchC = " AND ( LoadConsignmentDate>=#" + adate + "#) And (LoadConsignmentDate<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (LoadComID=" + comid.ToString() + ") ";

            // The GROUP BY repeats the 年 key expression exactly, so if the label format changes,
            // the SELECT and GROUP BY texts must change together.
            sqlstr = " SELECT         CStr(year(LoadConsignmentDate))+'年'+CStr(month(LoadConsignmentDate)) as 日期, COUNT(LoadID) AS 发车量,"
           + "SUM(LoadOrderNumSum) AS 票数, SUM(LoadGooNumSum) AS 件数,"
           + "SUM(LoadGooGwtSum) AS 重量, SUM(LoadGooGcSum) AS 体积,"
           + "SUM(LoadCysFareRmb) AS 承运运费, SUM(Loadord_chunRmbSum) "
           + "        AS 托单纯运费,"
           + "SUM(Loadord_chunRmbSum-LoadCysFareRmb) as 毛利,"
            + "Cstr(Round(IIF(SUM(Loadord_chunRmbSum)=0,0,SUM(Loadord_chunRmbSum-LoadCysFareRmb) /SUM(Loadord_chunRmbSum)*100),2))+'%' as 毛利率"

           + "   FROM Loads_Xx "
           + " WHERE (Load_Bz >= 5) "
           + strSearchC
           + " GROUP BY CStr(year(LoadConsignmentDate))+'年'+CStr(month(LoadConsignmentDate)),"
           + "YEAR(LoadConsignmentDate), MONTH(LoadConsignmentDate) "
           + " Order by  YEAR(LoadConsignmentDate), MONTH(LoadConsignmentDate)"
           + "";
            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }
        /// <summary>
        /// 获取整车调度按照月份的报表
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Get_ZX_Month(string adate, string bdate, int comid)
        {//整车
            // The monthly version of Get_ZX_Day, with the same JczInfo pre-aggregation, INNER
            // JOIN, flag filter and margin formulas.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            strSearchC = " AND ( Loads.load_sendTime>=#" + adate + "#) And ( Loads.load_sendTime<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (Loads.load_ComId=" + comid.ToString() + ") ";

            // Unlike the daily query, rep_maolilv here is not passed through Round, so it carries
            // full precision; rep_maolilvStr is still rounded to 2 places. The month key and the
            // numeric YEAR and MONTH grouping work as in Get_XX_Month.
            sqlstr = " SELECT CStr(year(load_sendTime))+'-'+CStr(month(load_sendTime)) as rep_date,COUNT(Loads.load_id) AS rep_count,"
           + "SUM(load_ordNum) AS rep_ordnum,                "
           + "SUM(Loads.load_wt) AS rep_wt,"
           + "SUM(Loads.load_vol) AS rep_vol,                "
           + "SUM(Loads.load_num) AS rep_num,                "
           + "SUM(Loads.load_yufuRmb) AS rep_yufuRmb,                "
           + "SUM(Loads.load_daofuRmb)       AS rep_daofuRmb,                "
           + "SUM(Loads.load_zisongtfRmb) AS rep_zisongtfRmb,                "
           + "SUM(Loads.load_yunRmb) AS rep_yunRmb,                "
           + "SUM(Loads.load_hdfufRmb)       AS rep_hdfufRmb,                "
           + "SUM(Loads.load_ord_chunRmbSum) AS rep_ordChunRmb,"
           + "SUM(Loads.load_ord_zzfRmbSum) AS rep_ordZzfRmb,"
           + "SUM(Loads.load_FW_Rmb) AS rep_FW_rmb, "
           + "SUM(JCZINFO.jcz_shRmb) AS rep_shRmb, " + "SUM(JCZINFO.jcz_zzRmb) AS rep_zzRmb,"
           + "SUM(Loads.load_daizhuanmddRmb) AS rep_daizhuanmddRmb, "
           + "SUM(Loads.load_ord_chunRmbSum - Loads.load_FW_Rmb - JCZINFO.jcz_shRmb - JCZINFO.jcz_zzRmb- Loads.load_yunRmb) AS rep_maoli,  "
           + "IIF(SUM(Loads.load_ord_chunRmbSum)=0,0,SUM(Loads.load_ord_chunRmbSum - Loads.load_FW_Rmb - JCZINFO.jcz_shRmb - JCZINFO.jcz_zzRmb- Loads.load_yunRmb)/SUM(Loads.load_ord_chunRmbSum)) as rep_maolilv,  "
           + "Cstr(Round(IIF(SUM(Loads.load_ord_chunRmbSum)=0,0,SUM(Loads.load_ord_chunRmbSum - Loads.load_FW_Rmb - JCZINFO.jcz_shRmb - JCZINFO.jcz_zzRmb- Loads.load_yunRmb)/SUM(Loads.load_ord_chunRmbSum)*100),2))+'%' as rep_maolilvStr"

           + " FROM Loads INNER JOIN (SELECT jcz_load_sn, SUM(jcz_shRmb) AS jcz_shRmb, SUM(jcz_zzRmb) AS jcz_zzRmb FROM JczInfo GROUP BY jcz_load_sn) JCZINFO ON Loads.load_sn = JCZINFO.jcz_load_sn WHERE (Loads.load_flag <> " + "-1) "
           + strSearchC
           + " GROUP BY  CStr(year(load_sendTime))+'-'+CStr(month(load_sendTime)),YEAR(load_sendTime), MONTH(load_sendTime) "
                + " Order by  YEAR(load_sendTime), MONTH(load_sendTime) "
           + " ";
            // The result is sorted by year and then month numerically, so rep_date values such as
            // "-10" come after "-9".
            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }

        /// <summary>
        /// 导出整车调度按照月份的报表
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Export_ZX_Month(string adate, string bdate, int comid)
        {//整车
            // The monthly export twin of Get_ZX_Month. Its columns match Export_ZX_Day except that
            // 送货费 comes before 中转费.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            strSearchC = " AND ( Loads.load_sendTime>=#" + adate + "#) And ( Loads.load_sendTime<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (Loads.load_ComId=" + comid.ToString() + ") ";

            // 日期 uses the 年 separator as in Export_XX_Month, and the GROUP BY repeats that exact
            // expression.
            sqlstr = " SELECT CStr(year(load_sendTime))+'年'+CStr(month(load_sendTime)) as 日期,"
           + "COUNT(Loads.load_id) AS 发车量,"
           + "SUM(load_ordNum) AS 票数,"
           + "SUM(Loads.load_num) AS 件数, "
           + "SUM(Loads.load_wt) AS 重量,"
           + "SUM(Loads.load_vol) AS 体积,  "
           + "SUM(Loads.load_zisongtfRmb) AS 直送提付,                "
           + "SUM(Loads.load_yufuRmb) AS 预付,"
           + "SUM(Loads.load_daofuRmb) AS 到付,"
           + "SUM(Loads.load_hdfufRmb) AS 回单付,"
           + "SUM(JCZINFO.jcz_shRmb) AS 送货费, " + "SUM(JCZINFO.jcz_zzRmb) AS 中转费, "
           + "SUM(Loads.load_FW_Rmb) AS 服务费,"
           + "SUM(Loads.load_yunRmb) AS 车辆运费,"
           + "SUM(Loads.load_ord_chunRmbSum) AS 托单纯运费,"
           + "SUM(Loads.load_ord_chunRmbSum - Loads.load_FW_Rmb - JCZINFO.jcz_shRmb - JCZINFO.jcz_zzRmb- Loads.load_yunRmb) AS 毛利,  "
           + "Cstr(Round(IIF(SUM(Loads.load_ord_chunRmbSum)=0,0,SUM(Loads.load_ord_chunRmbSum - Loads.load_FW_Rmb - JCZINFO.jcz_shRmb - JCZINFO.jcz_zzRmb- Loads.load_yunRmb)/SUM(Loads.load_ord_chunRmbSum)*100),2))+'%' as 毛利率"

           + " FROM Loads INNER JOIN (SELECT jcz_load_sn, SUM(jcz_shRmb) AS jcz_shRmb, SUM(jcz_zzRmb) AS jcz_zzRmb FROM JczInfo GROUP BY jcz_load_sn) JCZINFO ON Loads.load_sn = JCZINFO.jcz_load_sn WHERE (Loads.load_flag <> " + "-1) "
           + strSearchC
           + " GROUP BY  CStr(year(load_sendTime))+'年'+CStr(month(load_sendTime)),YEAR(load_sendTime), MONTH(load_sendTime) "
                + " Order by  YEAR(load_sendTime), MONTH(load_sendTime) "
           + " ";
            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }

        /// <summary>
        /// 获取订单按照月份的报表
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Get_OrdMonth(string adate, string bdate, int comid)
        {
            // Returns monthly order totals with the same columns, filters and weight scaling as
            // Get_OrdDay, and a month key like the one in Get_XX_Month.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            strSearchC = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (i_order.ord_comId=" + comid.ToString() + ") ";

            // The literal begins "GROUP BY" with no leading space, so it depends on strSearchC
            // ending with the space after the comid clause.
            sqlstr = "SELECT CStr(year(ord_addtime))+'-'+CStr(month(ord_addtime)) as rep_date ,Count(ord_id) AS rep_count,"
           + "SUM(ord_numSum) AS rep_numSum, SUM(ord_wtSum)/1000 AS rep_wtSum,"
           + "SUM(ord_volSum) AS rep_volSum, SUM(ord_chunRmb) AS rep_chunRmb,"
           + "SUM(ord_yunRmb) AS rep_yunRmb,"
           + "SUM(ord_HKRmb) as rep_HKRmb,"
           + "SUM(ord_nowRmb) AS rep_nowRmb, SUM(ord_arriveRmb) AS rep_arriveRmb,"
           + "SUM(ord_oweRmb) AS rep_oweRmb, SUM(ord_rebateRmb) AS rep_rebateRmb,"
           + "SUM(ord_backRmb) AS rep_backRmb "
           + "FROM i_order "
           + "Where (ord_ifs <>-1)"
           + strSearchC
           + "GROUP BY  CStr(year(ord_addtime))+'-'+CStr(month(ord_addtime)),YEAR(ord_addtime), MONTH(ord_addtime) "
                + "Order by  YEAR(ord_addtime), MONTH(ord_addtime) "
           + " ";

            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }
        /// <summary>
        /// 导出订单按照月份的报表
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Export_OrdMonth(string adate, string bdate, int comid)
        {
            // The monthly export twin of Get_OrdMonth, with the Chinese column set of
            // Export_OrdDay.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            strSearchC = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (i_order.ord_comId=" + comid.ToString() + ") ";

            // The 年 label and the numeric year and month ordering work as in Export_XX_Month.
            sqlstr = "SELECT CStr(year(ord_addtime))+'年'+CStr(month(ord_addtime)) as 日期 ,Count(ord_id) AS 票数,"
           + "SUM(ord_numSum) AS 件数, SUM(ord_wtSum)/1000 AS 重量,"
           + "SUM(ord_volSum) AS 体积,SUM(ord_nowRmb) AS 现付,"
           + "SUM(ord_arriveRmb) AS 提付,SUM(ord_oweRmb) AS 欠付,"
           + "SUM(ord_rebateRmb) AS 返款,SUM(ord_backRmb) AS 回扣,SUM(ord_HKRmb) as 代收货款,"
           + "SUM(ord_chunRmb) AS 纯运费, SUM(ord_yunRmb) AS 运费合计 "
           + "FROM i_order "
           + "Where (ord_ifs <>-1)"
           + strSearchC
            + "GROUP BY  CStr(year(ord_addtime))+'年'+CStr(month(ord_addtime)),YEAR(ord_addtime), MONTH(ord_addtime) "
                + "Order by  YEAR(ord_addtime), MONTH(ord_addtime) "
           + " ";
            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }
        /// <summary>
        /// 获取客户托单客户排行榜
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Get_ClientOrder(string adate, string bdate, int comid)
        {        
            // Returns one row per client company for orders in the window, ranked by freight total
            // (ord_yunRmb) from highest to lowest.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            strSearchC = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (i_order.ord_comId=" + comid.ToString() + ") ";

            // The INNER JOIN leaves out orders whose ord_cliId_F matches no Client row. Grouping
            // is on the cli_company text, so two Client rows with the same company name merge into
            // one line. Rows with equal freight totals have no second sort key.
            sqlstr = " SELECT Client.cli_company,Count(ord_id) AS rep_count,"
           + "SUM(ord_numSum) AS rep_numSum, SUM(ord_wtSum)/1000 AS rep_wtSum,"
           + "SUM(ord_volSum) AS rep_volSum, SUM(ord_chunRmb) AS rep_chunRmb,"
           + "SUM(ord_yunRmb) AS rep_yunRmb,"
           + "SUM(ord_HKRmb) as rep_HKRmb,"
           + "SUM(ord_nowRmb) AS rep_nowRmb, SUM(ord_arriveRmb) AS rep_arriveRmb,"
           + "SUM(ord_oweRmb) AS rep_oweRmb, SUM(ord_rebateRmb) AS rep_rebateRmb,"
           + "SUM(ord_backRmb) AS rep_backRmb "
           + "FROM i_order INNER JOIN Client On i_order.ord_cliId_F = Client.cli_ID "
           + "Where (ord_ifs <>-1) "
           + strSearchC
           + " GROUP BY Client.cli_company "
           + "ORDER BY SUM(ord_yunRmb) desc "
           + " ";

            // The rep_ aliases match those of Get_OrdDay apart from cli_company, so
            // Get_OrdSortName labels the same sortable columns.
            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }

        /// <summary>
        /// 导出客户托单客户排行榜
        /// </summary>
        /// <param name="adate">日期始</param>
        /// <param name="bdate">日期止</param>
        /// <param name="comid">公司ID</param>
        public DataTable Export_ClientOrder(string adate, string bdate, int comid)
        {
            // Applies the same ranking, join and filters as Get_ClientOrder, with the company
            // heading 发货单位 and the export column set of Export_OrdDay.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            strSearchC = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (i_order.ord_comId=" + comid.ToString() + ") ";

            sqlstr = " SELECT Client.cli_company as 发货单位,Count(ord_id) AS 票数,"
           + "SUM(ord_numSum) AS 件数, SUM(ord_wtSum)/1000 AS 重量,"
           + "SUM(ord_volSum) AS 体积,SUM(ord_nowRmb) AS 现付,"
           + "SUM(ord_arriveRmb) AS 提付,SUM(ord_oweRmb) AS 欠付,"
           + "SUM(ord_rebateRmb) AS 返款,SUM(ord_backRmb) AS 回扣,SUM(ord_HKRmb) as 代收货款,"
           + "SUM(ord_chunRmb) AS 纯运费, SUM(ord_yunRmb) AS 运费合计 "
           + "FROM i_order INNER JOIN Client On i_order.ord_cliId_F = Client.cli_ID "
           + "Where (ord_ifs <>-1) "
           + strSearchC
           + " GROUP BY Client.cli_company "
           + "ORDER BY SUM(ord_yunRmb) desc "
           + " ";

            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }
        /// <summary>
        /// 获取客户趋势
        /// </summary>
        public DataTable Get_ClientTrend(string adate, string bdate, int comid,string cli_names)
        {
            // Returns monthly order totals, optionally limited to clients whose company name
            // contains any comma-separated fragment of cli_names. An empty cli_names adds no name
            // filter and still needs a matching Client row through the join.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            strSearchC = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (i_order.ord_comId=" + comid.ToString() + ") ";
            // Only the empty string skips the filter; a single space does not, and it becomes a
            // like '% %' test.
            if (cli_names != "")
            {
                string sql="AND (";
                // Split neither trims pieces nor drops empty ones, so "A, B" searches for "A" and
                // " B" with its leading space. A trailing comma adds like '%%', which matches
                // every non-null company and so widens the filter.
                string[] cArr= cli_names.Split(',');
                for(int i=0;i<cArr.Length;i++)
                {
                    // " or " goes before every fragment except the first, so n fragments give n -
                    // 1 ORs.
                    if(i!=0)
                        sql+=" or ";
                    // Each single quote in a fragment is doubled so that a name containing an
                    // apostrophe stays inside the SQL string literal. For "A,B" the result is AND
                    // ( Client.cli_company like '%A%'  or  Client.cli_company like '%B%'  ).
                    sql+=" Client.cli_company like '%"+cArr[i].Replace("'", "''")+"%' ";
                }
                // The parentheses keep the OR list together as one condition beside the ANDed date
                // and company tests. Without them, a single name match could bypass the window.
                sql+=" )";
                strSearchC += sql;
            }
            // Grouping and ordering are the same as in Get_OrdMonth, but here they run over the
            // rows that pass the client join and the name filter.
            sqlstr = " SELECT CStr(year(ord_addtime))+'-'+CStr(month(ord_addtime)) as rep_date ,Count(ord_id) AS rep_count,"
           + "SUM(ord_numSum) AS rep_numSum, SUM(ord_wtSum)/1000 AS rep_wtSum,"
           + "SUM(ord_volSum) AS rep_volSum, SUM(ord_chunRmb) AS rep_chunRmb,"
           + "SUM(ord_yunRmb) AS rep_yunRmb,"
           + "SUM(ord_HKRmb) as rep_HKRmb,"
           + "SUM(ord_nowRmb) AS rep_nowRmb, SUM(ord_arriveRmb) AS rep_arriveRmb,"
           + "SUM(ord_oweRmb) AS rep_oweRmb, SUM(ord_rebateRmb) AS rep_rebateRmb,"
           + "SUM(ord_backRmb) AS rep_backRmb "
           + "FROM i_order INNER JOIN Client On i_order.ord_cliId_F = Client.cli_ID "
           + "WHERE  (i_order.ord_ifs <> - 1) "
           + strSearchC
           + "  GROUP BY  CStr(year(ord_addtime))+'-'+CStr(month(ord_addtime)),YEAR(ord_addtime), MONTH(ord_addtime) "
           + "Order by YEAR(ord_addtime), MONTH(ord_addtime) "
           + " ";

            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }
        /// <summary>
        /// 客户趋势导出
        /// </summary>
        public DataTable Export_ClientTrend(string adate, string bdate, int comid, string cli_names)
        {
            // Builds the same name filter as Get_ClientTrend over the same window and join; only
            // the column headings and the 年 month label differ.
            DataTable dt;
            string strSearchC;
            string sqlstr;

            DateTime bDt;//b 日期+1天
            bDt = Convert.ToDateTime(bdate);
            bDt = bDt.AddDays(1);
            bdate = bDt.ToString();
            adate = Convert.ToDateTime(adate).ToString();

            strSearchC = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strSearchC = strSearchC + " AND (i_order.ord_comId=" + comid.ToString() + ") ";
            // As in Get_ClientTrend, only an exactly empty cli_names skips the name conditions.
            if (cli_names != "")
            {
                string sql = "AND (";
                string[] cArr = cli_names.Split(',');
                for (int i = 0; i < cArr.Length; i++)
                {
                    if (i != 0)
                        sql += " or ";
                    // The quote doubling and the '%fragment%' pattern are the same as in
                    // Get_ClientTrend, so both methods match the same companies.
                    sql += " Client.cli_company like '%" + cArr[i].Replace("'", "''") + "%' ";
                }
                sql += " )";
                strSearchC += sql;
            }
            // The GROUP BY repeats the 年 key expression exactly and sorts by numeric year and
            // month, as in Export_OrdMonth.
            sqlstr = "SELECT CStr(year(ord_addtime))+'年'+CStr(month(ord_addtime)) as 日期 ,Count(ord_id) AS 票数,"
           + "SUM(ord_numSum) AS 件数, SUM(ord_wtSum)/1000 AS 重量,"
           + "SUM(ord_volSum) AS 体积,SUM(ord_nowRmb) AS 现付,"
           + "SUM(ord_arriveRmb) AS 提付,SUM(ord_oweRmb) AS 欠付,"
           + "SUM(ord_rebateRmb) AS 返款,SUM(ord_backRmb) AS 回扣,SUM(ord_HKRmb) as 代收货款,"
           + "SUM(ord_chunRmb) AS 纯运费, SUM(ord_yunRmb) AS 运费合计 "
           + "FROM i_order INNER JOIN Client On i_order.ord_cliId_F = Client.cli_ID "
           + "WHERE  (i_order.ord_ifs <> - 1) "
           + strSearchC
                + "  GROUP BY  CStr(year(ord_addtime))+'年'+CStr(month(ord_addtime)),YEAR(ord_addtime), MONTH(ord_addtime) "
                + "Order by YEAR(ord_addtime), MONTH(ord_addtime) "
           + " ";

            dt = Torlavan.DB.ExecuteDataTable_ole(sqlstr);
            return dt;
        }
        /// <summary>
        /// 获取订单排序字段名称
        /// </summary>
        /// <param name="name">字段名称</param>
        public string Get_OrdSortName(string name)
        {
            // The switch compares strings exactly and is case-sensitive. Any input not listed,
            // including rep_rebateRmb, rep_backRmb, rep_date and null, returns "错误". Only these
            // ten aliases have labels.
            switch (name)
            {
                case "rep_count":
                    return "票数";
                case "rep_numSum":
                    return "件数";
                // The tons label fits rep_wtSum because every order query divides ord_wtSum by
                // 1000.
                case "rep_wtSum":
                    return "重量(吨)";
                case "rep_volSum":
                    return "体积";
                case "rep_nowRmb":
                    return "现付";
                case "rep_arriveRmb":
                    return "提付";
                case "rep_oweRmb":
                    return "欠付";
                case "rep_chunRmb":
                    return "纯运费";
                // rep_yunRmb reads 运费合计 here but 车辆运费 in Get_ZxSortName and 承运运费 in
                // Get_XxSortName, so the same alias gets a different label depending on which
                // mapper is called.
                case "rep_yunRmb":
                    return "运费合计";
                case "rep_HKRmb":
                    return "代收货款";
                default:
                    return "错误";
            }
        }
        /// <summary>
        /// 获取整车调度排序字段名称
        /// </summary>
        /// <param name="name">字段名称</param>
        public string Get_ZxSortName(string name)
        {
            // Covers sixteen aliases from Get_ZX_Day and Get_ZX_Month. rep_maolilvStr,
            // rep_ordZzfRmb, rep_daizhuanmddRmb and rep_date fall through to "错误".
            switch (name)
            {
                case "rep_count":
                    return "发车量";
                case "rep_ordnum":
                    return "票数";
                case "rep_num":
                    return "件数";
                case "rep_wt":
                    return "重量(吨)";
                case "rep_vol":
                    return "体积";
                case "rep_zisongtfRmb":
                    return "直送提付";
                case "rep_yufuRmb":
                    return "预付";
                case "rep_daofuRmb":
                    return "到付";
                case "rep_hdfufRmb":
                    return "回单付";
                case "rep_zzRmb":
                    return "中转费";
                case "rep_shRmb":
                    return "送货费";
                case "rep_FW_rmb":
                    return "服务费";
                case "rep_yunRmb":
                    return "车辆运费";
                case "rep_ordChunRmb":
                    return "托单纯运费";
                case "rep_maoli":
                    return "毛利";
                // rep_maolilv is the numeric ratio column, so sorting on it orders by value, while
                // the percent text column has no label.
                case "rep_maolilv":
                    return "毛利率";
                default:
                    return "错误";
            }
        }
        /// <summary>
        /// 获取卸车调度排序字段名称
        /// </summary>
        /// <param name="name">字段名称</param>
        public string Get_XxSortName(string name)
        {
            // Covers nine aliases from Get_XX_Day and Get_XX_Month, and any other input returns
            // "错误". Here rep_yunRmb is the LoadCysFareRmb carrier fare total.
            switch (name)
            {
                case "rep_count":
                    return "发车量";
                case "rep_ordnum":
                    return "票数";
                case "rep_num":
                    return "件数";
                case "rep_wt":
                    return "重量(吨)";
                case "rep_vol":
                    return "体积";
                case "rep_yunRmb":
                    return "承运运费";
                case "rep_ordChunRmb":
                    return "托单纯运费";
                case "rep_maoli":
                    return "毛利";
                case "rep_maolilv":
                    return "毛利率";
                default:
                    return "错误";
            }
        }
    }
}
