/*
 * Holds one order's loading and customer record as a flat set of get/set properties over private
 * backing fields, with no validation, conversion or logic of its own. Counts are int, and weights,
 * volumes and money amounts are double. Strings start as null and numbers as 0 until a caller
 * assigns them, so readers must handle unset values. With no access modifier the class is
 * internal, so only code in the same assembly can create or fill it.
 */
namespace ZennoRix.ShuJuYuan
{
    /// <summary>
    /// Each property only reads or writes its own field, and setting one never changes another.
    /// Values such as ord_numSum are therefore not recomputed from other fields, and whoever fills
    /// the object must keep them consistent.
    /// </summary>
    class Load      ///站内调度装车货物及客户信息
    {
        /// <summary>
        /// Each private field is used only by the property just below it, so the property's value
        /// is exactly what was last assigned.
        /// </summary>
        private string _jcz_name;
        public string jcz_name
        {
            get { return _jcz_name; }
            set { _jcz_name = value; }
        }   //一程站

        private string _ord_change_bz;
        public string ord_change_bz
        {
            get { return _ord_change_bz; }
            set { _ord_change_bz = value; }
        }

        private string _ord_sn;
        public string ord_sn
        {
            get { return _ord_sn; }
            set { _ord_sn = value; }
        }

        private string _ord_print_sn;
        public string ord_print_sn
        {
            get { return _ord_print_sn; }
            set { _ord_print_sn = value; }
        }  //货票号

        private string _ord_goo_sn;
        public string ord_goo_sn
        {
            get { return _ord_goo_sn; }
            set { _ord_goo_sn = value; }
        }   //货物SN编号

        /// <summary>
        /// Whole counts are int; nothing here rejects negative values.
        /// </summary>
        private int _ord_numSum;
        public int ord_numSum
        {
            get { return _ord_numSum; }
            set { _ord_numSum = value; }
        }  //总件数

        /// <summary>
        /// Weight and volume are double, so sums built from them carry binary rounding. Round or
        /// format them before display or equality checks.
        /// </summary>
        private double _ord_wtSum;
        public double ord_wtSum
        {
            get { return _ord_wtSum; }
            set { _ord_wtSum = value; }
        }   //总重量

        private double _ord_volSum;
        public double ord_volSum
        {
            get { return _ord_volSum; }
            set { _ord_volSum = value; }
        }  //总体积

        private string _ord_nameSum;
        public string ord_nameSum
        {
            get { return _ord_nameSum; }
            set { _ord_nameSum = value; }
        } //货物名

        private string _ord_city;
        public string ord_city
        {
            get { return _ord_city; }
            set { _ord_city = value; }
        }    //目的城市

        private string _cli_companyF;
        public string cli_companyF
        {
            get { return _cli_companyF; }
            set { _cli_companyF = value; }
        }  //托运单位

        private string _cli_nameF;
        public string cli_nameF
        {
            get { return _cli_nameF; }
            set { _cli_nameF = value; }
        }   //发货人

        private string _cli_companyD;
        public string cli_companyD
        {
            get { return _cli_companyD; }
            set { _cli_companyD = value; }
        }   //收货单位

        private string _cli_nameD;
        public string cli_nameD
        {
            get { return _cli_nameD; }
            set { _cli_nameD = value; }
        }   //收货人

        private string _cli_telD;
        public string cli_telD
        {
            get { return _cli_telD; }
            set { _cli_telD = value; }
        }   //收货人电话

        /// <summary>
        /// Money amounts are stored as double, and the setter keeps any value it is given,
        /// negatives included, unchanged.
        /// </summary>
        private double _ord_arriveRmb;
        public double ord_arriveRmb
        {
            get { return _ord_arriveRmb; }
            set { _ord_arriveRmb = value; }
        }    //到付

        private double _ord_HKRmb;
        public double ord_HKRmb
        {
            get { return _ord_HKRmb; }
            set { _ord_HKRmb = value; }
        }   //返款

        private double _ord_HKsxfRmb;
        public double ord_HKsxfRmb
        {
            get { return _ord_HKsxfRmb; }
            set { _ord_HKsxfRmb = value; }
        }   //返款手续费

        private double _ord_HKsxfRmbT;
        public double ord_HKsxfRmbT
        {
            get { return _ord_HKsxfRmbT; }
            set { _ord_HKsxfRmbT = value; }
        }   //返款手续费

        /// <summary>
        /// Like ord_numSum, this count defaults to 0 when it is never set.
        /// </summary>
        private int _ord_HD_num;
        public int ord_HD_num
        {
            get { return _ord_HD_num; }
            set { _ord_HD_num = value; }
        }

        /// <summary>
        /// These strings hold whatever text the caller assigns, null included; no format is
        /// enforced here.
        /// </summary>
        private string _ord_busy_bz;
        public string ord_busy_bz
        {
            get { return _ord_busy_bz; }
            set { _ord_busy_bz = value; }
        }

        private string _ord_sh_bz;
        public string ord_sh_bz
        {
            get { return _ord_sh_bz; }
            set { _ord_sh_bz = value; }
        }

        /// <summary>
        /// The last two amounts are also plain doubles that stay 0 when the loader leaves them
        /// unset.
        /// </summary>
        private double _ord_HSzzRmb;
        public double ord_HSzzRmb
        {
            get { return _ord_HSzzRmb; }
            set { _ord_HSzzRmb = value; }
        }

        private double _ord_HSshRmb;
        public double ord_HSshRmb
        {
            get { return _ord_HSshRmb; }
            set { _ord_HSshRmb = value; }
        }
    }
}
