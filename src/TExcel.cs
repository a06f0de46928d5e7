using Microsoft.VisualBasic;

namespace WELROFEN.Excel
{
    /// <summary>
    /// Drives Excel late-bound through its automation object, created by ProgId with
    /// Interaction.CreateObject (Type.GetTypeFromProgID is not implemented on Mono, while
    /// CreateObject also finds a class with that ProgId in the program's own assemblies, such as
    /// the stand-in in stubs/).
    /// </summary>
    public class TExcel
    {
        private readonly dynamic excel = Interaction.CreateObject("Excel.Application");

        /// <summary>Opens <paramref name="fileName"/> as a workbook, links not updated.</summary>
        public void Open(string fileName, bool readOnly)
        {
            excel.Workbooks.Open(fileName, 0, readOnly);
        }

        /// <summary>Fits the width of the used columns of the active sheet to their contents.</summary>
        public void AutoFit()
        {
            excel.ActiveSheet.UsedRange.Columns.AutoFit();
        }

        /// <summary>Shows or hides Excel's window.</summary>
        public bool Visible
        {
            set { excel.Visible = value; }
        }
    }
}
