/*
 * Queries orders that carry a collect-on-delivery amount (ord_HKRmb), each joined to its sender
 * (ClientF), receiver (ClientD) and ord_acc account row. The list methods share one filter: an
 * added-time range whose end day counts as a whole, the company id, and an optional
 * caller-supplied SQL tail. The More methods fetch the same columns for an explicit set of order
 * ids, normalised by ToIdList. The code treats Oac_HKDRmb and Oac_HKFRmb as remaining amounts: it
 * subtracts them from ord_HKRmb to get the collected and paid-out columns, and its status texts
 * compare them against the full amount and zero.
 */
using System;
using System.Data;

namespace CALMENO
{
    public class HuoKuan
    {
        /// <summary>
        /// Splits on commas, trims each piece, drops empty ones and re-prints each as an invariant
        /// integer, e.g. " 3, 05,,7" becomes "3,5,7". A non-numeric piece makes int.Parse throw,
        /// and null gives an empty string.
        /// </summary>
        private static string ToIdList(string ids)
        {
            var parts = new System.Collections.Generic.List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                string p = part.Trim();
                if (p.Length > 0) { parts.Add(int.Parse(p, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture)); }
            }
            return string.Join(",", parts);
        }

        public DataTable Get_HuoKuanLuRu_List(int comid,string adate, string bdate,string out_sql_in)
        {
            string strwhere;
            DataTable dt;
            // adate, bdate and out_sql_in must not be null, since Equals is called on them. An
            // empty date is passed through unchanged; otherwise it is parsed and re-rendered in
            // the current culture.
            if (!adate.Equals("")) { adate = Convert.ToDateTime(adate).ToString(); }
            // Adding a day and using < below makes the end day count in full: a bdate of day N
            // becomes midnight of day N+1.
            if (!bdate.Equals("")) { bdate = Convert.ToDateTime(bdate).AddDays(1).ToString(); }
            strwhere = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strwhere += " AND (i_order.ord_comId=" + comid.ToString() + ") ";
            // The tail is appended verbatim, so it must start with its own connector, e.g. " AND
            // ...".
            if (!out_sql_in.Equals("")) { strwhere += out_sql_in; }

            string sql;
            sql = "SELECT i_order.ord_sn, i_order.ord_print_sn, i_order.ord_addtime, ClientF.cli_company AS cli_companyF, ClientF.cli_name AS cli_nameF, ";
            // Status is '未收取' when the remaining amount still equals the full amount, otherwise
            // '部分收取'.
            sql += "ClientD.cli_company AS cli_companyD, ClientD.cli_name AS cli_nameD, i_order.ord_nameSum, i_order.ord_HKRmb, i_order.ord_id,IIF(ord_acc.Oac_HKDRmb=i_order.ord_HKRmb,'未收取','部分收取') as zhuangtai ";
            sql += "FROM (((i_order INNER JOIN Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) ";
            sql += "INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID) ";
            // Rows are kept only if ord_ifs is not -1, Oac_JS_FuserID is 0, and both remaining
            // amounts are non-zero.
            sql += "INNER JOIN ord_acc ON i_order.ord_id = ord_acc.oac_ordId) Where (ord_ifs <> -1) and (Oac_JS_FuserID = 0) and (oac_HKDRmb<>0) and (Oac_HKFRmb<>0) " + strwhere + " ORDER BY i_order.ord_id";

            dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        public DataTable Get_HK_LuRu_More(string ids)
        {
            DataTable dt;
            // The ids are normalised before being spliced into the IN list.
            ids = ToIdList(ids);

            string sql;
            sql = "SELECT i_order.ord_sn, i_order.ord_print_sn, i_order.ord_addtime, ClientF.cli_company AS cli_companyF, ClientF.cli_name AS cli_nameF, ";
            sql += "ClientD.cli_company AS cli_companyD, ClientD.cli_name AS cli_nameD, i_order.ord_nameSum, i_order.ord_HKRmb, i_order.ord_id,IIF(ord_acc.Oac_HKDRmb=i_order.ord_HKRmb,'未收取','部分收取') as zhuangtai ";
            sql += "FROM (((i_order INNER JOIN Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) ";
            sql += "INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID) ";
            // Selection here is by id alone; none of the status or balance filters of the list
            // query apply.
            sql += "INNER JOIN ord_acc ON i_order.ord_id = ord_acc.oac_ordId) Where (ord_id in (" + ids + ")) ORDER BY i_order.ord_id";

            dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        public DataTable Get_HK_FangKuan_List(int comid, string adate, string bdate, string out_sql_in)
        {
            string strwhere;
            DataTable dt;
            if (!adate.Equals("")) { adate = Convert.ToDateTime(adate).ToString(); }
            if (!bdate.Equals("")) { bdate = Convert.ToDateTime(bdate).AddDays(1).ToString(); }
            strwhere = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strwhere += " AND (i_order.ord_comId=" + comid.ToString() + ") ";
            if (!out_sql_in.Equals("")) { strwhere += out_sql_in; }

            string sql;
            sql = "SELECT i_order.ord_sn, i_order.ord_print_sn, i_order.ord_addtime, ClientF.cli_company AS cli_companyF, ClientF.cli_name AS cli_nameF, ";
            sql += "ClientD.cli_company AS cli_companyD, ClientD.cli_name AS cli_nameD, i_order.ord_nameSum, i_order.ord_HKRmb, i_order.ord_id,";
            // Three-way status: remaining equals full gives '未收回', remaining 0 gives '可放款',
            // anything else gives '部分收回'. Example: ord_HKRmb 500 with Oac_HKDRmb 200 gives
            // oac_HKyishouRmb 300 and '部分收回'.
            sql += "i_order.ord_HKRmb - ord_acc.Oac_HKDRmb AS oac_HKyishouRmb,IIF(ord_acc.Oac_HKDRmb=i_order.ord_HKRmb,'未收回',IIF(ord_acc.Oac_HKDRmb=0,'可放款','部分收回')) as zhuangtai,";
            // The fee counts only when ord_HKsxffkf is 1; otherwise it reads 0.
            sql += "IIF(i_order.ord_HKsxffkf=1,i_order.ord_HKsxfRmb,0) as ord_HKsxfRmb ";
            sql += "FROM (((i_order INNER JOIN Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) ";
            sql += "INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID) ";
            // Unlike Get_HuoKuanLuRu_List, oac_HKDRmb is not required to be non-zero here, so
            // fully collected orders are listed too.
            sql += "INNER JOIN ord_acc ON i_order.ord_id = ord_acc.oac_ordId) Where (ord_ifs <> -1) and (Oac_JS_FuserID = 0) and (oac_HKFRmb<>0) " + strwhere + " ORDER BY i_order.ord_id";

            dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        public DataTable Get_HK_FangKuan_More(string ids)
        {
            DataTable dt;
            ids = ToIdList(ids);

            string sql;
            sql = "SELECT i_order.ord_sn, i_order.ord_print_sn, i_order.ord_addtime, ClientF.cli_company AS cli_companyF, ClientF.cli_name AS cli_nameF, ";
            sql += "ClientD.cli_company AS cli_companyD, ClientD.cli_name AS cli_nameD, i_order.ord_nameSum, i_order.ord_HKRmb, i_order.ord_id,";
            sql += "i_order.ord_HKRmb - ord_acc.Oac_HKDRmb AS oac_HKyishouRmb,IIF(ord_acc.Oac_HKDRmb=i_order.ord_HKRmb,'未收回',IIF(ord_acc.Oac_HKDRmb=0,'可放款','部分收回')) as zhuangtai,";
            sql += "IIF(i_order.ord_HKsxffkf=1,i_order.ord_HKsxfRmb,0) as ord_HKsxfRmb ";
            sql += "FROM (((i_order INNER JOIN Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) ";
            sql += "INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID) ";
            // Selection here is by id alone, with the same columns as Get_HK_FangKuan_List.
            sql += "INNER JOIN ord_acc ON i_order.ord_id = ord_acc.oac_ordId) Where (ord_id in (" + ids + ")) ORDER BY i_order.ord_id";

            dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        public DataTable Get_HK_List(int comid, string adate, string bdate, string out_sql_in)
        {
            string strwhere;
            DataTable dt;
            if (!adate.Equals("")) { adate = Convert.ToDateTime(adate).ToString(); }
            if (!bdate.Equals("")) { bdate = Convert.ToDateTime(bdate).AddDays(1).ToString(); }
            strwhere = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strwhere += " AND (i_order.ord_comId=" + comid.ToString() + ") ";
            if (!out_sql_in.Equals("")) { strwhere += out_sql_in; }

            string sql;
            sql = "SELECT i_order.ord_sn, i_order.ord_print_sn, i_order.ord_addtime, ClientF.cli_company AS cli_companyF, ClientF.cli_name AS cli_nameF, ";
            sql += "ClientD.cli_company AS cli_companyD, ClientD.cli_name AS cli_nameD, i_order.ord_nameSum, i_order.ord_HKRmb, i_order.ord_id,";
            // Amount paid out = full amount minus Oac_HKFRmb. Fee collected = fee minus
            // Oac_HKsxfFRmb, only when ord_HKsxffkf is 1, else 0.
            sql += "i_order.ord_HKRmb - ord_acc.Oac_HKDRmb AS oac_HKyishouRmb,i_order.ord_HKRmb - ord_acc.Oac_HKFRmb AS oac_HKyifangRmb,IIF(i_order.ord_HKsxffkf=1,i_order.ord_HKsxfRmb,0) as ord_HKsxfRmb,";
            sql += "IIF(i_order.ord_HKsxffkf=1,i_order.ord_HKsxfRmb-ord_acc.Oac_HKsxfFRmb,0) as ord_HKsxf_yishouRmb ";
            sql += "FROM (((i_order INNER JOIN Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) ";
            sql += "INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID) ";
            // Only ord_ifs and a non-zero ord_HKRmb restrict rows here, with no ord_acc
            // conditions; the newest ids come first.
            sql += "INNER JOIN ord_acc ON i_order.ord_id = ord_acc.oac_ordId) Where (ord_ifs <> -1) and (ord_HKRmb<>0) " + strwhere + " ORDER BY i_order.ord_id desc";

            dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        public DataTable Export_HK_List(int comid, string adate, string bdate, string out_sql_in)
        {
            string strwhere;
            DataTable dt;
            if (!adate.Equals("")) { adate = Convert.ToDateTime(adate).ToString(); }
            if (!bdate.Equals("")) { bdate = Convert.ToDateTime(bdate).AddDays(1).ToString(); }
            strwhere = " AND ( i_order.ord_addtime>=#" + adate + "#) And ( i_order.ord_addtime<#" + bdate + "#)";
            strwhere += " AND (i_order.ord_comId=" + comid.ToString() + ") ";
            if (!out_sql_in.Equals("")) { strwhere += out_sql_in; }

            string sql;
            // Same filter and figures as Get_HK_List, but with Chinese column aliases for use as
            // export headers, and without ord_id.
            sql = "SELECT i_order.ord_addtime as 录单日期,i_order.ord_sn as 托单号, i_order.ord_print_sn as 印刷号,  ClientF.cli_company AS 发货单位, ClientF.cli_name AS 发货人, ";
            sql += "ClientD.cli_company AS 收货单位, ClientD.cli_name AS 收货人, i_order.ord_nameSum as 货物名称, i_order.ord_HKRmb as 代收货款, ";
            sql += "i_order.ord_HKRmb - ord_acc.Oac_HKDRmb AS 已收金额,i_order.ord_HKRmb - ord_acc.Oac_HKFRmb AS 已放金额,IIF(i_order.ord_HKsxffkf=1,i_order.ord_HKsxfRmb,0) as 欠付手续费,";
            sql += "IIF(i_order.ord_HKsxffkf=1,i_order.ord_HKsxfRmb-ord_acc.Oac_HKsxfFRmb,0) as 已收手续费 ";
            sql += "FROM (((i_order INNER JOIN Client ClientF ON i_order.ord_cliId_F = ClientF.cli_ID) ";
            sql += "INNER JOIN Client ClientD ON i_order.ord_cliId_D = ClientD.cli_ID) ";
            sql += "INNER JOIN ord_acc ON i_order.ord_id = ord_acc.oac_ordId) Where (ord_ifs <> -1) and (ord_HKRmb<>0) " + strwhere + " ORDER BY i_order.ord_id desc";

            dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }
    }
}
