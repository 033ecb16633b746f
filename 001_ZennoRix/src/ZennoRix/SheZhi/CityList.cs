/*
 * Shows cities in a read-only grid, filtered either by a province picked from a drop-down or by a
 * typed name. The constructor defines the grid's fixed columns, and Load sizes the layout and
 * fills the province list. Each query button replaces the grid's data source with a fresh table
 * from CALMENO.City, and every rebind fires the handler that renumbers the first column. Another
 * button opens the City form as a modal dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Cyrovan;
using CALMENO;
using Torlavan;

namespace ZennoRix.SheZhi
{
    public partial class CityList : FormStr
    {
        public CityList()
        {
            InitializeComponent();


            // With auto-generation off, only the three columns added below appear, whatever extra
            // fields the bound tables carry.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;

            DataGridViewColumn dgc = new DataGridViewTextBoxColumn();

            dgc.Name ="序号";
            dgc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid.Columns.Add(dgc);

            dgc = new DataGridViewTextBoxColumn();
            dgc.Name ="省份";
            dgc.DataPropertyName = "city_province";
            dgc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgc);

            dgc = new DataGridViewTextBoxColumn();
            dgc.Name ="城市";
            dgc.DataPropertyName = "city_name";
            dgc.SortMode = DataGridViewColumnSortMode.NotSortable;
            Grid.Columns.Add(dgc);
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }

        private void CityList_Load(object sender, EventArgs e)
        {
            // Widths follow the primary screen rather than the form, while the grid height fills
            // the form's space between the group box and the bottom panel, less a 45-pixel margin.
            int width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            group.Width = width - 10;
            Grid.Width = width - 10;
            Grid.Height = Height - (group.Location.Y + group.Height + panel1.Height + 45);

            panel1.Location = new Point((Width - panel1.Width) / 2, Grid.Location.Y + Grid.Height + 5);

            CALMENO.City city = new CALMENO.City();
            DataTable dt = city.Get_ProvinceSelect();

            // Display and value both come from city_province, so SelectedValue is the province
            // name itself.
            Select_ProName.DataSource = dt;
            Select_ProName.DisplayMember = "city_province";
            Select_ProName.ValueMember = "city_province";
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // Index 0 counts as no province chosen, so the first row of the province table never
            // starts a query.
            if (Select_ProName.SelectedIndex == 0)
            {
                Veri.alert("请选择所属省份！", 1);
                Select_ProName.Focus();
            }
            else
            {
                CALMENO.City city = new CALMENO.City();
                DataTable dt = city.Get_CitySelect(Select_ProName.SelectedValue.ToString());

                Grid.DataSource = dt;
            }
        }

        private void buttonStr2_Click(object sender, EventArgs e)
        {
            string key = Ini.left(Select_Key.Text);

            if (key == "")
            {
                Veri.alert("请输入一个城市名称！", 1);
                Select_Key.Focus();
            }
            else
            {
                CALMENO.City city = new CALMENO.City();
                DataTable dt = city.Get_CityKey(key);

                // An empty result is still bound, which clears the grid before the alert.
                Grid.DataSource = dt;

                if (dt.Rows.Count == 0)
                {
                    Veri.alert("没有搜索到包含 " + key + " 的城市。", 1);
                }
            }
        }

        /// <summary>
        /// Renumbers every row once the list is bound, so the first column always shows 1..N in
        /// current display order; column 0 has no DataPropertyName, so the value is never taken
        /// from the data source.
        /// </summary>
        private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dgr in Grid.Rows)
            {
                dgr.Cells[0].Value = dgr.Index + 1;
            }
        }

        private void buttonStr3_Click(object sender, EventArgs e)
        {
            Form frm = new City();
            // ShowDialog blocks here until the City form closes.
            frm.ShowDialog();
        }
    }
}
