using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Rendario.Applications.NanoMineral.Report.Export;

namespace Maps
{
    /// <summary>
    /// <c>Maps mineral-export &lt;out.xlsx&gt; &lt;table.csv&gt;</c>: the mineral report's Excel export (012). It opens
    /// Excel through ExcelApplication, whose installation probe checks Excel's licence: without a licensed Excel it
    /// refuses with the probe's message, which is printed. Past it, the table (comma-separated, its first line the
    /// header) goes into a new sheet, the header bold, fields that parse as numbers as numbers; the sheet gets its
    /// sort filter and fitted columns and is saved to out.xlsx.
    /// </summary>
    internal static class MineralExportCommand
    {
        public static int Run(string[] args)
        {
            if (args.Length != 2)
            {
                throw new ArgumentException("mineral-export needs <out.xlsx> <table.csv>.");
            }
            string[][] table = File.ReadAllLines(args[1]).Where(l => l.Length > 0).Select(l => l.Split(',')).ToArray();
            ExcelApplication excel;
            try
            {
                excel = new ExcelApplication();
            }
            catch (NotSupportedException ex)
            {
                Console.WriteLine($"Excel refused: {ex.Message}");
                return 1;
            }
            using (excel)
            {
                Worksheet sheet = excel.AddWorkSheet();
                ExcelWorkSheetWriter writer = excel.GetWorksheetWriter(sheet);
                for (int row = 0; row < table.Length; row++)
                {
                    foreach (string field in table[row])
                    {
                        if (row == 0)
                        {
                            writer.WriteFieldBold(field);
                        }
                        else if (double.TryParse(field, NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
                        {
                            writer.WriteField(number);
                        }
                        else
                        {
                            writer.WriteField(field);
                        }
                    }
                    writer.WriteLine();
                }
                writer.FlushToExcel();
                writer.AddWorksheetSortFilter();
                writer.AutoFitSheetColumns();
                excel.ActiveWorkbook.SaveAs(Path.GetFullPath(args[0]));
                Console.WriteLine($"{args[0]}: {writer.StoredRows} rows of {writer.StoredColumns} columns");
            }
            return 0;
        }
    }
}
