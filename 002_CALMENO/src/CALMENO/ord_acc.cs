/*
 * Keeps an order's settled amounts in ord_acc consistent with the receivable amounts in i_order.
 * Set_YiJie reads both tables and stores, per category, what is still outstanding in the _Y
 * fields. Set_WriteWeiJie later rereads the receivables and writes back settled amounts, so the
 * stored outstanding values stay unchanged. Set_WFWS_Sum then recomputes the two totals from the
 * settled columns. The expected order on one instance is: Set_YiJie, the change to i_order,
 * Set_WriteWeiJie, then Set_WFWS_Sum.
 */
using System;
using System.Data;
using Torlavan;
using System.Windows.Forms;

namespace CALMENO
{
    public class ord_acc
    {
        /// <summary>
        /// The order id is fixed at construction, and every query filters on it.
        /// </summary>
        private int ord_id;

        /// <summary>
        /// Outstanding amounts per category, filled by Set_YiJie and read by Set_WriteWeiJie. They
        /// stay 0 if Set_YiJie found no row or was not called.
        /// </summary>
        private double oac_backRmb_Y;
        private double oac_rebateRmb_Y;
        private double oac_HKFRmb_Y;
        private double oac_HKDRmb_Y;
        private double oac_oweRmb_Y;
        private double oac_HKsxfFRmb_Y;

        public ord_acc(int id)
        {
            this.ord_id = id;
        }

        /// <summary>
        /// Outstanding is receivable minus settled. For example, ord_backRmb 100 and oac_backRmb 30
        /// give oac_backRmb_Y 70.
        /// </summary>
        public void Set_YiJie()
        {
            string sql;
            sql = " SELECT i_order.ord_back_bz, i_order.ord_backRmb, ord_acc.oac_backRmb,         i_order.ord_rebate_bz, i_order.ord_rebateRmb, ord_acc.oac_rebateRmb,         i_order.ord_HKRmb, ord_acc.oac_HKFRmb, ord_acc.Oac_HKDRmb, i_order.ord_oweRmb,         ord_acc.oac_oweRmb, i_order.ord_HKsxffkf, i_order.ord_HKsxfRmb,         ord_acc.oac_HKsxfFRmb  FROM i_order INNER JOIN        ord_acc ON i_order.ord_id = ord_acc.oac_ordId  WHERE (i_order.ord_id = " + this.ord_id.ToString() + ") ";
            DataTable dt = DB.ExecuteDataTable_ole(sql);
            // Because of the inner join, an order without an ord_acc row leaves the fields
            // unchanged.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                int ord_back_bz = Convert.ToInt16(dr["ord_back_bz"]);//本单是否有单证
                double ord_backRmb = Convert.ToDouble(dr["ord_backRmb"]);//本单证费应收人民币
                double oac_backRmb = Convert.ToDouble(dr["oac_backRmb"]);//本单证费已结人民币

                int ord_rebate_bz = Convert.ToInt16(dr["ord_rebate_bz"]);//本单是否有返点
                double ord_rebateRmb = Convert.ToDouble(dr["ord_rebateRmb"]);//本单返点应收人民币
                double oac_rebateRmb = Convert.ToDouble(dr["oac_rebateRmb"]);//本单返点已结人民币

                double ord_HKRmb = Convert.ToDouble(dr["ord_HKRmb"]);//本单货款应收人民币
                double oac_HKFRmb = Convert.ToDouble(dr["oac_HKFRmb"]);//本单发货方货款已付人民币
                double oac_HKDRmb = Convert.ToDouble(dr["oac_HKDRmb"]);//本单客户货款已收人民币

                double ord_oweRmb = Convert.ToDouble(dr["ord_oweRmb"]);//本单欠款实收人民币
                double oac_oweRmb = Convert.ToDouble(dr["oac_oweRmb"]);//本单欠款已付人民币


                int ord_HKsxffkf = Convert.ToInt16(dr["ord_HKsxffkf"]);//本单货款手续费由发货方付款
                double ord_HKsxfRmb = Convert.ToDouble(dr["ord_HKsxfRmb"]);//本单应付货款手续费
                double oac_HKsxfFRmb = Convert.ToDouble(dr["oac_HKsxfFRmb"]);//本单已付货款手续费

                // The document fee, rebate and handling fee categories count only when their flag
                // is 1; otherwise their outstanding amount is forced to 0.
                if (ord_back_bz == 1)
                {
                    this.oac_backRmb_Y = ord_backRmb - oac_backRmb;
                }
                else
                {
                    this.oac_backRmb_Y = 0.00;
                }
                if (ord_rebate_bz == 1)
                {
                    this.oac_rebateRmb_Y = ord_rebateRmb - oac_rebateRmb;            
	            }
                else
                {
                    this.oac_rebateRmb_Y = 0.00;
                }

                // Goods payment is tracked twice against the same receivable: once as paid to the
                // shipper side and once as received from the client.
                this.oac_HKFRmb_Y = ord_HKRmb - oac_HKFRmb;
                this.oac_HKDRmb_Y = ord_HKRmb - oac_HKDRmb;
                this.oac_oweRmb_Y = ord_oweRmb - oac_oweRmb;
                if (ord_HKsxffkf == 1)
                {
                    this.oac_HKsxfFRmb_Y = ord_HKsxfRmb - oac_HKsxfFRmb;
                }
                else
                {
                    this.oac_HKsxfFRmb_Y = 0.00;
                }
            }
        }
        /// <summary>
        /// Continuing the example, if ord_backRmb has since become 150, the settled amount written
        /// is 150 - 70 = 80, keeping 70 outstanding. Does nothing when the order row is missing.
        /// </summary>
        public void Set_WriteWeiJie()
        {
            string sql;
            sql = " SELECT ord_back_bz, ord_backRmb, ord_rebate_bz, ord_rebateRmb, ord_HKRmb,         ord_oweRmb, ord_HKsxffkf, ord_HKsxfRmb  FROM i_order  WHERE (ord_id =  " + this.ord_id.ToString() + ") ";
            DataTable dt = DB.ExecuteDataTable_ole(sql);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                int ord_back_bz = Convert.ToInt16(dr["ord_back_bz"]);//本单是否有单证
                double ord_backRmb = Convert.ToDouble(dr["ord_backRmb"]);//本单证费应收人民币

                int ord_rebate_bz = Convert.ToInt16(dr["ord_rebate_bz"]);//本单是否有返点
                double ord_rebateRmb = Convert.ToDouble(dr["ord_rebateRmb"]);//本单返点应收人民币
               

                double ord_HKRmb = Convert.ToDouble(dr["ord_HKRmb"]);//本单货款应收人民币
               

                double ord_oweRmb = Convert.ToDouble(dr["ord_oweRmb"]);//本单欠款实收人民币
               
                int ord_HKsxffkf = Convert.ToInt16(dr["ord_HKsxffkf"]);//本单货款手续费由发货方付款
                double ord_HKsxfRmb = Convert.ToDouble(dr["ord_HKsxfRmb"]);//本单应付货款手续费
               
                double oac_backRmb=0.00;
                double oac_rebateRmb = 0.00;
                double oac_HKFRmb = 0.00;
                double oac_HKDRmb = 0.00;
                double oac_oweRmb = 0.00;
                 double oac_HKsxfFRmb=0.00;

                // A flag other than 1 writes 0 as the settled amount for that category.
                if (ord_back_bz == 1)
                {
                    oac_backRmb = ord_backRmb - this.oac_backRmb_Y;
                }
                if (ord_rebate_bz == 1)
                {
                    oac_rebateRmb = ord_rebateRmb - this.oac_rebateRmb_Y;
                }

                oac_HKFRmb = ord_HKRmb - this.oac_HKFRmb_Y;
                oac_HKDRmb = ord_HKRmb - this.oac_HKDRmb_Y;
                oac_oweRmb = ord_oweRmb - this.oac_oweRmb_Y;
                if (ord_HKsxffkf == 1)
                {
                    oac_HKsxfFRmb = ord_HKsxfRmb - this.oac_HKsxfFRmb_Y;
                }

              // Overwrites all six settled columns of the order's ord_acc row in a single update.
              sql=" update ord_acc set oac_backRmb="+oac_backRmb.ToString()+",oac_rebateRmb ="+oac_rebateRmb.ToString()+",oac_HKFRmb="+oac_HKFRmb.ToString()+",oac_HKDRmb = "+oac_HKDRmb.ToString()+",oac_oweRmb="+oac_oweRmb.ToString()+",oac_HKsxfFRmb="+oac_HKsxfFRmb.ToString()+" where (oac_ordid = "+this.ord_id.ToString()+")";
              DB.ExecuteNonQuery_ole(sql);
            }
        }

        /// <summary>
        /// Totals are computed in the database from the settled columns, so this must run after
        /// Set_WriteWeiJie to reflect its values.
        /// </summary>
        public void Set_WFWS_Sum()
        {
            string sql;
            sql = " update ord_acc set Oac_WFSum_FRmb = Oac_backRmb +Oac_rebateRmb + Oac_HKFRmb,Oac_WSSum_FRmb = Oac_HKsxfFRmb + Oac_oweRmb where (oac_ordid = " + this.ord_id.ToString() + ")";
            DB.ExecuteNonQuery_ole(sql);
        }
    }
}
