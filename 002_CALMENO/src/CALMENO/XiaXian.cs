/*
 * Builds Access-style SQL text for a shipping database and returns each result as a DataTable
 * through Torlavan.DB.ExecuteDataTable_ole. Every public method concatenates its arguments into
 * one query string. Integer company ids are inserted via ToString, string keys pass through
 * SqlText, and the start date passes through SqlDate. Queries over i_order join Client twice, as
 * ClientF on ord_cliId_F and as ClientD on ord_cliId_D, so an order lacking either client row is
 * dropped. The class holds no state, so its methods can be called in any order.
 */
using System;
using System.Data;

namespace CALMENO
{
    public class XiaXian
    {      

        //获取指定快件分公司闪烁的托单
        public DataTable Get_SelectGoods(int comid)
        {
            // Returns orders whose last company is comid, whose Ord_YXCk_bz, Ord_Trouble and
            // ord_ifs are all 0, and whose ord_split_bz is 0 or 2. Beyond Get_SelectGoodsAll, it
            // also requires ord_load_id to equal the literal shown or ord_cityId to be absent from
            // that company's dirinfo_city rows. Province and city merge into one ord_city column
            // as 【province】city, and ord_sh_bz becomes a check mark when it equals 1, otherwise an
            // empty string.
            string strsql = @" SELECT ClientF.cli_name AS cli_nameF, ClientF.cli_company AS cli_companyF, 
        ClientD.cli_company AS cli_companyD, ClientD.cli_name AS cli_nameD, 
        i_order.ord_id, i_order.ord_sn, i_order.ord_print_sn, 
        '【'+i_order.ord_province+'】'+i_order.ord_city as ord_city, i_order.ord_chunRmb, i_order.ord_wtSum, 
        i_order.ord_volSum, i_order.ord_numSum, i_order.ord_nameSum,
        ord_arriveRmb,ord_HKRmb,       i_order.ord_limit_time, IIF(i_order.ord_sh_bz=1,'√','') as ord_sh_bz, i_order.ord_addtime 
 FROM (Client ClientF INNER JOIN
       i_order ON ClientF.cli_ID = i_order.ord_cliId_F) INNER JOIN
       Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID 
 WHERE (i_order.ord_last_comId =" + comid.ToString() + @") AND (i_order.Ord_YXCk_bz = 0) AND 
        (i_order.Ord_Trouble = 0) AND (i_order.ord_ifs = 0) AND (i_order.ord_split_bz IN (0, 2)) AND ((i_order.ord_load_id = '代理线路') or (i_order.ord_cityId NOT IN 
           (SELECT dct_cityId
           FROM dirinfo_city
           WHERE (dct_comId = " + comid.ToString()+@")))) 
 ORDER BY i_order.ord_province, i_order.ord_city ";

            // The table is returned as the call gives it; row order comes from the ORDER BY on
            // province, then city.
            DataTable dtb = Torlavan.DB.ExecuteDataTable_ole(strsql);
            return dtb;



        }

        //获取指定快件分公司闪烁的托单
        public DataTable Get_SelectGoodsAll(int comid)
        {
            // Same columns, joins and status filters as Get_SelectGoods but without the load-id or
            // city-directory condition, so for the same comid its rows include all of that
            // method's rows.
            string strsql = @" SELECT ClientF.cli_name AS cli_nameF, ClientF.cli_company AS cli_companyF, 
        ClientD.cli_company AS cli_companyD, ClientD.cli_name AS cli_nameD, 
        i_order.ord_id, i_order.ord_sn, i_order.ord_print_sn, 
        '【'+i_order.ord_province+'】'+i_order.ord_city as ord_city, i_order.ord_chunRmb, i_order.ord_wtSum, 
        i_order.ord_volSum, i_order.ord_numSum, i_order.ord_nameSum,
        ord_arriveRmb,ord_HKRmb,       i_order.ord_limit_time, IIF(i_order.ord_sh_bz=1,'√','') as ord_sh_bz, i_order.ord_addtime 
 FROM (Client ClientF INNER JOIN
       i_order ON ClientF.cli_ID = i_order.ord_cliId_F) INNER JOIN
       Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID 
 WHERE (i_order.ord_last_comId =" + comid.ToString() + @") AND (i_order.Ord_YXCk_bz = 0) AND 
        (i_order.Ord_Trouble = 0) AND (i_order.ord_ifs = 0) AND (i_order.ord_split_bz IN (0, 2))  
 ORDER BY i_order.ord_province, i_order.ord_city ";

            DataTable dtb = Torlavan.DB.ExecuteDataTable_ole(strsql);
            return dtb;



        }

        //大票行包异常返货
        public DataTable Get_XxFhChange(int comid)
        {
            // Lists loading records of company comid whose Load_Bz equals 3, ordered by LoadID;
            // there is no join, so no row is lost to a missing related record.
            string strSql = @" SELECT Loads_XX.LoadID, Loads_XX.LoadCyTel, Loads_XX.LoadCyLinkMen, Loads_XX.LoadCyName, Loads_XX.LoadSN, Loads_XX.LoadIdate 
 FROM Loads_XX
 WHERE (((Loads_XX.LoadComID)=" + comid.ToString() + @") AND ((Loads_XX.Load_Bz)=3))
 ORDER BY Loads_XX.LoadID";

            DataTable dtb = Torlavan.DB.ExecuteDataTable_ole(strSql);
            return dtb;
        }

        //大票已转快件异常返货
        public DataTable Get_XxFhChangeMain(string loadsn)
        {
            // Selects the orders attached to one load number through ord_load_id. ord_HKsxfRmb is
            // reported only when ord_HKsxffkf equals 3 and is 0 otherwise. SqlText doubles
            // embedded quotes, so a load number ab'c is matched as the literal 'ab''c'.
            string strSql = @" SELECT ord_id, ord_sn,'【'+i_order.ord_province+'】'+i_order.ord_city as ord_city,ord_HD_num, ord_chunRmb, 
        ord_wtSum, ord_volSum, ord_numSum, ord_nameSum, IIF(ord_HKsxffkf=3,ord_HKsxfRmb,0) AS ord_HKsxfRmb, ord_HKRmb, 
        IIF(i_order.ord_sh_bz=1,'√','') as ord_sh_bz,ord_arriveRmb 
 FROM i_order
 WHERE (ord_load_id = '" + SqlText(loadsn) + @"') 
 ORDER BY ord_province, ord_city, ord_sn ";
            DataTable dtb = Torlavan.DB.ExecuteDataTable_ole(strSql);
            return dtb;

        }

        //行包大票装车单 票单明细
        public DataTable Get_LoasXx_ord_Mx(string loadsn)
        {
            // Order detail for one load. The inner join with ord_runX on runx_ordId adds freight,
            // time limit and carrier number, and also drops any order with no ord_runX row. No
            // ORDER BY is given, so row order is left to the database.
            string strSql = @" SELECT ClientF.cli_name AS cli_nameF, ClientF.cli_company AS cli_companyF, 
        ClientD.cli_name AS cli_nameD, ClientD.cli_company as cli_companyD, i_order.ord_sn, i_order.ord_print_sn, 
        '【'+i_order.ord_province+'】'+i_order.ord_city as ord_procity, ClientD.cli_tel as cli_telD, i_order.ord_addtime, i_order.ord_wtSum, 
        i_order.ord_city as ord_city,       i_order.ord_volSum, i_order.ord_numSum, i_order.ord_nameSum, 
        i_order.ord_arriveRmb, i_order.ord_HKRmb,  IIF(ord_HKsxffkf=3,ord_HKsxfRmb,0) AS ord_HKsxfRmb, 
        i_order.ord_HD_num, i_order.ord_load_id,
        IIF(i_order.ord_sh_bz=1,'√','') as ord_sh_bz,
        ord_runX.runx_yunRmb, ord_runX.runx_limitTime, ord_runX.runx_CysSn
 FROM (((i_order INNER JOIN
        Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) 
        INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID)
        INNER JOIN ord_runX ON i_order.ord_id = ord_runX.runx_ordId)
 WHERE (i_order.ord_load_id = '" + SqlText(loadsn) + @"') ";
            DataTable dtb = Torlavan.DB.ExecuteDataTable_ole(strSql);
            return dtb;
        }


        //行包大票装车单 派件单票单明细
        public DataTable Get_LoasXx_Pzd_Mx(string loadsn)
        {
            // Same as Get_LoasXx_ord_Mx but without the ord_runX join and its three columns, so
            // orders lacking an ord_runX row still appear here.
            string strSql = @" SELECT ClientF.cli_name AS cli_nameF, ClientF.cli_company AS cli_companyF, 
        ClientD.cli_name AS cli_nameD, ClientD.cli_company as cli_companyD, i_order.ord_sn, i_order.ord_print_sn, 
        '【'+i_order.ord_province+'】'+i_order.ord_city as ord_procity, ClientD.cli_tel as cli_telD, i_order.ord_addtime, i_order.ord_wtSum, 
        i_order.ord_city as ord_city,       i_order.ord_volSum, i_order.ord_numSum, i_order.ord_nameSum, 
        i_order.ord_arriveRmb, i_order.ord_HKRmb,  IIF(ord_HKsxffkf=3,ord_HKsxfRmb,0) AS ord_HKsxfRmb, 
        i_order.ord_HD_num, i_order.ord_load_id,
        IIF(i_order.ord_sh_bz=1,'√','') as ord_sh_bz
 FROM (i_order INNER JOIN
        Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) 
        INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID
 WHERE (i_order.ord_load_id = '" + SqlText(loadsn) + @"') ";
            DataTable dtb = Torlavan.DB.ExecuteDataTable_ole(strSql);
            return dtb;
        }


        //导出行包大票装车单 票单明细
        public DataTable Export_LoasXx_ord_Mx(string loadsn)
        {
            // Export form of Get_LoasXx_ord_Mx with Chinese column aliases as headings. Unlike the
            // display query, it exports ord_HKsxfRmb without the ord_HKsxffkf check and adds a
            // check-mark column from ord_busy_bz.
            string strSql = @" SELECT 
     i_order.ord_sn as 托单号码,  
    i_order.ord_print_sn as 印刷号, 
   '【'+i_order.ord_province+'】'+i_order.ord_city as 到站,   
     ClientF.cli_company AS 发货单位, 
    ClientF.cli_name AS 发货人, 
   ClientD.cli_company as 收货单位, 
    ClientD.cli_name AS 收货人, 
   ClientD.cli_tel as 收货人电话,i_order.ord_nameSum as 货物名称,
i_order.ord_numSum as 件数, i_order.ord_wtSum as 重量 , i_order.ord_volSum as 体积, i_order.ord_arriveRmb as 提付,
 i_order.ord_HKRmb as 代收货款, i_order.ord_HKsxfRmb as 代收手续费, i_order.ord_HD_num as 回单份数, 
 IIF(ord_busy_bz =1,'√','') as 快件, 
   ord_runX.runx_yunRmb as 单票运费,  
ord_runX.runx_limitTime as 运输时限,   
ord_runX.runx_CysSn as 承运商单号
 FROM (((i_order INNER JOIN
        Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) 
        INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID)
        INNER JOIN ord_runX ON i_order.ord_id = ord_runX.runx_ordId)
 WHERE (i_order.ord_load_id = '" + SqlText(loadsn) + @"') ";
            DataTable dtb = Torlavan.DB.ExecuteDataTable_ole(strSql);
            return dtb;
        }



        //行包大票---装车单列表
        public DataTable Get_LoadsXx_List(int comid, string adate, string bdate, string out_sql_in)
        {
            // An empty bdate is left unchanged and ends up as ## in the query. Otherwise the end
            // date moves forward one day so the strict < bound covers the whole last day: an end
            // day D becomes midnight of D+1, and a record at 23:00 on D still matches.
            if (!bdate.Equals(""))
            {
                // Convert.ToDateTime throws FormatException if bdate is not a date the current
                // culture can parse; dtt.ToString then writes it back in that culture's format.
                DateTime dtt = Convert.ToDateTime(bdate);
                dtt = dtt.AddDays(1);
                bdate = dtt.ToString();
            }
            string strsql_in = " And (Loads_xx.LoadComID =" + comid.ToString() + ")";
            // Access date literals are wrapped in # signs; SqlDate strips any # from adate so it
            // cannot end the literal early.
            strsql_in = strsql_in + " And ( Loads_XX.LoadConsignmentDate>=#" + SqlDate(adate) + "#) And ( Loads_XX.LoadConsignmentDate<#" + bdate + "#)";
            // out_sql_in is appended after the generated conditions, so a non-empty value must
            // begin with its own connector such as And.
            if (!out_sql_in.Equals(""))
            {
                strsql_in += out_sql_in;
            }
            // Only records with Load_Bz = 5 are listed. The inner joins to UserInfo on LoadOkName
            // and SubCompany on LoadSubID drop any load whose user or sub-company row is missing.
            string strSql = @" SELECT UserInfo.User_Name, Loads_XX.LoadConsignmentDate, 
        Loads_XX.LoadIdate, SubCompany.Sub_Name, 
        Loads_XX.LoadSN, Loads_XX.LoadGooNumSum, 
        Loads_XX.LoadGooGwtSum, Loads_XX.LoadGooGcSum, 
        Loads_XX.LoadOrderNumSum, Loads_XX.LoadCyName, 
        Loads_XX.LoadCyLinkMen, Loads_XX.LoadCyTel
 FROM (Loads_XX INNER JOIN UserInfo ON Loads_XX.LoadOkName = UserInfo.User_ID) 
        INNER JOIN SubCompany ON Loads_XX.LoadSubID = SubCompany.Sub_ID
 WHERE (((Loads_XX.Load_Bz)=5))" + strsql_in + " Order by LoadId ";
            DataTable dtb = Torlavan.DB.ExecuteDataTable_ole(strSql);
            return dtb;
        }

        //导出行包大票---装车单列表
        public DataTable Export_LoadsXx_List(int comid, string adate, string bdate, string out_sql_in)
        {


            // Date handling mirrors Get_LoadsXx_List: one day is added to a non-empty bdate so the
            // last chosen day is included.
            if (!bdate.Equals(""))
            {
                DateTime dtt = Convert.ToDateTime(bdate);
                dtt = dtt.AddDays(1);
                bdate = dtt.ToString();
            }
            string strsql_in = " And (Loads_xx.LoadComID =" + comid.ToString() + ")";
            strsql_in = strsql_in + " And ( Loads_XX.LoadConsignmentDate>=#" + SqlDate(adate) + "#) And ( Loads_Xx.LoadConsignmentDate<#" + bdate + "#)";
            if (!out_sql_in.Equals(""))
            {
                strsql_in += out_sql_in;
            }
            // The four fare columns split LoadFirstFareRmb and LoadLastFareRmb by
            // LoadCysFareTypeBz. With 0 they fill the first pair and the second pair shows 0; with
            // 1 the reverse; any other value yields 0 in all four.
            string strSql = @" SELECT Loads_XX.LoadIdate as 录入时间,
 Loads_XX.LoadSN as 装车单号, Loads_XX.LoadCyName as 承运方, Loads_XX.LoadCyLinkMen as 联系人, Loads_XX.LoadCyTel as 联系电话, 
 SubCompany.Sub_Name as 发车站点, UserInfo.User_Name as 发车人 , Loads_XX.LoadConsignmentDate as 发车时间, Loads_XX.LoadOrderNumSum as 总票数, 
  Loads_XX.LoadGooNumSum as 总件数, Loads_XX.LoadGooGwtSum as 总重量, Loads_XX.LoadGooGcSum as 总体积, 
 Loads_XX.LoadHkSumRmb as 代收货款, 
 Loads_XX.LoadArriveSubRmb as 代收提付, 
 IIF(Loads_Xx.LoadCysFareTypeBz=0,LoadFirstFareRmb,0) as 现返,
IIF(Loads_Xx.LoadCysFareTypeBz=0,LoadLastFareRmb,0) as 欠返,
IIF(Loads_Xx.LoadCysFareTypeBz=1,LoadFirstFareRmb,0) as 现付,
IIF(Loads_Xx.LoadCysFareTypeBz=1,LoadLastFareRmb,0) as 回单押金 
 FROM (Loads_XX INNER JOIN UserInfo ON Loads_XX.LoadOkName = UserInfo.User_ID) 
 INNER JOIN SubCompany ON Loads_XX.LoadSubID = SubCompany.Sub_ID
 WHERE (((Loads_XX.Load_Bz)=5))" + strsql_in + " Order by LoadId ";
            DataTable dtb = Torlavan.DB.ExecuteDataTable_ole(strSql);
            return dtb;
        }

        //行装车单信息
        public DataTable Get_LoadXx_Info(string loadsn)
        {
            // Reads one load header by LoadSn with its company names. The inner join on LoadComID
            // returns no row if the company is missing, and several rows if LoadSn repeats.
            string strsql = @"SELECT LoadIdate,Loads_XX.LoadID, Loads_XX.LoadCyName, Loads_XX.LoadCyLinkMen, 
 Loads_XX.LoadCyTel, Loads_XX.LoadOther, Loads_XX.LoadConsignmentDate, Loads_XX.LoadSN, 
 LoadOrderNumSum, LoadArriveSubRmb, LoadHkSumRmb, LoadCysFareTypeBz,
        LoadCysFareRmb, LoadCysFareCeRmb, LoadFirstFareRmb, LoadLastFareRmb,
        LoadCysHkFirstRmb, LoadCysHkLastRmb,
    Company.Com_Name, Company.Com_MainName FROM             
 Loads_Xx INNER JOIN Company ON Loads_Xx.LoadComID = Company.Com_ID  Where 
 LoadSn='" + SqlText(loadsn) + "'";
            DataTable dtb = Torlavan.DB.ExecuteDataTable_ole(strsql);
            return dtb;
        }

        //单引号转义，用于字符串常量
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL string; null is
            // returned as null and concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        //去掉日期分隔符，用于日期常量
        private static string SqlDate(string value)
        {
            // Removes every # so a date string cannot close an Access date literal; null gives
            // null, which concatenates as empty.
            return value == null ? null : value.Replace("#", "");
        }


    }
}
