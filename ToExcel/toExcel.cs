/*
 * Builds Excel XML spreadsheet files (SpreadsheetML) from a DataTable by filling a template
 * workbook loaded as an XmlDocument and saving it under a timestamped name in FilePath.
 * OutputExcelXml takes column names and captions from a section of ~/dc/dc.xml, sizes each column
 * with strLen.GetStrLen, writes a header row and one row per DataRow, and may log the export
 * through DAL.record. OutputExcelXml_2 instead reads a settings file naming the template, its
 * header row count, the row height and per-column field and style names, then appends data rows
 * after the template's own rows. Both methods first prune the output folder with ClearFile.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Web;

namespace ToExcel
{
    public class strLen
    {
        /// <summary>
        /// Counts each character with a code above 255 as two and any other as one; for "ab中" the
        /// length 3 plus one wide character gives 4. A null string throws.
        /// </summary>
        public int GetStrLen(string ss)
        {
            char[] a = ss.ToCharArray();
            int h = ss.Length;
            int s = 0;
            while (s < a.Length)
            {
                if (Convert.ToInt32(a[s]) > 255)
                {
                    h = h + 1;
                }
                s = s + 1;
            }
            return h;
        }
    }

    public class DataToExcel
    {
        /// <summary>
        /// When the folder holds more than 20 files, deletes the first 20 in the order
        /// Directory.GetFiles returns them, ignoring any that fail. For example, 25 files leave 5,
        /// while 20 or fewer are left untouched. It runs before the new file is saved, so the file
        /// produced by the same call is not removed.
        /// </summary>
        private void ClearFile(string FilePath)
        {
            // The full path is listed, since Mono lists no folder named with backslashes.
            string[] fs = Directory.GetFiles(Path.GetFullPath(FilePath));
            if (fs.Length > 20)
            {
                for (int k = 0; k < 20; k++)
                {
                    try
                    {
                        File.Delete(fs[k]);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 将DataTable输出到Excel
        /// </summary>
        public string OutputExcelXml(DataTable dt, string FilePath, string dcxxlx, string dwdm)
        {
            ClearFile(FilePath);
            XmlDocument doc1;
            XmlDocument doc = new XmlDocument();
            // A null XmlResolver stops the loader from resolving external DTDs or entities
            // referenced by the file.
            doc.XmlResolver = null;
            doc.Load(HttpContext.Current.Server.MapPath("~/dc/dc.xml"));
            // Each child of /Document/<dcxxlx> describes one output column. Its element name must
            // match a column of dt, because it indexes both the rows and dt.Columns, and its inner
            // text is the header caption. A missing section makes SelectSingleNode return null and
            // the call throws.
            XmlNodeList nodelist = doc.SelectSingleNode("/Document/" + dcxxlx).ChildNodes;  //取得标题
            int tr = 1;  //总行数
            int cr = nodelist.Count;  //总列数
            //以下为Excel生成技术代码
            XmlElement Workbook = null;
            XmlElement element = null;
            XmlElement Table = null;
            XmlElement Row = null;
            XmlElement Cell = null;
            XmlElement Data = null;
            //加载模板
            doc1 = new XmlDocument();
            doc1.XmlResolver = null;
            doc1.Load(HttpContext.Current.Server.MapPath("~/dc/dcmodel.xml"));
            //取得根节点

            Workbook = (XmlElement)doc1.GetElementsByTagName("Workbook")[0];
            //取得Worksheet节点

            element = (XmlElement)Workbook.LastChild;
            // The worksheet is taken as the last child of Workbook, so the template must end with
            // its Worksheet element.
            Table = (XmlElement)element.GetElementsByTagName("Table")[0];
            // One header row plus one row per DataRow, e.g. 10 rows give 11.
            Table.SetAttribute("ExpandedRowCount", "urn:schemas-microsoft-com:office:spreadsheet", Convert.ToString(dt.Rows.Count + 1));
            Table.SetAttribute("ExpandedColumnCount", "urn:schemas-microsoft-com:office:spreadsheet", Convert.ToString(nodelist.Count));
            XmlElement Column;
            strLen zfc = new strLen();
            for (int i = 1; i <= cr; i++)  //设计Excel的单元格宽度和字体
            {
                // 绘制excel的宽度首先要判断长度
                double length;  // 单元格的长度
                // Width is the largest GetStrLen of the caption and the trimmed values, times 5.5;
                // a caption of 4 and a longest value of 6 give 33.
                length = zfc.GetStrLen(nodelist.Item(i - 1).InnerText);
                //计算列名最大长度
                foreach (DataRow dr in dt.Rows)
                {
                    if (length < zfc.GetStrLen(dr[nodelist.Item(i - 1).Name].ToString().Trim()))
                    {
                        length = zfc.GetStrLen(dr[nodelist.Item(i - 1).Name].ToString().Trim());
                    }
                }
                // A column whose caption and values are all empty would get width 0, so it is
                // raised to 0.5, giving 2.75.
                if (length == 0)
                {
                    length = 0.5;
                }
                Column = doc1.CreateElement("Column");
                Column.SetAttribute("AutoFitWidth", "urn:schemas-microsoft-com:office:spreadsheet", "0");
                Column.SetAttribute("Width", "urn:schemas-microsoft-com:office:spreadsheet", Convert.ToString(length * 5.5).Trim());
                // Column markup is added by rewriting Table.InnerXml, which reparses Table's
                // children. This happens before any Row is appended, so later Row references stay
                // attached and all Column elements come before the rows.
                Table.InnerXml = Table.InnerXml + Column.OuterXml;
            }
            // The header row uses style s63, which the template must define, and a fixed height of
            // 22.5.
            Row = doc1.CreateElement("Row");//创建表头
            Row.SetAttribute("AutoFitHeight", "urn:schemas-microsoft-com:office:spreadsheet", "0");
            Row.SetAttribute("Height", "urn:schemas-microsoft-com:office:spreadsheet", "22.5");
            Table.AppendChild(Row);
            for (int i = 1; i <= cr; i++)
            {
                Cell = doc1.CreateElement("Cell");
                Cell.SetAttribute("StyleID", "urn:schemas-microsoft-com:office:spreadsheet", "s63");
                Data = doc1.CreateElement("Data");
                Data.SetAttribute("Type", "urn:schemas-microsoft-com:office:spreadsheet", "String");
                Data.InnerText = nodelist.Item(i - 1).InnerText;
                Row.AppendChild(Cell);
                Cell.AppendChild(Data);
                // Rows are created with no namespace; each row instead carries the spreadsheet URI
                // as an xmlns attribute, as data rows do below.
                Row.SetAttribute("xmlns", "urn:schemas-microsoft-com:office:spreadsheet");
            }
            //创建内容


            foreach (DataRow dr in dt.Rows)
            {
                tr = tr + 1;
                Row = doc1.CreateElement("Row");
                Row.SetAttribute("AutoFitHeight", "urn:schemas-microsoft-com:office:spreadsheet", "0");
                Row.SetAttribute("Height", "urn:schemas-microsoft-com:office:spreadsheet", "22.5");
                Table.AppendChild(Row);

                for (int i = 1; i <= cr; i++)
                {
                    // The style depends on the column type: DateTime gets s62, string gets s63 and
                    // any other type gets s64. Every value is still written as trimmed String
                    // data, so dates and numbers appear as the text ToString gives under the
                    // server culture.
                    if (dt.Columns[nodelist.Item(i - 1).Name].DataType == Type.GetType("System.DateTime"))
                    {
                        Cell = doc1.CreateElement("Cell");
                        Cell.SetAttribute("StyleID", "urn:schemas-microsoft-com:office:spreadsheet", "s62");
                        Data = doc1.CreateElement("Data");
                        Data.SetAttribute("Type", "urn:schemas-microsoft-com:office:spreadsheet", "String");
                        Data.InnerText = dr[nodelist.Item(i - 1).Name].ToString().Trim();
                    }
                    else if (dt.Columns[nodelist.Item(i - 1).Name].DataType == Type.GetType("System.String"))
                    {
                        Cell = doc1.CreateElement("Cell");
                        Cell.SetAttribute("StyleID", "urn:schemas-microsoft-com:office:spreadsheet", "s63");
                        Data = doc1.CreateElement("Data");
                        Data.SetAttribute("Type", "urn:schemas-microsoft-com:office:spreadsheet", "String");
                        Data.InnerText = dr[nodelist.Item(i - 1).Name].ToString().Trim();
                    }
                    else
                    {
                        Cell = doc1.CreateElement("Cell");
                        Cell.SetAttribute("StyleID", "urn:schemas-microsoft-com:office:spreadsheet", "s64");
                        Data = doc1.CreateElement("Data");
                        Data.SetAttribute("Type", "urn:schemas-microsoft-com:office:spreadsheet", "String");
                        Data.InnerText = dr[nodelist.Item(i - 1).Name].ToString().Trim();
                    }
                    Row.AppendChild(Cell);
                    Cell.AppendChild(Data);
                }
                Row.SetAttribute("xmlns", "urn:schemas-microsoft-com:office:spreadsheet");
            }
            // The name is the current time to hundredths of a second in the 16-digit pattern
            // yyyyMMddHHmmssff. Calls within the same hundredth get the same name, and the later
            // Save overwrites the file. FilePath is concatenated as is, so it must end with a
            // separator.
            string filename = System.DateTime.Now.ToString("yyyyMMddHHmmssff") + ".xml";
            string filename1 = FilePath + filename;
            doc1.Save(filename1);
            // An empty dwdm skips logging. Otherwise one event row is written with the client
            // address, dwdm as the user and a text built from 导出数据, dcxxlx, the row count and 行。;
            // section xs with 12 rows gives 导出数据xs12行。.
            if (dwdm != "")
            {
                //写导出记录
                ToExcel.DAL.record aR = new ToExcel.DAL.record();
                ToExcel.Model.record mR = new ToExcel.Model.record();
                mR.Userip = aR.GetClientIP();
                mR.Userid = dwdm;
                mR.Event = "导出数据" + dcxxlx + dt.Rows.Count.ToString() + "行。";
                aR.aclRecord(mR);
            }
            // Only the file name is returned, without FilePath.
            return filename;
        }


        public string OutputExcelXml_2(DataTable dt, string modelfilename, string FilePath, string tableid)
        {
            ClearFile(FilePath);

            //以下为Excel生成技术代码
            XmlElement element = null;
            XmlDocument doc1;

            //加载模板
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(modelfilename);
            // The settings root /document may hold modelfile (name: the template path), head
            // (count: rows already in the template) and rowheight (height). An absent element
            // leaves the empty or zero default, and a head without a numeric count makes
            // Convert.ToInt16 throw.
            XmlNodeList nodelist = doc.SelectSingleNode("/document").ChildNodes;  //取得模板总体设置
            string modelfile = "";
            short lb = 0;
            string hh = "";
            foreach (XmlNode item in nodelist)
            {
                if (item != null)
                {
                    if (item.Name == "modelfile")
                    {
                        modelfile = ((XmlElement)item).GetAttribute("name");
                    }
                    if (item.Name == "head")
                    {
                        lb = Convert.ToInt16(((XmlElement)item).GetAttribute("count"));
                    }
                    if (item.Name == "rowheight")
                    {
                        hh = ((XmlElement)item).GetAttribute("height");
                    }
                }
            }
            // Each element under /document/columns is one output column, in order. fieldname names
            // the dt column, formatname1 gives the cell StyleID and formatname2 gives the Data
            // Type.
            nodelist = doc.SelectSingleNode("/document/columns").ChildNodes;  //取得子节点单元格描述
            int tr = 0;  //列计数
            int tr1 = 1;  //总行数
            int cr = nodelist.Count;  //总列数

            //加载模板
            XmlElement Workbook = null;
            XmlElement element1 = null;
            XmlElement Table = null;
            XmlElement Row = null;
            XmlElement Cell = null;
            XmlElement Data = null;
            doc1 = new XmlDocument();
            doc1.XmlResolver = null;
            // The name attribute is appended straight to the process's current directory, so it
            // must start with a path separator.
            doc1.Load(Environment.CurrentDirectory + modelfile);
            //取得根节点

            Workbook = (XmlElement)doc1.GetElementsByTagName("Workbook")[0];
            //取得Worksheet节点

            element1 = (XmlElement)Workbook.LastChild;
            Table = (XmlElement)element1.GetElementsByTagName("Table")[0];
            // Template rows count toward ExpandedRowCount through lb; with a head count of 3 and
            // 10 data rows it is 13.
            Table.SetAttribute("ExpandedRowCount", "urn:schemas-microsoft-com:office:spreadsheet", Convert.ToString(dt.Rows.Count + lb));
            if (tableid != "")  //替换标签
            {
                XmlNodeList nodelist1 = Table.ChildNodes;  //取得单元格描述
                foreach (XmlNode item in nodelist1)  //取得单元格描述
                {
                    if (item != null)
                    {
                        if (item.Name == "Row")
                        {
                            // When tableid is given, every template Row whose tableid_lzx
                            // attribute is bz gets tableid as the text of its first child's first
                            // child. Such rows must have both levels of children, or the indexing
                            // throws.
                            if (((XmlElement)item).GetAttribute("tableid_lzx") == "bz")
                            {
                                item.ChildNodes[0].ChildNodes[0].InnerText = tableid;
                            }
                        }
                    }
                }
            }
            foreach (DataRow dr in dt.Rows)
            {
                tr1 = tr1 + 1;
                Row = doc1.CreateElement("Row");
                Row.SetAttribute("AutoFitHeight", "urn:schemas-microsoft-com:office:spreadsheet", "0");
                Row.SetAttribute("Height", "urn:schemas-microsoft-com:office:spreadsheet", hh);
                Table.AppendChild(Row);
                tr = 0;
                foreach (XmlNode item in nodelist)  //取得单元格描述
                {
                    // Non-element children such as comments or whitespace fail the as-cast and are
                    // skipped.
                    if ((element = item as XmlElement) != null)
                    {
                        Cell = doc1.CreateElement("Cell");
                        Cell.SetAttribute("StyleID", "urn:schemas-microsoft-com:office:spreadsheet", element.GetAttribute("formatname1"));

                        // A null, DBNull or blank value leaves the cell with no Data child, but
                        // the cell is still emitted so later columns keep their positions.
                        // Otherwise the untrimmed value is written.
                        if (!string.IsNullOrEmpty(Convert.ToString(dr[element.GetAttribute("fieldname")]).Trim())) //  null or empty
                        {
                            Data = doc1.CreateElement("Data");
                            Data.SetAttribute("Type", "urn:schemas-microsoft-com:office:spreadsheet", element.GetAttribute("formatname2"));
                            Data.InnerText = Convert.ToString(dr[element.GetAttribute("fieldname")]);
                            Cell.AppendChild(Data);
                        }
                        Row.AppendChild(Cell);
                        tr++;
                    }
                }
                Row.SetAttribute("xmlns", "urn:schemas-microsoft-com:office:spreadsheet");
            }
            // The file is named as in OutputExcelXml, and no export record is written here.
            string filename = System.DateTime.Now.ToString("yyyyMMddHHmmssff") + ".xml";
            string filename1 = FilePath + filename;
            doc1.Save(filename1);
            return filename;
        }


    }
}
