/*
 * Holds process-wide settings as public static fields: display colors, the current user's company,
 * branch and user identifiers, print spacing and position numbers, rate values, the startup path,
 * update addresses and a set of two-column text/value lookup tables. The field initializers create
 * each table empty. The static constructor then runs once, before any static member is first used,
 * and adds each table's columns and rows. Every static field is writable and shared, so a change
 * made anywhere is seen by every later reader. Get_goo_PackageDT differs: it is an instance method
 * that builds and returns a new packaging table on each call.
 */
using System.Drawing;

namespace ZennoRix
{
    /// <summary>
    /// 系统常量
    /// </summary>
    class CONST
    {
        /// <summary>
        /// 数据单元格颜色，保存颜色提示
        /// </summary>
        public static System.Drawing.Color ColorRowChange = System.Drawing.Color.SkyBlue;
        /// <summary>
        /// 数据单元格颜色，
        /// </summary>
        public static System.Drawing.Color ColorRow = System.Drawing.Color.White;
        /// <summary>
        /// 数据单元格颜色，
        /// </summary>
        public static System.Drawing.Color ColorWriteCell = System.Drawing.Color.Bisque;
        /// <summary>
        /// 打印单底部文字
        /// </summary>
        public static string SyS_PrintBottom="本单据由《货运发物流系统(http://www.freightsoft.example)》打印生成";
        /// <summary>
        /// 当前用户所属总公司ID
        /// </summary>
        public static int User_ComId = 1;
        /// <summary>
        /// 当前用户所属分公司ID
        /// </summary>
        public static int User_SubId = 1;
        /// <summary>
        /// 当前用户所属ID
        /// </summary>
        public static int User_Id = 1;
        /// <summary>
        /// 当前用户所属总公司_编码
        /// </summary>
        public static string Com_Short = "FZ";
        /// <summary>
        /// 当前用户所属分公司_编码
        /// </summary>
        public static string Sub_Short = "01";
        /// <summary>
        /// 当前登陆公民姓名
        /// </summary>
        public static string User_Name = "小明";
        /// <summary>
        /// 当前登陆公民权限ID
        /// </summary>
        public static string User_Limit = "";
        /// <summary>
        /// 公司全称
        /// </summary>
        public static string Com_MainName = "免登陆公司全称";
        /// <summary>
        /// 打印单据每行行距，
        /// </summary>
        public static float LineHeight = 25;
        /// <summary>
        /// 单据内容打印位置  X
        /// </summary>
        public static int Print_ord_W = 800;
        /// <summary>
        /// 单据内容打印位置  Y
        /// </summary>
        public static int Print_ord_H = 550;
        /// <summary>
        /// 其它加收费用类别
        /// </summary>
        public static System.Data.DataTable ord_otherfareDT = new System.Data.DataTable();
        /// <summary>
        /// 查询托单用
        /// </summary>
        public static System.Data.DataTable ord_rebate_bzDT = new System.Data.DataTable();
        /// <summary>
        /// 查询托单用
        /// </summary>
        public static System.Data.DataTable ord_HKsxffkfDT = new System.Data.DataTable();
        /// <summary>
        /// 查询托单用
        /// </summary>
        public static System.Data.DataTable ord_back_bzDT = new System.Data.DataTable();
        /// <summary>
        /// 查询票子用
        /// </summary>
        public static System.Data.DataTable PZ_selectDT = new System.Data.DataTable();
        /// <summary>
        /// 查询托单用
        /// </summary>
        public static System.Data.DataTable TuoDan_SelectDT = new System.Data.DataTable();
        /// <summary>
        /// 查询托单用
        /// </summary>
        public static System.Data.DataTable TuoDanJs_SelectDT = new System.Data.DataTable();
        /// <summary>
        /// 查询汽运装车单
        /// </summary>
        public static System.Data.DataTable Load_SelectDT = new System.Data.DataTable();
        /// <summary>
        /// 查询汽运装车单_细
        /// </summary>
        public static System.Data.DataTable LoadXx_SelectDT = new System.Data.DataTable();
        /// <summary>
        /// 查询货款回单
        /// </summary>
        public static System.Data.DataTable HK_SelectDT = new System.Data.DataTable();
        /// <summary>
        /// 查询三个款用的
        /// </summary>
        public static System.Data.DataTable KeHuJsDT = new System.Data.DataTable();
        /// <summary>
        /// 公司返款比例
        /// </summary>
        public static int Com_DirNum = 0;
        /// <summary>
        /// 公司保价费比例
        /// </summary>
        public static double Com_goobx_Ra = 0.0;
        /// <summary>
        /// 公司返款比例
        /// </summary>
        public static double Com_HK_Ra = 0.0;
        /// <summary>
        /// 服务器验证硬盘ID
        /// </summary>
        public static string HDID = "测试免登陆硬盘ID";
        /// <summary>
        /// 安装盘符位置
        /// </summary>
        public static string SystemPath = System.Windows.Forms.Application.StartupPath;
        public static string UpdatePath = "http://www.freightsoft.example/LocalUpdate";
        public static string HttpMainHtmPath = "http://www.freightsoft.example/LocalUpdate/main.htm";
        /// <summary>
        /// Starts false and, as a writable static, keeps whatever value other code assigns for the
        /// rest of the process.
        /// </summary>
        public static bool IsCheckHDID = false; 
        /// <summary>
        /// 加载 其它加收时候 费用类别
        /// </summary>
        static CONST()
        {
            //字典里面不要用for 容易出错
            ord_otherfareDT.Columns.Add("text");
            // Columns added without a type hold strings. Both columns must exist before Rows.Add,
            // because each object array fills columns in order (text, then value) and an array
            // with more items than columns is rejected.
            ord_otherfareDT.Columns.Add("value");
            // In this table text and value are the same string, so the stored value is the label
            // itself.
            ord_otherfareDT.Rows.Add(new object[] {"其它","其它"});
            ord_otherfareDT.Rows.Add(new object[] { "中转", "中转" }); 
            ord_otherfareDT.Rows.Add(new object[] { "包装", "包装" });
            ord_otherfareDT.Rows.Add(new object[] { "装卸", "装卸" });
            //字典里面不要用for 容易出错

            ord_rebate_bzDT.Columns.Add("text");
            ord_rebate_bzDT.Columns.Add("value");
            // The codes do not follow row order (0, 2, 1), so a row's position cannot stand in for
            // its code; selecting the second row yields "2", not "1". Match on the value column.
            ord_rebate_bzDT.Rows.Add(new object[] { "不返", "0" });
            ord_rebate_bzDT.Rows.Add(new object[] { "现返", "2" });
            ord_rebate_bzDT.Rows.Add(new object[] { "欠返", "1" });

            // Uses the same 0/2/1 coding as the rebate table and adds a fourth code, "3", in the
            // last row.
            ord_HKsxffkfDT.Columns.Add("text");
            ord_HKsxffkfDT.Columns.Add("value");
            ord_HKsxffkfDT.Rows.Add(new object[] { "无", "0" });
            ord_HKsxffkfDT.Rows.Add(new object[] { "现付", "2" });
            ord_HKsxffkfDT.Rows.Add(new object[] { "欠付", "1" });
            ord_HKsxffkfDT.Rows.Add(new object[] { "提付", "3" });


            // Repeats the 0/2/1 coding of the rebate table with its own labels.
            ord_back_bzDT.Columns.Add("text");
            ord_back_bzDT.Columns.Add("value");
            ord_back_bzDT.Rows.Add(new object[] { "不回", "0" });
            ord_back_bzDT.Rows.Add(new object[] { "现回", "2" });
            ord_back_bzDT.Rows.Add(new object[] { "欠回", "1" });

            // From here on the value column holds field identifiers rather than numeric codes, and
            // some are dotted with a prefix.
            PZ_selectDT.Columns.Add("text");
            PZ_selectDT.Columns.Add("value");
            PZ_selectDT.Rows.Add(new object[] { "托单号码", "ord_sn" });
            PZ_selectDT.Rows.Add(new object[] { "印刷号", "ord_print_sn" });
            PZ_selectDT.Rows.Add(new object[] { "到站", "ord_city" });

            TuoDan_SelectDT.Columns.Add("text");
            TuoDan_SelectDT.Columns.Add("value");
            // The first three rows are the same as PZ_selectDT's. Each table is a separate
            // instance, though, so editing one leaves the other unchanged.
            TuoDan_SelectDT.Rows.Add(new object[] { "托单号码", "ord_sn" });
            TuoDan_SelectDT.Rows.Add(new object[] { "印刷号", "ord_print_sn" });
            TuoDan_SelectDT.Rows.Add(new object[] { "到站", "ord_city" });
            // The dotted value ClientF.cli_company appears here and in the TuoDanJs and HK tables,
            // while KeHuJsDT uses plain cli_company. Keep each value exactly as written when
            // editing.
            TuoDan_SelectDT.Rows.Add(new object[] { "发货单位", "ClientF.cli_company" });
            TuoDan_SelectDT.Rows.Add(new object[] { "件数", "ord_numSum" });
            TuoDan_SelectDT.Rows.Add(new object[] { "装车单号", "ord_load_id" });
            TuoDan_SelectDT.Rows.Add(new object[] { "下线承运商", "LoadCyName" });

            TuoDanJs_SelectDT.Columns.Add("text");
            TuoDanJs_SelectDT.Columns.Add("value");
            // Holds the same five text/value pairs as the first five rows of TuoDan_SelectDT,
            // without the last two rows.
            TuoDanJs_SelectDT.Rows.Add(new object[] { "托单号码", "ord_sn" });
            TuoDanJs_SelectDT.Rows.Add(new object[] { "印刷号", "ord_print_sn" });
            TuoDanJs_SelectDT.Rows.Add(new object[] { "到站", "ord_city" });
            TuoDanJs_SelectDT.Rows.Add(new object[] { "发货单位", "ClientF.cli_company" });
            TuoDanJs_SelectDT.Rows.Add(new object[] { "件数", "ord_numSum" });

            Load_SelectDT.Columns.Add("text");
            Load_SelectDT.Columns.Add("value");
            // Here the order number is load_sn, while LoadXx_SelectDT uses LoadSN for the same
            // label. The spelling differs per table and must be kept.
            Load_SelectDT.Rows.Add(new object[] { "装车单号", "load_sn" });
            Load_SelectDT.Rows.Add(new object[] { "车牌", "CarInfo.CarNum" });
            Load_SelectDT.Rows.Add(new object[] { "司机", "DriverInfo.DriName" });
            Load_SelectDT.Rows.Add(new object[] { "联系电话", "DriverInfo.DriTel" });
            Load_SelectDT.Rows.Add(new object[] { "运输方向", "Loads.load_Dirs" });

            LoadXx_SelectDT.Columns.Add("text");
            LoadXx_SelectDT.Columns.Add("value");
            // LoadCyName also appears in TuoDan_SelectDT, so a change to that identifier affects
            // both tables.
            LoadXx_SelectDT.Rows.Add(new object[] { "装车单号", "LoadSN" });
            LoadXx_SelectDT.Rows.Add(new object[] { "承运商", "LoadCyName" });
            LoadXx_SelectDT.Rows.Add(new object[] { "联系人", "LoadCyLinkMen" });
            LoadXx_SelectDT.Rows.Add(new object[] { "联系电话", "LoadCyTel" });

            HK_SelectDT.Columns.Add("text");
            HK_SelectDT.Columns.Add("value");
            // Shares its first three order fields with TuoDan_SelectDT and adds the sender name
            // and the HK amount field.
            HK_SelectDT.Rows.Add(new object[] { "托单号码", "ord_sn" });
            HK_SelectDT.Rows.Add(new object[] { "印刷号", "ord_print_sn" });
            HK_SelectDT.Rows.Add(new object[] { "发货单位", "ClientF.cli_company" });
            HK_SelectDT.Rows.Add(new object[] { "发货人", "ClientF.cli_name" });
            HK_SelectDT.Rows.Add(new object[] { "货款金额", "ord_HKRmb" });
            HK_SelectDT.Rows.Add(new object[] { "装车单号", "ord_load_id" });
            
            KeHuJsDT.Columns.Add("text");
            KeHuJsDT.Columns.Add("value");
            // Holds only two rows, both unprefixed identifiers, unlike the dotted ClientF forms in
            // the other tables.
            KeHuJsDT.Rows.Add(new object[] { "发货单位", "cli_company" });
            KeHuJsDT.Rows.Add(new object[] { "发货人", "cli_name" });
        }
        /// <summary>
        /// //货物包装
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable Get_goo_PackageDT()
        {
            // A new table is built on every call, so a caller may add or remove rows without
            // affecting any other caller. This differs from the shared static tables above.
            // Because the method is not static, it needs a CONST instance.
            System.Data.DataTable goo_PackageDT = new System.Data.DataTable();
            goo_PackageDT.Columns.Add("text");
            goo_PackageDT.Columns.Add("value");
            // Sixteen rows follow. Each has text equal to value, so the label selected is the
            // string stored.
            goo_PackageDT.Rows.Add(new object[] {"纸箱","纸箱" });
            goo_PackageDT.Rows.Add(new object[] {"木箱","木箱" });
            goo_PackageDT.Rows.Add(new object[] {"铁箱","铁箱" });
            goo_PackageDT.Rows.Add(new object[] {"编织袋","编织袋" });
            goo_PackageDT.Rows.Add(new object[] {"纸袋","纸袋"} );
            goo_PackageDT.Rows.Add(new object[] {"纸","纸"});
            goo_PackageDT.Rows.Add(new object[] {"桶装","桶装" });
            goo_PackageDT.Rows.Add(new object[] {"铁桶","铁桶" });
            goo_PackageDT.Rows.Add(new object[] {"塑料桶","塑料桶"});
            goo_PackageDT.Rows.Add(new object[] {"纤维","纤维"});
            goo_PackageDT.Rows.Add(new object[] {"包","包"});
            goo_PackageDT.Rows.Add(new object[] {"薄膜","薄膜"});
            goo_PackageDT.Rows.Add(new object[] {"托盘","托盘"});
            goo_PackageDT.Rows.Add(new object[] { "散装","散装" });
            goo_PackageDT.Rows.Add(new object[] { "其它","其它" });
            // The last row, 无, gives an explicit "none" choice. Like the others, it stores the
            // label itself as its value.
            goo_PackageDT.Rows.Add(new object[] { "无", "无" });
            // Returns the freshly filled table, which the caller owns.
            return goo_PackageDT;
        }
    }
}
