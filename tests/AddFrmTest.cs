/*
 * Exercises the asset entry form end to end. Each test resets the database through Ui, fills the
 * form's boxes by their designer names and clicks its buttons while Ui answers the message boxes.
 * It then checks both the gdzcmx table and the table bound to the Gridzcmx grid. OpenWithAsset
 * gives most tests a form that already holds one saved asset, and the last test calls the code
 * generator directly to show how codes advance.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using NorriRen.app.add;
using Xunit;

namespace NorriRen.Tests
{
    public class AddFrmTest
    {
        /// <summary>
        /// Starts from empty tables and saves one asset, failing at once unless the only message
        /// shown is the save confirmation.
        /// </summary>
        static AddFrm OpenWithAsset(string name, string zcyz)
        {
            Ui.Reset();
            AddFrm f = Ui.Open<AddFrm>();
            Fill(f, name, zcyz);
            Assert.Equal(new[] { "保存成功！" }, Ui.Click(f, "button1"));
            return f;
        }

        /// <summary>
        /// Fills every box the save checks except tbzccz, so quantity is always 2 and
        /// already-depreciated is 100; the residual box keeps whatever the form or an earlier step
        /// left in it.
        /// </summary>
        static void Fill(AddFrm f, string name, string zcyz)
        {
            Ui.Set(f, "tbzcmc", name);
            Ui.Set(f, "tbzcgg", "X1");
            Ui.Set(f, "tbdw", "台");
            Ui.Set(f, "tbsl", "2");
            Ui.Set(f, "tbzcyz", zcyz);
            Ui.Set(f, "tbzcyzj", "100");
            Ui.Set(f, "tbzjqx", "12");
        }

        static DataTable Assets()
        {
            return Ui.Query("select * from gdzcmx order by zcbm");
        }

        [Fact]
        public void SaveAddsTheAssetUnderANewCodeAndAMistakeSavesNothing()
        {
            using (AddFrm f = OpenWithAsset("台式电脑", "5000"))
            {
                // The first asset of department 0101 gets code 010100001, and its start date is
                // the first day of the current month rather than anything typed.
                DataRow saved = Assets().Rows[0];
                Assert.Equal("010100001", saved["zcbm"]);
                Assert.Equal(5000m, saved["zcyz"]);
                Assert.Equal(12, saved["zjqx"]);
                Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), saved["ksrq"]);
                Assert.Equal("", Ui.Get<TextBox>(f, "tbzcmc").Text);
                Assert.Equal("台式电脑", Ui.Table(f, "Gridzcmx").Rows[0]["zcmc"]);

                // Each mistake below is fixed before the next one is made, so each click shows
                // exactly one check's message; the final count proves none of them saved.
                Fill(f, "", "5000");
                Assert.Equal(new[] { "资产名称不能为空！" }, Ui.Click(f, "button1"));
                Fill(f, "打印机", "5000");
                Ui.Set(f, "tbzccz", "");
                Assert.Equal(new[] { "残值不是合法数值！" }, Ui.Click(f, "button1"));
                Ui.Set(f, "tbzccz", "0");
                Ui.Set(f, "tbzcyzj", "abc");
                Assert.Equal(new[] { "已折旧不是合法数值！" }, Ui.Click(f, "button1"));
                Ui.Set(f, "tbzcyzj", "100");
                // A quantity of 1.5 is refused.
                Ui.Set(f, "tbsl", "1.5");
                Assert.Equal(new[] { "数量不是数值！" }, Ui.Click(f, "button1"));
                Assert.Single(Assets().Rows);
            }
        }

        [Fact]
        public void TheGridShowsATotalsRowUnderTheAssets()
        {
            using (AddFrm f = OpenWithAsset("台式电脑", "5000"))
            {
                Fill(f, "打印机", "1200.50");
                Ui.Click(f, "button1");
                DataTable shown = Ui.Table(f, "Gridzcmx");
                // Two assets plus the totals row the form appends: 5000 + 1200.50 gives 6200.50
                // and quantities 2 + 2 give 4, while columns such as zcgg and ksrq stay null in
                // that row.
                Assert.Equal(3, shown.Rows.Count);
                DataRow totals = shown.Rows[2];
                Assert.Equal("合计", totals["zcmc"]);
                Assert.Equal(6200.50m, totals["zcyz"]);
                Assert.Equal(4, totals["zcsl"]);
                Assert.Equal(DBNull.Value, totals["zcgg"]);
                Assert.Equal(DBNull.Value, totals["ksrq"]);
            }
        }

        [Fact]
        public void DoubleClickEditsTheSavedAsset()
        {
            using (AddFrm f = OpenWithAsset("台式电脑", "5000"))
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "Gridzcmx");
                grid.CurrentCell = grid.Rows[0].Cells["zcmc"];
                // OnCellDoubleClick is protected, so it is invoked through reflection to raise the
                // grid's double-click for column 1 of row 0.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
                Assert.Equal("010100001", Ui.Get<TextBox>(f, "tbzcbm").Text);
                // The saved value comes back formatted with two decimals.
                Assert.Equal("5000.00", Ui.Get<TextBox>(f, "tbzcyz").Text);
                Ui.Set(f, "tbzcmc", "笔记本电脑");
                Ui.Set(f, "tbzcyz", "4500");
                // Saving while an existing code is loaded updates that row in place: the table
                // still holds one asset, with the new name and value and the same start date.
                Assert.Equal(new[] { "保存成功！" }, Ui.Click(f, "button1"));
                DataTable assets = Assets();
                Assert.Single(assets.Rows);
                Assert.Equal("笔记本电脑", assets.Rows[0]["zcmc"]);
                Assert.Equal(4500m, assets.Rows[0]["zcyz"]);
                Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), assets.Rows[0]["ksrq"]);
            }
        }

        [Fact]
        public void DeleteFromTheMenuRemovesTheAssetOnYes()
        {
            using (AddFrm f = OpenWithAsset("台式电脑", "5000"))
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "Gridzcmx");
                grid.CurrentCell = grid.Rows[0].Cells["zcmc"];
                ToolStripMenuItem delete = Ui.Get<ToolStripMenuItem>(f, "deletemenu");
                // Answering No to the confirmation, which names the asset, leaves it stored; Yes
                // deletes it, and the refreshed grid then holds only its totals row.
                Assert.Equal(new[] { "确认删除吗？台式电脑" }, Ui.Answer(delete.PerformClick, DialogResult.No));
                Assert.Single(Assets().Rows);
                Ui.Answer(delete.PerformClick, DialogResult.Yes);
                Assert.Empty(Assets().Rows);
                Assert.Single(Ui.Table(f, "Gridzcmx").Rows);
            }
        }

        [Fact]
        public void FindListsTheAssetsWhoseNameHoldsTheText()
        {
            using (AddFrm f = OpenWithAsset("台式电脑", "5000"))
            {
                Fill(f, "激光打印机", "1200");
                Ui.Click(f, "button1");
                // Only the second asset's name contains the search text, so the grid shows it
                // followed by the totals row.
                Ui.Set(f, "tbseekmc", "打印");
                Ui.Click(f, "button2");
                DataTable shown = Ui.Table(f, "Gridzcmx");
                Assert.Equal(2, shown.Rows.Count);
                Assert.Equal("激光打印机", shown.Rows[0]["zcmc"]);
            }
        }

        [Fact]
        public void CancelClearsTheBoxes()
        {
            Ui.Reset();
            using (AddFrm f = Ui.Open<AddFrm>())
            {
                Fill(f, "台式电脑", "5000");
                // Cancel empties the name box and puts 0 back in the value box without saving
                // anything.
                Ui.Click(f, "BuCancel");
                Assert.Equal("", Ui.Get<TextBox>(f, "tbzcmc").Text);
                Assert.Equal("0", Ui.Get<TextBox>(f, "tbzcyz").Text);
                Assert.Empty(Assets().Rows);
            }
        }

        [Fact]
        public void GetbmGivesConsecutiveCodesPerDepartmentAndNeverADeletedOne()
        {
            using (AddFrm f = OpenWithAsset("台式电脑", "5000"))
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "Gridzcmx");
                grid.CurrentCell = grid.Rows[0].Cells["zcmc"];
                // Deleting the only asset before asking for more codes shows the per-department
                // counter keeps going: the next code is 00002, not the freed 00001, and another
                // department starts its own sequence at 00001.
                Ui.Answer(Ui.Get<ToolStripMenuItem>(f, "deletemenu").PerformClick, DialogResult.Yes);
            }
            BLL.zxzcbm bm = new BLL.zxzcbm();
            Assert.Equal("010100002", bm.Getbm("0101"));
            Assert.Equal("010100003", bm.Getbm("0101"));
            Assert.Equal("020100001", bm.Getbm("0201"));
        }
    }
}
