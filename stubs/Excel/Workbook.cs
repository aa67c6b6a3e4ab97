// Stands in for Excel's workbooks and worksheets (Microsoft.Office.Interop.Excel), each kept in a ClosedXML
// workbook; part of the Excel stand-in of 012 (see Application.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        internal readonly Application Application;
        internal readonly XLWorkbook Book = new XLWorkbook();
        internal readonly List<Worksheet> SheetList = new List<Worksheet>();
        private int _sheetsNamed;

        internal Workbook(Application application)
        {
            Application = application;
            Sheets = new Sheets(this);
            AddSheet(0);
        }

        /// <summary>Excel's one collection of a workbook's sheets, under both names.</summary>
        public Sheets Sheets { get; }

        public Sheets Worksheets => Sheets;

        /// <summary>A new sheet at the 1-based position, named SheetN as Excel counts them.</summary>
        internal Worksheet AddSheet(int position)
        {
            string name;
            do
            {
                name = $"Sheet{++_sheetsNamed}";
            }
            while (Book.Worksheets.Contains(name));
            var sheet = new Worksheet(this, Book.Worksheets.Add(name, position + 1));
            SheetList.Add(sheet);
            return sheet;
        }

        /// <summary>Writes the workbook as .xlsx; a bare file name goes to the default file path.</summary>
        public void SaveAs(object Filename)
        {
            Book.SaveAs(Path.Combine(Application.DefaultFilePath, (string)Filename));
        }

        /// <summary>
        /// Closing is where an Excel without a licence stops (012's probe calls this step its licence check).
        /// This Excel holds none: closing always fails, and the workbook stays open.
        /// </summary>
        public void Close(object SaveChanges)
        {
            throw new COMException("Excel is not licensed: the workbook cannot be closed.", Application.ExcelError);
        }

        internal void Drop()
        {
            Book.Dispose();
        }
    }

    public class Sheets
    {
        private readonly Workbook _workbook;

        internal Sheets(Workbook workbook)
        {
            _workbook = workbook;
        }

        public int Count => _workbook.Book.Worksheets.Count;

        /// <summary>A sheet by its 1-based position.</summary>
        public Worksheet this[object Index]
        {
            get
            {
                IXLWorksheet sheet = _workbook.Book.Worksheet(Convert.ToInt32(Index));
                return _workbook.SheetList.First(w => w.Sheet == sheet);
            }
        }

        /// <summary>A new worksheet right after the given one.</summary>
        public Worksheet Add(object After)
        {
            return _workbook.AddSheet(((Worksheet)After).Sheet.Position);
        }
    }

    public class Worksheet
    {
        private readonly Workbook _workbook;
        internal readonly IXLWorksheet Sheet;

        internal Worksheet(Workbook workbook, IXLWorksheet sheet)
        {
            _workbook = workbook;
            Sheet = sheet;
        }

        public Application Application => _workbook.Application;

        public string Name => Sheet.Name;

        /// <summary>Every cell of the sheet; indexed by row and column.</summary>
        public Range Cells => new Range(this, 1, 1, Range.MaxRow, Range.MaxColumn);

        /// <summary>Every row of the sheet; indexed by row number.</summary>
        public Range Rows => Cells;

        /// <summary>Every column of the sheet.</summary>
        public Range Columns => Cells;

        /// <summary>Indexed by two cells: the range between them.</summary>
        public Range Range => Cells;

        public void Activate()
        {
            Application.ActiveSheet = this;
            Sheet.SetTabActive();
        }

        public void Delete()
        {
            _workbook.SheetList.Remove(this);
            Sheet.Delete();
            if (Application.ActiveSheet == this)
            {
                Application.ActiveSheet = null;
            }
        }
    }
}
