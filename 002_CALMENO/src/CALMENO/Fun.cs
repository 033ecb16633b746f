/*
 * Builds the lookup tables behind selection lists and generates daily serial numbers for orders
 * and loads. Each list method runs one query and, in most cases, inserts a placeholder row with id
 * 0 at the top. The three serial-number methods share one scheme: company code + site code +
 * yyMMdd + a type letter + today's row count plus one, padded to four digits + one random digit.
 * The count comes from the matching table, filtered by company and by rows added since midnight.
 * Get_CityId doubles quotes in its text inputs before building its query; the other methods splice
 * only integers into SQL.
 */
using System;
using System.Data;

namespace CALMENO
{
    public class Fun
    {
        /// <summary>
        /// 获取公司的操作员列表
        /// </summary>
        /// <param name="comid"></param>
        /// <returns></returns>
        public static DataTable Get_ComUser(int comid)
        {
            // Leaves out rows flagged user_ifdel = 1 and sorts by user id, so the order is stable
            // from call to call.
            string sql = "select User_ID,User_Name from UserInfo where user_ifdel<>1 and User_ComID=" + comid + " order by user_id";
            DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        /// <summary>
        /// 获取公司当天开单量
        /// </summary>
        /// <param name="comid"></param>
        /// <returns></returns>
        public static int Get_ComDayOrdCoutn(int comid)
        {
            string sql;
            int i;
            // The cutoff is today's midnight rendered with DateTime.ToString in the current
            // culture, inside the #-delimited date literal of the Jet/Access SQL dialect.
            sql = "SELECT COUNT(ord_id) AS ord_id FROM i_order WHERE (ord_comId = " + comid.ToString() + ") AND (ord_addtime >=#" + DateTime.Today.ToString() + "#)";
            // The cast only works if the scalar arrives as a boxed int. COUNT returns 0 rather
            // than no row when there are no orders today, so the first order of the day gets
            // sequence 1.
            i = (int)Torlavan.DB.ExecuteScalar_ole(sql);
            return i;
        }

        /// <summary>
        /// 获取托单号
        /// </summary>
        /// <param name="comsn"></param>
        /// <param name="subsn"></param>
        /// <param name="comid"></param>
        /// <returns></returns>
        public static string Get_NewOrdSn(string comsn, string subsn, int comid)
        {
            string sn = "";
            sn += comsn;
            sn += subsn;
            // Keeps the last two digits of the four-digit year.
            sn += DateTime.Today.Year.ToString().Substring(2, 2);
            // Pads the month to two digits, e.g. 7 becomes "07" while 11 stays "11". The next line
            // does the same for the day.
            sn += ((DateTime.Today.Month.ToString().Length == 1) ? "0" + DateTime.Today.Month.ToString() : DateTime.Today.Month.ToString());
            sn += ((DateTime.Today.Day.ToString().Length == 1) ? "0" + DateTime.Today.Day.ToString() : DateTime.Today.Day.ToString());
            // "T" marks order numbers; Get_NewLoadSn uses "Z" and Get_NewLoadXxSn uses "X".
            sn += "T";
            // Next sequence = today's count + 1, e.g. 12 orders so far gives "13", which the loop
            // pads to "0013". A value of 10000 or more keeps all five digits and is not cut.
            string tmpSn = (Get_ComDayOrdCoutn(comid)+1).ToString();
            for (int i = tmpSn.Length; i < 4; i++)
            {
                tmpSn = "0" + tmpSn;
            }
            sn += tmpSn;

            // Next(10) returns 0 to 9, so exactly one digit is appended. Example: comsn "A", subsn
            // "B", count 12, digit 5 gives "AB" + yyMMdd + "T00135".
            System.Random r = new System.Random();
            int s = r.Next(10);
            sn += s.ToString();
            
            return sn;
        }

        /// <summary>
        /// 获取装车单号
        /// </summary>
        /// <param name="comsn"></param>
        /// <param name="subsn"></param>
        /// <param name="comid"></param>
        /// <returns></returns>
        public static string Get_NewLoadSn(string comsn, string subsn, int comid)
        {
            string sn = "";
            sn += comsn;
            sn += subsn;
            sn += DateTime.Today.Year.ToString().Substring(2, 2);
            sn += ((DateTime.Today.Month.ToString().Length == 1) ? "0" + DateTime.Today.Month.ToString() : DateTime.Today.Month.ToString());
            sn += ((DateTime.Today.Day.ToString().Length == 1) ? "0" + DateTime.Today.Day.ToString() : DateTime.Today.Day.ToString());
            sn += "Z";

            string sql, lsn;
            int i;
            System.Random r;
            // Same scheme as the order number, but it counts Loads rows by Load_ComID and
            // load_addtime.
            sql = "SELECT COUNT(load_id) AS load_id FROM Loads WHERE (Load_ComID = " + comid.ToString() + ") AND (load_addtime >=#" + DateTime.Today.ToString() + "#)";
            lsn = (((int)Torlavan.DB.ExecuteScalar_ole(sql)) + 1).ToString();

            for (i = lsn.Length; i < 4; i++)
            {
                lsn = "0" + lsn;
            }
            sn += lsn;

            r = new System.Random();
            int s = r.Next(10);
            sn += s.ToString();

            return sn;
        }

        /// <summary>
        /// 获取下线装车单号
        /// </summary>
        /// <param name="comsn"></param>
        /// <param name="subsn"></param>
        /// <param name="comid"></param>
        /// <returns></returns>
        public string Get_NewLoadXxSn(string comsn, string subsn, int comid)
        {
            // An instance method, unlike the two static generators. It follows the same scheme,
            // counting Loads_Xx rows by LoadComID and LoadIdate.
            string sn = "";
            sn += comsn;
            sn += subsn;
            sn += DateTime.Today.Year.ToString().Substring(2, 2);
            sn += ((DateTime.Today.Month.ToString().Length == 1) ? "0" + DateTime.Today.Month.ToString() : DateTime.Today.Month.ToString());
            sn += ((DateTime.Today.Day.ToString().Length == 1) ? "0" + DateTime.Today.Day.ToString() : DateTime.Today.Day.ToString());
            sn += "X";

            string sql, lsn;
            int i;
            System.Random r;
            sql = "SELECT COUNT(LoadID) AS load_id FROM Loads_Xx WHERE (LoadComID = " + comid.ToString() + ") AND (LoadIdate >=#" + DateTime.Today.ToString() + "#)";
            lsn = (((int)Torlavan.DB.ExecuteScalar_ole(sql)) + 1).ToString();

            for (i = lsn.Length; i < 4; i++)
            {
                lsn = "0" + lsn;
            }
            sn += lsn;

            r = new System.Random();
            int s = r.Next(10);
            sn += s.ToString();

            return sn;
        }

        /// <summary>
        /// 获取城市的ID
        /// </summary>
        /// <param name="province">省</param>
        /// <param name="city">市</param>
        /// <returns></returns>
        public static int Get_CityId(string province, string city)
        {
            int id;
            string sql;
            object tmp;
            // Null becomes empty, and each single quote is doubled so the value stays inside its
            // SQL string literal, e.g. O'Hare becomes O''Hare.
            province = (province ?? "").Replace("'", "''");
            city = (city ?? "").Replace("'", "''");
            sql = " SELECT city_id FROM city " +
                " WHERE (city_ifdel <> 1) and (city_province = '" + province + "') AND (city_name = '" + city + "') ";
            tmp = Torlavan.DB.ExecuteScalar_ole(sql);
            // A null scalar is mapped to 0, so callers get 0 when no city id comes back.
            if (tmp == null)
            {
                id = 0;
            }
            else
            {
                id = (int)tmp;
            }
            return id;
        }

        /// <summary>
        /// 获取公司下拉
        /// </summary>
        /// <returns></returns>
        public DataTable Get_ComSelect()
        {
            DataTable dt = new DataTable();
            string sql = "select Com_ID, Com_Name from company where com_ifdel<>1 order by Com_Name";
            // The query result replaces the empty table created above.
            dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            // The placeholder takes id "0" and goes in at index 0, so it is listed first. The
            // string "0" is converted to the column's type by DataRow.
            DataRow dr = dt.NewRow();
            dr["Com_ID"] = "0";
            dr["Com_Name"] = "请选择公司";
            dt.Rows.InsertAt(dr, 0);
            return dt;
        }

        /// <summary>
        /// 获取站点下拉
        /// </summary>
        /// <param name="comid"></param>
        /// <param name="ModeId">0:为空加一项 1：不为空加一项</param>
        /// <returns></returns>
        public DataTable Get_SubSelect(int comid,int ModeId)
        {
            // Rows are ordered central sites first (Sub_ifcenter descending), then by name.
            string sql = "select Sub_ID, Sub_Name from subcompany where Sub_ComID=" + comid.ToString() + " and  sub_ifdel<>1 order by Sub_ifcenter desc,Sub_Name";
            DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            // Only ModeId 0 adds the placeholder; any other value returns the query rows
            // unchanged.
            if (ModeId == 0)
            {
                DataRow dr = dt.NewRow();
                dr["Sub_ID"] = "0";
                dr["Sub_Name"] = "请选择站点";
                dt.Rows.InsertAt(dr, 0);
            }
            return dt;
        }

        /// <summary>
        /// 获取分公司下拉
        /// </summary>
        /// <param name="comid"></param>
        /// <returns></returns>
        public static DataTable Get_DirComList(int comid)
        {
            // This subquery lists the dir_Link_comId values recorded for comid. The outer query
            // drops every company whose id appears there, then adds a placeholder at the top.
            string a = "SELECT dir_Link_comId FROM dirinfo WHERE (dir_comid = " + comid.ToString() + ")";

            string sql = "select Com_ID, Com_Name from company where com_ifdel<>1  and com_id not in("+a+") order by Com_Name";
            
            DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            DataRow dr = dt.NewRow();
            dr["Com_ID"] = "0";
            dr["Com_Name"] = "请选择一家分公司";
            dt.Rows.InsertAt(dr, 0);
            return dt;
        }
    }
}
