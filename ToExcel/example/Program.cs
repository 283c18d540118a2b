// ToExcel example: the host's part of a web site that exports through DataToExcel.OutputExcelXml.
// It hosts ASP.NET in this process over the folder web (web.config, dc/dc.xml, dc/dcmodel.xml, dcTemp/)
// and asks its handler export.axd for a workbook; the handler's answer is the saved file's name.
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Hosting;
using ToExcel;

namespace ToExcelExample
{
    public class Host : MarshalByRefObject
    {
        /// <summary>
        /// Runs one request for export.axd with the query string query in the web folder web
        /// (whose bin holds this assembly) and returns the response.
        /// </summary>
        public static string Run(string web, string query)
        {
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", web);
            return host.Process("export.axd", query);
        }

        public string Process(string page, string query)
        {
            StringWriter output = new StringWriter();
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, query, output));
            return output.ToString();
        }
    }

    /// <summary>
    /// export.axd: a table of assets (row=name,quantity) exported with the layout dcxxlx, logged for the unit dwdm.
    /// </summary>
    public class ExportHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("zcmc");
            dt.Columns.Add("zcsl", typeof(int));
            foreach (string row in context.Request.QueryString.GetValues("row") ?? new string[0])
            {
                dt.Rows.Add(row.Split(','));
            }
            DataToExcel dc = new DataToExcel();
            context.Response.Write(dc.OutputExcelXml(dt, context.Server.MapPath("~/dcTemp/"), context.Request.QueryString["dcxxlx"], context.Request.QueryString["dwdm"] ?? ""));
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            string web = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            string query = args.Length > 0 ? args[0] : "dcxxlx=zcmx&dwdm=0101&row=" + Uri.EscapeDataString("台式电脑,2") + "&row=" + Uri.EscapeDataString("打印机,1");
            Console.WriteLine("dcTemp/" + Host.Run(web, query));
        }
    }
}
