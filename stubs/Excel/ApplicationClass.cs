// Stand-in for Microsoft Excel, which cannot run here (no Office, no COM). It is compiled into the
// program as the coclass of Microsoft.Office.Interop.Excel.Application and holds only what the
// Excel export calls. The cells written are kept in memory, and SaveCopyAs writes them to the file
// as plain text: one row a line in row order, the cells in column order separated by tabs.
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    public class ApplicationClass : Application, Workbooks
    {
        private readonly List<Workbook> workbooks = new List<Workbook>();

        public Workbooks Workbooks
        {
            get { return this; }
        }

        public bool Visible { get; set; }

        public Workbook Add(object Template)
        {
            Workbook workbook = new WorkbookClass();
            workbooks.Add(workbook);
            return workbook;
        }

        /// <summary>
        /// Closes the workbooks still open without saving them, as Excel does when it quits.
        /// </summary>
        public void Quit()
        {
            workbooks.Clear();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return workbooks.GetEnumerator();
        }
    }

    public class WorkbookClass : Workbook, Sheets
    {
        // A new workbook holds one sheet, named Sheet1.
        private readonly WorksheetClass sheet = new WorksheetClass { Name = "Sheet1" };

        public bool Saved { get; set; }

        public Sheets Sheets
        {
            get { return this; }
        }

        public object this[object Index]
        {
            get
            {
                if (!Convert.ToString(Index).Equals(sheet.Name))
                {
                    throw new ArgumentException("No sheet " + Index);
                }
                return sheet;
            }
        }

        public void SaveCopyAs(object Filename)
        {
            File.WriteAllLines(Convert.ToString(Filename), sheet.Rows());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            yield return sheet;
        }
    }

    public class WorksheetClass : _Worksheet, Range
    {
        private readonly SortedDictionary<int, SortedDictionary<int, object>> cells = new SortedDictionary<int, SortedDictionary<int, object>>();

        public string Name { get; set; }

        public Range Cells
        {
            get { return this; }
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                SortedDictionary<int, object> row;
                object value = null;
                if (cells.TryGetValue(Convert.ToInt32(RowIndex), out row))
                {
                    row.TryGetValue(Convert.ToInt32(ColumnIndex), out value);
                }
                return value;
            }
            set
            {
                int rowIndex = Convert.ToInt32(RowIndex);
                if (!cells.ContainsKey(rowIndex))
                {
                    cells[rowIndex] = new SortedDictionary<int, object>();
                }
                cells[rowIndex][Convert.ToInt32(ColumnIndex)] = value;
            }
        }

        /// <summary>
        /// Each row written, as its cells in column order separated by tabs.
        /// </summary>
        public IEnumerable<string> Rows()
        {
            return cells.Values.Select(row => string.Join("\t", row.Values.Select(Convert.ToString)));
        }
    }
}
