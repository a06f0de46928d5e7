// Stand-in plumbing for the Excel exports of DevExpress WinForms (grid ExportToXlsx, printing
// ExportToXls/ExportToXlsx): writes lines of texts to the first sheet of a workbook with NPOI.
using System.Globalization;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraPrinting
{
    internal static class SheetWriter
    {
        /// <summary>Writes the lines to the first sheet (.xlsx or .xls); a text that parses as a
        /// number in the current culture becomes a numeric cell.</summary>
        internal static void Write(string fileName, IList<string[]> lines, bool xlsx)
        {
            IWorkbook book = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r < lines.Count; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < lines[r].Length; c++)
                {
                    ICell cell = row.CreateCell(c);
                    if (double.TryParse(lines[r][c], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out double number))
                        cell.SetCellValue(number);
                    else
                        cell.SetCellValue(lines[r][c]);
                }
            }
            using (var file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(file);
        }
    }
}
