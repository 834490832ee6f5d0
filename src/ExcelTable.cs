/*
 * Wraps one worksheet of a workbook opened in a new Excel instance, reports the size of its used
 * range, and closes Excel on disposal; if opening fails, Excel is torn down before the error is
 * rethrown.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace Excel
{
    class ExcelTable : IDisposable
    {
        private Application xl;
        private Workbook wb;
        private Worksheet ws;

        public ExcelTable(string Filename, int SheetIndex = 1)
        {
            xl = new Application();

            try
            {
                wb = xl.Workbooks.Open(Filename);
                ws = wb.Sheets[SheetIndex];
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public KeyValuePair<int,int> GetExtents()
        {
            // Counts the used block rather than giving the last index: data only in B3:D10 gives 8
            // rows and 3 columns.
            int rows = ws.UsedRange.Rows.Count;
            int cols = ws.UsedRange.Columns.Count;
            return new KeyValuePair<int, int>(rows, cols);
        }

        public void Dispose()
        {
            // Closes without saving; the null check covers a constructor whose open failed.
            wb?.Close(false);
            xl.Quit();
            if (Marshal.IsComObject(xl))
                Marshal.ReleaseComObject(xl);
            ws = null;
            wb = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
