/*
 * Lists the current company's records from CALMENO.XiaXian.Get_XxFhChange and lets the user pick
 * one to continue in XxFhChangeMain. The Load handler binds the table first and then adds its
 * columns. With auto-generation off, only the six added columns exist, and the first, LoadID, is
 * hidden. The button passes the selected row's LoadSN to the next form, opened under this form's
 * MDI parent.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Torlavan;
using CONST = ZennoRix.CONST;
using CALMENO;
using Cyrovan;

namespace ZennoRix.XiaXian
{
    public partial class XxFhChange : FormStr
    {
        public XxFhChange()
        {
            InitializeComponent();
        }

        private void XxFhChange_Load(object sender, EventArgs e)
        {
            Grid.Width = this.Width - 12;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;
            Grid.AutoGenerateColumns = false;

            CALMENO.XiaXian C=new CALMENO.XiaXian ();
            DataTable DT = C.Get_XxFhChange(CONST.User_ComId);
            // The table is bound before any column exists. Each column added afterwards with a
            // matching DataPropertyName is filled as it is added.
            Grid.DataSource = DT;

            DataGridViewColumn dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "LoadID";
            dgvc.DataPropertyName = "LoadID";
            Grid.Columns.Add(dgvc);
            dgvc.Visible = false;   //隐藏列

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "LoadSN";
            dgvc.HeaderText = "发货单号";
            dgvc.DataPropertyName = "LoadSN";
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            // These columns take their display text as Name rather than their source field, so any
            // lookup by name must use that text.
            dgvc.Name = "承运单位";
            dgvc.DataPropertyName = "LoadCyName";
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "联系人";
            dgvc.DataPropertyName = "LoadCyLinkMen";
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "联系电话";
            dgvc.DataPropertyName = "LoadCyTel";
            Grid.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "登记时间";
            dgvc.DataPropertyName = "LoadIdate";
            Grid.Columns.Add(dgvc);

            // Fill shares the grid width among visible columns only, so the hidden LoadID column
            // takes none.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void buttonStr1_Click(object sender, EventArgs e)
        {
            // With MultiSelect off, SelectedRows[0] is the single chosen row; with no selection, a
            // prompt appears instead.
            if (Grid.SelectedRows.Count > 0)
            {
                string LoadID = Grid.SelectedRows[0].Cells["LoadID"].Value.ToString();
                string LoadSn = Grid.SelectedRows[0].Cells["LoadSN"].Value.ToString();
                // Each click opens a new maximized XxFhChangeMain for the LoadSN text, under the
                // same MDI parent.
                Form F1 = new XiaXian.XxFhChangeMain(LoadSn);
                F1.WindowState = FormWindowState.Maximized;
                F1.MdiParent = this.MdiParent;
                F1.Show();
            }
            else
            {
                MessageBox.Show("请选择一条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }
    }
}
