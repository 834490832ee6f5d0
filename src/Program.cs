/*
 * Prints the used-range row and column counts of the workbook named by the first argument, or of a
 * default path, and closes Excel afterwards.
 */
using System;
using System.Collections.Generic;

namespace Excel
{
    class Program
    {
        static void Main(string[] args)
        {
            using (ExcelTable tbl = new ExcelTable(args.Length > 0 ? args[0] : @"C:\Work\Tables\Sample.xlsx"))
            {
                KeyValuePair<int, int> extents = tbl.GetExtents();
                Console.WriteLine($"{extents.Key} rows, {extents.Value} columns");
            }
        }
    }
}
