/*
 * Data holder for one record. Every property is a plain get/set over its own private field, with
 * no checks and no other logic. Until they are set, string members are null and numeric members
 * are 0. Counts are int, while weights, volumes and money amounts are double.
 */
using System.Data.OleDb;
using Torlavan;
using CALMENO;
namespace ZennoRix.ShuJuYuan
{
    class LoadXx
    {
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
        }
        private string _ord_goo_sn;

        public string ord_goo_sn
        {
            get { return _ord_goo_sn; }
            set { _ord_goo_sn = value; }
        }
        /// <summary>
        /// An int, unlike the weight and volume sums below, so a count cannot hold a fraction.
        /// </summary>
        private int _ord_numSum;

        public int ord_numSum
        {
            get { return _ord_numSum; }
            set { _ord_numSum = value; }
        }
        /// <summary>
        /// The double sums follow binary floating-point rounding. For example, adding 0.1 and 0.2
        /// gives 0.30000000000000004, so format or round them before showing or comparing.
        /// </summary>
        private double _ord_wtSum;

        public double ord_wtSum
        {
            get { return _ord_wtSum; }
            set { _ord_wtSum = value; }
        }
        private double _ord_volSum;

        public double ord_volSum
        {
            get { return _ord_volSum; }
            set { _ord_volSum = value; }
        }
        private string _ord_nameSum;

        public string ord_nameSum
        {
            get { return _ord_nameSum; }
            set { _ord_nameSum = value; }
        }
        private string _ord_city;

        public string ord_city
        {
            get { return _ord_city; }
            set { _ord_city = value; }
        }
        private string _cli_companyF;

        public string cli_companyF
        {
            get { return _cli_companyF; }
            set { _cli_companyF = value; }
        }
        private string _cli_nameF;

        public string cli_nameF
        {
            get { return _cli_nameF; }
            set { _cli_nameF = value; }
        }
        private string _cli_companyD;

        public string cli_companyD
        {
            get { return _cli_companyD; }
            set { _cli_companyD = value; }
        }
        private string _cli_nameD;

        public string cli_nameD
        {
            get { return _cli_nameD; }
            set { _cli_nameD = value; }
        }
        private string _cli_telD;

        public string cli_telD
        {
            get { return _cli_telD; }
            set { _cli_telD = value; }
        }
        /// <summary>
        /// The three amounts below are also double, so the same rounding applies when they are
        /// added up.
        /// </summary>
        private double _ord_arriveRmb;

        public double ord_arriveRmb
        {
            get { return _ord_arriveRmb; }
            set { _ord_arriveRmb = value; }
        }
        private double _ord_HKRmb;

        public double ord_HKRmb
        {
            get { return _ord_HKRmb; }
            set { _ord_HKRmb = value; }
        }
        private double _ord_HKsxfRmb;

        public double ord_HKsxfRmb
        {
            get { return _ord_HKsxfRmb; }
            set { _ord_HKsxfRmb = value; }
        }
        /// <summary>
        /// Stored as int, so assigning a larger numeric type needs an explicit cast.
        /// </summary>
        private int _ord_HD_num;

        public int ord_HD_num
        {
            get { return _ord_HD_num; }
            set { _ord_HD_num = value; }
        }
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
        private double _runx_yunRmb;

        public double runx_yunRmb
        {
            get { return _runx_yunRmb; }
            set { _runx_yunRmb = value; }
        }
        /// <summary>
        /// Stored as int, so assigning a larger numeric type needs an explicit cast.
        /// </summary>
        private int _runx_limitTime;

        public int runx_limitTime
        {
            get { return _runx_limitTime; }
            set { _runx_limitTime = value; }
        }
        private string _runx_CysSn;

        public string runx_CysSn
        {
            get { return _runx_CysSn; }
            set { _runx_CysSn = value; }
        }

        /// <summary>
        /// Sets nothing: every member starts at its default until it is assigned.
        /// </summary>
        public LoadXx()
        {

        }

    }

}
