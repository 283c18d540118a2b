/*
 * Starts the desktop program. Main copies the unit and operator from appSettings into
 * OperatorItem, then runs the main window, whose menu opens the asset editing, depreciation and
 * query windows.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using NorriRen.WinLib;

namespace NorriRen.app
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：操作员取自 App.config，主窗口的菜单打开各窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Done before the first form exists, so every form reads filled values; a missing key
            // leaves null.
            OperatorItem.DepartmentCode = ConfigurationManager.AppSettings["DepartmentCode"];
            OperatorItem.DepartmentName = ConfigurationManager.AppSettings["DepartmentName"];
            OperatorItem.OperatorCode = ConfigurationManager.AppSettings["OperatorCode"];
            Application.EnableVisualStyles();
            Application.Run(new MainFrm());
        }
    }

    /// <summary>
    /// 主窗口
    /// </summary>
    public class MainFrm : Form
    {
        public MainFrm()
        {
            MenuStrip menu = new MenuStrip();
            // Each click builds a new non-modal window, so several copies can be open at once.
            menu.Items.Add("资产增加修改", null, delegate { new add.AddFrm().Show(); });
            menu.Items.Add("折旧计提", null, delegate { new zjjt.zjjtFrm().Show(); });
            menu.Items.Add("数据查询", null, delegate { new gdzccx.formzccx().Show(); });
            MainMenuStrip = menu;
            Controls.Add(menu);
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "固定资产管理";
        }
    }
}
