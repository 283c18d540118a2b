/*
 * Lets the operator add, edit, delete and search fixed-asset records for the logged-in department.
 * binddata loads that department's rows whose tcrq is null, narrowed by tbseekmc when it holds
 * text, and hands the table to a WinLib helper that fills Gridzcmx. It runs on load, after each
 * save and delete, and on search. Double-clicking a row, or choosing the edit menu item, copies
 * the row into the input boxes, including the asset code into the disabled tbzcbm. That box is the
 * shared mode switch: button1 adds a record when it is empty and updates when it holds a code, and
 * Clear empties it again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CommonClass;

namespace NorriRen.app.add
{
    public partial class AddFrm : Form
    {
        public AddFrm()
        {
            InitializeComponent();
        }

        private void AddFrm_Load(object sender, EventArgs e)
        {

            binddata(); 
            // Defaults the depreciation start to the 1st of the current month, so the day-1 check
            // in button1_Click passes without any user change. For example, a June 2011 date
            // builds the text "2011-6-1".
            dtksrq.Value = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-1");
            dtzcrq.Value =DateTime.Now;
            Gridzcmx.ShowCellToolTips = true; 

        }

        private void Gridzcmx_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Checks run in a fixed order. The first failure shows a message, focuses that box and
        /// returns before anything is saved. Text that will not convert throws and is caught as
        /// "not a valid number", and an empty box fails the same way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (tbzcmc.Text.Trim() == "") {
                MessageBox.Show("资产名称不能为空！");
                tbzcmc.Focus();
                return;
            }

            if (tbdw.Text.Trim()=="")
            { MessageBox.Show("单位不能为空！");
            tbdw.Focus();
            return;
            }
            try
            {
                if (Convert.ToDecimal(tbzcyz.Text.Trim()) == 0)
                {
                    MessageBox.Show("资产原值不能为0！");
                    tbzcyz.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("原值不是合法数值！");
                tbzcyz.Focus();
                return; }

            try
            {
                // Int16 conversion also rejects quantities above 32767. The exception is caught
                // and reported like non-numeric text.
                if (Convert.ToInt16(tbsl.Text.Trim()) == 0)
                {
                    MessageBox.Show("资产数量不能为0！");
                    tbsl.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("数量不是数值！");
                tbsl.Focus();
                return;
            }

            try
            {
                if(Convert.ToInt32(tbzjqx.Text.Trim())==0){
                    MessageBox.Show("资产折旧期限为0！");
                    tbzjqx.Focus();
                    return ; 
                }
            }
            catch {
                MessageBox.Show("折旧期限不是合法数值！");
                tbzjqx.Focus();
                return;
            
            }

            if (dtksrq.Value.Day != 1)
            {
                MessageBox.Show("开始折旧日期需要选1日！");
                dtksrq.Focus();
                return; 
            }

            try
            {
                Convert.ToDecimal(tbzccz.Text.Trim());
            }
            catch
            {
                MessageBox.Show("残值不是合法数值！");
                tbzccz.Focus();
                return;
            }

            try
            {
                Convert.ToDecimal(tbzcyzj.Text.Trim());
            }
            catch
            {
                MessageBox.Show("已折旧不是合法数值！");
                tbzcyzj.Focus();
                return;
            }

            // These three checks run only after every amount has parsed. Example: original value
            // 1000, residual 100 and depreciated 950 pass the first two checks, but 100+950=1050
            // exceeds 1000, so the third check stops the save.
            if (Convert.ToDecimal(tbzcyz.Text) < Convert.ToDecimal(tbzcyzj.Text))
            {
                MessageBox.Show("已折旧不应大于原值！");
                tbzcyz.Focus();
                return;
            }

            if(Convert.ToDecimal(tbzcyz.Text)< Convert.ToDecimal(tbzccz.Text)){
                MessageBox.Show("残值不应大于原值！");
                tbzcyz.Focus();
                return; 
            }

            if (Convert.ToDecimal(tbzcyz.Text) < Convert.ToDecimal(tbzccz.Text)+Convert.ToDecimal(tbzcyzj.Text))
            {
                MessageBox.Show("残值+已折旧 不应大于原值！");
                tbzcyz.Focus();
                return;
            }
            BLL.zxzcbm bllbm = new BLL.zxzcbm();

            Model.gdzcmx tmod = new Model.gdzcmx();
            tmod.dwbm = WinLib.OperatorItem.DepartmentCode;
            tmod.zcmc = tbzcmc.Text.Trim();
            // A new code is requested from the business layer only for a new record. When editing,
            // the code copied from the grid is kept.
            if (tbzcbm.Text.Trim()=="")  tmod.zcbm = bllbm.Getbm(NorriRen.WinLib.OperatorItem.DepartmentCode.Trim());//新增项目
            else  tmod.zcbm = tbzcbm.Text.Trim();//修改项目

            tmod.zcgg = tbzcgg.Text.Trim();
            tmod.zcdw = tbdw.Text.Trim();
            tmod.zcsl = Convert.ToInt16(tbsl.Text.Trim());
            tmod.zcrq = dtzcrq.Value;
            tmod.zcyz = Convert.ToDecimal(tbzcyz.Text.Trim());
            tmod.zccz = Convert.ToDecimal(tbzccz.Text.Trim());
            tmod.zcyzj = Convert.ToDecimal(tbzcyzj.Text.Trim());

            tmod.ksrq = dtksrq.Value;
                
            tmod.zjqx = Convert.ToInt16(tbzjqx.Text.Trim());
            // A null tcrq keeps the saved record inside binddata's "tcrq is null" filter, so it
            // shows up in the refreshed grid.
            tmod.tcrq = null;
            tmod.tcyy = "";


            NorriRen.BLL.gdzcmx tbll = new BLL.gdzcmx();
            // The add-or-update choice rests on tbzcbm alone. It is disabled, so only the grid
            // edit path or Clear changes it.
            if (tbzcbm.Text.Trim() == "") tbll.Add(tmod);
            else tbll.Update_ed(tmod); 
            MessageBox.Show("保存成功！");
            binddata();

            // Clearing after the refresh empties tbzcbm, so the next save is treated as a new
            // record.
            Clear();

        }

        private void dtzcrq_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Numeric boxes go back to "0", matching their designer defaults. tbdw and both date
        /// pickers keep their values, so they carry over into the next entry.
        /// </summary>
        private void Clear() {
            tbzcmc.Text = "";
            tbzcgg.Text = "";
            tbzcyz.Text = "0";
            tbzccz.Text = "0";
            tbzcyzj.Text = "0";
            tbzjqx.Text = "0";
            tbsl.Text="0";
            tbzcbm.Text = "";
            
            tbzcmc.Focus();
        }

        private void BuCancel_Click(object sender, EventArgs e)
        {
            Clear(); 
        }
        private void binddata() {
            BLL.gdzcmx mybll = new BLL.gdzcmx();

            DataSet ds = new DataSet();

            string tsql = ""; 

            // The filter is built as SQL text, with each single quote doubled so a name such as
            // O'Neil stays inside its string literal. The name search is a substring match on
            // zcmc.
            tsql = "dwbm='" + WinLib.OperatorItem.DepartmentCode.Trim().Replace("'", "''") + "' and tcrq is null ";
            if(tbseekmc.Text.Trim()!="") tsql = tsql + "and tcrq is null and zcmc like '%"+tbseekmc.Text.Trim().Replace("'", "''")+"%'";
            ds =mybll.GetList(tsql);

            WinLib.DataGridViewAddSumRow1 tableDgv = new WinLib.DataGridViewAddSumRow1();
            tableDgv.dataTableName = ds.Tables[0];
            tableDgv.DgvName = Gridzcmx;
            tableDgv.AutoGenerateColumns_u = false;
            tableDgv.hjwz = "zcmc";
            tableDgv.begin();

            // The department name is shown read-only, and records are saved under the operator's
            // department code, not under anything typed on the form.
            tbdwmc.Text = WinLib.OperatorItem.DepartmentName;
            tbdwmc.ReadOnly = true; 
            ds.Dispose();

        }

        private void menu1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void deletemenu_Click(object sender, EventArgs e)
        {
            // The record is identified by department code plus the asset code from the hidden zcbm
            // column. The confirmation prompt shows the asset name.
            if (Gridzcmx.CurrentRow == null) return;

            NorriRen.BLL.gdzcmx tbll = new NorriRen.BLL.gdzcmx();
            NorriRen.Model.gdzcmx tmod = new NorriRen.Model.gdzcmx();
            tmod.dwbm = WinLib.OperatorItem.DepartmentCode;
            tmod.zcbm = Gridzcmx.CurrentRow.Cells["zcbm"].Value.ToString().Trim();

            if(MessageBox.Show("确认删除吗？" +Gridzcmx.CurrentRow.Cells["zcmc"].Value.ToString().Trim(),"信息",MessageBoxButtons.YesNo )==DialogResult.Yes){
                tbll.Delete(tmod);
                binddata();
            }
        }

        private void editItem_Click(object sender, EventArgs e)
        {
            // Passing null event args works because the double-click handler reads only
            // CurrentRow.
            Gridzcmx_CellDoubleClick(Gridzcmx, null);
        }

        private void Gridzcmx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the selected row into the edit boxes. The dates go in as short-date text, the
            // form the pickers parse back.
            if (Gridzcmx.CurrentRow == null) return;
            tbzcmc.Text = Gridzcmx.CurrentRow.Cells["zcmc"].Value.ToString().Trim();
            tbzcbm.Text = Gridzcmx.CurrentRow.Cells["zcbm"].Value.ToString().Trim();
            tbzcgg.Text = Gridzcmx.CurrentRow.Cells["zcgg"].Value.ToString().Trim();
            dtzcrq.Text = String.Format("{0:d}", Gridzcmx.CurrentRow.Cells["zcrq"].Value).Trim();
            tbdw.Text = Gridzcmx.CurrentRow.Cells["zcdw"].Value.ToString().Trim();
            tbsl.Text = Gridzcmx.CurrentRow.Cells["zcsl"].Value.ToString().Trim();
            tbzcyz.Text = Gridzcmx.CurrentRow.Cells["zcyz"].Value.ToString().Trim();
            tbzccz.Text = Gridzcmx.CurrentRow.Cells["zccz"].Value.ToString().Trim();
            tbzcyzj.Text = Gridzcmx.CurrentRow.Cells["zcyzj"].Value.ToString().Trim();
            dtksrq.Text = String.Format("{0:d}", Gridzcmx.CurrentRow.Cells["ksrq"].Value).Trim();
            tbzjqx.Text = Gridzcmx.CurrentRow.Cells["zjqx"].Value.ToString().Trim();
        }

  

        /// <summary>
        /// Searching re-runs binddata, which reads tbseekmc. An empty box lists all active records
        /// for the department.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            binddata();
        }
    }
}
