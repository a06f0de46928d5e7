using System.Globalization;
using NPOI.SS.UserModel;
using WELROFEN.PivotChartNet;

public class ExcelTests
{
    /// <summary>The toolbar's Start Excel button exports the grid, opens it in (the stand-in of)
    /// Excel, fits the columns, shows Excel and hides the "Starting Excel..." window again; on a
    /// new account too, whose local application data folder (Mono: $XDG_DATA_HOME) is not there yet.</summary>
    [Fact]
    public void StartExcel_button_opens_the_grid_in_Excel()
    {
        var changed = new List<string>();
        var pc = TestHost.CreatePopulated(out Form form, changed);
        string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "share"));
        try
        {
            Excel.Application.LastCreated = null;
            TestHost.Item(pc, "btnTBStartExcel").PerformClick();

            var excel = Excel.Application.LastCreated;
            Assert.True(excel.Visible);
            Assert.True(excel.ActiveSheet.ColumnsFitted);
            var rows = excel.ActiveSheet.Sheet.Cast<IRow>().Select(row => string.Join(",", row.Cells.Select(cell =>
                cell.CellType == CellType.Numeric ? cell.NumericCellValue.ToString(CultureInfo.InvariantCulture) : cell.StringCellValue)));
            Assert.Equal("Region,2020 | Sales,2021 | Sales,Grand Total | Sales\nNorth,10,20,30\nSouth,35,40,75\nGrand Total,45,60,105", string.Join("\n", rows));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => TestHost.Descendants(f).Any(c => c.Text.StartsWith("Starting Excel")));
            Assert.Contains("ExcelStarted: 1", changed);
        }
        finally
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
            form.Dispose();
        }
    }
}
