// Stands in for Excel's automation object (ProgId "Excel.Application"), which WELROFEN.Excel.TExcel
// drives late-bound: Workbooks.Open reads the file with NPOI, the column fitting and Visible are
// kept as state. Nothing is shown.
using System.Runtime.InteropServices;
using NPOI.SS.UserModel;

namespace Excel
{
    /// <summary>Excel itself: its workbooks, the active sheet and whether it is shown.</summary>
    [ComVisible(true)]
    [ProgId("Excel.Application")]
    public class Application
    {
        /// <summary>The instance made last, for the tests to look at.</summary>
        internal static Application LastCreated;

        public Application()
        {
            Workbooks = new Workbooks(this);
            LastCreated = this;
        }

        public Workbooks Workbooks { get; }

        /// <summary>The first sheet of the workbook opened last.</summary>
        public Worksheet ActiveSheet { get; internal set; }

        public bool Visible { get; set; }
    }

    /// <summary>The open workbooks.</summary>
    public class Workbooks
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>Reads the workbook from the file (a broken file throws) and makes its first sheet active.</summary>
        public void Open(string fileName, object updateLinks, bool readOnly)
        {
            using (var stream = File.OpenRead(fileName))
            {
                application.ActiveSheet = new Worksheet(WorkbookFactory.Create(stream).GetSheetAt(0));
            }
        }
    }

    /// <summary>A sheet of an open workbook.</summary>
    public class Worksheet
    {
        internal Worksheet(ISheet sheet)
        {
            Sheet = sheet;
        }

        internal ISheet Sheet { get; }

        /// <summary>True once the used columns were fitted to their contents.</summary>
        internal bool ColumnsFitted { get; set; }

        /// <summary>The used columns (Columns of the used range), to fit.</summary>
        public Range UsedRange => new Range(this);
    }

    /// <summary>The used range of a sheet; Columns is the range itself.</summary>
    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public Range Columns => this;

        public void AutoFit()
        {
            sheet.ColumnsFitted = true;
        }
    }
}
