/*
 * Holds a name and a set of totals as plain properties: payable and paid amounts, counts and
 * amounts in the zs_ group, matching counts and amounts without that prefix, and return, rebate
 * and advance totals. Every property reads and writes its private field directly, with no checks
 * or computation, so whatever a caller sets is exactly what others read.
 */
namespace ZennoRix.ShuJuYuan
{
    /// <summary>
    /// Has no access modifier, so it is internal: only code in this assembly can use it.
    /// </summary>
    class Jcz_Info
    {
       /// <summary>
       /// Until set, the string field is null and every numeric field is 0.
       /// </summary>
       private string _jcz_name;
       private double _jcz_yingfRmb;
       private double _jcz_yifRmb;
       private int _jcz_zs_ordnum;
       private int _jcz_zs_num;
       private double _jcz_zs_tfRmb;

       /// <summary>
       /// The zs_ group continues here with its HK amount and HD count.
       /// </summary>
       private double _jcz_zs_HKRmb;
       private int _jcz_zs_HDnum;

       /// <summary>
       /// The same kinds of counts and amounts as the zs_ group, kept separately under unprefixed
       /// names.
       /// </summary>
       private int _jcz_ordnum;
       private int _jcz_num;
       private double _jcz_tfRmb;
       private double _jcz_HKRmb;

       private double _jcz_backRmb;
       private double _jcz_rebateRmb;
       private double _jcz_carDfRmb;
        /// <summary>
        /// 基础资料名
        /// </summary>
       public string jcz_name
       {
           get { return _jcz_name; }
           set { _jcz_name = value; }
       }
        /// <summary>
        /// 应付款
        /// </summary>
       public double jcz_yingfRmb
       {
           get { return _jcz_yingfRmb; }
           set { _jcz_yingfRmb = value; }
       }
        /// <summary>
        /// 已付款
        /// </summary>
       public double jcz_yifRmb
       {
           get { return _jcz_yifRmb; }
           set { _jcz_yifRmb = value; }
       }
        /// <summary>
        /// 指派单总票数
        /// </summary>
       public int jcz_zs_ordnum
       {
           get { return _jcz_zs_ordnum; }
           set { _jcz_zs_ordnum = value; }
       }
        /// <summary>
        /// 总件数
        /// </summary>
       public int jcz_zs_num
       {
           get { return _jcz_zs_num; }
           set { _jcz_zs_num = value; }
       }
       /// <summary>
       /// Has no doc comment, like jcz_num. It is a double with the same plain get and set as the
       /// other amounts.
       /// </summary>
       public double jcz_zs_tfRmb
       {
           get { return _jcz_zs_tfRmb; }
           set { _jcz_zs_tfRmb = value; }
       }
        /// <summary>
        /// 指定单返款
        /// </summary>
       public double jcz_zs_HKRmb
       {
           get { return _jcz_zs_HKRmb; }
           set { _jcz_zs_HKRmb = value; }
       }
        /// <summary>
        /// 签单总份数
        /// </summary>
       public int jcz_zs_HDnum
       {
           get { return _jcz_zs_HDnum; }
           set { _jcz_zs_HDnum = value; }
       }

        /// <summary>
        /// 在途总票数
        /// </summary>
       public int jcz_ordnum
       {
           get { return _jcz_ordnum; }
           set { _jcz_ordnum = value; }
       }
       /// <summary>
       /// An int count stored as given; no code ties it to jcz_zs_num.
       /// </summary>
       public int jcz_num
       {
           get { return _jcz_num; }
           set { _jcz_num = value; }
       }
        /// <summary>
        /// 正式单的提付现付总和（运费）
        /// </summary>
       public double jcz_tfRmb
       {
           get { return _jcz_tfRmb; }
           set { _jcz_tfRmb = value; }
       }
        /// <summary>
        ///正式单的保证金的总和
        /// </summary>
       public double jcz_HKRmb
       {
           get { return _jcz_HKRmb; }
           set { _jcz_HKRmb = value; }
       }
        /// <summary>
        /// 返款总和
        /// </summary>
       public double jcz_backRmb
       {
           get { return _jcz_backRmb; }
           set { _jcz_backRmb = value; }
       }
        /// <summary>
        /// 返点总和
        /// </summary>
       public double jcz_rebateRmb
       {
           get { return _jcz_rebateRmb; }
           set { _jcz_rebateRmb = value; }
       }
        /// <summary>
        /// 代垫款合计
        /// </summary>
       public double jcz_carDfRmb
       {
           get { return _jcz_carDfRmb; }
           set { _jcz_carDfRmb = value; }
       }
    }
}
