/*
 * Lists the current company's shipment records, fetched from CALMENO.XiaXian.Get_XxFhChange, in a
 * single-select grid whose columns are built when the form loads. The next-step button passes the
 * selected row's load number to XxFhOkCl. That form opens maximized as a child of this form's MDI
 * parent. Size and position rules come from FormStr.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Torlavan;

namespace ZennoRix.XiaXian
{
    public partial class XxFhOK : Cyrovan.FormStr
    {
        public XxFhOK()
        {
            InitializeComponent();
        }

        private void XxFhOK_Load(object sender, EventArgs e)
        {
            Grid.Width = Width - 12;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;
            // Auto-generation is turned off before binding, so only the columns added below
            // appear. Each one takes its value from the field named by its DataPropertyName.
            Grid.AutoGenerateColumns = false;
            CALMENO.XiaXian cc = new CALMENO.XiaXian();
            DataTable dt = cc.Get_XxFhChange(CONST.User_ComId);
            Grid.DataSource = dt;

            DataGridViewColumn clmn = new DataGridViewTextBoxColumn();
            clmn.Name = "LoadID";
            clmn.DataPropertyName = "LoadID";
            Grid.Columns.Add(clmn);
            // The column stays in the row's Cells after it is hidden, so it can still be read by
            // name.
            clmn.Visible = false;

            clmn = new DataGridViewTextBoxColumn();
            // The click handler looks this column up by the name LoadSN, while HeaderText is what
            // the user sees.
            clmn.Name = "LoadSN";
            clmn.HeaderText = "发货单号";
            clmn.DataPropertyName = "LoadSN";
            Grid.Columns.Add(clmn);
      

            clmn = new DataGridViewTextBoxColumn();
            clmn.Name = "承运单位";
            clmn.DataPropertyName = "LoadCyName";
            Grid.Columns.Add(clmn);

            clmn = new DataGridViewTextBoxColumn();
            clmn.Name = "联系人";
            clmn.DataPropertyName = "LoadCyLinkMen";
            Grid.Columns.Add(clmn);

            clmn = new DataGridViewTextBoxColumn();
            clmn.Name = "联系电话";
            clmn.DataPropertyName = "LoadCyTel";
            Grid.Columns.Add(clmn);

            clmn = new DataGridViewTextBoxColumn();
            clmn.Name = "登记时间";
            clmn.DataPropertyName = "LoadIdate";
            Grid.Columns.Add(clmn);
            // Fill is applied after all the columns exist, so their widths are shared across the
            // grid's width.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
               
        

        }

        private void button_next_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                string id = Grid.SelectedRows[0].Cells["LoadID"].Value.ToString();
                string sn = Grid.SelectedRows[0].Cells["LoadSN"].Value.ToString();


                // Only the load number is passed to the next form.
                Form frm = new XxFhOkCl(sn);
                frm.WindowState = FormWindowState.Maximized;
                // The next form uses this form's MDI parent, so it opens in the same container as
                // the list.
                frm.MdiParent = this.MdiParent;
                // Show is used rather than ShowDialog, so this list stays open and usable, and it
                // is not reloaded afterwards.
                frm.Show();
            }
            else
            {
                MessageBox.Show("请选择一条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }
    }
}
