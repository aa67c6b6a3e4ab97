/*
 * Drives a hidden Excel instance through COM and keeps every workbook and worksheet wrapper it
 * creates so they can all be released together. A static background task starts when the type is
 * first used and checks whether Excel can start, save a workbook and close it. The constructor
 * waits for that result, throws if the check failed, then starts its own Excel instance with one
 * workbook. Worksheets are added to the last workbook, and each one gets a single cached
 * ExcelWorkSheetWriter that buffers its data. Dispose releases the wrappers newest first, then
 * quits and releases Excel.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Rendario.Applications.NanoMineral.Report.Export
{
    // https://docs.microsoft.com/en-us/visualstudio/vsto/how-to-save-a-workbook-by-using-visual-csharp
    // https://docs.microsoft.com/en-us/visualstudio/vsto/how-to-customize-chart-appearance-for-excel-by-using-visual-basic-and-visual-csharp
    // https://docs.microsoft.com/en-us/visualstudio/vsto/how-to-apply-formatting-to-worksheets-to-improve-readability
    public class ExcelApplication : IDisposable
    {
        /// <summary>
        /// Result of the startup check: Valid is true only when all three stages succeeded, and
        /// ErrorMessage names the first stage that failed.
        /// </summary>
        class ExcelInstallation { public bool Valid { get; set; }  public string ErrorMessage { get; set; } }

        /// <summary>
        /// Assigned once by the static constructor, and every read of ExcelInstalled waits on it,
        /// so callers block only until the check has finished once.
        /// </summary>
        static Task<ExcelInstallation> ExcelInstalledTask;

       

        static ExcelApplication()
        {
            // Each stage sets its flag only after its Excel calls return, so the catch block can
            // tell how far the check got from the first flag still false. For example, if SaveAs
            // throws, excelOk is true and provisionalOk is false, which gives the sign-in message.
            ExcelInstalledTask = Task.Run(() =>
           {
               bool excelOk = false, provisionalOk = false, licenseOk = false;

               string msg = "Office Installation is Valid";
               string testFileName = "ExcelTestFile.xlsx";
               string defaultFilePath = "";

               try
               {
                   using (var currentExcel = CreateExcelApplication())
                   {
                       currentExcel.Value.DisplayAlerts = false;
                       excelOk = true;
                       // This is captured before any later step can throw, so the cleanup below
                       // knows which folder to check for the test file.
                       defaultFilePath = currentExcel.Value.DefaultFilePath;
                       // using Office 365, if we are not signed in, we will get an exception from this merhod - proving that Excel was installed.
                       // Adding one worksheet does not make Excel visible
                       using (var workbook = new DisposableComObject<Workbook>(currentExcel.Value.Workbooks.Add(XlWBATemplate.xlWBATWorksheet)))
                       {
                           // provisional license check
                           DisposableComObject<Worksheet> worksheet = new DisposableComObject<Worksheet>(workbook.Value.Sheets[workbook.Value.Sheets.Count]);
                           worksheet.Value.Activate();
                           // These are the same active-window calls that
                           // ExcelWorkSheetWriter.AddWorksheetSortFilter makes, and SaveAs then
                           // writes the test file that is deleted further down.
                           worksheet.Value.Application.ActiveWindow.SplitRow = 1;
                           worksheet.Value.Application.ActiveWindow.FreezePanes = true;
                           workbook.Value.SaveAs(testFileName);
                           provisionalOk = true;
                           //normal license check
                           workbook.Value.Close(false);
                           licenseOk = true;
                       }
                       currentExcel.Value.Quit();
                   }
               }
               catch (Exception)
               {
                   if(!excelOk)
                   {
                       msg = "You must have Excel 2010 or later installed in order to export data to excel";
                   }
                   else if( !provisionalOk)
                   {
                        msg = "You must be signed into Office365 to export data";
                   }
                   else if (!licenseOk)
                   {
                        msg = "You must have licensed Excel in order to export data to excel";
                   }
               }

               // This runs whether or not the check threw, so a test file saved before a later
               // failure is still removed.
               if (excelOk && File.Exists(Path.Combine(defaultFilePath, testFileName)))
               {
                   File.Delete(Path.Combine(defaultFilePath, testFileName));
               }

               // If an exception happens after all three flags are set, Valid stays true and the
               // default message is kept.
               return (new ExcelInstallation() { Valid = excelOk && licenseOk && provisionalOk, ErrorMessage = msg });
           });
        }

        /// <summary>
        /// Blocks the calling thread until the startup check task has completed.
        /// </summary>
        public static (bool Installed,string ErrorMessage) ExcelInstalled
        {
             get
            {
                ExcelInstalledTask.Wait();
                return (ExcelInstalledTask.Result.Valid, ExcelInstalledTask.Result.ErrorMessage);
            }
        }


        static DisposableComObject<Microsoft.Office.Interop.Excel.Application> CreateExcelApplication()
        {
            return new DisposableComObject<Microsoft.Office.Interop.Excel.Application>(new Microsoft.Office.Interop.Excel.Application());
        }

        /// <summary>
        /// The Excel instance this object drives, created in the constructor and released last in
        /// Dispose, after the tracked workbooks and worksheets.
        /// </summary>
        DisposableComObject<Microsoft.Office.Interop.Excel.Application> _excelApplication;


        /// <summary>
        /// Holds every workbook and worksheet wrapper in creation order so Dispose can release them
        /// newest first; _workbooks and _worksheets hold the same wrappers for lookup.
        /// </summary>
        List<System.IDisposable> _comObjectsToDispose = new List<IDisposable>();
        List<DisposableComObject<Workbook>> _workbooks = new List<DisposableComObject<Workbook>>();
        List<DisposableComObject<Worksheet>> _worksheets = new List<DisposableComObject<Worksheet>>();
        /// <summary>
        /// Keeps one writer per worksheet, keyed by the Worksheet reference, so buffered cell data
        /// survives between GetWorksheetWriter calls.
        /// </summary>
        Dictionary<Worksheet, ExcelWorkSheetWriter> _worksheetWriterCache = new Dictionary<Worksheet, ExcelWorkSheetWriter>();
        bool _disposedValue = false;


        /// <summary>
        /// Create a ExcelApplication wrapper instance.  This class encapsulates working with Excel as a COM object.  It makes sure all
        /// com objects get released properly to avoid leading the Excel the invisible process
        /// </summary>
        public ExcelApplication()
        {
            // ExcelInstalled blocks until the background check is done, so the first construction
            // can wait while Excel is started and closed once.
            if (!ExcelInstalled.Installed)
            {
                throw new NotSupportedException(ExcelInstalled.ErrorMessage);
            }
            _excelApplication = CreateExcelApplication();
            _excelApplication.Value.DisplayAlerts = false;
            _excelApplication.Value.Visible = false;

            // The new workbook's own first sheet is not added to _worksheets, so WorkSheetCount
            // stays 0 until AddWorkSheet is called.
            AddWorkbook();
        }

        /// <summary>
        /// The constructor always adds one workbook, so this list is non-empty until Dispose, and
        /// with a single workbook that workbook is returned.
        /// </summary>
        public Workbook ActiveWorkbook { get { return _workbooks.Last().Value; } }

        public int WorkSheetCount { get => _worksheets.Count; }

        void AddWorkbook()
        {
            var ret = new DisposableComObject<Workbook>(_excelApplication.Value.Workbooks.Add(XlWBATemplate.xlWBATWorksheet));
            _workbooks.Add(ret);
            _comObjectsToDispose.Add(ret);
        }

        /// <summary>
        /// The index is zero-based over the worksheets added through AddWorkSheet, in the order
        /// they were added.
        /// </summary>
        public Worksheet Sheets(int index)
        {
            if (index >= _worksheets.Count)
            {
                throw new IndexOutOfRangeException($"You asked for worksheet {index} but only {_worksheets.Count - 1} are available");
            }
            return _worksheets[index].Value;
        }

        public Worksheet FindWorksheetByName(string sheetName)
        {
            // Searches only the tracked worksheets and returns null when no name matches exactly.
            return _worksheets.Where(s => s.Value.Name == sheetName).Select(w => w.Value).FirstOrDefault();
        }

        public Worksheet AddWorkSheet()
        {
            return AddWorkSheet(ActiveWorkbook);
        }

        Worksheet AddWorkSheet(Workbook workBook)
        {

            // Only workbooks created by this object are accepted, because their wrappers are
            // already owned here; the new sheet goes after the workbook's current last sheet.
            if(_workbooks.Where(o => o.Value == workBook).Any())
            {
                DisposableComObject<Worksheet> ret = new DisposableComObject<Worksheet>(workBook.Worksheets.Add(After: workBook.Sheets[workBook.Sheets.Count]));
                _comObjectsToDispose.Add(ret);
                _worksheets.Add(ret);
                // Creating the writer here means GetWorksheetWriter always finds it in the cache
                // for sheets added this way.
                CreateWorkSheetWriter(ret.Value);
                return ret.Value;
            }
            else
            {
                throw new KeyNotFoundException("Unable to find the supplied workbook in our cache of Excelw workbooks");
            }
        }

        public void DeleteWorkSheet(Worksheet worksheet)
        {
            var mySheet = _worksheets.FirstOrDefault(o => o.Value == worksheet);

            
            // Sheets that were not added through this object are ignored, so this method never
            // asks Excel to delete them.
            if (mySheet != null)
            {
                _worksheets.Remove(mySheet);
                worksheet.Delete();
            }
        }

        ExcelWorkSheetWriter CreateWorkSheetWriter(Worksheet worksheet)
        {
            var ret = new ExcelWorkSheetWriter(worksheet);
            _worksheetWriterCache[worksheet] = ret;
            return ret;
        }

        /// <summary>
        /// Returns the same writer for a sheet on every call, so data written through it
        /// accumulates until FlushToExcel. Sheets that are not tracked raise KeyNotFoundException.
        /// </summary>
        public ExcelWorkSheetWriter GetWorksheetWriter(Worksheet worksheet)
        {
            if(_worksheetWriterCache.TryGetValue(worksheet, out ExcelWorkSheetWriter ret))
            {
                return ret;
            }
            else
            {
                if (_worksheets.Where(o => o.Value == worksheet).Any())
                {
                    return CreateWorkSheetWriter(worksheet);
                }
                else
                {
                    throw new KeyNotFoundException("Unable to find the supplied worksheet in our cache of Excel worksheets");
                }
            }
        }


        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                // Reversing releases the newest wrappers first; for example, a list of workbook,
                // sheet A, sheet B is released as B, A, then the workbook.
                _comObjectsToDispose.Reverse();
                _comObjectsToDispose.ForEach(o => o.Dispose());
                // Excel is quit only after the tracked wrappers are released, and the application
                // wrapper is released last.
                _excelApplication?.Value.Quit();
                _excelApplication?.Dispose();
                _excelApplication = null;
                // Clearing the references and setting the flag makes a second Dispose, or the
                // finalizer after an explicit Dispose, do nothing.
                _workbooks = null;
                _worksheets = null;
                _comObjectsToDispose = null;
                _worksheetWriterCache = null;
                _disposedValue = true;
            }
        }


        ~ExcelApplication()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
