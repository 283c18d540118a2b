// Stand-in for Microsoft's report viewer control (assembly Microsoft.ReportViewer.WinForms), which is not
// served here; Microsoft's renderer is not rebuilt. It holds only the members that zjjtP calls. RefreshReport
// loads the report definition, checks that each data set the report names has a data source (else it shows
// that error, as the real viewer does) and shows the bound rows in a grid; it lays nothing out.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
    }

    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            Controls.Clear();
            XmlDocument rdl = new XmlDocument();
            rdl.Load(LocalReport.ReportPath);
            object rows = null;
            foreach (XmlElement dataSet in rdl.GetElementsByTagName("DataSet", rdl.DocumentElement.NamespaceURI))
            {
                string name = dataSet.GetAttribute("Name");
                ReportDataSource source = LocalReport.DataSources.FirstOrDefault(s => s.Name == name);
                if (source == null)
                {
                    Controls.Add(new Label { Dock = DockStyle.Fill, Text = "A data source instance has not been supplied for the data source '" + name + "'." });
                    return;
                }
                rows = rows ?? source.Value;
            }
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = rows });
        }
    }
}
