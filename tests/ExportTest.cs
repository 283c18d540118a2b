/*
 * Checks the Excel XML export in three ways. Both forms refuse to export without a registration.
 * DataToExcel writes the computed depreciation month and the queried year into files under dcTemp.
 * The web example, copied beside the tests by CopyWeb, writes a workbook and logs the export.
 * Files are read back as SpreadsheetML, where Rows and Cells collect Row and Cell elements in
 * document order. Export builds its descriptor and output paths from the current directory, so it
 * relies on Ui.Reset having set that to the test output folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CommonClass;
using NorriRen.app.gdzccx;
using NorriRen.app.zjjt;
using ToExcel;
using ToExcelExample;
using Xunit;

namespace NorriRen.Tests
{
    public class ExportTest
    {
        /// <summary>
        /// SpreadsheetML's namespace; Row, Cell and Column elements and their attributes are looked
        /// up in it.
        /// </summary>
        const string Ss = "urn:schemas-microsoft-com:office:spreadsheet";
        /// <summary>
        /// Set once, when the class is first used, so the web test works on a single copy.
        /// </summary>
        static readonly string Web = CopyWeb();

        /// <summary>
        /// The example's web folder, copied beside the tests with a web.config that names the tests' database.
        /// </summary>
        static string CopyWeb()
        {
            string from = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../ToExcel/example/web"));
            string to = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web");
            Directory.CreateDirectory(Path.Combine(to, "dcTemp"));
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                // Keeps each file's path relative to the source folder, recreating its subfolders
                // under the copy.
                string copy = to + file.Substring(from.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy, true);
            }
            // Only the database name in the connection string changes, pointing the copied site at
            // norriren_test.
            File.WriteAllText(Path.Combine(to, "web.config"), File.ReadAllText(Path.Combine(from, "web.config")).Replace("Database=norriren;", "Database=norriren_test;"));
            return to;
        }

        static XmlElement[] Rows(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            return doc.GetElementsByTagName("Row", Ss).Cast<XmlElement>().ToArray();
        }

        static string[] Cells(XmlElement row)
        {
            return row.GetElementsByTagName("Cell", Ss).Cast<XmlElement>().Select(c => c.InnerText).ToArray();
        }

        static string Export(DataTable dt, string descriptor, string caption)
        {
            // The returned file name is relative to dcTemp, so it is joined back onto that folder.
            string file = new DataToExcel().OutputExcelXml_2(dt, Environment.CurrentDirectory + "\\model\\" + descriptor, Environment.CurrentDirectory + "\\dcTemp\\", caption);
            return Path.Combine(Environment.CurrentDirectory, "dcTemp", file);
        }

        static void AssertRefused()
        {
            // Opens each form in turn and disposes it after checking that the export button is
            // disabled and lbzcxx is visible.
            foreach (Form f in new Form[] { Ui.Open<zjjtFrm>(), Ui.Open<formzccx>() })
            {
                using (f)
                {
                    Assert.False(Ui.Get<Button>(f, "budaochu").Enabled);
                    Assert.True(Ui.Get<Label>(f, "lbzcxx").Visible);
                }
            }
        }

        [Fact]
        public void ExportStaysRefusedWithoutARegistration()
        {
            Ui.Reset();
            string xml = Path.Combine(Environment.CurrentDirectory, "norriren.xml");
            // With no registration file both forms refuse. A file holding this machine's user code
            // with an arbitrary registration code is refused too, and the finally removes it so
            // later tests start without one.
            File.Delete(xml);
            AssertRefused();
            File.WriteAllText(xml, "<norriren><UserCode>" + new Class1().getuserID() + "</UserCode><RegCode>1234-5678-9ABC-DEF0-1234</RegCode></norriren>");
            try
            {
                AssertRefused();
            }
            finally
            {
                File.Delete(xml);
            }
        }

        [Fact]
        public void ExportOfAComputedMonthWritesCaptionCaptionsAndRows()
        {
            using (zjjtFrm f = ZjjtTest.OpenWithAssets())
            {
                ZjjtTest.Compute(f, "202403");
                XmlElement[] rows = Rows(Export(f.ds.Tables[0], "model_zjmx_set.xml", "单位：办公室  折旧月份：202403"));
                // Caption row, column captions, the two assets and the totals row; amounts are
                // 1200 / 12 = 100 and (1000 - 100 - 200) / 7 = 100, totalling 200 on a quantity of
                // 2.
                Assert.Equal(5, rows.Length);
                Assert.Equal("单位：办公室  折旧月份：202403", rows[0].InnerText);
                Assert.Equal(new[] { "资产名称", "规格", "单位", "数量", "折旧月份", "金额" }, Cells(rows[1]));
                Assert.Equal(new[] { "台式电脑", "", "台", "1", "202403", "100.00" }, Cells(rows[2]));
                Assert.Equal(new[] { "合计", "", "", "2", "", "200.00" }, Cells(rows[4]));
                // The empty spec cell is written with no content at all, only its style.
                XmlElement blank = (XmlElement)rows[2].ChildNodes[1];
                Assert.False(blank.HasChildNodes);
                Assert.Equal("s21", blank.GetAttribute("StyleID", Ss));
            }
        }

        [Fact]
        public void ExportOfAQueriedYearWritesCaptionCaptionsAndRows()
        {
            Ui.Reset();
            Ui.AddAsset("010100001", "台式电脑", new DateTime(2024, 1, 1), 1200m, 0m, 0m, new DateTime(2024, 1, 1), 12);
            new BLL.gdzczjmx().Add(new Model.gdzczjmx { dwbm = "0101", zcbm = "010100001", yf = "202402", je = 100m });
            using (formzccx f = Ui.Open<formzccx>())
            {
                Ui.Set(f, "tbYear", "2024");
                Ui.Click(f, "buCx");
                XmlElement[] rows = Rows(Export(f.ds.Tables[0], "model_zcmx_set.xml", "单位：办公室  年度：2024"));
                // Caption, captions, the one asset and totals. The 24 captions run from name
                // through the year total, twelve months, net value and status.
                Assert.Equal(4, rows.Length);
                Assert.Equal("单位：办公室  年度：2024", rows[0].InnerText);
                string[] captions = Cells(rows[1]);
                Assert.Equal(24, captions.Length);
                Assert.Equal(new[] { "资产名称", "规格", "购建日期", "单位", "数量", "原值", "残值", "折旧期限", "年初累计折旧", "本年折旧合计", "一月", "二月" }, captions.Take(12));
                Assert.Equal(new[] { "十二月", "净值", "状态" }, captions.Skip(21));
                string[] asset = Cells(rows[2]);
                // Picks name, original value, year-start accumulated depreciation, year total,
                // January and February: the single February posting of 100 makes the year total
                // 100 and the net value 1200 - 100 = 1100.
                Assert.Equal(new[] { "台式电脑", "1200.00", "0.00", "100.00", "0.00", "100.00" }, new[] { asset[0], asset[5], asset[8], asset[9], asset[10], asset[11] });
                Assert.Equal(new[] { "1100.00", "在用" }, asset.Skip(22));
                Assert.Equal("合计", Cells(rows[3])[0]);
            }
        }

        [Fact]
        public void ExportClearsDcTempOnceItHoldsMoreThanTwentyFiles()
        {
            Ui.Reset();
            string dcTemp = Path.Combine(Environment.CurrentDirectory, "dcTemp");
            // Twenty files are written first. With 20 in the folder the export only adds its own,
            // making 21; once there are more than twenty the next export clears the folder,
            // leaving two.
            foreach (string old in Directory.GetFiles(dcTemp)) File.Delete(old);
            for (int i = 0; i < 20; i++) File.WriteAllText(Path.Combine(dcTemp, "old" + i + ".xml"), "");
            DataTable dt = new DataTable();
            dt.Columns.Add("zcmc");
            Export(dt, "model_zjmx_set.xml", "");
            Assert.Equal(21, Directory.GetFiles(dcTemp).Length);
            Thread.Sleep(20);
            Export(dt, "model_zjmx_set.xml", "");
            Assert.Equal(2, Directory.GetFiles(dcTemp).Length);
        }

        [Fact]
        public void WebExportWritesTheWorkbookAndLogsIt()
        {
            Ui.Reset();
            // Each row is passed as a comma-separated name and quantity in its own row parameter,
            // escaped for the query string.
            string rowsQuery = "&row=" + Uri.EscapeDataString("台式电脑,2") + "&row=" + Uri.EscapeDataString("激光打印机A4,1");
            string file = Host.Run(Web, "dcxxlx=zcmx&dwdm=0101" + rowsQuery);
            XmlElement[] rows = Rows(Path.Combine(Web, "dcTemp", file));
            // The header row comes first with no caption row, so the second data row is at index 2
            // and there are three rows in all.
            Assert.Equal(new[] { "资产名称", "数量" }, Cells(rows[0]));
            Assert.Equal(new[] { "激光打印机A4", "1" }, Cells(rows[2]));
            Assert.Equal(3, rows.Length);
            XmlNodeList columns = rows[0].OwnerDocument.GetElementsByTagName("Column", Ss);
            // Column widths are read back from the Column elements in order.
            Assert.Equal(new[] { "66", "22" }, columns.Cast<XmlElement>().Select(c => c.GetAttribute("Width", Ss)));
            // Exactly one event is logged, with the caller's address, the department code as user
            // and a message counting the two rows.
            DataRow logged = Ui.Query("select userip,username,event from event").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "127.0.0.1", "0101", "导出数据zcmx2行。" }, logged.ItemArray);

            // With an empty department code nothing more is logged, and the event table still
            // holds one row.
            Host.Run(Web, "dcxxlx=zcmx&dwdm=" + rowsQuery);
            Assert.Single(Ui.Query("select * from event").Rows);
        }
    }
}
