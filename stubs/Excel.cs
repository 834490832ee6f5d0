// Stand-in for Microsoft Excel and its interop assembly, which need Windows: reads .xlsx files with ClosedXML.
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    class Application
    {
        public Workbooks Workbooks = new Workbooks();

        public void Quit()
        {
            Workbooks.Loaded.ForEach(book => book.Dispose());
        }
    }

    class Workbooks
    {
        public List<XLWorkbook> Loaded = new List<XLWorkbook>();

        public Workbook Open(string Filename)
        {
            XLWorkbook book = new XLWorkbook(Filename);
            Loaded.Add(book);
            return new Workbook { Sheets = book.Worksheets.ToDictionary(s => s.Position, s => new Worksheet { Sheet = s }) };
        }
    }

    class Workbook
    {
        public Dictionary<int, Worksheet> Sheets;

        public void Close(bool SaveChanges) => Sheets[1].Sheet.Workbook.Dispose();
    }

    class Worksheet
    {
        public IXLWorksheet Sheet;

        // From the first to the last cell that holds a value; an empty sheet reports A1, as Excel does.
        public Range UsedRange
        {
            get
            {
                IXLRange used = Sheet.RangeUsed(XLCellsUsedOptions.Contents) ?? Sheet.Range("A1");
                return new Range { Rows = new Range { Count = used.RowCount() }, Columns = new Range { Count = used.ColumnCount() } };
            }
        }
    }

    class Range
    {
        public Range Rows, Columns;
        public int Count;
    }
}
