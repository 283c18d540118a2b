/*
 * Covers the depreciation form's compute, post and print buttons and the yearly query form.
 * OpenWithAssets and Compute are shared with ExportTest. Compute types the month, clicks buOk
 * while answering any prompts, and returns the table the form keeps in ds. Posting, recomputing
 * and querying are checked against the gdzczjmx and gdzczjrz tables, and one test calls GetList_zj
 * directly to show which months an asset is depreciated in.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NorriRen.app.gdzccx;
using NorriRen.app.zjjt;
using NorriRen.WinLib;
using Xunit;

namespace NorriRen.Tests
{
    public class ZjjtTest
    {
        /// <summary>
        /// First of January 2024, used both as a purchase date and as the depreciation start.
        /// </summary>
        static readonly DateTime Jan2024 = new DateTime(2024, 1, 1);

        /// <summary>
        /// Two assets depreciated from January 2024: 1200 over 12 months and 1000 - 100 - 200 over 7 months.
        /// </summary>
        internal static zjjtFrm OpenWithAssets()
        {
            Ui.Reset();
            Ui.AddAsset("010100001", "台式电脑", Jan2024, 1200m, 0m, 0m, Jan2024, 12);
            Ui.AddAsset("010100002", "打印机", Jan2024, 1000m, 100m, 200m, Jan2024, 7);
            return Ui.Open<zjjtFrm>();
        }

        internal static DataTable Compute(zjjtFrm f, string yf, params DialogResult[] answers)
        {
            Ui.Set(f, "tbZjyf", yf);
            Ui.Click(f, "buOk", answers);
            return f.ds.Tables[0];
        }

        [Fact]
        public void ComputeShowsTheMonthsDepreciationAndAWrongMonthComputesNothing()
        {
            using (zjjtFrm f = OpenWithAssets())
            {
                Ui.Set(f, "tbZjyf", "20241");
                // A five-digit month is refused before anything is computed, leaving ds without
                // tables.
                Assert.Equal(new[] { "输入的计提月份必须为6位！" }, Ui.Click(f, "buOk"));
                Assert.Empty(f.ds.Tables);

                DataTable month = Compute(f, "202403");
                // The grid shows the very table held in ds. Each asset's monthly amount is 100,
                // from 1200 / 12 and (1000 - 100 - 200) / 7, and the totals row adds them to 200.
                Assert.Same(month, Ui.Table(f, "Gridzjmx"));
                Assert.Equal(new[] { "台式电脑", "打印机", "合计" }, month.Rows.Cast<DataRow>().Select(r => r["zcmc"]));
                Assert.Equal(new object[] { 100m, 100m, 200m }, month.Rows.Cast<DataRow>().Select(r => r["zje"]));
                Assert.Equal("202403", month.Rows[0]["zjyf"]);
            }
        }

        [Fact]
        public void PostWritesTheLogAndTheRowsWithoutTheTotalsRow()
        {
            using (zjjtFrm f = OpenWithAssets())
            {
                Ui.Set(f, "tbZjyf", "202403");
                // Posting before computing is refused and writes no log row.
                Assert.Equal(new[] { "请先计提！" }, Ui.Click(f, "button1"));
                Assert.Empty(Ui.Query("select * from gdzczjrz").Rows);
                // The second asset's amount is edited to 90 before posting, so the stored rows
                // show that edits are kept.
                Compute(f, "202403").Rows[1]["zje"] = 90m;
                Assert.Equal(new[] { "记帐完成！" }, Ui.Click(f, "button1"));
                // Posting consumes the computed rows, so a second post is refused as not computed.
                Assert.Equal(new[] { "请先计提！" }, Ui.Click(f, "button1", DialogResult.Yes));
                DataTable log = Ui.Table(f, "Gridrz");
                Assert.Equal("202403", log.Rows[0]["yf"]);
                Assert.Equal("系统管理员", log.Rows[0]["czymc"]);
                DataTable posted = Ui.Query("select zcbm,yf,je from gdzczjmx order by zcbm");
                // Only the two asset rows are stored, not the totals row.
                Assert.Equal(new object[] { 100m, 90m }, posted.Rows.Cast<DataRow>().Select(r => r["je"]));
                Assert.Equal("202403", posted.Rows[1]["yf"]);
            }
        }

        [Fact]
        public void ComputeForAPostedMonthAnsweredNoShowsThePostedRows()
        {
            using (zjjtFrm f = OpenWithAssets())
            {
                Compute(f, "202403").Rows[1]["zje"] = 90m;
                Ui.Click(f, "button1");
                Ui.Set(f, "tbZjyf", "202403");
                // Answering No to recomputing shows the posted rows instead, with 100 + 90 = 190
                // in the totals row.
                Assert.Equal(new[] { "本月的折旧已计提过，是否重新计提？（是：重新计提，否：查询已提明细）" }, Ui.Click(f, "buOk", DialogResult.No));
                DataTable shown = f.ds.Tables[0];
                Assert.Equal(new object[] { 100m, 90m, 190m }, shown.Rows.Cast<DataRow>().Select(r => r["zje"]));
                Assert.Equal("打印机", shown.Rows[1]["zcmc"]);
            }
        }

        [Fact]
        public void PostingAMonthAgainReplacesItsRows()
        {
            using (zjjtFrm f = OpenWithAssets())
            {
                Compute(f, "202403");
                Ui.Click(f, "button1");
                // Yes recomputes; typing 80 into the grid's open editing control changes the first
                // asset's amount.
                Compute(f, "202403", DialogResult.Yes);
                Ui.Get<DataGridView>(f, "Gridzjmx").EditingControl.Text = "80";
                // Posting a month that was already posted asks first; Yes replaces its stored rows
                // with 80 and 100 and keeps a single log row.
                Assert.Equal(new[] { "本月的折旧已计提过，继续将删除原来的计提记录，继续吗？", "记帐完成！" }, Ui.Click(f, "button1", DialogResult.Yes));
                Assert.Equal(new object[] { 80m, 100m }, Ui.Query("select je from gdzczjmx order by zcbm").Rows.Cast<DataRow>().Select(r => r["je"]));
                Assert.Single(Ui.Query("select * from gdzczjrz").Rows);
            }
        }

        [Fact]
        public void TheTermRunsFromTheMonthOfKsrqForZjqxMonthsWhileTheAssetIsInUse()
        {
            Ui.Reset();
            // Both assets start in March 2024 with a three-month term, so 1000 / 3 gives 333.33 a
            // month for March through May and nothing in February or June. The second asset, which
            // carries an exit date, yields no row in any of these months.
            Ui.AddAsset("010100001", "台式电脑", Jan2024, 1000m, 0m, 0m, new DateTime(2024, 3, 1), 3);
            Ui.AddAsset("010100002", "退出的电脑", Jan2024, 1000m, 0m, 0m, new DateTime(2024, 3, 1), 3, new DateTime(2024, 4, 1));
            BLL.gdzczjmx bll = new BLL.gdzczjmx();
            Func<string, object[]> amounts = yf => bll.GetList_zj(yf, "0101").Tables[0].Rows.Cast<DataRow>().Select(r => r["zje"]).ToArray();
            Assert.Empty(amounts("202402"));
            Assert.Equal(new object[] { 333.33m }, amounts("202403"));
            Assert.Equal(new object[] { 333.33m }, amounts("202405"));
            Assert.Empty(amounts("202406"));
        }

        [Fact]
        public void PrintOpensThePreviewWithTheComputedRows()
        {
            using (zjjtFrm f = OpenWithAssets())
            {
                // Printing before computing is refused and opens no preview.
                Assert.Equal(new[] { "请先计提！" }, Ui.Click(f, "button2"));
                Assert.Empty(Application.OpenForms.OfType<zjjtP>());
                Compute(f, "202403");
                Ui.Click(f, "button2");
                zjjtP preview = Application.OpenForms.OfType<zjjtP>().Single();
                // The preview's grid is bound to the same table, showing the two assets and the
                // totals row besides the new-row placeholder.
                DataGridView rows = (DataGridView)preview.Controls[0].Controls[0];
                Assert.Same(f.ds.Tables[0], rows.DataSource);
                Assert.Equal(3, rows.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                preview.Close();
            }
        }

        [Fact]
        public void QueryShowsTheYearPerAssetAndMonthAndAWrongYearQueriesNothing()
        {
            Ui.Reset();
            // Three assets: one started in December 2023 with 50 already depreciated, one started
            // and exited in 2024, and one bought in 2025, which the 2024 query leaves out.
            Ui.AddAsset("010100001", "台式电脑", new DateTime(2023, 5, 1), 1200m, 0m, 50m, new DateTime(2023, 12, 1), 12);
            Ui.AddAsset("010100002", "退出的打印机", new DateTime(2024, 6, 1), 600m, 0m, 0m, new DateTime(2024, 7, 1), 6, new DateTime(2024, 9, 1));
            Ui.AddAsset("010100003", "明年的电脑", new DateTime(2025, 1, 1), 600m, 0m, 0m, new DateTime(2025, 1, 1), 6);
            BLL.gdzczjmx bll = new BLL.gdzczjmx();
            foreach (string post in new[] { "010100001 202312 100", "010100001 202401 100", "010100001 202402 95", "010100002 202407 100" })
            {
                string[] p = post.Split(' ');
                bll.Add(new Model.gdzczjmx { dwbm = "0101", zcbm = p[0], yf = p[1], je = Convert.ToDecimal(p[2]) });
            }
            using (formzccx f = Ui.Open<formzccx>())
            {
                // A two-digit year is refused and nothing is queried.
                Ui.Set(f, "tbYear", "24");
                Assert.Equal(new[] { "请输入4位年度！" }, Ui.Click(f, "buCx"));
                Assert.Empty(f.ds.Tables);

                Ui.Set(f, "tbYear", "2024");
                Ui.Click(f, "buCx");
                DataTable year = Ui.Table(f, "Gridcxmx");
                Assert.Equal(new[] { "台式电脑", "退出的打印机", "合计" }, year.Rows.Cast<DataRow>().Select(r => r["zcmc"]));
                DataRow pc = year.Rows[0];
                // For the first asset, year-start accumulation is 50 + 100 posted in December 2023
                // = 150. The year total is 100 + 95 = 195, the month columns follow the postings
                // with 0 for March, and net value is 1200 - 150 - 195 = 855.
                Assert.Equal(150m, pc["ljzj"]);
                Assert.Equal(195m, pc["ljzj1"]);
                Assert.Equal(100m, pc["ljzj101"]);
                Assert.Equal(95m, pc["ljzj102"]);
                Assert.Equal(0m, pc["ljzj103"]);
                Assert.Equal(855m, pc["zcjz"]);
                Assert.Equal("在用", pc["zt"]);
                Assert.Equal("退出", year.Rows[1]["zt"]);
                Assert.Equal(100m, year.Rows[1]["ljzj107"]);
                // Totals are 195 + 100 = 295 for the year and a net value of 855 + (600 - 100) =
                // 1355.
                Assert.Equal(295m, year.Rows[2]["ljzj1"]);
                Assert.Equal(1355m, year.Rows[2]["zcjz"]);
            }
        }
    }
}
