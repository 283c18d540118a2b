/*
 * Shows a department's fixed-asset depreciation detail for a chosen year in a read-only grid, and
 * can export it to an Excel XML file. On load, the department name is filled in, and export is
 * enabled or disabled from values read through CommonClass. The query button fills the shared
 * DataSet ds, which the export and print handlers reuse, so a query must run before either has
 * data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorriRen.WinLib;
using NorriRen.BLL;

namespace NorriRen.app.gdzccx
{
    public partial class formzccx : Form
    {
        /// <summary>
        /// Holds the last query result. It starts with no tables, so Tables.Count stays 0 until a
        /// query runs, which the export handler checks.
        /// </summary>
        public DataSet ds = new DataSet();

        public formzccx()
        {
            InitializeComponent();
        }

        private void formzccx_Load(object sender, EventArgs e)
        {
            tbdwmc.Text = OperatorItem.DepartmentName;

            CommonClass.LoadKey cfk = new CommonClass.LoadKey();
            cfk.xmlname = "norriren.xml";
            cfk.keys = "";
            CommonClass.Class1 ftData2 = new CommonClass.Class1();
            ftData2.str2 = "My name is TelbeDex";
            ftData2.keyaaa = "My Class is one two three";
            ftData2.keycount = 5;
            ftData2.start = 0;
            // Export is allowed only when istrue accepts the stored UserCode and RegCode, and the
            // stored UserCode also equals getuserID(). Otherwise the button is disabled and the
            // red notice is shown.
            if (ftData2.istrue(cfk.FLoadKey("UserCode", true), cfk.FLoadKey("RegCode", true)) && (cfk.FLoadKey("UserCode", true) == ftData2.getuserID()))
            {
                this.budaochu.Enabled = true;
                this.lbzcxx.Visible = false;
            }
            else
            {
                this.budaochu.Enabled = false;
                this.lbzcxx.Visible = true;
                
            }
        }

        private void buCx_Click(object sender, EventArgs e)
        {

            // Only the trimmed length is checked, so any four characters reach the query, while
            // three or five are rejected.
            if (tbYear.Text.Trim().Length != 4)
            {
                MessageBox.Show("请输入4位年度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                gdzczjmx bll = new gdzczjmx();
                // ds is replaced on each query, and its first table is handed with the grid to
                // DataGridViewAddSumRow1. begin() runs only after all its settings are assigned.
                ds = bll.GetList_cx(OperatorItem.DepartmentCode.Trim(), this.tbYear.Text);

                DataGridViewAddSumRow1 dr = new DataGridViewAddSumRow1();
                dr.dataTableName = ds.Tables[0];
                dr.DgvName = Gridcxmx;
                dr.AutoGenerateColumns_u = false;
                dr.hjwz = "zcmc";
                dr.begin();
            }
        }

        private void formzccx_FormClosing(object sender, FormClosingEventArgs e)
        {
            ds.Dispose();
        }

        private void buP_Click(object sender, EventArgs e)
        {
            zjjtP pf = new zjjtP(ds, System.Environment.CurrentDirectory + "\\Repzccx.rdlc");
            pf.Show();
        }

        private void Gridcxmx_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void budaochu_Click(object sender, EventArgs e)
        {
            // Before any query ds has no tables, so export stops here instead of failing on
            // Tables[0].
            if (ds.Tables.Count == 0)
            {
                MessageBox.Show("请先查询！");
                return;
            }
            ToExcel.DataToExcel dt = new ToExcel.DataToExcel();
            string tempath;
            // The table is written through the model_zcmx_set.xml template into dcTemp, with a
            // header line of department, year and today's short date. The returned file name is
            // opened next.
            tempath = dt.OutputExcelXml_2(ds.Tables[0], System.Environment.CurrentDirectory + "\\model\\model_zcmx_set.xml", System.Environment.CurrentDirectory + "\\dcTemp\\","单位："+OperatorItem.DepartmentName+"                    年度："+tbYear.Text.Trim ()+"               打印日期：" +DateTime .Now .ToShortDateString ());
            try
            {
                // The file is opened with its default program. If that throws, the user is told
                // where the file lies instead.
                System.Diagnostics.Process.Start(System.Environment.CurrentDirectory + "\\dctemp\\" + tempath);
 
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("导出文件的位置在dcTemp文件夹！");
            }

        }

       
    }
}
