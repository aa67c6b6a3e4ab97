// Stands in for Excel's Range, Font and Interior (Microsoft.Office.Interop.Excel): a block of cells of a sheet
// whose values and formats go into the sheet's ClosedXML worksheet; part of the Excel stand-in of 012 (see
// Application.cs).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        internal const int MaxRow = 1048576;
        internal const int MaxColumn = 16384;

        /// <summary>The number formats of Excel's built-in number styles, by style name.</summary>
        private static readonly Dictionary<string, int> NumberStyles = new Dictionary<string, int>
        {
            ["Normal"] = 0, ["Comma"] = 43, ["Comma [0]"] = 41, ["Currency"] = 44, ["Currency [0]"] = 42, ["Percent"] = 9,
        };

        private readonly Worksheet _worksheet;
        private readonly int _firstRow, _firstColumn, _lastRow, _lastColumn;

        internal Range(Worksheet worksheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            _worksheet = worksheet;
            _firstRow = firstRow;
            _firstColumn = firstColumn;
            _lastRow = lastRow;
            _lastColumn = lastColumn;
        }

        private IXLRange Cells => _worksheet.Sheet.Range(_firstRow, _firstColumn, _lastRow, _lastColumn);

        /// <summary>
        /// Two ranges: the block between them. A row and a column (1-based within this range): that cell. A row
        /// with the column missing: that row of this range.
        /// </summary>
        public Range this[object RowIndex, object ColumnIndex]
        {
            get
            {
                if (RowIndex is Range first && ColumnIndex is Range last)
                {
                    return new Range(_worksheet, Math.Min(first._firstRow, last._firstRow), Math.Min(first._firstColumn, last._firstColumn),
                        Math.Max(first._lastRow, last._lastRow), Math.Max(first._lastColumn, last._lastColumn));
                }
                int row = _firstRow + Convert.ToInt32(RowIndex) - 1;
                if (ColumnIndex is Missing)
                {
                    return new Range(_worksheet, row, _firstColumn, row, _lastColumn);
                }
                int column = _firstColumn + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(_worksheet, row, column, row, column);
            }
        }

        /// <summary>
        /// Missing clears the cells; a 2-D array fills them from its first element on; any other value goes
        /// into every cell.
        /// </summary>
        public object Value
        {
            set
            {
                if (value is Missing)
                {
                    Cells.Clear(XLClearOptions.Contents);
                }
                else if (value is object[,] data)
                {
                    int rows = Math.Min(data.GetLength(0), _lastRow - _firstRow + 1);
                    int columns = Math.Min(data.GetLength(1), _lastColumn - _firstColumn + 1);
                    for (int row = 0; row < rows; row++)
                    {
                        for (int column = 0; column < columns; column++)
                        {
                            _worksheet.Sheet.Cell(_firstRow + row, _firstColumn + column).Value =
                                CellValue(data[data.GetLowerBound(0) + row, data.GetLowerBound(1) + column]);
                        }
                    }
                }
                else
                {
                    Cells.Value = CellValue(value);
                }
            }
        }

        private static XLCellValue CellValue(object value)
        {
            switch (value)
            {
                case null:
                    return Blank.Value;
                case string text:
                    return text;
                case bool flag:
                    return flag;
                case DateTime date:
                    return date;
                case IConvertible number:
                    return number.ToDouble(null);
                default:
                    return value.ToString();
            }
        }

        public object NumberFormat
        {
            set { Cells.Style.NumberFormat.Format = (string)value; }
        }

        /// <summary>A named cell style; Excel's built-in number styles carry their number format.</summary>
        public object Style
        {
            set
            {
                if (!NumberStyles.TryGetValue((string)value, out int numberFormatId))
                {
                    throw new COMException($"The workbook has no style named '{value}'.", Application.ExcelError);
                }
                Cells.Style.NumberFormat.NumberFormatId = numberFormatId;
            }
        }

        public Font Font => new Font(Cells);

        public Interior Interior => new Interior(Cells);

        public object HorizontalAlignment
        {
            set
            {
                if (!(value is XlHAlign.xlHAlignLeft))
                {
                    throw new COMException($"HorizontalAlignment: {value} is not an alignment", Application.ExcelError);
                }
                Cells.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
            }
        }

        /// <summary>
        /// Puts filter drop-downs on this range's top row over the block of data below it (from the top row
        /// to the last row used, across the columns used). No criterion is set: 012 asks for the drop-downs alone.
        /// </summary>
        public object AutoFilter(object Field, object Criteria1, XlAutoFilterOperator Operator, object Criteria2, object VisibleDropDown)
        {
            IXLRange used = _worksheet.Sheet.RangeUsed();
            if (used == null || !(Criteria1 is Missing) || !(Criteria2 is Missing))
            {
                throw new COMException("AutoFilter method of Range class failed", Application.ExcelError);
            }
            _worksheet.Sheet.Range(_firstRow, Math.Max(_firstColumn, used.FirstColumn().ColumnNumber()),
                used.LastRow().RowNumber(), Math.Min(_lastColumn, used.LastColumn().ColumnNumber())).SetAutoFilter();
            return true;
        }

        /// <summary>Fits the width of each used column of this range to the contents of its cells here.</summary>
        public object AutoFit()
        {
            foreach (IXLColumn column in _worksheet.Sheet.ColumnsUsed().Where(c => c.ColumnNumber() >= _firstColumn && c.ColumnNumber() <= _lastColumn))
            {
                column.AdjustToContents(_firstRow, _lastRow);
            }
            return true;
        }
    }

    public class Font
    {
        private readonly IXLRange _cells;

        internal Font(IXLRange cells)
        {
            _cells = cells;
        }

        public object Bold
        {
            set { _cells.Style.Font.Bold = (bool)value; }
        }
    }

    public class Interior
    {
        private readonly IXLRange _cells;

        internal Interior(IXLRange cells)
        {
            _cells = cells;
        }

        /// <summary>The fill colour, as an OLE colour (0x00BBGGRR).</summary>
        public object Color
        {
            set
            {
                System.Drawing.Color color = ColorTranslator.FromOle(Convert.ToInt32(value));
                _cells.Style.Fill.BackgroundColor = XLColor.FromArgb(color.R, color.G, color.B);
            }
        }
    }
}
