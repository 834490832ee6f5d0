using System.Collections.Generic;

namespace Excel
{
    class Program
    {
        static void Main(string[] args)
        {
            // Constructing the table starts a separate Excel process.
            ExcelTable tbl = new ExcelTable(@"C:\Work\Tables\Sample.xlsx");
            KeyValuePair<int, int> extents = tbl.GetExtents();
            // Dispose is not reached if GetExtents throws.
            tbl.Dispose();
        }
    }
}
