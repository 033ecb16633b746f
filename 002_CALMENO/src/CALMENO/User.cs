/*
 * Builds a fixed table of numbered entries, each an id paired with a title laid out as section and
 * item. The rows are hard-coded, so adding an entry means adding a row here with a new id.
 */
using System.Data;
using System.Windows.Forms;

namespace CALMENO
{
    public class User
    {
        /// <summary>
        /// A new DataTable is built on each call, so a caller can change the one it gets without
        /// affecting later calls.
        /// </summary>
        public DataTable Get_LimitDT()
        {
            DataTable dt = new DataTable();
            // Columns added by name alone are string-typed, so ids are text: comparing them with
            // an integer needs a conversion, and sorting on this column is textual, which puts
            // "100" before "2".
            dt.Columns.Add("id");
            dt.Columns.Add("title");

            // Ids are grouped by tens per section (1 to 3, 10 to 15, up to 100 to 102, which two
            // sections share). Only the first row of a group names its section; later rows are
            // indented with spaces, so the titles line up as a tree when shown in row order.
            dt.Rows.Add(new object[] { "1", "单据管理 > 录入托单" });
            dt.Rows.Add(new object[] { "2", "         > 收货记录查询" });
            dt.Rows.Add(new object[] { "3", "         > 收货记录查询：导出" });
            dt.Rows.Add(new object[] { "10", "专线管理 > 货物配载" });
            dt.Rows.Add(new object[] { "11", "         > 配载调整" });
            dt.Rows.Add(new object[] { "12", "         > 发车确认" });
            dt.Rows.Add(new object[] { "13", "         > 取消发车" });
            dt.Rows.Add(new object[] { "14", "         > 专线历史查询" });
            dt.Rows.Add(new object[] { "15", "         > 专线历史查询：导出" });
            dt.Rows.Add(new object[] { "20", "下线管理 > 安排发货" });
            dt.Rows.Add(new object[] { "21", "         > 发货调整" });
            dt.Rows.Add(new object[] { "22", "         > 发货确认" });
            dt.Rows.Add(new object[] { "23", "         > 取消发货" });
            dt.Rows.Add(new object[] { "24", "         > 下线历史查询" });
            dt.Rows.Add(new object[] { "25", "         > 下线历史查询：导出" });
            dt.Rows.Add(new object[] { "30", "货款管理 > 收款录入" });
            dt.Rows.Add(new object[] { "31", "         > 代收放款" });
            dt.Rows.Add(new object[] { "32", "         > 货款查询" });
            dt.Rows.Add(new object[] { "33", "         > 货款查询：导出" });
            dt.Rows.Add(new object[] { "40", "结算管理 > 托单结算" });
            // Rows follow display order rather than id order: 42 is added before 41, so code that
            // needs ascending ids must sort.
            dt.Rows.Add(new object[] { "42", "         > 托单结算：导出" });
            dt.Rows.Add(new object[] { "41", "         > 客户结算" });
            dt.Rows.Add(new object[] { "43", "         > 往来对帐" });
            dt.Rows.Add(new object[] { "44", "         > 往来对帐：导出" });
            dt.Rows.Add(new object[] { "50", "回单管理 > 发货回单" });
            dt.Rows.Add(new object[] { "51", "         > 发货回单：导出" });
            dt.Rows.Add(new object[] { "52", "         > 客户返单" });
            dt.Rows.Add(new object[] { "53", "         > 客户返单：导出" });
            dt.Rows.Add(new object[] { "54", "         > 回单查询" });
            dt.Rows.Add(new object[] { "55", "         > 回单查询：导出" });
            dt.Rows.Add(new object[] { "80", "统计分析 > 收货量日统计" });
            dt.Rows.Add(new object[] { "81", "         > 收货量月统计" });
            dt.Rows.Add(new object[] { "82", "         > 专线发车日统计" });
            dt.Rows.Add(new object[] { "83", "         > 专线发车月统计" });
            dt.Rows.Add(new object[] { "84", "         > 下线发车日统计" });
            dt.Rows.Add(new object[] { "85", "         > 下线发车月统计" });
            dt.Rows.Add(new object[] { "86", "         > 发货客户排名" });
            dt.Rows.Add(new object[] { "87", "         > 发货客户动态分析" });
            dt.Rows.Add(new object[] { "90", "设置管理 > 公司管理" });
            dt.Rows.Add(new object[] { "91", "         > 收货点管理" });
            dt.Rows.Add(new object[] { "92", "         > 运营线路" });
            dt.Rows.Add(new object[] { "93", "         > 员工帐号" });
            dt.Rows.Add(new object[] { "94", "         > 城市管理" });
            dt.Rows.Add(new object[] { "95", "         > 托单打印设置" });
            dt.Rows.Add(new object[] { "100", "日志管理 > 日志查看" });
            dt.Rows.Add(new object[] { "101", "帮助     > 数据备份" });
            dt.Rows.Add(new object[] { "102", "         > 补丁管理" });
            return dt;
        }
    }
}
