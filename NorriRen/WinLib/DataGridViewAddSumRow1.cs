/*
 * Appends a totals row to a DataTable and binds the table to a grid; set all four fields before
 * calling begin.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace NorriRen.WinLib
{
    /// <summary>
    /// 给表加一行合计（hjwz 列写“合计”，数值列为其上各行之和，其余列为空），再绑定到网格
    /// </summary>
    public class DataGridViewAddSumRow1
    {
        public DataTable dataTableName;
        public DataGridView DgvName;
        public bool AutoGenerateColumns_u;
        public string hjwz;

        public void begin()
        {
            DataRow hj = dataTableName.NewRow();
            foreach (DataColumn dc in dataTableName.Columns)
            {
                Type t = dc.DataType;
                // hjwz is checked before the type test, so it must name a column that accepts
                // text.
                if (dc.ColumnName == hjwz)
                {
                    hj[dc] = "合计";
                }
                else if (t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short))
                {
                    // Sums every row present, so calling begin twice counts the first totals row
                    // again; an empty table gives DBNull.
                    hj[dc] = dataTableName.Compute("sum([" + dc.ColumnName + "])", "");
                }
            }
            dataTableName.Rows.Add(hj);
            // Set before DataSource, so that false keeps the grid's own columns instead of
            // generating them at binding.
            DgvName.AutoGenerateColumns = AutoGenerateColumns_u;
            DgvName.DataSource = dataTableName;
        }
    }
}
