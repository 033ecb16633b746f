/*
 * Lists companies in a read-only grid and opens ComInfo either with 0 to add a company or with the
 * selected row's id to edit one. Grid_load, called once from the constructor, fetches the table
 * and maps seven columns to its fields by index. After a ComInfo dialog returns Yes, each handler
 * fetches the list again and rebinds it to those same columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZennoRix;
using Torlavan;
namespace ZennoRix.SheZhi
{
    public partial class Com_list : Cyrovan.FormStr
    {
        /// <summary>
        /// 公司信息管理
        /// </summary>
        public Com_list()
        {
            InitializeComponent();
            this.Grid_load();
        }
        /// <summary>
        /// 新增公司
        /// </summary>
        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // Only a Yes result reloads the list; any other way of closing the dialog leaves the
            // grid as it was.
            Form CanKao = new ComInfo(0);
            DialogResult res = CanKao.ShowDialog();
            if (res == DialogResult.Yes)
            {
                CALMENO.SheZhi tmp_class = new CALMENO.SheZhi();
                DataTable run_Consult = tmp_class.Get_Com_list();
                Grid.DataSource = run_Consult;
            }
        }    
        /// <summary>
        /// 加载数据
        /// </summary>
        private void Grid_load()
        {
            CALMENO.SheZhi tmp_class = new CALMENO.SheZhi();
            DataTable run_Consult = tmp_class.Get_Com_list();
            // ColumnCount creates seven blank columns that the lines below name and bind by index.
            // Column 1 holds Com_ID and is hidden, yet buttonStr2_Click still reads it by the name
            // ID.
            Grid.ColumnCount = 7;
            Grid.Width = this.Width - 22;
            // This is turned off before DataSource is set, so binding adds no columns beyond these
            // seven.
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.DataSource = run_Consult;
            Grid.RowHeadersWidth = 20;

            Grid.Columns[0].Name = "公司简称";
            Grid.Columns[1].Name = "ID";
            Grid.Columns[2].Name = "总公司";
            Grid.Columns[3].Name = "所在城市";
            Grid.Columns[4].Name = "公司编码";
            Grid.Columns[5].Name = "电话号码";
            Grid.Columns[6].Name = "传真号码";

            Grid.Columns[0].DataPropertyName = "Com_Name";
            Grid.Columns[1].DataPropertyName = "Com_ID";
            Grid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid.Columns[2].DataPropertyName = "Com_ifcenter";
            Grid.Columns[3].DataPropertyName = "pro_city";
            Grid.Columns[4].DataPropertyName = "Com_Short";
            Grid.Columns[5].DataPropertyName = "Com_Tel";
            Grid.Columns[6].DataPropertyName = "Com_Fax";

            Grid.Columns[1].Visible = false;
        }
        /// <summary>
        /// 修改信息
        /// </summary>
        private void buttonStr2_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                // The id comes from the hidden ID column and must convert to an int for ComInfo.
                string ID = Grid.SelectedRows[0].Cells["ID"].Value.ToString();
                Form CanKao = new ComInfo(Convert.ToInt32(ID));
                DialogResult res = CanKao.ShowDialog();
                if (res == DialogResult.Yes)
                {
                    CALMENO.SheZhi tmp_class = new CALMENO.SheZhi();
                    DataTable run_Consult = tmp_class.Get_Com_list();
                    Grid.DataSource = run_Consult;
                }
            }
            else
            {
                MessageBox.Show("请选中一行记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }
        private void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

    }
}
