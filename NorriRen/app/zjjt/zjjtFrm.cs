/*
 * Computes, reviews and posts a department's monthly fixed-asset depreciation. On load, the form
 * shows the department name and binds the history grid to that department's past runs. It enables
 * export only when a registration check passes. The compute button checks a yyyyMM month and fills
 * the shared field ds with either freshly computed detail rows or ones already stored. Those rows
 * are shown with an editable amount column. Print, post and export all read ds, so they need a
 * compute first. Posting replaces any stored run for that month, writes the details, empties the
 * table and refreshes the history.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using CommonClass;
using NorriRen.BLL;
using NorriRen.WinLib;
using ToExcel;

namespace NorriRen.app.zjjt
{
    public partial class zjjtFrm : Form
    {
        public zjjtFrm()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Holds the result of the last compute. It starts with no tables, which print, post and
        /// export treat as "not computed yet", and it is disposed when the form closes.
        /// </summary>
        public DataSet ds = new DataSet();
        

        private void buOk_Click(object sender, EventArgs e)
        {
            // The month must be exactly six characters, e.g. "202403", which is read as year 2024,
            // month 3.
            if (! (tbZjyf.Text.Trim().Length == 6))
            {
                MessageBox.Show("输入的计提月份必须为6位！");
                tbZjyf.Focus();
                return;
            }
            try
            {
                // This builds "2024-03-1" and relies on Convert.ToDateTime throwing for non-digits
                // or a month such as 13. The parsed value is discarded; only whether it parses
                // matters.
                Convert.ToDateTime(tbZjyf.Text.Trim().Substring(0, 4) + "-" + tbZjyf.Text.Trim().Substring(4, 2) + "-1");
            }
            catch
            {
                MessageBox.Show("输入的折旧年月不合要求！");
                tbZjyf.Focus();
                return;
            }
            
            // The first day of the current month is never later than now, so the current month
            // passes and next month is rejected.
            if (Convert.ToDateTime(tbZjyf.Text.Trim().Substring(0,4)+"-"+tbZjyf.Text.Trim().Substring(4,2)+"-1") > DateTime.Now)
            {
                MessageBox.Show("折旧月份不能是当前日期以后的月份！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            gdzczjrz gzjr = new gdzczjrz();
            gdzczjmx gzjd = new gdzczjmx();

            // If a run already exists, Yes recomputes it with GetList_zj, and No loads the stored
            // detail rows filtered by department and month.
            if (gzjr.Exists(OperatorItem.DepartmentCode.Trim(), tbZjyf.Text.Trim()))
            {
                if (MessageBox.Show("本月的折旧已计提过，是否重新计提？（是：重新计提，否：查询已提明细）", "信息", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ds = gzjd.GetList_zj(tbZjyf.Text.Trim(), OperatorItem.DepartmentCode.Trim());
                }
                else
                {
                    ds = gzjd.GetList("a.dwbm='" + OperatorItem.DepartmentCode.Trim() + "' and  yf='" + tbZjyf.Text.Trim() + "'");
                }
            }
            else
            {
                ds = gzjd.GetList_zj(tbZjyf.Text.Trim(), OperatorItem.DepartmentCode.Trim());
            }
            DataGridViewAddSumRow1 dg = new DataGridViewAddSumRow1();
            dg.dataTableName = ds.Tables[0];
            dg.DgvName = Gridzjmx;
            dg.AutoGenerateColumns_u = false;
            dg.hjwz = "zcmc";
            dg.begin();
            if (Gridzjmx.Rows.Count != 0)
            {
                // Editing starts on the first row's amount, because zje is the only column in this
                // grid that is not read-only.
                Gridzjmx.CurrentCell = Gridzjmx.Rows[0].Cells["zje"];
                Gridzjmx.BeginEdit(true);
            }
        }

        private void zjjtFrm_Load(object sender, EventArgs e)
        {
            tbdwmc.Text = OperatorItem.DepartmentName;
            bindingdata_rz();
            Gridzjmx.Columns["zje"].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 222, 210);
            LoadKey load = new LoadKey();
            load.xmlname = "norriren.xml";
            load.keys = "";
            Class1 c1 = new Class1();
            c1.str2 = "My name is Example User";
            c1.keyaaa = "My Class is one two three";
            c1.keycount = 5;
            c1.start = 0;
            // Export is enabled only when istrue accepts the stored UserCode and RegCode, and
            // UserCode also equals getuserID(). Otherwise the red notice is shown.
            if (c1.istrue(load.FLoadKey("UserCode", true), load.FLoadKey("RegCode", true)) && load.FLoadKey("UserCode", true) == c1.getuserID())
            {
                budaochu.Enabled = true;
                lbzcxx.Visible = false;
            }
            else
            {
                budaochu.Enabled = false;
                lbzcxx.Visible = true;
            }
        }

        private void bindingdata_rz()
        {
            Gridrz.AutoGenerateColumns = false;
            gdzczjrz gzjr = new gdzczjrz();
            // This local ds hides the shared field, so the history query never replaces the
            // computed rows.
            DataSet ds = gzjr.GetList("a.dwbm='" + OperatorItem.DepartmentCode + "'");
            Gridrz.DataSource = ds.Tables[0];
            ds.Dispose();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (ds.Tables.Count == 0)
            {
                MessageBox.Show("请先计提！");
                return;
            }
            zjjtP dczc = new zjjtP(ds, Environment.CurrentDirectory + "\\Report1.rdlc");
            dczc.Show();
        }

        private void zjjtFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ds.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing is posted before a month is computed, nor again once its rows are posted and cleared.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("请先计提！");
                return;
            }
            gdzczjmx gzjd = new gdzczjmx();
            NorriRen.Model.gdzczjmx gzjdm = new NorriRen.Model.gdzczjmx();
            
            // EndEdit commits an amount still being typed into ds before the rows are read below.
            Gridzjmx.EndEdit();
            Gridzjmx.CurrentCell = null;
                
                gdzczjrz gzjr = new gdzczjrz();
                NorriRen.Model.gdzczjrz gzjrm = new NorriRen.Model.gdzczjrz();
                // If a run for this month exists, confirming deletes both its log record and its
                // detail rows for the department. No stops before anything is written.
                if (gzjr.Exists(OperatorItem.DepartmentCode.Trim(), tbZjyf.Text.Trim()))
                {
                    if (MessageBox.Show("本月的折旧已计提过，继续将删除原来的计提记录，继续吗？", "信息", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        gzjr.Delete(OperatorItem.DepartmentCode.Trim(), tbZjyf.Text.Trim());
                        gzjd.Delete(OperatorItem.DepartmentCode.Trim(), "", tbZjyf.Text.Trim());
                    }
                    else
                    {
                        return;
                    }
                }
                gzjrm.czy = OperatorItem.OperatorCode;
                gzjrm.dwbm = OperatorItem.DepartmentCode;
                gzjrm.rq = System.DateTime.Now;
                gzjrm.yf = tbZjyf.Text.Trim();
                gzjr.Add(gzjrm);
                
                //写明细
                for(int i=0;i<ds.Tables[0].Rows.Count-1;i++)
                {
                    gzjdm.dwbm = ds.Tables[0].Rows[i]["dwbm"].ToString().Trim();
                    gzjdm.zcbm = ds.Tables[0].Rows[i]["zcbm"].ToString().Trim();
                    gzjdm.yf = ds.Tables[0].Rows[i]["zjyf"].ToString().Trim();
                    // The amount goes through its string form, so a blank or non-numeric zje makes
                    // Convert.ToDecimal throw.
                    gzjdm.je = Convert.ToDecimal(ds.Tables[0].Rows[i]["zje"].ToString().Trim());
                    gzjd.Add(gzjdm);
                }
                Gridzjmx.DataSource = null;
                // Clear keeps the table itself, so Tables.Count stays 1 while its row count drops
                // to zero.
                ds.Tables[0].Clear();
                bindingdata_rz();
                MessageBox.Show("记帐完成！");

        }

        private void budaochu_Click(object sender, EventArgs e)
        {
            if (ds.Tables.Count == 0)
            {
                MessageBox.Show("请先计提！");
                return;
            }
            DataToExcel dc = new DataToExcel();
            // The Excel XML template gets a header line with the department, month and print date.
            // The returned file name is then opened from dctemp through the shell.
            string i = dc.OutputExcelXml_2(ds.Tables[0], Environment.CurrentDirectory + "\\model\\model_zjmx_set.xml", Environment.CurrentDirectory + "\\dcTemp\\", "单位：" + OperatorItem.DepartmentName + "            折旧月份：" + tbZjyf.Text.Trim() + "          打印日期：" + System.DateTime.Now.ToShortDateString());
            Process.Start(Environment.CurrentDirectory + "\\dctemp\\" + i);
        }
    }
}
