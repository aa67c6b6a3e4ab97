/*
 * Buffers the values and cell formatting for one Excel worksheet in memory, then writes them to
 * the sheet in a few bulk COM calls. Callers write at a 1-based Row/Column cursor that moves one
 * column per field and returns to column 1 on WriteLine. StoredRows and StoredColumns grow to
 * cover every cell written. FlushToExcel first writes all values as one 2D array, then applies
 * number formats, styles and bold fills column by column, merging adjacent rows that share a
 * setting into one range. Buffered values can be read back as strings or doubles at any time.
 */
using Microsoft.Office.Interop.Excel;
using Nano.Utils.Common.Collections;
using System;
using System.Drawing;
using System.Linq;

namespace Rendario.Applications.NanoMineral.Report.Export
{
    public class ExcelWorkSheetWriter
    {
        /// <summary>
        /// Cell values keyed by 1-based row and column; cells that were never written read back as
        /// null.
        /// </summary>
        readonly private TwoKeyDictionary<int, int, object> _cachedValues = new TwoKeyDictionary<int, int, object>();
        /// <summary>
        /// Per-cell style names, number formats and bold markers. A bold cell only needs a non-null
        /// entry, so the bold buffer stores an empty string.
        /// </summary>
        readonly private TwoKeyDictionary<int, int, string> _cellStyle = new TwoKeyDictionary<int, int, string>();
        readonly private TwoKeyDictionary<int, int, string> _cellNumberFormat = new TwoKeyDictionary<int, int, string>();
        readonly private TwoKeyDictionary<int, int, string> _cellBold = new TwoKeyDictionary<int, int, string>();

        readonly Worksheet _sheet;

        /// <summary>
        /// A 1-based cursor for the next field. Setting it directly moves where the next write
        /// lands without changing StoredRows or StoredColumns.
        /// </summary>
        public int Row { get; set; }

        public int Column { get; set; }

        public static int MaxValidExcelRows { get => 1048576; }  // 2^20

        public int StoredRows { get; private set; }

        public int StoredColumns { get; private set; }

        static readonly Color CellBoldFillColor = Color.Yellow;


        internal ExcelWorkSheetWriter(Worksheet excelSheet)
        {
            _sheet = excelSheet;
            Row = 1;
            Column = 1;
            // The extents start at 1, so even a writer with nothing written flushes a 1x1 range at
            // A1.
            StoredRows = StoredColumns = 1;
        }

        /// <summary>
        /// Values go first, then the three format passes. None of them clears the buffers, so a
        /// second flush writes everything again.
        /// </summary>
        public void FlushToExcel()
        {
            FlushCellValues();
            FlushNumberFormats();
            FlushCellStyles();
            FlushCellBold();
        }

        void FlushNumberFormats()
        {
            FlushCellsToExcelImpl(_cellNumberFormat, MaxRowsToFlush, StoredColumns, FlushCellNumberFormatRowColumn);
        }

        void FlushCellStyles()
        {
            FlushCellsToExcelImpl(_cellStyle, MaxRowsToFlush, StoredColumns, FlushCellStylesRowColumn);
        }

        void FlushCellBold()
        {
            FlushCellsToExcelImpl(_cellBold, MaxRowsToFlush, StoredColumns, FlushCellBoldRowColumn);
        }

        /// <summary>
        /// Scans each column from top to bottom and calls flushDataToExcel once for each run of
        /// consecutive rows holding the same non-null value, so a run of cells costs one range
        /// call. For example, rows 1 to 5 holding null, A, A, null, B with maxRows 5 give the calls
        /// (col, 2, 3, A) and (col, 5, 5, B).
        /// </summary>
        static void FlushCellsToExcelImpl(TwoKeyDictionary<int, int, string> cellReference, int maxRows, int maxColumns, Action<int, int, int, string> flushDataToExcel)
        {
            for (int col = 1; col <= maxColumns; col++)
            {
                int row;
                string formatFound = null;
                int startRun = -1;

                for (row = 1; row <= maxRows; row++)
                {
                    string currFormat = cellReference.ContainsKey(row, col) ? cellReference[row, col] : null;

                    if (formatFound == null && currFormat != null)
                    {
                        formatFound = currFormat;
                        startRun = row;
                    }
                    else if (formatFound != currFormat)
                    {
                        // Reached when a run ends because the value changes or a null gap starts.
                        // formatFound is never null here, since a step from null to null fails
                        // both tests.
                        flushDataToExcel(col, startRun, row - 1, formatFound);

                        formatFound = currFormat;
                        startRun = row;
                    }
                }
                // Closes a run still open at the last row, using maxRows as its end.
                if (formatFound != null)
                {
                    flushDataToExcel(col, startRun, maxRows, formatFound);
                }
            }
        }

        /// <summary>
        /// Bold markers carry no data, so every run gets the same bold font and CellBoldFillColor
        /// interior.
        /// </summary>
        void FlushCellBoldRowColumn(int col, int fromRow, int toRow, string targetCellStyle)
        {
            if (fromRow > toRow)
            {
                throw new ArgumentException($"fromRow {fromRow} should be less or equal to toRow {toRow}");
            }

            using (var range = GetRange(fromRow, col, toRow, col))
            {
                // Font and Interior are separate COM objects, so each gets its own wrapper and is
                // released as soon as its property is set.
                using (var f = new DisposableComObject<Microsoft.Office.Interop.Excel.Font>(range.Value.Font))
                {
                    f.Value.Bold = true;
                }
                using (var interior = new DisposableComObject<Interior>(range.Value.Interior))
                {
                    interior.Value.Color = ColorTranslator.ToOle(CellBoldFillColor);
                }
            }
        }

        void FlushCellStylesRowColumn(int col, int fromRow, int toRow, string targetCellStyle)
        {
            if (fromRow > toRow)
            {
                throw new ArgumentException($"fromRow {fromRow} should be less or equal to toRow {toRow}");
            }

            using (var range = GetRange(fromRow, col, toRow, col))
            {
                range.Value.Style = targetCellStyle;
            }
        }

        void FlushCellNumberFormatRowColumn(int col, int fromRow, int toRow, string targetNumberFormat)
        {
            if (fromRow > toRow)
            {
                throw new ArgumentException($"fromRow {fromRow} should be less or equal to toRow {toRow}");
            }

            using (var range = GetRange(fromRow, col, toRow, col))
            {
                range.Value.NumberFormat = targetNumberFormat;
            }
        }

        /// <summary>
        /// The stored row extent, capped at Excel's row limit; for example, StoredRows of 2,000,000
        /// flushes only 1,048,576 rows.
        /// </summary>
        int MaxRowsToFlush { get => Math.Min(this.StoredRows, MaxValidExcelRows); }

        private void FlushCellValues()
        {
            var rows = MaxRowsToFlush;
            using (var range = GetRange(1, 1, rows, this.StoredColumns))
            {
                // The zero-based array covers the whole stored extent, so cells that were never
                // written are sent as null in the same assignment.
                var data = new object[rows, this.StoredColumns];

                for (int row = 1; row <= rows; row++)
                {
                    for (int col = 1; col <= this.StoredColumns; col++)
                    {
                        data[row - 1, col - 1] = this.AsObject(row, col);
                    }
                }

                range.Value.Value = System.Reflection.Missing.Value;
                // One Value assignment sends the whole block in a single COM call instead of one
                // call per cell.
                range.Value.Value = data;
            }
        }

        public void WriteLine()
        {
            Row++;
            Column = 1;
        }

        /// <summary>
        /// Stores the value at the cursor and runs the format callback before Column++, so a
        /// callback that reads Row and Column, as every caller here does, marks the same cell as
        /// the value.
        /// </summary>
        void WriteAndStoreField<T>(T value, Action<int,int> excelCellFormatAction = null)
        {
            _cachedValues[Row, Column] = value;
            if(excelCellFormatAction != null)
            {
                excelCellFormatAction(Row, Column);
            }


            // The extents only grow, so moving the cursor back and writing at a smaller Row or
            // Column leaves them unchanged.
            StoredRows = Math.Max(StoredRows, Row);
            StoredColumns = Math.Max(StoredColumns, Column);
            Column++;
        }

        /// <summary>
        /// Write data to the Excel worksheet without any formatting
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="s"></param>
        public void WriteField<T>(T s) 
        {
            WriteAndStoreField(s);
        }

        /// <summary>
        /// Write data to the Excel worksheet in bold and with a fill
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="s"></param>
        public void WriteFieldBold<T>(T s)
        {
            WriteAndStoreField(s, (row, column) => {
                // FlushCellBold only needs the key. The shared empty string gives every bold cell
                // the same marker, so adjacent bold cells merge into one range.
                _cellBold[Row, Column] = string.Empty;
            });
        }


        /// <summary>
        /// Resets the cursor, the extents and all buffers; cells already flushed to the sheet are
        /// left as they are.
        /// </summary>
        public void Clear()
        {
            Row = 1;
            Column = 1;
            StoredRows = 1;
            StoredColumns = 1;

            _cachedValues.Clear();
            _cellStyle.Clear();
            _cellNumberFormat.Clear();
            _cellBold.Clear();
        }

        public void WriteCurrency(double d)
        {
            WriteAndStoreField(d, (row, column) =>
            {
                // Currency is applied as a named cell style rather than a number format, so it
                // goes to the style buffer.
                _cellStyle[Row, Column] = "Currency";
            });
        }

        public void WritePercentage(double d)
        {
            WriteAndStoreField(d, (row, column) =>
            {
                _cellNumberFormat[Row, Column] = "0.00%";
            });
        }

        public void WriteScientific(double d)
        {
            WriteAndStoreField(d, ((row, column) =>
            {
                _cellNumberFormat[Row, Column] = "0.00000000000000000000E+00";
            }));
        }

        public void WriteField(TimeSpan t)
        {
            // Written as text with no zero padding; for example, 1 h 5 min 9 s becomes "1:5:9".
            string value = $"{t.Hours}:{t.Minutes}:{t.Seconds}";
            WriteField(value);
        }

        public void WriteField(DateTime dt)
        {
            // Stored as an OLE Automation date double so Excel holds a date serial while the
            // number format controls how it looks; AsDouble returns that serial.
            WriteAndStoreField(dt.ToOADate(), (row, column) =>
            {
                _cellNumberFormat[Row, Column] = "dddd, DD/MM/YYYY";
            });
        }

        public string AsString(int row, int column)
        {
            object o = AsObject(row, column);
            if (o == null)
            {
                return null;
            }
            else
            {
                // Strings come back as stored, and other values go through ToString; for example,
                // the double 2.5 gives "2.5" in a culture that uses a dot separator.
                return o as string ?? o.ToString();
            }
        }

        private object AsObject(int row, int column)
        {
            if (_cachedValues.ContainsKey(row, column))
            {
                return _cachedValues[row, column];
            }
            return null;
        }


        //
        // Iterate over a given row looking for the minimum and maximum values
        // This works only for double values, because ... time is precious
        // This could very easily be extended to other values (see Excel.COUNTA), but time is precious.
        //
        public void FindColumnRange(int row, out double minimum, out double maximum)
        {
            // NaN in both outputs means the row is outside the stored extent or holds no cell that
            // AsDouble can read as a number.
            minimum = double.NaN;
            maximum = double.NaN;

            if (row < 1 || row > this.StoredRows)
            {
                return;
            }
            for (int col = 1; col <= this.StoredColumns; col++)
            {
                // For example, a row holding "Name", 3 and 7.5 gives a minimum of 3 and a maximum
                // of 7.5, because the text cell reads as NaN and is skipped.
                var d = this.AsDouble(row, col);

                if (!double.IsNaN(d))
                {
                    if (double.IsNaN(minimum))
                    {
                        minimum = maximum = d;
                    }
                    else
                    {
                        minimum = Math.Min(minimum, d);
                        maximum = Math.Max(maximum, d);
                    }
                }
            }
        }

        public double AsDouble(int row, int column)
        {
            object o = AsObject(row, column);
            if (o == null)
            {
                return double.NaN;
            }
            if (o is double d)
            {
                return d;
            }
            // Values that are not doubles, such as the int 3 or the string "3", are parsed from
            // their ToString text using the current culture.
            if (double.TryParse(o.ToString(), out double result))
            {
                return result;
            }
            return double.NaN;
        }

        public void AddWorksheetSortFilter()
        {
            // Activation is needed because SplitRow and FreezePanes act on the application's
            // active window, not on this sheet directly.
            _sheet.Activate();
            _sheet.Application.ActiveWindow.SplitRow = 1;
            _sheet.Application.ActiveWindow.FreezePanes = true;
            // The top row is frozen on every call, but the filter is added only when rows have
            // been stored below the header.
            if (this.StoredRows <= 1)
            {
                return;
            }

            using (var sheetRows = new DisposableComObject<Range>(_sheet.Rows))
            {
                using (DisposableComObject<Range> headerRow = new DisposableComObject<Range>(sheetRows.Value[1, Type.Missing]))
                {
                    headerRow.Value.AutoFilter(1, Type.Missing, XlAutoFilterOperator.xlAnd, Type.Missing, true);
                    headerRow.Value.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                }
            }
        }

        DisposableComObject<Range> GetRange(int row, int column)
        {
            Range xlRange = (Range)_sheet.Cells[row, column];
            return new DisposableComObject<Range>(xlRange);
        }

        /// <summary>
        /// Builds a rectangle from its two corner cells and releases the corner wrappers before
        /// returning; the caller owns the returned range and must dispose it.
        /// </summary>
        DisposableComObject<Range> GetRange(int startRow, int startColumn, int endRow, int endColumn)
        {
           using(var startRange = GetRange(startRow,startColumn))
            {
                using( var endRange = GetRange(endRow,endColumn))
                {
                    return new DisposableComObject<Range>(_sheet.Range[startRange.Value, endRange.Value]);
                }
            }
        }

        public void AutoFitSheetColumns()
        {
            using( var columnsCollection = new DisposableComObject<Range>(_sheet.Columns))
            {
                columnsCollection.Value.AutoFit();
            }
        }

        public int FindColumnHeaderIndex(string headerToLookFor)
        {
            // Compares against the buffered row 1 text, not the sheet, and returns a 1-based
            // column, or 0 when no header matches.
            for(int cc = 1; cc <= this.StoredColumns; cc++)
            {
                if (this.AsString(1, cc) == headerToLookFor)
                {
                    return cc;
                }
            }
            return 0;
        }
    }
}
