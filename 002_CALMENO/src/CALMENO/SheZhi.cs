/*
 * Runs fixed Access SQL queries over companies, SubCompany rows, routes and users, and returns the
 * results as DataTables. Set_LoadNum instead writes a company's route count back to Company. Only
 * the route methods take an id, and Get_DirCity_list adds a row-number column before returning its
 * result.
 */
using Torlavan;
using System;
using System.Data;
using System.Windows.Forms;

namespace CALMENO
{
    public class SheZhi
    {
        public DataTable Get_Sub_list()
        {
            // The left join keeps SubCompany rows that have no matching city. Rows of companies
            // whose Com_ifdel is 1 are dropped, and IIf shows √ for a center.
            string sql = " SELECT city.city_province, city.city_name, Company.Com_Name, SubCompany.Sub_ID, "
        +" SubCompany.Sub_Name, SubCompany.Sub_Short, SubCompany.Sub_ifdel, "
         + "IIf(Sub_ifcenter=1,'√','') as Sub_ifcenter,SubCompany.Sub_tel "
        +" FROM (SubCompany LEFT JOIN city ON SubCompany.Sub_CityID = city.city_id) INNER JOIN Company ON " 
        + "SubCompany.Sub_ComID = Company.Com_ID "
       + " WHERE (Company.Com_ifdel <> 1)  ORDER BY SubCompany.Sub_ComID, SubCompany.Sub_Short ";
            DataTable dt = DB.ExecuteDataTable_ole(sql);
            return dt;
        }
        /// <summary>
        /// 公司信息
        /// </summary>
        public DataTable Get_Com_list()
        {
            // Returns every company, including deleted ones; sorting by Com_ifdel first groups the
            // companies by that flag.
            string sql = " SELECT Com_ID,Company.Com_Name, Company.Com_Short, Company.Com_Tel, "
        +" Company.Com_Fax, Company.Com_Zip,IIf(Com_ifcenter=1,'√','') as Com_ifcenter,  "
         + " '【'+city.city_province+'】'+city.city_name as pro_city  "
        +" FROM Company LEFT OUTER JOIN "
      + "   city ON Company.Com_CityID = city.city_id "
      + "ORDER BY Company.Com_ifdel, Company.Com_Name ";
            DataTable dt = DB.ExecuteDataTable_ole(sql);
            return dt;
        }
        /// <summary>
        /// 线路覆盖区
        /// </summary>
        /// <param name="id">线路ID</param>
        public DataTable Get_DirCity_list(int id)
        {
            string sql = " SELECT city.city_province, city.city_name, dirinfo_city.dct_id " 
        +" FROM dirinfo_city INNER JOIN "
      + "  city ON dirinfo_city.dct_cityId = city.city_id "
       + " WHERE (dirinfo_city.dct_dirId =" + id.ToString() + " ) "
       + " ORDER BY city.city_province, city.city_name ";
            DataTable dt = DB.ExecuteDataTable_ole(sql);

            // The auto-increment ID column is placed in an empty table first. Merge then adds the
            // query's columns and rows, and each merged row receives the next ID, so the rows are
            // numbered 1, 2, 3 in query order.
            DataColumn aid = new DataColumn("ID", System.Type.GetType("System.Int32"));
            aid.AutoIncrement = true;//自动增加 
            aid.AutoIncrementSeed = 1;//起始为1 
            aid.AutoIncrementStep = 1;//步长为1 
            aid.AllowDBNull = false;//是否可为null 

            DataTable dt2 = new DataTable();
            dt2.Columns.Add(aid);
            dt2.Merge(dt);
            return dt2;
        }

        /// <summary>
        /// 线路列表
        /// </summary>
        public DataTable Get_DirInfo_list(int comid)
        {
            // Routes with dir_local_bz equal to 1 are excluded, and the left join keeps routes
            // that have no linked company.
            string sql = " SELECT dirinfo.dir_name, dirinfo.dir_creator, dirinfo.dir_addtime, dirinfo.dir_lasteditor, "
        + " dirinfo.dir_lastetime, Company.Com_Name, dirinfo.dir_id "
        + " FROM dirinfo LEFT OUTER JOIN "
        + " Company ON dirinfo.dir_Link_comId = Company.Com_ID "
        + " WHERE (dirinfo.dir_comid = " + comid.ToString() + ") AND (dirinfo.dir_local_bz <> 1) "
        + " ORDER BY dirinfo.dir_orderid ";
            DataTable dt = DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        public void Set_LoadNum(int comid)
        {
            // Counts every dirinfo row for the company, including the dir_local_bz = 1 rows that
            // Get_DirInfo_list hides. The count is then written to Com_DirNum in a second,
            // separate statement.
            int cnt_id=Convert.ToInt32(DB.ExecuteScalar_ole("SELECT COUNT(dir_id) AS dir_id FROM dirinfo WHERE (dir_comid = " + comid.ToString() + ")"));

            DB.ExecuteNonQuery_ole(" update Company set Com_DirNum =" + cnt_id.ToString() + " where (com_id =" + comid.ToString() + ")");
        }

        /// <summary>
        /// 用户
        /// </summary>
        public DataTable Get_User_list()
        {
            // The inner joins leave out any user whose Company or SubCompany row is missing.
            string sql = " SELECT UserInfo.User_ID, UserInfo.User_Name, UserInfo.User_UID, Company.Com_Name, "
        +" SubCompany.Sub_Name, Company.Com_ID, SubCompany.Sub_ID,UserInfo.User_AddTime "
        +" FROM (UserInfo INNER JOIN "
       + "  Company ON UserInfo.User_ComID = Company.Com_ID) INNER JOIN "
       + "  SubCompany ON UserInfo.User_SubID = SubCompany.Sub_ID "
        +" ORDER BY Company.Com_ID, SubCompany.Sub_ID, UserInfo.User_Name ";
            DataTable dt = DB.ExecuteDataTable_ole(sql);
            return dt;
        }

    }
}
