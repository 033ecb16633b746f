/*
 * Reads city and province lists for selection controls. Text arguments have single quotes doubled,
 * and null is treated as empty, before going into the SQL.
 */
using System;
using System.Data;

namespace CALMENO
{
    public class City
    {
        public DataTable Get_CitySelect(string proname)
        {
            string sql = "SELECT city_name, city_id,city_province FROM city WHERE (city_province = '" + (proname ?? "").Replace("'", "''") + "') order by city_name ";
            DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        public DataTable Get_CityKey(string key)
        {
            // Matches any city whose name contains the key, so an empty key matches every city.
            string sql = "SELECT city_name, city_id,city_province FROM city WHERE (city_name like '%" + (key ?? "").Replace("'", "''") + "%') order by city_name ";
            DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            return dt;
        }
        

        public DataTable Get_ProvinceSelect()
        {
            string sql = "SELECT pro_name AS city_province FROM province ORDER BY pro_order_sn";
            DataTable dt = Torlavan.DB.ExecuteDataTable_ole(sql);
            // Puts a prompt row first, so real provinces start at index 1.
            DataRow dr = dt.NewRow();
            dr["city_province"] = "请选择省份";
            dt.Rows.InsertAt(dr, 0);
            return dt;
        }    
    }
}
