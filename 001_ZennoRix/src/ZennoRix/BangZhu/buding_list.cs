/*
 * Shows the patch list in a grid and lets the user apply one patch or back up data. The
 * constructor builds four read-only columns bound to table fields by name. The Load handler may
 * first refresh the patch list, then lays out the grid, hint label and button panel from top to
 * bottom and binds the table. Binding fires DataBindingComplete, which colours unapplied rows red.
 * Applying a patch shows the Wait animation on a second thread while the patch runs on the UI
 * thread, then rebinds the grid so the statuses refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torlavan;
using CALMENO;
namespace ZennoRix.BangZhu
{
    public partial class buding_list : Cyrovan.FormStr
    {
        public buding_list()
        {
            InitializeComponent();
            // With automatic columns off, only the four columns added below appear, each filled
            // from the table field named in its DataPropertyName; other fields in the table are
            // not shown.
            Grid.AutoGenerateColumns = false;
            // Full-row, single selection means at most one row is selected, and that is the row
            // button_next_Click reads from SelectedRows[0].
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 20;            
            DataGridViewColumn Col0 = new DataGridViewTextBoxColumn();
            // The names menu_id and menu_ifdel are the keys the click and colouring handlers use
            // to find cells, so renaming these columns breaks those lookups.
            Col0.Name = "menu_id";
            Col0.HeaderText = "补丁编号";
            Col0.DataPropertyName = "menu_id";
            Col0.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Col0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Col0.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Col0.ReadOnly = true;
            this.Grid.Columns.Add(Col0);
            Col0 = new DataGridViewTextBoxColumn();
            Col0.Name = "发布日期";
            Col0.DataPropertyName = "menu_title";             
            Col0.SortMode = DataGridViewColumnSortMode.NotSortable;
            Col0.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Col0.ReadOnly = true;
            this.Grid.Columns.Add(Col0);
            Col0 = new DataGridViewTextBoxColumn();
            Col0.Name = "menu_ifdel";
            Col0.HeaderText = "状态";
            Col0.DataPropertyName = "menu_ifdel";
            Col0.SortMode = DataGridViewColumnSortMode.NotSortable;
            Col0.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            Col0.ReadOnly = true;
            this.Grid.Columns.Add(Col0);
            Col0 = new DataGridViewTextBoxColumn();
            Col0.Name = "补丁内容描述";
            Col0.DataPropertyName = "menu_href";
            Col0.SortMode = DataGridViewColumnSortMode.NotSortable;
            Col0.HeaderCell.Style.WrapMode = DataGridViewTriState.False;            
            Col0.ReadOnly = true;
            this.Grid.Columns.Add(Col0);
            
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;         
        }
        /// <summary>
        /// 窗口加载
        /// </summary>
        private void budin_Load(object sender, EventArgs e)
        {
            // If the patch list is not current (Get_IsNowBuding is true), the user is asked to
            // fetch it before the grid loads; a failure is reported and the grid is still loaded.
            CALMENO.BuDing tempclass = new CALMENO.BuDing();
            //判断是否有补丁更新
            if (tempclass.Get_IsNowBuding())
            {
                // With only an OK button, the box returns OK however it is dismissed, so the
                // refresh runs once the box closes.
                if (MessageBox.Show("请点击确定来获取最新的补丁！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    try
                    {
                        tempclass.Set_WriteNowBuding();
                    }
                    catch (Exception Err0)
                    {
                        Torlavan.Veri.alert("抱歉，发生错语，请通过QQ或其它方式与我们联系。" + Err0.Message, 2);
                    }

                }
            }         

            //当前屏幕分辨率的宽
            var tmp_width = Screen.PrimaryScreen.Bounds.Width;
            int tmp_height = 0;
            Grid.Location = new Point(2, tmp_height);
            // Layout runs top-down. With panel1 at its designer height of 26 and a form 525 high,
            // the grid gets 525 - 65 - 26 = 434, the hint label sits at 439, and with the label's
            // 12-pixel height the panel sits at 456.
            Grid.Height = this.Height - tmp_height - 65 - panel1.Height;
            Grid.Width = this.Width - 10;
            tmp_height = Grid.Location.Y + Grid.Height;
            lable_tishi.Location = new Point(2, tmp_height + 5);
            tmp_height = lable_tishi.Location.Y + lable_tishi.Height;
            // The panel is centred using its designer width of 291 and only then widened to the
            // form width minus 10, so its left edge stays where centring put it.
            panel1.Location = new Point((this.Width - panel1.Width) / 2, tmp_height + 5);
            panel1.Width = this.Width - 10;

            // Binding comes after the optional refresh so the grid shows the newest list; setting
            // DataSource raises Grid_DataBindingComplete.
            this.Set_GridLoadData();
        }
        /// <summary>
        /// 初始化查询
        /// </summary>
        private void Set_GridLoadData()
        {
            // Each call gets the table from a fresh BuDing and replaces the previous DataSource,
            // which rebuilds every row.
            DataTable bytabe = new CALMENO.BuDing().Get_BudingDT();
            Grid.DataSource = bytabe;
        }
        /// <summary>
        /// 未更新状态标红
        /// </summary>
        private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Every row is recoloured once the list is bound; a null status cell would throw here.
            foreach (DataGridViewRow tmprows in Grid.Rows)
            {
                // Only the exact text 未更新 turns red; any other status, including 已更新, keeps the
                // default colour.
                if (tmprows.Cells["menu_ifdel"].Value.ToString() == "未更新") {
                    tmprows.Cells["menu_ifdel"].Style.ForeColor = Color.Red;
                }
            }
        }
        private void button_next_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                var tempstatus = Grid.SelectedRows[0].Cells["menu_ifdel"].Value.ToString();
                // Only 已更新 is refused; every other status goes on to the confirmation step.
                if (tempstatus.Equals("已更新"))
                {
                    Torlavan.Veri.alert("该补丁已经做过处理，无法再次更新，请选择一个没有更新过的补丁。", 2);
                }
                else
                {
                    if (MessageBox.Show("建议在更新补丁前，自动备份下数据。确定现在更新补丁吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The id is read before the animation starts, but its conversion to int
                        // happens inside the try, so a non-numeric id is reported like any other
                        // failure.
                        string menuid = Grid.SelectedRows[0].Cells["menu_id"].Value.ToString();
                        // Wait.Show draws frames in an endless loop, so it runs on its own thread.
                        // This handler ends that thread with Abort, then Wait.Hide repaints the
                        // screen over the last frame.
                        var tempthread0 = new System.Threading.Thread(Wait.Show);
                        try
                        {
                            tempthread0.Start();
                            var tempclss = new CALMENO.BuDing();
                            // The patch runs on the UI thread, so the form stops responding until
                            // it finishes while the animation keeps drawing from the other thread.
                            // The grid is then reloaded so the applied patch shows its new status.
                            tempclss.Set_ExecuteBuding(Convert.ToInt32(menuid));
                            this.Set_GridLoadData();
                            tempthread0.Abort();
                            Wait.Hide();
                            Torlavan.Veri.alert("恭喜，该补丁更新成功！",1);
                        }
                        catch (Exception ee)
                        {
                            // The failure path stops the animation the same way before showing the
                            // message, so the drawing ends whether the patch succeeds or fails.
                            tempthread0.Abort();
                            Wait.Hide();
                            Torlavan.Veri.alert(ee.Message, 2);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("请选中一行记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);                
            }
        }
        /// <summary>
        /// 备份数据
        /// </summary>
        private void button_Auto_Click(object sender, EventArgs e)
        {
            // Backup is handed wholly to BeiFen.Set_AuotBckDB; this form adds no confirmation or
            // grid refresh around it.
            BeiFen.Set_AuotBckDB();
        }
    }
}
