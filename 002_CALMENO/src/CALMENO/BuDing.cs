/*
 * Keeps database schema patches in step with a built-in patch list. Get_SysBuding holds the known
 * patches, and menu rows with menu_orderid 800 record which patches the database knows of. In
 * those rows, menu_title holds the date, menu_href holds the description and menu_ifdel marks
 * whether the patch has run. Callers check Get_IsNowBuding, register new patches with
 * Set_WriteNowBuding, list them with Get_BudingDT and apply one with Set_ExecuteBuding.
 */
using System;
using System.Data;
using Torlavan;

namespace CALMENO
{
    public class BuDing
    {
        public BuDing()
        { }

        /// <summary>
        /// Returns true whenever the number of registered patch rows differs from the built-in
        /// list. For example, 0 rows against 1 known patch gives true.
        /// </summary>
        public bool Get_IsNowBuding()
        {
            bool re;
            DataTable dt = Get_SysBuding();
            string sql = " select  count(menu_id) from  menu where (menu_orderid = 800)";
            object obj = DB.ExecuteScalar_ole(sql);
            Int32 mycount = Convert.ToInt32(obj);
            if (mycount != dt.Rows.Count)
            {
                re = true;
            }
            else
            {
                re = false;
            }
            return re;
        }

        /// <summary>
        /// Registers only patches whose id exceeds the current row count, so ids are taken to run
        /// 1, 2, 3 in order. With 0 rows, patch 1 is inserted with menu_ifdel 0, meaning not yet
        /// applied.
        /// </summary>
        public void Set_WriteNowBuding()
        {
            string sql = " select  count(menu_id) from  menu where (menu_orderid = 800)";
            object obj = DB.ExecuteScalar_ole(sql);
            Int32 mycount = Convert.ToInt32(obj);
            DataTable dt = Get_SysBuding();
            foreach (DataRow dr in dt.Rows)
            {
                int id = Convert.ToInt32(dr["id"]);
                if (id > mycount)
                {//如果当前补丁号大于已经拥有的补丁号，执行
                    string sj = dr["riqi"].ToString();
                    string ms = dr["miaoshu"].ToString();
                    sql = "insert into menu (menu_id,menu_title,menu_href,menu_ifdel,menu_orderid) values (" + id.ToString() + ",'" + sj + "','" + ms + "',0,800)";
                    DB.ExecuteNonQuery_ole(sql);
                }
            }
        }
        /// <summary>
        /// Runs the schema changes for the given patch id, then marks its row as applied. An id
        /// with no case is only marked.
        /// </summary>
        public void Set_ExecuteBuding(int id)
        {
            string sql;
            switch (id)
            {
                case 1:
                    sql = "ALTER TABLE [i_order] ADD [ord_jjd_sn] varchar(20)";
                    DB.ExecuteNonQuery_ole(sql);
                    sql = "ALTER TABLE [i_order] ADD [Ord_HdSdTime] date";
                    DB.ExecuteNonQuery_ole(sql);
                    sql = "ALTER TABLE [i_order] ADD [ord_HdSdUserId] int default 0";
                    DB.ExecuteNonQuery_ole(sql);
                    sql = "ALTER TABLE [i_order] ADD [ord_QsName] varchar(10)";
                    DB.ExecuteNonQuery_ole(sql);
                    sql = "ALTER TABLE [i_order] ADD [ord_QsTime] date";
                    DB.ExecuteNonQuery_ole(sql);
                    sql = "ALTER TABLE [i_order] ADD [ord_QsUserId] int default 0";
                    DB.ExecuteNonQuery_ole(sql);
                    break;
            }
             sql = " update menu set menu_ifdel=1 where (menu_id=" + id.ToString() + ")";
             DB.ExecuteNonQuery_ole(sql);
        }

        public DataTable Get_BudingDT()
        {
            DataTable dt;
            // The Jet IIF turns the applied flag into a status label for display.
            string sql = "select menu_id,menu_title,menu_href,IIF(menu_ifdel=1,'已更新','未更新') as menu_ifdel from menu where menu_orderid=800";
            dt = DB.ExecuteDataTable_ole(sql);
            return dt;
        }

        private DataTable Get_SysBuding()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("riqi");
            dt.Columns.Add("miaoshu");
            DataRowCollection drs = dt.Rows;

            drs.Add(new object[] { "1", "2009-10-19", "回单管理补丁，主要作用于回单管理相关功能处，包括结算管理中回单信息。不打本补丁这两个功能将会报错。" });
            return dt;
        }
        
    }
}
