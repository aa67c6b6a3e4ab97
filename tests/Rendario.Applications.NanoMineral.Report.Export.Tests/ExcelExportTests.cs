/*
 * Checks the Excel export at two levels. One test runs the mineral-export command of the Maps
 * start with its console output captured, and expects exit code 1, the licence message and no
 * output file. The others drive ExcelWorkSheetWriter over the first sheet of a new interop
 * workbook, save it as .xlsx and read it back with ClosedXML. They then check values, number
 * formats, fonts, fills, the filter and column widths. xUnit makes a new instance for each test,
 * so each test gets its own folder, which Dispose deletes with all its contents.
 */
using System;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace Rendario.Applications.NanoMineral.Report.Export.Tests
{
    /// <summary>
    /// The export refused by Excel's licence probe at the start, and the sheet writer tried from behind the probe
    /// over a worksheet of the Excel stand-in, read back from the .xlsx the stand-in writes.
    /// </summary>
    public class ExcelExportTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "excel-export-" + Guid.NewGuid().ToString("N"));

        public ExcelExportTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Opens a workbook with a single worksheet and wraps its first sheet; interop sheet
        /// indexes start at 1.
        /// </summary>
        private static ExcelWorkSheetWriter NewWriter(out Workbook workbook)
        {
            workbook = new Microsoft.Office.Interop.Excel.Application().Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
            return new ExcelWorkSheetWriter(workbook.Sheets[1]);
        }

        /// <summary>
        /// Saves under one fixed name in the test's folder and reopens the file with ClosedXML,
        /// whose worksheet numbering also starts at 1.
        /// </summary>
        private IXLWorksheet SaveAndRead(Workbook workbook)
        {
            string file = Path.Combine(_folder, "report.xlsx");
            workbook.SaveAs(file);
            return new XLWorkbook(file).Worksheet(1);
        }

        [Fact]
        public void Export_from_the_start_is_refused_by_the_licence_probe()
        {
            string table = Path.Combine(_folder, "table.csv");
            File.WriteAllText(table, "Mineral,Area\nQuartz,12.5\n");
            TextWriter original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            int code;
            try
            {
                code = global::Maps.Program.Main(new[] { "mineral-export", Path.Combine(_folder, "out.xlsx"), table });
            }
            finally
            {
                Console.SetOut(original);
            }

            Assert.Equal(1, code);
            Assert.Contains("Excel refused: You must have licensed Excel in order to export data to excel", output.ToString());
            // A refused export leaves no file behind.
            Assert.False(File.Exists(Path.Combine(_folder, "out.xlsx")));
        }

        [Fact]
        public void Writer_puts_rows_formats_filter_and_fitted_columns_on_the_sheet()
        {
            ExcelWorkSheetWriter writer = NewWriter(out Workbook workbook);
            writer.WriteFieldBold("Mineral");
            writer.WriteFieldBold("Share");
            writer.WriteFieldBold("Price");
            writer.WriteFieldBold("Measured");
            writer.WriteFieldBold("Duration");
            writer.WriteLine();
            writer.WriteField("Quartz with a long name");
            writer.WritePercentage(0.25);
            writer.WriteCurrency(3.5);
            writer.WriteField(new DateTime(2024, 3, 1));
            // The TimeSpan is 1 day, 1 hour, 5 minutes and 3 seconds; the sheet gets the text
            // "1:5:3", that is hours, minutes and seconds without padding and without the day.
            writer.WriteField(new TimeSpan(1, 1, 5, 3));
            writer.WriteLine();
            writer.WriteField("Albite");
            writer.WritePercentage(0.1);

            // The test flushes before adding the filter and fitting the columns, so these act on
            // the written cells.
            writer.FlushToExcel();
            writer.AddWorksheetSortFilter();
            writer.AutoFitSheetColumns();
            IXLWorksheet sheet = SaveAndRead(workbook);

            Assert.Equal("Mineral", sheet.Cell(1, 1).GetString());
            // Header cells are bold, on a yellow (255, 255, 0) fill and left-aligned; the data row
            // below them is not bold.
            Assert.True(sheet.Cell(1, 5).Style.Font.Bold);
            Assert.Equal(XLColor.FromArgb(255, 255, 0), sheet.Cell(1, 5).Style.Fill.BackgroundColor);
            Assert.Equal(XLAlignmentHorizontalValues.Left, sheet.Cell(1, 1).Style.Alignment.Horizontal);
            Assert.False(sheet.Cell(2, 1).Style.Font.Bold);
            Assert.Equal(0.25, sheet.Cell(2, 2).GetDouble());
            Assert.Equal("0.00%", sheet.Cell(3, 2).Style.NumberFormat.Format);
            // Currency is checked by its built-in format id rather than by a format string.
            Assert.Equal(44, sheet.Cell(2, 3).Style.NumberFormat.NumberFormatId);
            Assert.Equal(new DateTime(2024, 3, 1), sheet.Cell(2, 4).GetDateTime());
            Assert.Equal("dddd, DD/MM/YYYY", sheet.Cell(2, 4).Style.NumberFormat.Format);
            Assert.Equal("1:5:3", sheet.Cell(2, 5).GetString());
            // Row 3 has only two fields, so its third cell stays empty. The filter still spans all
            // three rows and the five header columns, and the view is split below row 1.
            Assert.True(sheet.Cell(3, 3).IsEmpty());
            Assert.Equal("A1:E3", sheet.AutoFilter.Range.RangeAddress.ToString());
            Assert.Equal(1, sheet.SheetView.SplitRow);
            // The long name in column 1 makes that column wider once the columns are fitted.
            Assert.True(sheet.Column(1).Width > sheet.Column(2).Width);
        }

        [Fact]
        public void Formats_are_put_on_each_column_in_runs_of_equal_format()
        {
            ExcelWorkSheetWriter writer = NewWriter(out Workbook workbook);
            writer.WriteField("Share");
            // Rows 2 to 6 get percentage, percentage, plain, scientific and percentage. Rows 2 and
            // 3 form one run of equal format, and the plain row keeps the general format.
            foreach (Action<double> write in new Action<double>[] { writer.WritePercentage, writer.WritePercentage, writer.WriteField, writer.WriteScientific, writer.WritePercentage })
            {
                writer.WriteLine();
                write(0.5);
            }

            writer.FlushToExcel();
            IXLWorksheet sheet = SaveAndRead(workbook);

            Assert.Equal(new[] { "", "0.00%", "0.00%", "", "0.00000000000000000000E+00", "0.00%" },
                Enumerable.Range(1, 6).Select(row => sheet.Cell(row, 1).Style.NumberFormat.Format));
        }

        [Fact]
        public void Headers_are_found_in_the_first_row_and_numbers_ranged_along_a_row()
        {
            ExcelWorkSheetWriter writer = NewWriter(out Workbook _);
            writer.WriteField("Mineral");
            writer.WriteField("Area");
            writer.WriteLine();
            writer.WriteField("Area");
            writer.WriteField(4.5);
            writer.WriteField("-2");
            writer.WriteField(3.0);

            // Header lookup is 1-based and searches only the first row: the "Area" in row 2,
            // column 1 is not found. A missing header gives 0.
            Assert.Equal(2, writer.FindColumnHeaderIndex("Area"));
            Assert.Equal(0, writer.FindColumnHeaderIndex("Quartz"));
            // Here the index picks row 2: the numbers 4.5 and 3.0 and the text "-2", read as a
            // number, give a range of -2 to 4.5, while the text "Area" is skipped. Row 3 holds
            // nothing and gives NaN for both bounds.
            writer.FindColumnRange(2, out double minimum, out double maximum);
            Assert.Equal((-2.0, 4.5), (minimum, maximum));
            writer.FindColumnRange(3, out minimum, out maximum);
            Assert.True(double.IsNaN(minimum) && double.IsNaN(maximum));
        }
    }
}
