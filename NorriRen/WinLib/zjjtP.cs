/*
 * Shows a print preview window: the first table of a data set is bound to a local report file
 * under the name DataSet1, and the report renders when the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace NorriRen.WinLib
{
    /// <summary>
    /// 打印预览：以报表文件 reportPath 显示 ds 的第一个表（报表中的数据集名为 DataSet1）
    /// </summary>
    public class zjjtP : Form
    {
        private ReportViewer reportViewer1 = new ReportViewer();

        public zjjtP(DataSet ds, string reportPath)
        {
            reportViewer1.Dock = DockStyle.Fill;
            reportViewer1.LocalReport.ReportPath = reportPath;
            // ds must contain at least one table, and the report definition must name its data set
            // DataSet1 to receive these rows.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", ds.Tables[0]));
            Controls.Add(reportViewer1);
            ClientSize = new System.Drawing.Size(800, 500);
            Text = "打印预览";
            Load += new EventHandler(zjjtP_Load);
        }

        private void zjjtP_Load(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
        }
    }
}
