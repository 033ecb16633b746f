/*
 * Adds or edits one Company row. The constructor builds the controls from the parallel names and
 * titles arrays. Load fills them from the table when an id is given. Saving writes the same
 * columns in the same order, followed by Com_ifcenter and Com_CityID, as one positional insert or
 * update.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torlavan;

namespace ZennoRix.SheZhi
{
    /// <summary>
    /// 公司信息: 0 adds a company, an id edits it; closes with DialogResult.Yes after a save.
    /// The route count keeps the table's default (0) on a new company.
    /// </summary>
    public class ComInfo : Cyrovan.FormStr
    {
        private readonly int id;
        /// <summary>
        /// names, titles and boxes are matched by index, and the save statements take their column
        /// list from names, so all three must stay at eight entries.
        /// </summary>
        private readonly string[] names = { "Com_Name", "Com_Short", "Com_MainName", "Com_Tel", "Com_Fax", "Com_Zip", "Com_goobx_Ra", "Com_HK_Ra" };
        private readonly string[] titles = { "公司简称", "公司编码", "公司全称", "电话号码", "传真号码", "邮政编码", "保价费比例", "代收手续费比例" };
        /// <summary>Fields from this one on are the rates order entry multiplies by: numbers.</summary>
        private const int firstRate = 6;
        private readonly TextBox[] boxes = new TextBox[8];
        private readonly Cyrovan.comboBoxStr Com_CityID = new Cyrovan.comboBoxStr();
        private readonly CheckBox Com_ifcenter = new CheckBox { Text = "总公司", Location = new Point(115, 267), AutoSize = true };

        public ComInfo(int get_id)
        {
            id = get_id;
            Text = id == 0 ? "新建公司" : "修改公司";
            ClientSize = new Size(340, 337);
            for (int i = 0; i < names.Length; i++)
            {
                Controls.Add(new Label { Text = titles[i] + "：", Location = new Point(15, 15 + i * 28), Size = new Size(95, 20), TextAlign = ContentAlignment.MiddleRight });
                // Indexes 0–5 get a text box; 6 and 7, the two rates, get the numeric box.
                boxes[i] = i < firstRate ? (TextBox)new Cyrovan.TextBoxStr() : new Cyrovan.TextBoxNum();
                boxes[i].Name = names[i];
                boxes[i].Location = new Point(115, 15 + i * 28);
                boxes[i].Size = new Size(200, 21);
                Controls.Add(boxes[i]);
            }
            Controls.Add(new Label { Text = "所在城市：", Location = new Point(15, 239), Size = new Size(95, 20), TextAlign = ContentAlignment.MiddleRight });
            Com_CityID.Location = new Point(115, 239);
            Com_CityID.Size = new Size(200, 20);
            Com_CityID.DropDownStyle = ComboBoxStyle.DropDownList;
            // The list is bound here, before Load sets SelectedValue, because a value can only be
            // selected among bound items.
            Com_CityID.DataSource = new CALMENO.City().Get_CityKey("");
            Com_CityID.DisplayMember = "city_name";
            Com_CityID.ValueMember = "city_id";
            Controls.Add(Com_CityID);
            Controls.Add(Com_ifcenter);
            Button save = new Cyrovan.ButtonStr { Name = "button_Save", Text = "保 存", Location = new Point(80, 299) };
            Button close = new Cyrovan.ButtonStr { Text = "关 闭", Location = new Point(180, 299) };
            save.Click += button_Save_Click;
            close.Click += delegate { Close(); };
            Controls.Add(save);
            Controls.Add(close);
            Load += ComInfo_Load;
        }

        private void ComInfo_Load(object sender, EventArgs e)
        {
            // A new company has nothing to read, so the boxes stay empty.
            if (id == 0) return;
            DataTable dt = DB.ExecuteDataTable_ole("select * from Company where Com_ID = ?", id);
            if (dt.Rows.Count == 0)
            {
                // The row was deleted meanwhile, so the form tells the user and closes without
                // filling anything.
                Veri.alert("数据已不存在！", 2);
                Close();
                return;
            }
            DataRow dr = dt.Rows[0];
            for (int i = 0; i < names.Length; i++) boxes[i].Text = dr[names[i]].ToString();
            // The flag is stored as 1 for a head office; any other value leaves the box unticked.
            Com_ifcenter.Checked = dr["Com_ifcenter"].ToString() == "1";
            Com_CityID.SelectedValue = Convert.ToInt32(dr["Com_CityID"]);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Stops here when Veri.isEmpty reports the short name blank; nothing is written.
            if (!Veri.isEmpty(boxes[0], "请输入公司简称！")) return;
            // Eight field values, then the flag, then the city: ten values for the ten
            // placeholders of the insert.
            object[] values = new object[names.Length + 2];
            for (int i = 0; i < names.Length; i++) values[i] = i < firstRate ? (object)Ini.left(boxes[i].Text) : Convert.ToDouble(boxes[i].Text);
            values[names.Length] = Com_ifcenter.Checked ? 1 : 0;
            // No city selected is stored as 0.
            values[names.Length + 1] = Com_CityID.SelectedValue == null ? 0 : Convert.ToInt32(Com_CityID.SelectedValue);
            // The update text is built from names as "Com_Name=?,…,Com_HK_Ra=?". OLE DB binds "?"
            // by position, so values must follow the same order.
            if (id == 0)
                DB.ExecuteNonQuery_ole("insert into Company (" + string.Join(",", names) + ",Com_ifcenter,Com_CityID) values (?,?,?,?,?,?,?,?,?,?)", values);
            else
                DB.ExecuteNonQuery_ole("update Company set " + string.Join("=?,", names) + "=?,Com_ifcenter=?,Com_CityID=? where Com_ID=" + id, values);
            Veri.alert("保存成功！", 1);
            DialogResult = DialogResult.Yes;
            Close();
        }
    }
}
