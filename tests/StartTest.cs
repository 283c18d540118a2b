/*
 * Runs the application's own entry point and checks the main form's menu and the operator's
 * department name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorriRen.app;
using NorriRen.WinLib;
using Xunit;

namespace NorriRen.Tests
{
    public class StartTest
    {
        [Fact]
        public void MainSetsTheOperatorAndItsMenuOpensEachForm()
        {
            Ui.Reset();
            // Blanked so that finding it filled afterwards shows Main set it.
            OperatorItem.DepartmentName = "";
            List<string> opened = new List<string>();
            // Fires once Main's message loop runs: it clicks every menu item, records the open
            // forms' titles and closes them all so Main returns.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                timer.Stop();
                foreach (ToolStripItem item in Application.OpenForms.OfType<MainFrm>().Single().MainMenuStrip.Items) item.PerformClick();
                opened.AddRange(Application.OpenForms.Cast<Form>().Select(f => f.Text));
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            };
            timer.Start();
            typeof(MainFrm).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal(new[] { "固定资产管理", "资产增加修改", "折旧计提", "数据查询" }, opened);
            Assert.Equal("办公室", OperatorItem.DepartmentName);
        }
    }
}
