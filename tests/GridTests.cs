/*
 * Tests drive a PivotChartNet control through IPivotChartNet on a shown form and read the results
 * back as text. Each test goes through Run, which builds the form and control, populates it from
 * TestHost's layout or the three-region one, pumps messages, runs the test body and then disposes
 * the form. Cells flattens the clipboard copy and Csv flattens the CSV export into one-line
 * strings, so whole grids can be compared at once. The Changed events land in a list that the test
 * owns, and Mouse feeds the grid mouse messages aimed at the middle of a chosen cell.
 */
using System.Collections.Generic;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using WELROFEN.PivotChartNet;

/// <summary>
/// The pivot grid's jobs as the host drives them through IPivotChartNet, read back as the host
/// sees them (the copied cells, the exported files, the Changed events); then the rules of the
/// pivot they rest on, on TestHost's table: North 2020 10, North 2021 20, South 2020 30 and 5,
/// South 2021 40 (Region in rows, Year in columns, the sum of Sales).
/// </summary>
public class GridTests
{
    /// <summary>All cells as CopyToClipboard copies them, cells joined by ',' and rows by '|'.</summary>
    private static string Cells(IPivotChartNet pc)
    {
        // The copy covers only the selection, so everything is selected first. Then tabs become
        // ',' and CRLFs become '|', so "10\t20\t30\r\n35…" reads "10,20,30|35…".
        pc.SelectAllCells();
        return TestHost.Copied((PivotChartNet)pc).Replace("\t", ",").Replace("\r\n", "|");
    }

    /// <summary>The grid as ExportToCSV writes it, lines joined by '\n'.</summary>
    private static string Csv(IPivotChartNet pc)
    {
        // GetTempFileName creates the file, and the export writes into it. ReadAllLines splits on
        // any line end, so the file's line endings don't affect the comparison, and the finally
        // deletes the file even if the export throws.
        string file = Path.GetTempFileName();
        try
        {
            pc.ExportToCSV(file);
            return string.Join("\n", File.ReadAllLines(file));
        }
        finally { File.Delete(file); }
    }

    /// <summary>Regions North, South, East; Sales by region: East 20, North 6, South 50.</summary>
    private static object[,] ThreeRegions() => TestHost.Layout(
        new[] { "Region", "Year", "Sales" },
        new object[] { new[] { "North", "South", "East", "North" }, new[] { 2020, 2020, 2021, 2021 }, new[] { 5.0, 50.0, 20.0, 1.0 } },
        new[] { "row", "col", "data" },
        new[] { "", "", "sum" });

    /// <summary>
    /// A null layout falls back to TestHost.Layout(). The changed list is handed to Create, so
    /// events raised by Populate are recorded too, which is why some tests clear the list first.
    /// The using disposes the form even when an assertion fails.
    /// </summary>
    private static void Run(Action<PivotChartNet> test, object[,] layout = null, List<string> changed = null)
    {
        var control = TestHost.Create(out Form form, changed);
        using (form)
        {
            ((IPivotChartNet)control).Populate(layout ?? TestHost.Layout());
            // Lets the grid handle its pending messages after Populate, before the test reads
            // anything from it.
            Application.DoEvents();
            test(control);
        }
    }

    // The jobs, one test each

    [Fact]
    public void Populate_takes_areas_summary_types_and_sort_orders_from_the_layout()
    {
        var layout = TestHost.Layout();
        // Row 8 of the layout holds the sort order, row 2 the area and row 3 the summary type;
        // column 0 is Region, 1 Year and 2 Sales. The result puts Region descending with Year
        // nested in the rows and Sales taken as a max, so South 2020 is max(30, 5) = 30.
        layout[8, 0] = "descending";
        layout[2, 1] = "row";
        layout[3, 2] = "max";
        Run(pc => Assert.Equal(
            "Region,Year,Sales\nSouth,2020,30\nSouth,2021,40\nSouth Total,,40\nNorth,2020,10\nNorth,2021,20\nNorth Total,,20\nGrand Total,,40",
            Csv(pc)), layout);
    }

    [Fact]
    public void ExportToCSV_writes_the_headers_row_values_and_cells()
    {
        // Each column header joins the column value and the data field with " | ". South 2020 sums
        // 30 + 5 = 35, and the grand total is 45 + 60 = 105.
        Run(pc => Assert.Equal(
            "Region,2020 | Sales,2021 | Sales,Grand Total | Sales\nNorth,10,20,30\nSouth,35,40,75\nGrand Total,45,60,105", Csv(pc)));
    }

    [Fact]
    public void SetRowsArea_SetColumnsArea_SetDataArea_lay_the_grid_out_anew()
    {
        Run(control =>
        {
            IPivotChartNet pc = control;
            // Year goes into the rows descending, so 2021 comes first, and Region goes into the
            // columns. With max, 2020 South is max(30, 5) = 30, and the 2021 row total is max(20,
            // 40) = 40.
            pc.SetRowsArea(new[] { "Year" }, new[] { "descending" });
            pc.SetColumnsArea(new[] { "Region" }, new[] { "ascending" });
            pc.SetDataArea(new[] { "Sales" }, new[] { "max" }, new[] { "" }, new[] { "" }, new[] { "" });
            Assert.Equal("Year,North | Sales,South | Sales,Grand Total | Sales\n2021,20,40,40\n2020,10,30,30\nGrand Total,20,40,40", Csv(pc));
            Assert.Equal(new[] { "Year" }, pc.GetFieldNamesInArea("row"));
            Assert.Equal(new[] { "Region" }, pc.GetFieldNamesInArea("col"));
            Assert.Equal(new[] { "Sales" }, pc.GetFieldNamesInArea("data"));
        });
    }

    [Fact]
    public void SetArea_moves_a_field_and_reports_FieldAreaChanged_and_ResetAreas_empties_the_grid()
    {
        var changed = new List<string>();
        Run(control =>
        {
            IPivotChartNet pc = control;
            // Putting Year at index 1 of the rows nests it inside Region, which adds group rows
            // such as "North Total,,30".
            pc.SetArea("Year", "row", 1);
            Assert.Contains("FieldAreaChanged: Year, row", changed);
            Assert.Equal("Region,Year,Sales\nNorth,2020,10\nNorth,2021,20\nNorth Total,,30\nSouth,2020,35\nSouth,2021,40\nSouth Total,,75\nGrand Total,,105", Csv(pc));
            pc.ResetAreas();
            // After the reset every field sits in the filter area in layout order, while
            // FieldNames lists them in name order. With nothing in rows, columns or data, the CSV
            // is an empty header line followed by "Grand Total".
            Assert.Equal(new[] { "Region", "Year", "Sales" }, pc.GetFieldNamesInArea("filter"));
            Assert.Equal(new[] { "Region", "Sales", "Year" }, pc.FieldNames);
            Assert.Equal("\nGrand Total", Csv(pc));
        }, changed: changed);
    }

    [Fact]
    public void SetSummaryType_summarizes_anew_and_GetSummaryType_reads_it_back()
    {
        var changed = new List<string>();
        Run(pc =>
        {
            pc.SetSummaryType("Sales", "max");
            // The lower-case "sales" still finds the field, so the lookup here ignores case.
            Assert.Equal("max", pc.GetSummaryType("sales"));
            Assert.Contains("SummaryType: Sales, max", changed);
            // With max, South's 2020 cell is max(30, 5) = 30 and its total is max(30, 5, 40) = 40.
            Assert.Equal("10,20,20|30,40,40|30,40,40", Cells(pc));
        }, changed: changed);
    }

    [Fact]
    public void The_Summary_Type_menu_sets_the_focused_data_field()
    {
        var changed = new List<string>();
        Run(pc =>
        {
            // The menu item is reached through its private field. Sales is the only data field, so
            // the menu acts on Sales.
            TestHost.Member<ToolStripMenuItem>(pc, "mSummaryTypeMin").PerformClick();
            Assert.Contains("SummaryType: Sales, min", changed);
            // With min, South 2020 is min(30, 5) = 5, and the 2021 grand total is min(20, 40) =
            // 20.
            Assert.Equal("10,20,10|5,40,5|5,20,5", Cells(pc));
        }, changed: changed);
    }

    [Fact]
    public void A_custom_summary_takes_each_cell_from_the_CustomSummary_event_until_removed()
    {
        Run(control =>
        {
            IPivotChartNet pc = control;
            // The host's APL function: the range of the cell's values.
            control.CustomSummary += (function, arguments, data) => (int)(((double[])data).Max() - ((double[])data).Min());
            pc.AddCustomSummary("Range");
            // SetDataArea takes a summary type it does not know as a custom summary.
            pc.SetDataArea(new[] { "Sales" }, new[] { "Range" }, new[] { "" }, new[] { "" }, new[] { "" });
            // A zero shows as a blank (the format's third section).
            Assert.Equal(" , ,10|25, ,35|25,20,35", Cells(pc));
            // Switching to sum and back to the custom name restores the same cells. GetSummaryType
            // then reports "custom" rather than the name.
            pc.SetSummaryType("Sales", "sum");
            pc.SetSummaryType("Sales", "Range");
            Assert.Equal("custom", pc.GetSummaryType("Sales"));
            Assert.Equal(" , ,10|25, ,35|25,20,35", Cells(pc));
            // Removal takes the name in lower case. Afterwards the field reads back "average", and
            // the toolbar's drop-down no longer lists the name.
            pc.RemoveCustomSummary("range");
            Assert.Equal("average", pc.GetSummaryType("Sales"));
            Assert.DoesNotContain(TestHost.Member<ToolStripDropDownButton>(control, "btnTBSummaryType").DropDownItems.Cast<ToolStripItem>(), i => i.Text == "Range");
        });
    }

    [Fact]
    public void SetSummaryDisplayType_shows_percentages_and_GetSummaryDisplayType_reads_it_back()
    {
        Run(pc =>
        {
            pc.SetSummaryDisplayType("Sales", "%row");
            Assert.Equal("%row", pc.GetSummaryDisplayType("Sales"));
            // Each cell is divided by its row's total: North 10/30 = 33%, South 35/75 = 47%, the
            // grand row 45/105 = 43%.
            Assert.Equal("33%,67%,100%|47%,53%,100%|43%,57%,100%", Cells(pc));
        });
    }

    [Fact]
    public void The_Summary_Display_Type_menu_sets_the_focused_data_field()
    {
        var changed = new List<string>();
        Run(pc =>
        {
            TestHost.Member<ToolStripMenuItem>(pc, "mSDTPercentOfGrandTotal").PerformClick();
            Assert.Contains("SummaryDisplayType: Sales, percentofgrandtotal", changed);
            // Each cell is divided by the grand total 105: 10/105 ≈ 9.5% shows as 10%, and 75/105
            // ≈ 71%.
            Assert.Equal("10%,19%,29%|33%,38%,71%|43%,57%,100%", Cells(pc));
            // Without a data field the menu does nothing.
            pc.ResetAreas();
            // Once ResetAreas has left no data field, a click must add no Changed entry, so the
            // count is taken before the click.
            int count = changed.Count;
            TestHost.Member<ToolStripMenuItem>(pc, "mSDTPercentOfRow").PerformClick();
            Assert.Equal(count, changed.Count);
        }, changed: changed);
    }

    [Fact]
    public void SetFormatString_and_SetPctFormatString_format_the_cells()
    {
        Run(pc =>
        {
            pc.SetFormatString("Sales", "0.00");
            Assert.Equal("0.00", pc.GetFormatString("Sales"));
            Assert.Equal("10.00,20.00,30.00|35.00,40.00,75.00|45.00,60.00,105.00", Cells(pc));
            // The percentage format applies once the display type shows percentages. 10/105 =
            // 9.52% then shows as "9.5%" with one decimal.
            pc.SetPctFormatString("Sales", "0.0%");
            pc.SetSummaryDisplayType("Sales", "%gt");
            pc.SetDecimals("Sales", 1);
            Assert.Equal("0.0%", pc.GetPctFormatString("Sales"));
            Assert.StartsWith("9.5%,19.0%,28.6%|", Cells(pc));
        });
    }

    [Fact]
    public void SetDecimals_and_the_Decimals_menu_set_the_number_of_decimals()
    {
        var changed = new List<string>();
        Run(pc =>
        {
            pc.SetDecimals("Sales", 1);
            Assert.Contains("Decimals: Sales, 1", changed);
            Assert.StartsWith("10.0,20.0,30.0|", Cells(pc));
            // The Decimals menu item for 3 raises the same Changed entry as SetDecimals with 3.
            TestHost.Member<ToolStripMenuItem>(pc, "mTBdecimals3").PerformClick();
            Assert.Contains("Decimals: Sales, 3", changed);
            Assert.StartsWith("10.000,20.000,30.000|", Cells(pc));
            pc.ResetAreas();
            int count = changed.Count;
            // With no data field the menu item changes nothing, so no event is added.
            TestHost.Member<ToolStripMenuItem>(pc, "mTBdecimals1").PerformClick();
            Assert.Equal(count, changed.Count);
        }, changed: changed);
    }

    [Fact]
    public void SetDecimals_outside_0_to_6_shows_16_decimals_of_a_format_string()
    {
        Run(pc =>
        {
            pc.SetFormatString("Sales", "#,##0.00");
            // Only the first ';' section of the format is checked: its digits after the '.' must
            // number 16.
            pc.SetDecimals("Sales", -1);
            Assert.Equal(16, pc.GetFormatString("Sales").Split(';')[0].Split('.')[1].Length);
        });
    }

    [Fact]
    public void SetColumnWidth_sets_a_width_or_fits_the_column_to_its_texts_even_without_EnableColumnFit()
    {
        Run(control =>
        {
            IPivotChartNet pc = control;
            var grid = TestHost.Member<PivotGridControl>(control, "pivotGridControl1");
            // Fields[0] is Region, the first field of the layout.
            pc.SetColumnWidth("Region", 150);
            Assert.Equal(150, grid.Fields[0].Width);
            pc.EnableColumnFit = false;
            // A width of -1 fits the column: it comes out narrower than the 150 set before but no
            // narrower than the text "Grand Total". EnableColumnFit stays false afterwards.
            pc.SetColumnWidth("Region", -1);
            Assert.InRange(grid.Fields[0].Width, TextRenderer.MeasureText("Grand Total", grid.Font).Width, 149);
            Assert.False(pc.EnableColumnFit);
        });
    }

    [Fact]
    public void SortBySummaryInfo_orders_the_rows_by_a_data_field_at_the_conditions()
    {
        Run(pc =>
        {
            // The rows are ordered by the Sales values in the 2021 column: East 20, North 1, and
            // South, which has no 2021 value, comes last.
            pc.SortBySummaryInfo("Region", "Sales", new object[] { "Year", 2021 }, "descending");
            // Skips the header line, then takes the first field of the next three lines, which are
            // the row values.
            Assert.Equal("East,North,South", string.Join(",", Csv(pc).Split('\n').Skip(1).Select(l => l.Split(',')[0]).Take(3)));
        }, ThreeRegions());
    }

    [Fact]
    public void FilterValues_keeps_the_records_with_the_given_values_and_GetFilterValues_reads_them_back()
    {
        Run(pc =>
        {
            // With no filter set, every value of the field is reported.
            Assert.Equal(new object[] { "North", "South" }, pc.GetFilterValues("Region"));
            pc.FilterValues("Region", "South");
            // FilterValues takes a single value or an array; only South's 2021 record is left, so
            // the grid shows 40.
            pc.FilterValues("Year", new[] { 2021 });
            Assert.Equal(new object[] { "South" }, pc.GetFilterValues("region"));
            Assert.Equal("Region,2021 | Sales,Grand Total | Sales\nSouth,40,40\nGrand Total,40,40", Csv(pc));
            object[,] all = pc.GetAllFilterValues();
            // Row 0 of GetAllFilterValues holds the field names in name order, and row 1 holds
            // each field's kept values as an object[].
            Assert.Equal(new object[] { "Region", "Sales", "Year" }, new[] { all[0, 0], all[0, 1], all[0, 2] });
            Assert.Equal(new object[] { 2021 }, (object[])all[1, 2]);
        });
    }

    [Fact]
    public void Select_selects_a_range_that_CopyToClipboard_copies_and_SelectAllCells_all()
    {
        var changed = new List<string>();
        Run(control =>
        {
            IPivotChartNet pc = control;
            // Clears the events from Populate so the checks below see only those raised by Select.
            changed.Clear();
            // These arguments select South's 2021 cell and its total, as the copied "40\t75"
            // shows.
            pc.Select(2, 2, 1, -1);
            Assert.Contains("CellSelectionChanged: ", changed);
            Assert.Equal("40\t75", TestHost.Copied(control));
            Assert.Contains("CopyToClipboard: 40\t75", changed);
            pc.SelectAllCells();
            Assert.Equal("10\t20\t30\r\n35\t40\t75\r\n45\t60\t105", TestHost.Copied(control));
        }, changed: changed);
    }

    [Fact]
    public void IsShowTotals_hides_and_shows_the_totals()
    {
        Run(pc =>
        {
            // Without totals, both the total column and the total row disappear from the export.
            pc.IsShowTotals = false;
            Assert.Equal("Region,2020 | Sales,2021 | Sales\nNorth,10,20\nSouth,35,40", Csv(pc));
            pc.IsShowTotals = true;
            Assert.Equal("10,20,30|35,40,75|45,60,105", Cells(pc));
        });
    }

    [Theory]
    [InlineData("mTBExportToCSV", "ExportToCSV", "Region,2020 | Sales,2021 | Sales,Grand Total | Sales")]
    [InlineData("mTBExportToText", "ExportToText", "Region\t2020 | Sales\t2021 | Sales\tGrand Total | Sales")]
    public void The_File_menu_exports_the_grid_as_CSV_and_text(string item, string what, string header)
    {
        var changed = new List<string>();
        // A fresh temp path whose extension matches the export, handed to the save dialog through
        // SavingAs.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + (what == "ExportToCSV" ? ".csv" : ".txt"));
        Run(control =>
        {
            try
            {
                TestHost.SavingAs(path, () => TestHost.Member<ToolStripMenuItem>(control, item).PerformClick());
                Assert.Contains(what + ": " + path, changed);
                Assert.Equal(header, File.ReadAllLines(path)[0]);
                // The header line plus North, South and Grand Total makes four lines.
                Assert.Equal(4, File.ReadAllLines(path).Length);
            }
            finally { File.Delete(path); }
        }, changed: changed);
    }

    /// <summary>Sends a mouse message to the grid at the middle of a cell, as a user's mouse would.</summary>
    private static void Mouse(PivotGridControl grid, int message, int column, int row)
    {
        // Samples every second pixel of the grid and keeps the points whose hit info is the
        // requested cell. Taking the middle of that list aims at the cell's centre; a cell with no
        // sampled point would make the indexing throw.
        var points = Enumerable.Range(0, grid.Height / 2).SelectMany(y => Enumerable.Range(0, grid.Width / 2).Select(x => new Point(2 * x, 2 * y)));
        var cell = points.Where(p => grid.CalcHitInfo(p).CellInfo is PivotCellEventArgs c && c.ColumnIndex == column && c.RowIndex == row).ToList();
        Point at = cell[cell.Count / 2];
        // The message 0x200 gets a wParam of 0 and every other message gets 1. lParam packs y into
        // the high 16 bits and x into the low ones, so (30, 12) gives 12 << 16 | 30.
        var m = Message.Create(grid.Handle, message, (IntPtr)(message == 0x200 ? 0 : 1), (IntPtr)((at.Y << 16) | at.X));
        // WndProc is protected, so it is invoked through reflection.
        typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { m });
    }

    [Fact]
    public void A_click_on_a_cell_selects_it_and_reports_CellSelectionChanged_and_CellClick()
    {
        var changed = new List<string>();
        Run(control =>
        {
            var grid = TestHost.Member<PivotGridControl>(control, "pivotGridControl1");
            changed.Clear();
            // Column 1, row 1 is South 2021 = 40. The down and up messages together make the
            // click.
            Mouse(grid, 0x201, 1, 1);
            Mouse(grid, 0x202, 1, 1);
            // A down and an up message each raise CellSelectionChanged, and the click then reports
            // the row, column and data fields, the summary and the value.
            Assert.Equal(new[] { "CellSelectionChanged: ", "CellSelectionChanged: ", "CellClick: Region, Year, Sales, Sum, 40" }, changed);
            Assert.Equal("40", TestHost.Copied(control));
        }, changed: changed);
    }

    [Fact]
    public void Hovering_over_a_cell_shows_its_data_field_summary_and_value_as_a_tooltip()
    {
        Run(control =>
        {
            // Column 2, row 0 is North's total, 10 + 20 = 30.
            Mouse(TestHost.Member<PivotGridControl>(control, "pivotGridControl1"), 0x200, 2, 0);
            Assert.Equal("Sales:\nsum\n\n0 decimals\n30", TestHost.Member<ToolTipController>(control, "toolTipController1").ActiveInfo.Text);
        });
    }

    // The rules of the pivot

    [Theory]
    [InlineData("sum", "10.0,20.0,30.0|35.0,40.0,75.0|45.0,60.0,105.0")]
    [InlineData("count", "1,1,2|2,1,3|3,2,5")]
    [InlineData("min", "10.0,20.0,10.0|5.0,40.0,5.0|5.0,20.0,5.0")]
    [InlineData("max", "10.0,20.0,20.0|30.0,40.0,40.0|30.0,40.0,40.0")]
    [InlineData("average", "10.0,20.0,15.0|17.5,40.0,25.0|15.0,30.0,21.0")]
    // A sample's deviation and variance need two values; a single value leaves the cell empty.
    [InlineData("stddev", ",,7.1|17.7,,18.0|13.2,14.1,14.3")]
    [InlineData("var", ",,50.0|312.5,,325.0|175.0,200.0,205.0")]
    // A population's are 0 for a single value: a blank.
    [InlineData("stddevp", " , ,5.0|12.5, ,14.7|10.8,10.0,12.8")]
    [InlineData("varp", " , ,25.0|156.3, ,216.7|116.7,100.0,164.0")]
    public void Each_summary_type_summarizes_the_records_of_each_cell_and_total(string type, string cells)
    {
        Run(pc =>
        {
            // Decimals are set first so every type shows one decimal.
            pc.SetDecimals("Sales", 1);
            pc.SetSummaryType("Sales", type);
            // For average, South's total is (30 + 5 + 40)/3 = 25 and the grand total is 105/5 =
            // 21. For stddev, North's total over 10 and 20 is √50 ≈ 7.1.
            Assert.Equal(cells, Cells(pc));
        });
    }

    [Theory]
    [InlineData("default", "10,20,30|35,40,75|45,60,105")]
    // Variations: from the previous column of the same group; the first has none.
    [InlineData("absvar", ",10,|,5,|,15,")]
    [InlineData("%var", ",100%,|,14%,|,33%,")]
    [InlineData("%col", "22%,33%,29%|78%,67%,71%|100%,100%,100%")]
    [InlineData("%colgt", "22%,33%,29%|78%,67%,71%|100%,100%,100%")]
    [InlineData("%row", "33%,67%,100%|47%,53%,100%|43%,57%,100%")]
    [InlineData("%rowgt", "33%,67%,100%|47%,53%,100%|43%,57%,100%")]
    [InlineData("%gt", "10%,19%,29%|33%,38%,71%|43%,57%,100%")]
    // Ranks among the cells of the same group; a grand total ranks alone.
    [InlineData("rankcoll2s", "2,2,2|1,1,1|1,1,1")]
    [InlineData("rankcols2l", "1,1,1|2,2,2|1,1,1")]
    [InlineData("rankrowl2s", "2,1,1|2,1,1|2,1,1")]
    [InlineData("rankrows2l", "1,2,1|1,2,1|1,2,1")]
    public void Each_display_type_shows_the_sums_as_it_says(string type, string cells)
    {
        Run(pc =>
        {
            pc.SetSummaryDisplayType("Sales", type);
            // absvar gives North 20 − 10 = 10, and %var gives 10/10 = 100%. In the 2020 column
            // South's 35 ranks against North's 10.
            Assert.Equal(cells, Cells(pc));
        });
    }

    [Fact]
    public void Index_is_the_value_times_the_grand_total_over_the_row_and_column_totals()
    {
        // North 2020 90, North 2021 10, South 2020 10, South 2021 90: 90×200÷(100×100) = 1.8,
        // 10×200÷(100×100) = 0.2, the totals 1 (shown whole: "#").
        var layout = TestHost.Layout(new[] { "Region", "Year", "Sales" },
            new object[] { new[] { "North", "North", "South", "South" }, new[] { 2020, 2021, 2020, 2021 }, new[] { 90.0, 10.0, 10.0, 90.0 } },
            new[] { "row", "col", "data" }, new[] { "", "", "sum" });
        Run(pc =>
        {
            pc.SetSummaryDisplayType("Sales", "index");
            // Under the whole-number format, 1.8 rounds to "2" and 0.2 rounds to 0, which shows as
            // an empty cell.
            Assert.Equal("2,,1|,2,1|1,1,1", Cells(pc));
        }, layout);
    }

    [Theory]
    // With Year inside Region in the rows: a group's cells against the group's total, or
    // against the grand total; variations from the previous row of the same group.
    [InlineData("%col", "33%|67%|29%|47%|53%|71%|100%")]
    [InlineData("%colgt", "10%|19%|29%|33%|38%|71%|100%")]
    [InlineData("absvar", "|10|||5|45|")]
    public void Within_groups_display_types_refer_to_the_group_total(string type, string cells)
    {
        Run(pc =>
        {
            // With no column field, each row holds one cell: North 2020, North 2021, North Total,
            // South 2020, South 2021, South Total, Grand Total.
            pc.SetRowsArea(new[] { "Region", "Year" }, new[] { "ascending", "ascending" });
            pc.SetDataArea(new[] { "Sales" }, new[] { "sum" }, new[] { "" }, new[] { "" }, new[] { "" });
            pc.SetSummaryDisplayType("Sales", type);
            // For absvar, South Total shows 75 − 30 = 45, taken against North Total as the
            // previous row at its level.
            Assert.Equal(cells, Cells(pc));
        });
    }

    [Fact]
    public void Filters_leave_out_the_records_of_fields_in_any_area_and_match_numbers_by_value()
    {
        var layout = TestHost.Layout();
        layout[2, 1] = "filter";
        Run(pc =>
        {
            // With Year in the filter area, each row shows one total: North 30, South 75, Grand
            // Total 105.
            Assert.Equal("30|75|105", Cells(pc));
            // The double 2021.0 matches the int years by value, and GetFilterValues then returns
            // the int 2021.
            pc.FilterValues("Year", 2021.0);
            Assert.Equal("20|40|60", Cells(pc));
            Assert.Equal(new object[] { 2021 }, pc.GetFilterValues("Year"));
            pc.FilterValues("Year", new[] { 2019 });
            // A value that no record has leaves nothing to copy, so the copy is an empty string.
            Assert.Equal("", Cells(pc));
        }, layout);
    }

    [Theory]
    [InlineData("ascending", "", "East,North,South")]
    [InlineData("descending", "", "South,North,East")]
    // By the grand total: North 6, East 20, South 50.
    [InlineData("ascending", "Sales", "North,East,South")]
    public void Rows_are_ordered_by_value_or_by_a_summary(string order, string summaryField, string rows)
    {
        Run(pc =>
        {
            pc.SetRowsArea(new[] { "Region" }, new[] { order });
            pc.SetColumnsArea(new[] { "Year" }, new[] { "ascending" });
            pc.SetDataArea(new[] { "Sales" }, new[] { "sum" }, new[] { "" }, new[] { "" }, new[] { "" });
            // An empty summary field with no conditions orders the rows by their values; "Sales"
            // orders them by the grand total.
            pc.SortBySummaryInfo("Region", summaryField, new object[0], order);
            Assert.Equal(rows, string.Join(",", Csv(pc).Split('\n').Skip(1).Take(3).Select(l => l.Split(',')[0])));
        }, ThreeRegions());
    }

    [Fact]
    public void Without_totals_the_group_totals_go_too()
    {
        Run(pc =>
        {
            pc.SetRowsArea(new[] { "Region", "Year" }, new[] { "ascending", "ascending" });
            pc.SetDataArea(new[] { "Sales" }, new[] { "sum" }, new[] { "" }, new[] { "" }, new[] { "" });
            Assert.Equal("10|20|30|35|40|75|105", Cells(pc));
            pc.IsShowTotals = false;
            // Hiding the totals also drops the North Total and South Total rows, leaving only the
            // four year rows.
            Assert.Equal("10|20|35|40", Cells(pc));
        });
    }
}
