/*
 * Reads consignment orders, loading lists, stations and company data from an OLE DB data source
 * and returns them as DataTable or DataSet objects for the loading screens. Each public method
 * builds one Access-style query (IIF and #date# syntax), runs it through
 * Torlavan.DB.ExecuteDataTable_ole and returns the result. Text arguments are run through Sql_str
 * before they are placed inside quoted literals. Get_PZ_goods_dirs, Get_PZTZ_goods and Get_FC_HS
 * also split their single result into one table per group key. That split depends on each query's
 * ORDER BY putting rows with the same key next to each other.
 */
using System;

namespace CALMENO
{
    public class ZhuanXian
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string Sql_str(string s)
        {
            // A null value becomes an empty string, so the caller's filter compares against an
            // empty literal instead of failing on a null reference.
            if (s == null)
            {
                return "";
            }
            // Doubling each single quote lets the value sit inside a '...' literal without ending
            // it early; for example a'b becomes a''b, which the database reads back as a'b.
            return s.Replace("'", "''");
        }

        #region Fegi0355 配载

        /// <summary>
        /// Fegi0355 配载
        /// </summary>
        /// <param name="comid"></param>
        /// <returns></returns>
        public System.Data.DataTable Get_PZ_goods(int comid)
        {
            // Returns orders waiting to be loaded at company comid: not in stock (Ord_YXCk_bz 0),
            // ord_ifs 0, no trouble flag, and ord_split_bz other than 1 or 5. The consignee join
            // is INNER, so an order with no matching ClientD row is dropped. The sender join is
            // LEFT, so such orders stay with null cli_nameF and cli_companyF. ord_city is rebuilt
            // as 【province】city, and ord_sh_bz becomes a tick mark or an empty string.
            string sql = " SELECT i_order.ord_last_subId, i_order.ord_split_bz, i_order.ord_split_ordId, "
                        + "        i_order.ord_wtSum AS ord_wtSum, i_order.ord_volSum AS ord_volSum, "
                        + "        i_order.ord_numSum AS ord_numSum, i_order.ord_print_sn, i_order.ord_sn, "
                        + "        i_order.ord_nowRmb, ClientF.cli_name as cli_nameF, ClientF.cli_company as cli_companyF, i_order.ord_addtime, "
                        + "        i_order.ord_typeSum, i_order.ord_nameSum, '【'+i_order.ord_province+'】'+i_order.ord_city as ord_city, "
                        + "        IIF(i_order.ord_sh_bz=1,'√','') as ord_sh_bz, i_order.ord_id, i_order.ord_chunRmb AS ord_chunRmb, "
                        + "        i_order.ord_vip_bz, i_order.ord_busy_bz, ClientD.cli_name AS cli_nameD, "
                        + "        ClientD.cli_company AS cli_companyD "
                        + " FROM (i_order INNER JOIN "
                        + "        Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID) LEFT OUTER JOIN "
                        + "        Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID "
                        + " WHERE (i_order.Ord_YXCk_bz = 0) AND (i_order.ord_ifs = 0) AND "
                        + "        (i_order.ord_split_bz NOT IN (1, 5)) AND (i_order.Ord_Trouble = 0) AND "
                        + "        (i_order.ord_last_comId = " + comid.ToString() + ") "
                        + " ORDER BY i_order.ord_province, i_order.ord_city, ClientD.cli_company, "
                        + "        i_order.ord_numSum ";
            // comid is an int, so its ToString text is always a plain number when it is joined
            // into the statement.
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;

        }

        /// <summary>
        /// Fegi0355 总公司配载，按方向
        /// </summary>
        /// <returns></returns>
        public System.Data.DataSet Get_PZ_goods_dirs()
        {
            // Same order filter as Get_PZ_goods, but fixed to ord_last_comId 1 and joined to
            // directions. An order appears only if dirinfo_city has a row for both its city and
            // its current company. It appears once for each direction its city maps to.
            // dir_Link_comId is the first sort key, so all rows for one linked company are next to
            // each other for the split below.
            string sql = " SELECT i_order.ord_last_subId, i_order.ord_split_bz, i_order.ord_split_ordId, i_order.ord_wtSum AS   ord_wtSum, "
                        + "        i_order.ord_volSum AS ord_volSum, i_order.ord_numSum AS ord_numSum, i_order.ord_print_sn,   "
                        + "        i_order.ord_sn, i_order.ord_nowRmb, ClientF.cli_name AS cli_nameF, ClientF.cli_company AS cli_companyF,   "
                        + "        i_order.ord_addtime, i_order.ord_typeSum, i_order.ord_nameSum,  '【'+i_order.ord_province+'】'+i_order.ord_city as ord_city,   "
                        + "        IIF(i_order.ord_sh_bz=1,'√','') as ord_sh_bz, i_order.ord_id, i_order.ord_chunRmb AS ord_chunRmb, i_order.ord_vip_bz,   "
                        + "        i_order.ord_busy_bz, ClientD.cli_name AS cli_nameD, ClientD.cli_company AS cli_companyD, dirinfo.dir_name,   "
                        + "        dirinfo.dir_Link_comId "
                        + " FROM (((i_order INNER JOIN  "
                        + "       Client AS ClientD ON i_order.ord_cliId_D =   ClientD.cli_id) LEFT JOIN "
                        + "       Client AS ClientF ON i_order.ord_cliId_F = ClientF.cli_id) INNER JOIN   "
                        + "       dirinfo_city ON (i_order.ord_cityId = dirinfo_city.dct_cityId) AND (i_order.ord_last_comId =   "
                        + "       dirinfo_city.dct_comId)) INNER JOIN dirinfo ON dirinfo_city.dct_dirId = dirinfo.dir_id "
                        + " WHERE   (((i_order.ord_split_bz) Not In (1,5)) AND ((i_order.ord_YXCk_bz)=0) AND ((i_order.ord_ifs)=0) AND   "
                        + "        ((i_order.ord_Trouble)=0) AND ((i_order.ord_last_comId)=1)) "
                        + " ORDER BY   dirinfo.dir_Link_comId,i_order.ord_province, i_order.ord_city, ClientD.cli_company, i_order.ord_numSum,   "
                        + "        dirinfo.dir_Link_comId; ";
            // The flat result is split into one DataTable per run of equal dir_Link_comId values.
            // Directions that share a dir_Link_comId end up in the same table.
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);

            System.Data.DataSet ds = new System.Data.DataSet();
            // There are never more groups than rows, so sizing the array to the row count
            // guarantees room. An empty result gives a zero-length array and an empty DataSet.
            System.Data.DataTable[] dt_t = new System.Data.DataTable[dt.Rows.Count]; //每个方向一个表
            int dt_t_i = 0;
            int dt_count = dt.Rows.Count;
            int i_count = 0;
            // An empty this_id marks that no row has been read yet. The first row sets it and
            // creates the first table.
            string this_id = "";
            foreach (System.Data.DataRow r in dt.Rows)
            {
                i_count += 1;
                if (this_id.Equals(""))
                {
                    this_id = r["dir_Link_comId"].ToString();
                    dt_t[0] = new System.Data.DataTable();
                    // Only column names and data types are copied, so ImportRow can match values
                    // by column name. Keys, constraints and table names are not copied.
                    foreach (System.Data.DataColumn rr in dt.Columns)
                    {
                        dt_t[0].Columns.Add(rr.ColumnName, rr.DataType);
                    }
                }

                // A changed key closes the current table by adding it to the DataSet, then starts
                // a fresh table with the same columns. For example, keys A, A, B: the third row
                // adds the A table, opens table 1 and imports into it.
                if (this_id != r["dir_Link_comId"].ToString())
                {
                    ds.Tables.Add(dt_t[dt_t_i]);
                    dt_t_i += 1;
                    dt_t[dt_t_i] = new System.Data.DataTable();
                    foreach (System.Data.DataColumn rr in dt.Columns)
                    {
                        dt_t[dt_t_i].Columns.Add(rr.ColumnName, rr.DataType);
                    }
                    this_id = r["dir_Link_comId"].ToString();
                }

                // ImportRow copies the row's values into the current group table. The source table
                // dt is left unchanged.
                dt_t[dt_t_i].ImportRow(r);
                // The final group has no following key change, so it is added when the last row is
                // reached. For keys A, A, B the third row adds the B table, giving two tables in
                // all.
                if (i_count == dt_count)
                {
                    ds.Tables.Add(dt_t[dt_t_i]);
                }
            }
            return ds;

        }
        
        #endregion


        #region Fegi0366 配载调整单

        /// <summary>
        /// Fegi0366 配载调整单
        /// </summary>
        /// <param name="load_sn"></param>
        /// <returns></returns>
        public System.Data.DataSet Get_PZTZ_goods(string load_sn)
        {
            // Lists the orders on loading list load_sn with the name of their receiving station
            // (ord_jczId joined to SubCompany). Orders whose station has no SubCompany row are
            // dropped by the INNER JOIN. Sorting by ord_jczId first keeps each station's rows
            // together for the split. Inside a station, rows follow ord_Print_bz, ord_load_order
            // and ord_print_sn.
            string sql = " SELECT i_order.ord_id,i_order.ord_addtime,SubCompany.Sub_Name, i_order.ord_sn, i_order.ord_print_sn, "
                        + " iif(i_order.ord_sh_bz=1,'√','') as ord_sh_bz, i_order.ord_chunRmb,i_order.ord_wtSum, i_order.ord_volSum, i_order.ord_numSum, i_order.ord_nameSum,   "
                        + " i_order.ord_Load_ID,i_order.ord_jczId,   '【'+i_order.ord_province+'】'+i_order.ord_city as ord_city  "
                        + " FROM i_order INNER JOIN "
                        + "      SubCompany ON i_order.ord_jczId = SubCompany.Sub_ID "
                        + " WHERE (((i_order.ord_Load_ID)='" + Sql_str(load_sn) + "')) Order By "
                        + " i_order.ord_jczId,  i_order.ord_Print_bz, i_order.ord_load_order, i_order.ord_print_sn";
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);

            System.Data.DataSet ds = new System.Data.DataSet();
            // Same splitting scheme as Get_PZ_goods_dirs: one table per run of equal ord_jczId. An
            // empty result returns an empty DataSet.
            System.Data.DataTable[] dt_t = new System.Data.DataTable[dt.Rows.Count]; //每个接车站点一个表
            int dt_t_i = 0;
            int dt_count = dt.Rows.Count;
            int i_count = 0;
            string this_id = "";
            foreach (System.Data.DataRow r in dt.Rows)
            {
                i_count += 1;
                if (this_id.Equals(""))
                {
                    this_id = r["ord_jczId"].ToString();
                    dt_t[0] = new System.Data.DataTable();
                    foreach (System.Data.DataColumn rr in dt.Columns)
                    {
                        dt_t[0].Columns.Add(rr.ColumnName, rr.DataType);
                    }
                }

                // The comparison uses the key's string form, so a run ends whenever the text of
                // ord_jczId changes between neighbouring rows.
                if (this_id != r["ord_jczId"].ToString())
                {
                    ds.Tables.Add(dt_t[dt_t_i]);
                    dt_t_i += 1;
                    dt_t[dt_t_i] = new System.Data.DataTable();
                    foreach (System.Data.DataColumn rr in dt.Columns)
                    {
                        dt_t[dt_t_i].Columns.Add(rr.ColumnName, rr.DataType);
                    }
                    this_id = r["ord_jczId"].ToString();
                }

                // The first row's table is dt_t[0], and dt_t_i is still 0 at that point, so the
                // first row lands in that table.
                dt_t[dt_t_i].ImportRow(r);
                // When the count reaches dt_count the current table is added; without this step
                // the last station's orders would be missing from the DataSet.
                if (i_count == dt_count)
                {
                    ds.Tables.Add(dt_t[dt_t_i]);
                }
            }
            return ds;

        }

        #endregion

        #region Fegi0377 装车单 明细

        /// <summary>
        /// Fegi0377 装车单 明细
        /// </summary>
        /// <param name="load_sn"></param>
        /// <returns></returns>
        public System.Data.DataTable Get_Load_ord_Mx(string load_sn)
        {
            // Detail rows for loading list load_sn, with one column per payment mode taken from a
            // shared amount and a flag. For example, ord_back_bz 2 puts ord_backRmb into
            // ord_backRmbX and 0 into ord_backRmbQ, and the reverse for flag 1. Any other flag
            // value shows the amount in neither column. ord_HKsxffkf works the same way over 2, 1
            // and 3 for the X, Q and T fee columns. ord_rebate_backRmb always adds the two
            // amounts, whatever the flags.
            string sql = " SELECT       ord_id,       IIF(i_order.ord_change_bz=1,'√','') AS ord_change_bz,        SubCompany.Sub_Name AS Jcz_Name, i_order.ord_addtime, i_order.ord_print_sn,        "
                        + "i_order.ord_goo_sn,        i_order.ord_sn, i_order.ord_cli_sn, i_order.ord_city,        "
                        + "ClientF.cli_company AS cli_companyF, ClientF.cli_name AS cli_nameF,        "
                        + "ClientD.cli_company AS cli_companyD, ClientD.cli_name AS cli_nameD,        "
                        + "ClientD.cli_address,       ord_nameSum,i_order.ord_numSum, i_order.ord_wtSum, i_order.ord_volSum, i_order.ord_yunRmb,        "
                        + "i_order.ord_chunRmb,       i_order.ord_nowRmb, i_order.ord_arriveRmb, i_order.ord_oweRmb,        "
                        + "IIF(ord_back_bz=2,i_order.ord_backRmb,0) AS ord_backRmbX,  "
                        + "IIF(ord_back_bz=1,i_order.ord_backRmb,0) AS ord_backRmbQ,        "
                        + "IIF(ord_rebate_bz=2,i_order.ord_rebateRmb,0) AS ord_rebateRmbX,        "
                        + "IIF(ord_rebate_bz=1,i_order.ord_rebateRmb,0) AS ord_rebateRmbQ,        "
                        + "i_order.ord_backRmb+i_order.ord_rebateRmb AS ord_rebate_backRmb, "
                        + "i_order.ord_HSshRmb,        "
                        + "i_order.ord_HSzzRmb, i_order.ord_HKRmb,        "
                        + "IIF(ord_HKsxffkf=2,i_order.ord_HKsxfRmb,0) AS ord_HKsxfRmbX,        "
                        + "IIF(ord_HKsxffkf=1,i_order.ord_HKsxfRmb,0) AS ord_HKsxfRmbQ,        "
                        + "IIF(ord_HKsxffkf=3,i_order.ord_HKsxfRmb,0) AS ord_HKsxfRmbT,                "// Forf0418 计算代收货款手续费
                        + "IIF(i_order.ord_sh_bz=1,'√','') as ord_sh_bz,       IIF(i_order.ord_busy_bz=1,'√','') as ord_busy_bz,        "
                        + "i_order.ord_HD_num, i_order.ord_sender, i_order.ord_other "
                        + " FROM ((i_order INNER JOIN "
                        + "        Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) INNER JOIN "
                        + "        Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID) INNER JOIN "
                        + "        SubCompany ON i_order.ord_jczId = SubCompany.Sub_ID "
                        + " WHERE (i_order.ord_load_id = '" + Sql_str(load_sn) + "') "
                        + " ORDER BY i_order.ord_jczId, i_order.ord_city ";
            // All three joins are INNER, so an order missing its sender, its consignee or its
            // station row is left out of the list.
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        /// <summary>
        /// Fegi0377 装车单 明细
        /// </summary>
        /// <param name="load_sn"></param>
        /// <returns></returns>
        public System.Data.DataTable Export_Load_ord_Mx(string load_sn)
        {
            // Builds the export form of Get_Load_ord_Mx, with the same joins, filter and order and
            // Chinese column captions as aliases. It adds the consignee phone (cli_tel). It leaves
            // out ord_id, ord_goo_sn, ord_busy_bz's internal name and cli_address, so the two
            // column sets are not interchangeable.
            string sql = "";
            sql = " SELECT  SubCompany.Sub_Name AS 接车站点, IIF(i_order.ord_change_bz=1,'√','') AS 司机自送,  "
                        + "i_order.ord_addtime as 录入时间,   i_order.ord_sn as 托单号码, i_order.ord_print_sn as 印刷号,"
                        + " i_order.ord_cli_sn as 客户号, i_order.ord_city as 到站, "
                        + "ClientF.cli_company AS 发货单位,  ClientF.cli_name AS 发货人, "
                        + "ClientD.cli_company as 收货单位,  ClientD.cli_name AS 收货人, ClientD.cli_tel as 收货人电话, "
                        + "i_order.ord_nameSum as 货物名称,  i_order.ord_numSum as 件数, i_order.ord_wtSum as 重量 , "
                        + "i_order.ord_volSum as 体积, i_order.ord_yunRmb as 运费合计,   i_order.ord_chunRmb as 纯运费, "
                        + " i_order.ord_nowRmb  as 现付, i_order.ord_arriveRmb as 提付, i_order.ord_oweRmb as 欠付, "
                        + "IIF(ord_back_bz=2,i_order.ord_backRmb,0) AS 现回,  "
                        + "IIF(ord_back_bz=1,i_order.ord_backRmb,0) AS 欠回, "
                        + "IIF(ord_rebate_bz=2,i_order.ord_rebateRmb,0) AS 现返, "
                        + "IIF(ord_rebate_bz=1,i_order.ord_rebateRmb,0) AS 欠返, "
                        + "i_order.ord_backRmb+i_order.ord_rebateRmb AS 返款回扣合计,  "
                        + "i_order.ord_HSshRmb as 核定送货费,   i_order.ord_HSzzRmb as 核定中转费,   "
                        + "i_order.ord_HKRmb as 代收货款,   "
                        + "IIF(ord_HKsxffkf=2,i_order.ord_HKsxfRmb,0) AS 现付手续费,   "
                        + "IIF(ord_HKsxffkf=1,i_order.ord_HKsxfRmb,0) AS 欠付手续费,   "
                        + "IIF(ord_HKsxffkf=3,i_order.ord_HKsxfRmb,0) AS 提付手续费,  "
                        + "IIF(i_order.ord_sh_bz=1,'√','') as 送货, IIF(i_order.ord_busy_bz=1,'√','') as 快件,   i_order.ord_HD_num as 回单份数, i_order.ord_sender as 托运人, i_order.ord_other as 备注 "
                        + " FROM ((i_order INNER JOIN "
                        + "        Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) INNER JOIN "
                        + "        Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID) INNER JOIN "
                        + "        SubCompany ON i_order.ord_jczId = SubCompany.Sub_ID "
                        + " WHERE (i_order.ord_load_id = '" + Sql_str(load_sn) + "') "
                        + " ORDER BY i_order.ord_jczId, i_order.ord_city ";
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }


        /// <summary>
        /// Fegi0377 装车单登录方向等
        /// </summary>
        /// <param name="load_sn"></param>
        /// <returns></returns>
        public System.Data.DataTable Get_Load_Info(string load_sn)
        {
            // Returns the header of loading list load_sn: car, driver, company, times, direction
            // text and the load fee fields. Car, driver and company are INNER joins, so a load
            // missing any of them returns no row. The second Company alias is a LEFT join, so
            // Com_NameHD is null when load_hd_comid has no match.
            string sql = " SELECT load_addtime,Loads.load_sn, CarInfo.CarNum, DriverInfo.DriName, DriverInfo.DriTel, "
                        + "        Company.Com_Name,Company.Com_Tel, Company.Com_MainName, Loads.load_sendTime, Loads.load_limit_time, "
                        + "        Loads.load_Dirs, Loads.load_hdfufRmb, Loads.load_yufuRmb, "
                        + "        Loads.load_daofuRmb, Loads.load_zisongtfRmb, Loads.load_yunRmb, "
                        + "        Loads.load_other, CompanyHD.Com_Name AS Com_NameHD,load_daizhuanmddRmb,"
                        + "        Loads.load_num,Loads.load_wt "
                        + " FROM  (((Loads INNER JOIN "
                        + "        CarInfo ON Loads.load_carId = CarInfo.CarID) INNER JOIN "
                        + "        DriverInfo ON Loads.load_driId = DriverInfo.DriID) INNER JOIN "
                        + "        Company ON Loads.load_ComId = Company.Com_ID) LEFT OUTER JOIN "
                        + "        Company CompanyHD ON Loads.load_hd_comid = CompanyHD.Com_ID "
                        + " WHERE (Loads.load_sn = '" + Sql_str(load_sn) + "') ";
            // Normally zero or one row, one per Loads row whose load_sn equals the argument.
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        /// <summary>
        /// Fegi0377 装车单 登录首页
        /// </summary>
        /// <param name="load_sn"></param>
        /// <returns></returns>
        public System.Data.DataTable Get_Load_TopInfo(string load_sn)
        {
            // A smaller header query than Get_Load_Info: car number, driver name, direction text
            // and load number. It needs only the car and driver joins to match.
            string sql = " SELECT CarInfo.CarNum, DriverInfo.DriName, Loads.load_Dirs, Loads.load_sn "
                        + " FROM (Loads INNER JOIN CarInfo ON Loads.load_carId = CarInfo.CarID) INNER JOIN DriverInfo ON Loads.load_driId = DriverInfo.DriID "
                        + " WHERE (((Loads.load_sn)='" + Sql_str(load_sn) + "')) "
                        + " ";
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);

            return dt;
        }

        /// <summary>
        /// Fegi0377 装车单 登录接车站点
        /// </summary>
        /// <param name="load_sn"></param>
        /// <returns></returns>
        public System.Data.DataTable Get_Jcz_Info(string load_sn)
        {
            // Returns one JczInfo row per receiving station stored for loading list load_sn,
            // joined on jcz_subid_D to get the station name. Amounts come as stored in JczInfo;
            // nothing is summed here.
            string sql = " SELECT SubCompany.Sub_Name as jcz_name, JczInfo.jcz_yingfRmb, JczInfo.jcz_yifRmb, "
                        + "        JczInfo.jcz_zs_ordnum, JczInfo.jcz_zs_num, JczInfo.jcz_zs_tfRmb, "
                        + "        JczInfo.jcz_zs_HKRmb, JczInfo.jcz_zs_HDnum, JczInfo.jcz_ordnum, JczInfo.jcz_num, "
                        + "        JczInfo.jcz_tfRmb, JczInfo.jcz_HKRmb, JczInfo.jcz_yunRmb, JczInfo.jcz_nowRmb, "
                        + "        JczInfo.jcz_backRmb, JczInfo.jcz_rebateRmb,JczInfo.jcz_carDfRmb "
                        + " FROM JczInfo INNER JOIN "
                        + "        SubCompany ON JczInfo.jcz_subid_D = SubCompany.Sub_ID "
                        + " WHERE (JczInfo.jcz_load_sn = '" + Sql_str(load_sn) + "') ";
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);

            return dt;
        }
        #endregion


        #region Fegi0531 发车单取消汇单

        /// <summary>
        /// Fegi0531 发车单取消汇单
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable Get_FC(int comid)
        {
            // Lists the loads of company comid whose load_flag is 3, oldest first by load_addtime.
            // The ? placeholder is passed to the helper together with comid instead of being
            // joined into the text.
            string sql = " SELECT DriverInfo.DriName, CarInfo.CarNum, Loads.load_sn, DriverInfo.DriTel, Loads.load_Dirs, Loads.load_addtime, Loads.load_id "
                        + " FROM DriverInfo INNER JOIN (Loads INNER JOIN CarInfo ON Loads.load_carId = CarInfo.CarID) ON DriverInfo.DriID = Loads.load_driId "
                        + " WHERE  (Loads.load_flag =3) AND (Loads.load_ComId = ?) "
                        + "  ORDER BY Loads.load_addtime";
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql, comid);
            return dt;
        }

        /// <summary>
        /// Fegi0531 发车单取消汇单
        /// </summary>
        /// <param name="load_sn"></param>
        /// <returns></returns>
        public System.Data.DataSet Get_FC_HS(string load_sn)
        {
            // Orders on loading list load_sn with their station name, sorted by ord_jczId and then
            // city, for per-station grouping below.
            string sql = " SELECT i_order.ord_sn, i_order.ord_print_sn, i_order.ord_city, i_order.ord_nameSum, "
                        + "        i_order.ord_numSum, i_order.ord_volSum, i_order.ord_wtSum, i_order.ord_chunRmb, "
                        + "        i_order.ord_sh_bz, i_order.ord_HSzzRmb, i_order.ord_HSshRmb, i_order.ord_id, "
                        + "        i_order.ord_jczId, SubCompany.Sub_Name "
                        + " FROM i_order INNER JOIN "
                        + "        SubCompany ON i_order.ord_jczId = SubCompany.Sub_ID "
                        + " WHERE (i_order.ord_load_id = '" + Sql_str(load_sn) + "') "
                        + " ORDER BY i_order.ord_jczId, i_order.ord_city ";
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);

            // Groups are runs of equal Sub_Name in the order rows arrive. Because the sort is on
            // ord_jczId, each station's rows form one run.
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt_t = new System.Data.DataTable();
            int dt_count = dt.Rows.Count;
            int i_count = 0;
            string this_id = "";
            foreach (System.Data.DataRow r in dt.Rows)
            {
                i_count += 1;
                if (this_id.Equals(""))
                {
                    this_id = r["Sub_Name"].ToString();
                    // Clone copies the full schema of dt, including column types and constraints,
                    // but no rows, so each group table matches the source layout.
                    dt_t = dt.Clone();
                }
                if (this_id != r["Sub_Name"].ToString())
                {
                    // The finished group is added before dt_t is replaced. The new DataTable
                    // created first is at once overwritten by the clone.
                    ds.Tables.Add(dt_t);
                    dt_t = new System.Data.DataTable();
                    dt_t = dt.Clone();
                    this_id = r["Sub_Name"].ToString();
                }
                dt_t.ImportRow(r);
                if (i_count == dt_count)
                {
                    // The last group is added on the final row. With no rows the loop never runs
                    // and the DataSet is returned empty.
                    ds.Tables.Add(dt_t);
                }
            }


            return ds;
        }
        #endregion


        #region Fegi0730 装车单核对配载单

        /// <summary>
        /// Fegi0730 按接车站点汇总
        /// </summary>
        /// <param name="load_sn"></param>
        /// <returns></returns>
        public System.Data.DataTable Get_HS_check_PZD_Jcz(string load_sn)
        {
            // One row per distinct receiving station (name, id and company id) among the orders on
            // load_sn, sorted by name; the GROUP BY removes duplicates.
            string sql = " SELECT SubCompany.Sub_Name, SubCompany.Sub_ID, SubCompany.Sub_ComID "
                        + " FROM i_order INNER JOIN "
                        + "        SubCompany ON i_order.ord_jczId = SubCompany.Sub_ID "
                        + " WHERE (i_order.ord_load_id = '" + Sql_str(load_sn) + "') "
                        + " GROUP BY SubCompany.Sub_Name, SubCompany.Sub_ID, SubCompany.Sub_ComID "
                        + " ORDER BY SubCompany.Sub_Name ";
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);

            return dt;
        }

        /// <summary>
        /// Fegi0730 装车单核对配载单 接车站点明细
        /// </summary>
        /// <param name="load_sn"></param>
        /// <returns></returns>
        public System.Data.DataTable Get_HS_check_PZD_JCZ_mx(string load_sn)
        {
            // Per-station totals for load_sn, with the station columns renamed to the jcz_ names
            // that JczInfo uses. Columns ending in i count or sum only orders with ord_change_bz
            // 0; those ending in z cover ord_change_bz 1. For example, three orders with flags 0,
            // 0 and 1 give ord_idi 2 and ord_idz 1. Money columns such as ord_HSzzRmb and
            // ord_chunRmbi sum all orders whatever the flag.
            string sql = " SELECT SubCompany.Sub_Name as jcz_Name,SubCompany.Sub_ID as jcz_SubId_D,SubCompany.Sub_ComID as jcz_ComId_D ,   "
                        +" SUM(i_order.ord_HSzzRmb) AS ord_HSzzRmb, SUM(ord_HSshRmb) AS ord_HSshRmb, "
                        +" SUM(i_order.ord_chunRmb) AS ord_chunRmbi, SUM(ord_backRmb) AS ord_backRmbi, "
                        +" SUM(ord_rebateRmb) AS ord_rebateRmbi, SUM(ord_nowRmb) AS ord_nowRmbi, "
                        +"  SUM(IIF(ord_change_bz=0,1,0)) as ord_idi, "
                        + " SUM(IIF(ord_change_bz=0,ord_HKRmb,0)) as ord_HKRmbi, SUM(IIF(ord_change_bz=0,ord_numSum,0)) as ord_numSumi, "
                        + " SUM(IIF(ord_change_bz=0,ord_arriveRmb,0)) as ord_arriveRmbi, SUM(IIF(ord_change_bz=0,ord_HD_num,0)) as ord_HD_numi, "
                        + " SUM(IIF(ord_change_bz=1,1,0)) as ord_idz, "
                        + " SUM(IIF(ord_change_bz=1,ord_HKRmb,0)) as ord_HKRmbz, SUM(IIF(ord_change_bz=1,ord_numSum,0)) as ord_numSumz, "
                        + " SUM(IIF(ord_change_bz=1,ord_arriveRmb,0)) as ord_arriveRmbz, SUM(IIF(ord_change_bz=1,ord_HD_num,0)) as ord_HD_numz "
                        + " FROM i_order INNER JOIN "
                        + "        SubCompany ON i_order.ord_jczId = SubCompany.Sub_ID "
                        + " WHERE (ord_load_id = '" + Sql_str(load_sn) + "') "
                        + " GROUP BY SubCompany.Sub_Name, SubCompany.Sub_ID, SubCompany.Sub_ComID "
                        + " ORDER BY SubCompany.Sub_Name ";
            // Rows come back in station-name order, which matches the row order of
            // Get_HS_check_PZD_Jcz for the same load_sn.
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);

            return dt;
        }

        #endregion


        #region Fegi0731 装车单取消汇单
        /// <summary>
        /// Fegi0731 配载单取消装车单
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable Get_PZ_Cancel(int comid)
        {
            // Uses the same query and parameter passing as Get_FC: loads of company comid with
            // load_flag 3, ordered by load_addtime.
            string sql = " SELECT DriverInfo.DriName, CarInfo.CarNum, Loads.load_sn, DriverInfo.DriTel, Loads.load_Dirs, Loads.load_addtime, Loads.load_id "
                        + " FROM DriverInfo INNER JOIN (Loads INNER JOIN CarInfo ON Loads.load_carId = CarInfo.CarID) ON DriverInfo.DriID = Loads.load_driId "
                        + " WHERE  (Loads.load_flag =3) AND (Loads.load_ComId = ?) "
                        + "  ORDER BY Loads.load_addtime";
            System.Data.DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql, comid);
            return dt;
        }

        #endregion

        #region 弹出可以删除的装车单
        /// <summary>
        /// 弹出可以删除的装车单
        /// </summary>
        /// <param name="comid"></param>
        /// <returns></returns>
        public System.Data.DataTable Get_load_list(int comid, string adate, string bdate, string out_sql_in)
        {
            // Lists loads of company comid with load_flag 5 whose load_sendTime falls in the given
            // date range.
            string date_area = "", sql;
            System.Data.DataTable dt;
            if (!adate.Equals(""))
            {
                // A non-empty start date is parsed and written back with the current culture's
                // default DateTime format, then used inside Access # date delimiters.
                adate = Convert.ToDateTime(adate).ToString();
            }
            if (!bdate.Equals(""))
            {
                // One day is added to the end date, and the test uses <, so loads sent at any time
                // on the end day still match. For example, an end date D becomes D+1 at midnight.
                DateTime dt_bdate = Convert.ToDateTime(bdate);
                dt_bdate = dt_bdate.AddDays(1);
                bdate = dt_bdate.ToString();
            }
            date_area = " And ( Loads.load_sendTime>=#" + adate + "#) And ( Loads.load_sendTime<#" + bdate + "#)";
            // This part ends with a closing parenthesis that closes the bracket opened after
            // WHERE. Anything added after it therefore sits outside the flag and date conditions.
            date_area += " AND ((Loads.load_ComId)=" + comid.ToString() + ")) ";
            if (!out_sql_in.Equals(""))
            {
                // out_sql_in is added verbatim between the closed WHERE condition and ORDER BY, so
                // it must start with its own connective such as AND.
                date_area += out_sql_in;
            }
            sql = " SELECT DriverInfo.DriName, CarInfo.CarNum, Loads.load_sn, SubCompany.Sub_Name, "
                        +"  Loads.load_sendTime, Loads.load_addtime, Loads.load_ordNum, Loads.load_wt, Loads.load_vol, "
                        +" Loads.load_num, UserInfo.User_Name, Loads.load_ComId, "
                        + " DriverInfo.DriTel ,Loads.load_Dirs FROM (((Loads INNER JOIN CarInfo ON Loads.load_carId = CarInfo.CarID) "
                        +"  INNER JOIN DriverInfo ON Loads.load_driId = DriverInfo.DriID) "
                            + "  INNER JOIN SubCompany ON Loads.load_SubId = SubCompany.Sub_ID) "
                            + "  INNER JOIN UserInfo ON Loads.load_send_userId = UserInfo.User_ID "
                            + " WHERE (((Loads.load_flag)=5) " + date_area + " ORDER BY Loads.load_addtime ";

            // The statement is sent as built, with the dates and the extra condition already in
            // its text.
            dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        /// <summary>
        /// 弹出可以删除的装车单
        /// </summary>
        /// <param name="comid"></param>
        /// <returns></returns>
        public System.Data.DataTable Export_load_list(int comid, string adate, string bdate, string out_sql_in)
        {
            // Prepares the same date range, company filter and extra condition as Get_load_list.
            // The same rules apply: the end date is moved forward one day and out_sql_in must
            // start with its own connective.
            string date_area = "", sql;
            System.Data.DataTable dt;
            if (!adate.Equals(""))
            {
                adate = Convert.ToDateTime(adate).ToString();
            }
            if (!bdate.Equals(""))
            {
                DateTime dt_bdate = Convert.ToDateTime(bdate);
                dt_bdate = dt_bdate.AddDays(1);
                bdate = dt_bdate.ToString();
            }
            date_area = " And ( Loads.load_sendTime>=#" + adate + "#) And ( Loads.load_sendTime<#" + bdate + "#)";
            date_area += " AND ((Loads.load_ComId)=" + comid.ToString() + ")) ";
            if (!out_sql_in.Equals(""))
            {
                date_area += out_sql_in;
            }
            // Same rows and order as Get_load_list, with Chinese captions as aliases for export.
            // It adds the load fee columns, from load_yunRmb to load_FW_Rmb, and drops load_ComId.
            sql = " SELECT  Loads.load_addtime as 录入时间,  Loads.load_sn as 装车单号,  CarInfo.CarNum as 车牌,  DriverInfo.DriName as 司机,  "
                        + " DriverInfo.DriTel as 联系电话 ,  Loads.load_sendTime as 发车时间,  Loads.load_Dirs as 运输方向,  SubCompany.Sub_Name as 发车站点,  "
                        + " UserInfo.User_Name as 发车人,  Loads.load_ordNum as 总票数,  Loads.load_num as 总件数,  Loads.load_wt as 总重量, "
                        + " Loads.load_vol as 总体积,  "
                        + " Loads.load_yunRmb as 车辆运费,  "
                        + " Loads.load_zisongtfRmb as 自送提付,  "
                        + " Loads.load_yufuRmb as 预付,  "
                        + " Loads.load_daofuRmb as 到付,  "
                        + " Loads.load_hdfufRmb as 回单付,  "
                        + " Loads.load_daizhuanmddRmb as 代转目的地费用,  "
                        + " Loads.load_FW_Rmb as 服务费合计 "
                        + " FROM (((Loads INNER JOIN CarInfo ON Loads.load_carId = CarInfo.CarID) "
                        + "  INNER JOIN DriverInfo ON Loads.load_driId = DriverInfo.DriID) "
                        + "  INNER JOIN SubCompany ON Loads.load_SubId = SubCompany.Sub_ID) "
                        + "  INNER JOIN UserInfo ON Loads.load_send_userId = UserInfo.User_ID "
                        + " WHERE (((Loads.load_flag)=5) " + date_area + " ORDER BY Loads.load_addtime ";

            // The result has one row per matching Loads row. The INNER joins to car, driver,
            // sending station and sending user drop loads missing any of them.
            dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }
        #endregion

    }
}
