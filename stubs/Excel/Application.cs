// Stands in for Excel as 012 (Rendario.Applications.NanoMineral.Report.Export) drives it through
// Microsoft.Office.Interop.Excel: a hidden Excel whose workbooks, sheets, cells, number formats, styles, fonts,
// fills, frozen panes, auto-filters and column widths are kept in ClosedXML workbooks and written to .xlsx by
// SaveAs. It declares only the members 012 calls. This Excel holds no licence: closing a workbook, the step
// 012's installation probe calls its licence check, always fails (see Workbook.Close).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate
    {
        xlWBATWorksheet = -4167,
    }

    public enum XlAutoFilterOperator
    {
        xlAnd = 1,
    }

    public enum XlHAlign
    {
        xlHAlignLeft = -4131,
    }

    /// <summary>
    /// One running (hidden) Excel: its open workbooks and the window of the sheet last activated.
    /// </summary>
    public class Application
    {
        /// <summary>The error Excel reports through COM for a call it cannot carry out.</summary>
        internal const int ExcelError = unchecked((int)0x800A03EC);

        internal Worksheet ActiveSheet;

        private readonly Window _window;

        public Application()
        {
            Workbooks = new Workbooks(this);
            _window = new Window(this);
        }

        public bool DisplayAlerts { get; set; }

        public bool Visible { get; set; }

        /// <summary>Where SaveAs puts a workbook given a bare file name: the user's documents folder.</summary>
        public string DefaultFilePath => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        public Workbooks Workbooks { get; }

        /// <summary>The window of the active sheet; none before a sheet was activated.</summary>
        public Window ActiveWindow => ActiveSheet == null ? null : _window;

        /// <summary>Ends this Excel: its workbooks are dropped unsaved.</summary>
        public void Quit()
        {
            Workbooks.CloseAll();
            ActiveSheet = null;
        }
    }

    public class Workbooks
    {
        private readonly Application _application;
        private readonly List<Workbook> _workbooks = new List<Workbook>();

        internal Workbooks(Application application)
        {
            _application = application;
        }

        /// <summary>A new workbook of one worksheet, as the worksheet template gives.</summary>
        public Workbook Add(object Template)
        {
            if (!(Template is XlWBATemplate.xlWBATWorksheet))
            {
                throw new COMException($"Add: template {Template} is not a worksheet template", Application.ExcelError);
            }
            var workbook = new Workbook(_application);
            _workbooks.Add(workbook);
            return workbook;
        }

        internal void CloseAll()
        {
            _workbooks.ForEach(w => w.Drop());
            _workbooks.Clear();
        }
    }

    /// <summary>
    /// The window of the active sheet: the row above which panes are split, and whether they are frozen there.
    /// </summary>
    public class Window
    {
        private readonly Application _application;

        internal Window(Application application)
        {
            _application = application;
        }

        public int SplitRow { get; set; }

        /// <summary>Freezes the panes at SplitRow (the rows above it stay in view), or unfreezes them.</summary>
        public bool FreezePanes
        {
            set
            {
                var view = _application.ActiveSheet.Sheet.SheetView;
                if (value)
                {
                    view.FreezeRows(SplitRow);
                }
                else
                {
                    view.SplitRow = 0;
                }
            }
        }
    }
}
