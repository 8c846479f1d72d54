/*
 * Stand-in for Excel's interop assembly: Excel can't run here. It keeps the cells it is given and
 * ActiveWorkbook.SaveAs writes them to the path, tab-separated, one row a line; a cell holding a
 * tab, a quote or a line break goes in double quotes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlExclusive = 3
    }

    public interface Application
    {
        Workbooks Workbooks { get; }
        Range Cells { get; }
        WorkbookClass ActiveWorkbook { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        public WorkbookClass ActiveWorkbook
        {
            get { return workbooks.Active; }
        }

        public Range Cells
        {
            get { return new Range(ActiveWorkbook.Cells); }
        }

        /// <summary>
        /// Does nothing, unlike Excel's Quit, which closes Excel.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks : IEnumerable
    {
        private readonly List<WorkbookClass> books = new List<WorkbookClass>();

        internal WorkbookClass Active { get; private set; }

        /// <summary>
        /// Ignores the template and always starts an empty active workbook, unlike Excel, which
        /// opens a template when one is given.
        /// </summary>
        public WorkbookClass Add(object template)
        {
            Active = new WorkbookClass();
            books.Add(Active);
            return Active;
        }

        public IEnumerator GetEnumerator()
        {
            return books.ToList().GetEnumerator();
        }
    }

    public class Range
    {
        private readonly Dictionary<Tuple<int, int>, object> cells;

        internal Range(Dictionary<Tuple<int, int>, object> cells)
        {
            this.cells = cells;
        }

        /// <summary>
        /// Gives the stored value, or null for an unset cell, where Excel gives a Range object.
        /// </summary>
        public object this[object row, object column]
        {
            get
            {
                object value;
                cells.TryGetValue(Tuple.Create(Convert.ToInt32(row), Convert.ToInt32(column)), out value);
                return value;
            }
            set { cells[Tuple.Create(Convert.ToInt32(row), Convert.ToInt32(column))] = value; }
        }
    }

    public class WorkbookClass
    {
        internal readonly Dictionary<Tuple<int, int>, object> Cells = new Dictionary<Tuple<int, int>, object>();

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            int rows = Cells.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max();
            int columns = Cells.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max();
            StringBuilder text = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                for (int c = 1; c <= columns; c++)
                {
                    object value;
                    Cells.TryGetValue(Tuple.Create(r, c), out value);
                    string cell = Convert.ToString(value);
                    if (cell.IndexOfAny(new[] { '\t', '"', '\r', '\n' }) >= 0)
                    {
                        cell = "\"" + cell.Replace("\"", "\"\"") + "\"";
                    }
                    text.Append(c > 1 ? "\t" : "").Append(cell);
                }
                text.Append("\r\n");
            }
            File.WriteAllText(Convert.ToString(Filename), text.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Discards the cells whatever SaveChanges says, whereas Excel saves first when it is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            Cells.Clear();
        }
    }
}
