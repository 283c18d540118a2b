using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DBUtility;
using NorriRen.WinLib;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace NorriRen.Tests
{
    /// <summary>
    /// What the tests share: a clean start, the forms' own controls, and answers to their message boxes.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Empty tables, no open form, the tests' operator and the output folder as the current directory.
        /// </summary>
        public static void Reset()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            OperatorItem.DepartmentCode = "0101";
            OperatorItem.DepartmentName = "办公室";
            OperatorItem.OperatorCode = "001";
            DbHelperSQL.ExecuteSql("delete from gdzcmx; delete from zxzcbm; delete from gdzczjmx; delete from gdzczjrz; delete from event");
        }

        public static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            return form;
        }

        /// <summary>
        /// A control or field of a form, as its designer names it.
        /// </summary>
        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static void Set(Form form, string box, string text)
        {
            Get<Control>(form, box).Text = text;
        }

        /// <summary>
        /// Clicks the button and answers each message box it shows with the next answer (the last one
        /// repeats, OK when none is given); returns the boxes' texts.
        /// </summary>
        public static List<string> Click(Form form, string button, params DialogResult[] answers)
        {
            return Answer(Get<Button>(form, button).PerformClick, answers);
        }

        public static List<string> Answer(Action act, params DialogResult[] answers)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null) return;
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = answers.Length == 0 ? DialogResult.OK : answers[Math.Min(texts.Count, answers.Length) - 1];
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// The table bound to a grid, its totals row included.
        /// </summary>
        public static DataTable Table(Form form, string grid)
        {
            return (DataTable)Get<DataGridView>(form, grid).DataSource;
        }

        public static DataTable Query(string sql)
        {
            return DbHelperSQL.Query(sql).Tables[0];
        }

        /// <summary>
        /// Adds an asset of the tests' department through the asset register's own business layer.
        /// </summary>
        public static void AddAsset(string zcbm, string zcmc, DateTime zcrq, decimal zcyz, decimal zccz, decimal zcyzj, DateTime ksrq, int zjqx, DateTime? tcrq = null)
        {
            new BLL.gdzcmx().Add(new Model.gdzcmx { dwbm = "0101", zcbm = zcbm, zcmc = zcmc, zcgg = "", zcdw = "台", zcsl = 1, zcrq = zcrq, zcyz = zcyz, zccz = zccz, zcyzj = zcyzj, ksrq = ksrq, zjqx = zjqx, tcrq = tcrq, tcyy = "" });
        }
    }
}
