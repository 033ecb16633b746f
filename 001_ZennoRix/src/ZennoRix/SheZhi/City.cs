/*
 * Adds a city under a chosen province. The province list is loaded into the combo on Load. On
 * submit, the code checks the inputs, rejects a province/city pair that already exists, builds
 * abbreviations with Torlavan.Str.Get_StrPinYin, inserts the row and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZennoRix.SheZhi
{
    public partial class City : Cyrovan.FormStr
    {
        public City()
        {
            InitializeComponent();
        }

        private void City_Load(object sender, EventArgs e)
        {
            CALMENO.City bll1 = new CALMENO.City();
            DataTable dt = bll1.Get_ProvinceSelect();
            Select_ProName.DataSource = dt;
            // The province name serves as both the display text and the value, so SelectedValue is
            // the name itself.
            Select_ProName.DisplayMember = "city_province";
            Select_ProName.ValueMember = "city_province";
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // Index 0 is treated as "nothing chosen", so the first row returned by
            // Get_ProvinceSelect can never be added to.
            if (Select_ProName.SelectedIndex == 0)
            {
                Torlavan.Veri.alert("请选择所属省份！");
                Select_ProName.Focus();
                return;
            }
            string cityName = Torlavan.Ini.left(city_name.Text);

            if (cityName == "")
            {
                Torlavan.Veri.alert("请输入城市名称！");
                city_name.Focus();
                return;
            }

            string cityNameSql = cityName.Replace("'", "''");
            string proNameSql = Convert.ToString(Select_ProName.SelectedValue).Replace("'", "''");

            string strD = "select city_id from city where city_province='" + proNameSql + "' and city_name='" + cityNameSql + "'";
            // If this returns true, the pair already exists and the add stops.
            if (Torlavan.DB.ExecuteBool_ole(strD) == true)
            {
                Torlavan.Veri.alert("该城市名称已经存在于系统中！",2);
                return;
            }

            // The abbreviations are built from the raw names. Their quotes are doubled only when
            // the insert SQL is built.
            string proShort = Torlavan.Str.Get_StrPinYin(Select_ProName.SelectedValue.ToString()); //获取 省份出写字母
            string cityShort = Torlavan.Str.Get_StrPinYin(cityName); //获取 城市出写字母
            string strI = "insert into city (city_name,city_province,city_ProShort,city_Short) values ('" + cityNameSql + "','" + Select_ProName.SelectedValue.ToString().Replace("'", "''") + "','" + proShort.Replace("'", "''") + "','" + cityShort.Replace("'", "''") + "')";
            Torlavan.DB.ExecuteNonQuery_ole(strI);

            Torlavan.Veri.alert("添加成功", 1);
            // The form closes only after a successful insert. Failed checks keep it open for
            // correction.
            this.Close();
           
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
