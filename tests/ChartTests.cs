/*
 * Exercises a PivotChartNet that TestHost builds on a form, mostly filled with its sample layout.
 * Each test sets its properties, calls IPivotChartNet or clicks its toolbar and menu items by
 * name. It then checks the ChartControl and PivotGridControl found among the control's
 * descendants, the files it writes and the reports gathered in the changed list. xUnit makes a new
 * instance for every test, so files holds only that test's temp files, and Dispose removes them
 * afterwards. Exported sheets are read back through Sheet as '|'-joined rows. The MoveLegend test
 * holds Shift through X11, so it needs an X server.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using NPOI.SS.UserModel;
using WELROFEN.PivotChartNet;

/// <summary>
/// The chart and the printing exports, driven through PivotChartNet as the host and the user do.
/// The grid of TestHost.Layout gives two data columns (2020 | Sales, 2021 | Sales) over the rows
/// North and South, with totals.
/// </summary>
public class ChartTests : IDisposable
{
    /// <summary>
    /// TempFile adds names only. A test that writes nothing still leaves its name here, which
    /// File.Delete accepts, since it does not throw for a missing file.
    /// </summary>
    private readonly List<string> files = new List<string>();

    /// <summary>Deletes the files the test wrote.</summary>
    public void Dispose() => files.ForEach(File.Delete);

    // ---- The jobs ----

    [Fact]
    public void Populate_MakesOneSeriesPerDataColumnWithoutTotals()
    {
        // CreatePopulated hands back the form that hosts the control; disposing the form at the
        // end of the using block disposes the control with it.
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            var series = Chart(control).Series;
            // Each data column of the grid (a year with Sales) becomes one series, named by its
            // column headers; the totals column gives no series and the totals row no point.
            Assert.Equal(new[] { "2020 | Sales", "2021 | Sales" }, Names(series));
            // Points reads argument=value: 2020 holds North 10 and South 35, and 2021 holds North
            // 20 and South 40.
            Assert.Equal(new[] { "North=10", "South=35" }, Points(series[0]));
            Assert.Equal(new[] { "North=20", "South=40" }, Points(series[1]));
        }
    }

    [Theory]
    [InlineData(" Line ", "line", typeof(LineSeriesView))]
    [InlineData("spline", "spline", typeof(SplineSeriesView))]
    [InlineData("pie3d", "pie3d", typeof(Pie3DSeriesView))]
    public void ChartType_GivesEverySeriesTheViewAndKeepsLabelsAndMarkers(string type, string stored, Type view)
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            // Labels and markers are switched on before the type changes, so the test checks that
            // the change, which replaces each series' view, carries them over.
            control.IsShowLabels = true;
            control.IsShowMarkers = true;
            control.ChartType = type;

            // The type name is kept trimmed and lower-cased: " Line " reads back as "line".
            Assert.Equal(stored, control.ChartType);
            var series = Chart(control).Series;
            Assert.Equal(2, series.Count);
            for (int i = 0; i < series.Count; i++)
            {
                Assert.IsType(view, series[i].View);
                Assert.Equal(DefaultBoolean.True, series[i].LabelsVisibility);
                // Only line-shaped views have MarkerVisibility. SplineSeriesView is checked too
                // because it derives from LineSeriesView, while the Pie3D case skips this check.
                if (series[i].View is LineSeriesView line)
                    Assert.Equal(DefaultBoolean.True, line.MarkerVisibility);
            }
        }
    }

    [Fact]
    public void ChartTypeMenu_SetsTheTypeAndReportsIt()
    {
        var changed = new List<string>();
        var control = TestHost.CreatePopulated(out var form, changed);
        using (form)
        {
            // TestHost.Item finds a toolbar or menu item by its name, and PerformClick raises its
            // Click as a user's click would.
            TestHost.Item(control, "mCTStepLine").PerformClick();

            Assert.Equal("stepline", control.ChartType);
            // Series[1] is checked so that the second series, not only the first, is shown to get
            // the new view.
            Assert.IsType<StepLineSeriesView>(Chart(control).Series[1].View);
            Assert.True(((ToolStripMenuItem)TestHost.Item(control, "mCTStepLine")).Checked);
            // The changed list gets one "Name: value" text per report; Last is the report of this
            // click.
            Assert.Equal("ChartType: stepline", changed.Last());
        }
    }

    [Fact]
    public void ChartTitleAndSubTitle_AreTheChartsTitlesInOrder()
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            control.ChartTitle = "Sales";
            control.ChartSubTitle = "by region";

            var titles = Chart(control).Titles;
            Assert.Equal(2, titles.Count);
            Assert.Equal("Sales", control.ChartTitle);
            Assert.Equal("by region", control.ChartSubTitle);
            // The title is told from the subtitle by its larger font, and the two stay in that
            // order.
            Assert.True(titles[0].Font.Size > titles[1].Font.Size);

            // A new title drops the subtitle.
            control.ChartTitle = "Totals";
            Assert.Equal(1, titles.Count);
            Assert.Equal("", control.ChartSubTitle);
        }
    }

    [Fact]
    public void Legend_ShowsAndTakesItsPositions()
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            var legend = Chart(control).Legend;
            control.IsShowLegend = false;
            // Names are matched regardless of case and surrounding spaces: " Left " gives Left and
            // reads back as "left".
            control.ChartLegendHPosition = " Left ";
            control.ChartLegendVPosition = "BottomOutside";

            Assert.False(control.IsShowLegend);
            Assert.Equal(DefaultBoolean.False, legend.Visibility);
            Assert.Equal("left", control.ChartLegendHPosition);
            Assert.Equal(LegendAlignmentHorizontal.Left, legend.AlignmentHorizontal);
            Assert.Equal(LegendAlignmentVertical.BottomOutside, legend.AlignmentVertical);

            // Unknown names fall back to the constructor's place, RightOutside/Top.
            control.ChartLegendHPosition = "nowhere";
            control.ChartLegendVPosition = "nowhere";
            Assert.Equal(LegendAlignmentHorizontal.RightOutside, legend.AlignmentHorizontal);
            Assert.Equal(LegendAlignmentVertical.Top, legend.AlignmentVertical);
        }
    }

    [Fact]
    public void SeriesLabels_TakeWhatIsSetAndGiveItBack()
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            control.IsShowLabels = true;
            control.LabelPosition = "Near";
            control.LabelTextPattern = "{A}: {V:n1}";
            control.LabelLineLength = 7;
            control.IsLabelLineVisible = true;
            control.OverlappingMinIndent = 5;
            // Set last: the chart's CustomDrawSeries handler turns the labels horizontal whenever
            // the chart paints, as OverlappingMinIndent makes it do.
            control.IsLabelVertical = true;

            // The label settings are checked on the second series.
            var label = Chart(control).Series[1].Label;
            Assert.Equal(DefaultBoolean.True, Chart(control).Series[1].LabelsVisibility);
            // LabelPosition reads back lower-cased; "Near" becomes the label's Near text
            // alignment.
            Assert.Equal("near", control.LabelPosition);
            Assert.Equal(StringAlignment.Near, label.TextAlignment);
            Assert.Equal("{A}: {V:n1}", control.LabelTextPattern);
            Assert.Equal(7, control.LabelLineLength);
            Assert.True(control.IsLabelLineVisible);
            Assert.True(control.IsLabelVertical);
            // IsLabelVertical true is the BottomToTop orientation, which still holds here because
            // it was set last.
            Assert.Equal(TextOrientation.BottomToTop, label.TextOrientation);
            Assert.Equal(5, control.OverlappingMinIndent);
        }
    }

    [Fact]
    public void SeriesLabels_ReadWithoutSeries_GiveTheDocumentedEmptyValues()
    {
        // Create gives a control with no data, and so no series to hold label settings.
        var control = TestHost.Create(out var form);
        using (form)
        {
            // The pattern has no series to go to. Reading it back gives "", and the other label
            // properties give their empty values: -1, "", false and 0.
            control.LabelTextPattern = "{V}";
            Assert.Equal("", control.LabelTextPattern);
            Assert.Equal(-1, control.LabelLineLength);
            Assert.Equal("", control.LabelPosition);
            Assert.False(control.IsLabelVertical);
            Assert.Equal(0, control.OverlappingMinIndent);
        }
    }

    [Fact]
    public void Markers_ShowWithTheirTypeAndSize()
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            control.ChartType = "line";
            control.IsShowMarkers = true;
            // The marker kind is trimmed and lower-cased like the other names.
            control.ChartMarkerType = " Star ";
            control.ChartMarkerSize = 12;

            Assert.Equal("star", control.ChartMarkerType);
            Assert.Equal(12, control.ChartMarkerSize);
            // On a line view the kind is read from LineMarkerOptions and the size from
            // PointMarkerOptions, so both option objects are covered.
            var view = (LineSeriesView)Chart(control).Series[0].View;
            Assert.Equal(DefaultBoolean.True, view.MarkerVisibility);
            Assert.Equal(MarkerKind.Star, view.LineMarkerOptions.Kind);
            Assert.Equal(12, view.PointMarkerOptions.Size);

            // After the switch to points, the marker kind set next reaches the PointSeriesView's
            // own marker options.
            control.ChartType = "points";
            control.ChartMarkerType = "diamond";
            Assert.Equal(MarkerKind.Diamond, ((PointSeriesView)Chart(control).Series[0].View).PointMarkerOptions.Kind);
        }
    }

    [Theory]
    [InlineData("HideOverlapped", ResolveOverlappingMode.HideOverlapped)]
    [InlineData("anything", ResolveOverlappingMode.Default)]
    public void OverlappingMode_IsGivenToTheChartWhenItBuildsItsSeries(string mode, ResolveOverlappingMode expected)
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            // The mode is set before ChartType, whose rebuild of the series hands it to the chart.
            control.OverlappingMode = mode;
            control.ChartType = "line";

            // OverlappingMode reads back exactly as given, while an unknown text such as
            // "anything" leaves the chart at ResolveOverlappingMode.Default.
            Assert.Equal(mode, control.OverlappingMode);
            Assert.Equal(expected, Chart(control).ResolveOverlappingMode);
        }
    }

    [Fact]
    public void RotationAndXAngle_GoToTheDiagram()
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            var diagram = (XYDiagram)Chart(control).Diagram;
            // XAngle starts at 360 on a populated control.
            Assert.Equal(360, control.XAngle);
            control.IsChartRotated = true;
            control.XAngle = 45;

            Assert.True(control.IsChartRotated);
            Assert.True(diagram.Rotated);
            Assert.Equal(45, control.XAngle);
            // An XAngle of 45 shows as an axis label angle of 315, here 360 minus 45.
            Assert.Equal(315, diagram.AxisX.Label.Angle);
        }
    }

    [Fact]
    public void Layout_MaximizesTilesAndMovesTheSplitter()
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            var chart = Chart(control);
            var grid = TestHost.Descendants(control).OfType<PivotGridControl>().Single();

            control.IsTileHorizontal = false;
            // DoEvents lets the form process pending messages, so the new layout is in place
            // before screen positions are read.
            Application.DoEvents();
            // With IsTileHorizontal false, the chart stands to the right of the grid.
            Assert.True(chart.PointToScreen(Point.Empty).X > grid.PointToScreen(Point.Empty).X);
            control.IsTileHorizontal = true;
            control.SplitterPosition = 150;
            Application.DoEvents();
            Assert.Equal(150, control.SplitterPosition);
            // Tiled horizontally, the chart sits below the grid. With the splitter at 150, the
            // chart's top is 150 to 165 pixels under the grid's top, which allows for the splitter
            // bar between them.
            Assert.InRange(chart.PointToScreen(Point.Empty).Y - grid.PointToScreen(Point.Empty).Y, 150, 165);

            control.IsChartMaximized = true;
            Assert.True(chart.Visible);
            Assert.False(grid.Visible);
            // Maximizing the grid clears IsChartMaximized and swaps which of the two is visible.
            control.IsGridMaximized = true;
            Assert.False(control.IsChartMaximized);
            Assert.True(grid.Visible);
            Assert.False(chart.Visible);
            control.IsGridMaximized = false;
            Assert.True(grid.Visible && chart.Visible);

            control.ToolbarVisible = false;
            Assert.False(control.ToolbarVisible);
            // Single also checks that the control holds exactly one ToolStrip.
            Assert.False(TestHost.Descendants(control).OfType<ToolStrip>().Single().Visible);
        }
    }

    [Fact]
    public void Skin_GoesToTheChartAndTheSkinsMenuReportsIt()
    {
        var changed = new List<string>();
        var control = TestHost.CreatePopulated(out var form, changed);
        using (form)
        {
            // The skin is kept trimmed and lower-cased, while the chart gets the cased name
            // "VS2010".
            control.Skin = " VS2010 ";
            Assert.Equal("vs2010", control.Skin);
            Assert.Equal("VS2010", Chart(control).LookAndFeel.SkinName);

            // The Skins menu item sets the same property and reports the lower-cased name.
            TestHost.Item(control, "mSkinMetropolis").PerformClick();
            Assert.Equal("metropolis", control.Skin);
            Assert.Equal("Metropolis", Chart(control).LookAndFeel.SkinName);
            Assert.Equal("Skin: metropolis", changed.Last());
        }
    }

    [Theory]
    [InlineData("btnTBShowLegend", "ShowLegend: False")]
    [InlineData("btnTBShowLabels", "ShowLabels: True")]
    [InlineData("btnTBShowMarkers", "ShowMarkers: True")]
    [InlineData("btnTBRotateChart", "ChartRotated: True")]
    [InlineData("btnTBShowChart", "ShowChart: True")]
    [InlineData("btnTBHideChart", "HideChart: True")]
    [InlineData("btnTBTile", "TileHorizontal: False")]
    public void ToolbarToggles_FlipTheirPropertyAndReportIt(string button, string report)
    {
        var changed = new List<string>();
        var control = TestHost.CreatePopulated(out var form, changed);
        using (form)
        {
            // Each case clicks once from the populated control's starting state, and the report
            // gives the value after the click. So "ShowLegend: False" shows the legend starts on,
            // and "TileHorizontal: False" shows the panes start tiled horizontally.
            TestHost.Item(control, button).PerformClick();
            Assert.Equal(report, changed.Last());
        }
    }

    [Theory]
    [InlineData(".xls", "grid")]
    [InlineData(".xlsx", "chart")]
    public void ExportToXlsAndXlsx_WriteWhatIsAsked(string extension, string what)
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            // The what argument picks the part written: "grid" for the pivot table, "chart" for
            // the chart's data.
            string file = TempFile(extension);
            if (extension == ".xls")
                ((IPivotChartNet)control).ExportToXLS(file, what);
            else
                ((IPivotChartNet)control).ExportToXLSX(file, what);

            var rows = Sheet(file);
            // The grid sheet starts with the row field's header and the data column headers. The
            // chart sheet starts with a header row, whose first cell is empty, followed by the
            // series names, then one row per argument with its values, e.g. North|10|20. The " | "
            // inside a series name is not a cell break.
            if (what == "grid")
                Assert.StartsWith("Region|2020 | Sales|2021 | Sales", rows[0]);
            else
                Assert.Equal(new[] { "|2020 | Sales|2021 | Sales", "North|10|20", "South|35|40" }, rows);
        }
    }

    [Fact]
    public void ExportToXls_WithAnUnknownPart_WritesNothing()
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            // "table" names no part, so no file is created; Dispose still tries to delete the
            // name.
            string file = TempFile(".xls");
            ((IPivotChartNet)control).ExportToXLS(file, "table");
            Assert.False(File.Exists(file));
        }
    }

    [Fact]
    public void SaveChartToXls_WritesTheChartsTitlesAndPoints()
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            control.ChartTitle = "Sales";
            string file = TempFile(".xls");
            ((IPivotChartNet)control).SaveChartToXls(file);

            // The title "Sales" comes as a row of its own above the chart's table.
            Assert.Equal(new[] { "Sales", "|2020 | Sales|2021 | Sales", "North|10|20", "South|35|40" }, Sheet(file));
        }
    }

    /// <summary>The File menu's document exports: the save dialog gets the file name, the file
    /// holds the grid's or the chart's texts, and Changed reports it.</summary>
    [Theory]
    [InlineData("mTBExportToHtmlGrid", ".html", "ExportToHTML: {0}")]
    [InlineData("mTBExportToMhtChart", ".mht", "ExportToMHT: {0}, chart")]
    [InlineData("mTBExportToPdfBoth", ".pdf", "ExportToPDF: {0}, both")]
    [InlineData("mTBExportToRtfGrid", ".rtf", "ExportToRTF: {0}, grid")]
    [InlineData("mTBExportToXlsChart", ".xls", "ExportToXLS: {0}, chart")]
    [InlineData("mTBExportToXlsxBoth", ".xlsx", "ExportToXLSX: {0}, both")]
    public void FileMenuExports_WriteTheDocumentAndReportIt(string item, string extension, string report)
    {
        var changed = new List<string>();
        var control = TestHost.CreatePopulated(out var form, changed);
        using (form)
        {
            string file = TempFile(extension);
            // SavingAs has the save dialog that the click opens answer with this file name.
            TestHost.SavingAs(file, () => TestHost.Item(control, item).PerformClick());

            // Each format is turned into text before the search: the first PDF page's content as
            // ASCII, a sheet's rows joined by newlines, and HTML, MHT and RTF read as they are.
            string text = extension switch
            {
                ".pdf" => Encoding.ASCII.GetString(new iTextSharp.text.pdf.PdfReader(file).GetPageContent(1)),
                ".xls" or ".xlsx" => string.Join("\n", Sheet(file)),
                _ => File.ReadAllText(file)
            };
            Assert.Contains("North", text);
            Assert.Contains("Sales", text);
            if (extension == ".mht")
                Assert.StartsWith("MIME-Version: 1.0\r\nContent-Type: multipart/related;", text);
            // The report names the file and, in all but the HTML case, the part exported.
            Assert.Equal(string.Format(report, file), changed.Last());
        }
    }

    [Fact]
    public void FileMenuImageExport_SavesThePaintedChartInTheFormat()
    {
        var changed = new List<string>();
        var control = TestHost.CreatePopulated(out var form, changed);
        using (form)
        {
            int drawn = 0;
            // Counting series draws shows that the image comes from a real paint of the chart.
            Chart(control).CustomDrawSeries += (s, e) => drawn++;
            string file = TempFile(".jpg");
            TestHost.SavingAs(file, () => TestHost.Item(control, "mTBExportToJPG").PerformClick());

            // The using block releases the bitmap, which holds the file open, before Dispose
            // deletes the file.
            using (var image = new Bitmap(file))
            {
                Assert.Equal(ImageFormat.Jpeg, image.RawFormat);
                Assert.Equal(Chart(control).Size, image.Size);
            }
            // The populated chart has two series, so one paint gives at least two draws.
            Assert.True(drawn >= 2);
            Assert.Equal("ExportToImage: " + file, changed.Last());
        }
    }

    /// <summary>The three "with Preview" items show the document in a modal window, closed here
    /// by TestHost.ClosingModals.</summary>
    [Theory]
    [InlineData("mTBExportGrid", "grid", true, false)]
    [InlineData("mTBExportChart", "chart", false, true)]
    [InlineData("mTBExportBoth", "both", true, true)]
    public void PreviewItems_ShowTheDocumentAndReportIt(string item, string what, bool hasGrid, bool hasChart)
    {
        var changed = new List<string>();
        var control = TestHost.CreatePopulated(out var form, changed);
        using (form)
        {
            // ClosingModals runs the click, closes each modal window it opens and returns their
            // texts; exactly one preview must appear.
            var closed = TestHost.ClosingModals(() => TestHost.Item(control, item).PerformClick());

            var lines = Assert.Single(closed).Split('\n', '|');
            // The document's cells are tab-separated, so a grid line starts with "Region" and a
            // tab, and the chart's table holds the line North, 10, 20.
            Assert.Equal(hasGrid, lines.Any(l => l.StartsWith("Region\t")));
            Assert.Equal(hasChart, lines.Contains("North\t10\t20"));
            Assert.Equal("ExportWithPreview: " + what, changed.Last());
        }
    }

    // ---- The rules ----

    [Fact]
    public void SelectionOnly_TheChartShowsTheSelectedCells()
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            // Row 2 (South), column 2 (2021) on.
            ((IPivotChartNet)control).Select(2, 2, 1, 1);
            var series = Chart(control).Series;
            // The chart keeps only the selected column as a series and the selected row as its
            // point.
            Assert.Equal(new[] { "2021 | Sales" }, Names(series));
            Assert.Equal(new[] { "South=40" }, Points(series[0]));

            ((IPivotChartNet)control).SelectAllCells();
            // series is the collection read before the selection. Its Count is 2 again, so the
            // chart refills that same collection rather than replacing it.
            Assert.Equal(2, series.Count);
        }
    }

    /// <summary>A filter that brings rows back brings them back into the selection and the chart;
    /// the chart's points follow the grid's rows even where a series lacks one (South in 2024).</summary>
    [Fact]
    public void FilterRoundTrip_TheChartKeepsTheSelectionAndTheGridsRowOrder()
    {
        var control = TestHost.Create(out var form);
        using (form)
        {
            IPivotChartNet pc = control;
            // Seven records, with Region as row, Year as column and Sales summed as data: East 1
            // and 2, North 3 and 4, South 5 in 2025 only, West 6 and 7.
            pc.Populate(TestHost.Layout(new[] { "Region", "Year", "Sales" },
                new object[] { new[] { "East", "East", "North", "North", "South", "West", "West" }, new[] { 2024, 2025, 2024, 2025, 2025, 2024, 2025 }, new[] { 1.0, 2, 3, 4, 5, 6, 7 } },
                new[] { "row", "col", "data" }, new[] { "", "", "sum" }));
            // Filtering down to East and West and then back to all four regions is the round trip
            // under test.
            pc.FilterValues("Region", new[] { "East", "West" });
            pc.FilterValues("Region", new[] { "East", "North", "South", "West" });
            string file = TempFile(".xls");
            pc.SaveChartToXls(file);

            // All four regions come back in the grid's order. South's missing 2024 value leaves an
            // empty cell rather than shifting 5 into the 2024 column.
            Assert.Equal(new[] { "|2024 | Sales|2025 | Sales", "East|1|2", "North|3|4", "South||5", "West|6|7" }, Sheet(file));
        }
    }

    [Fact]
    public void MaxAllowedSeries_KeepsTheFirstSeries()
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            // Twelve is the starting limit. A limit of 1 keeps only the first series, and 0 shows
            // both, so 0 sets no limit.
            Assert.Equal(12, control.MaxAllowedSeries);
            control.MaxAllowedSeries = 1;
            Assert.Equal(new[] { "2020 | Sales" }, Names(Chart(control).Series));
            control.MaxAllowedSeries = 0;
            Assert.Equal(2, Chart(control).Series.Count);
        }
    }

    /// <summary>The Move Legend button walks the legend round the chart; with Shift held (pressed
    /// for real through the X server's XTest) it walks the same places backwards.</summary>
    [Fact]
    public void MoveLegend_WalksRoundAndShiftWalksBack()
    {
        var changed = new List<string>();
        var control = TestHost.CreatePopulated(out var form, changed);
        using (form)
        {
            var legend = Chart(control).Legend;
            var button = TestHost.Item(control, "btnTBMoveLegend");
            // Place gives the legend's alignments as "horizontal vertical", lower-cased, e.g.
            // "rightoutside top".
            string Place() => (legend.AlignmentHorizontal + " " + legend.AlignmentVertical).ToLower();
            var walk = new List<string> { Place() };
            // Five horizontal by five vertical places, less center/center, make 5 × 5 − 1 = 24
            // places, so the 24th click should bring the legend back to its start.
            for (int i = 0; i < 24; i++)
            {
                button.PerformClick();
                walk.Add(Place());
            }
            // Down the right edge first; every place but center/center once, then back to the start.
            Assert.Equal("rightoutside center", walk[1]);
            Assert.Equal(24, walk.Take(24).Distinct().Count());
            Assert.Equal(walk[0], walk[24]);
            // The last report names the place after the final click in "h, v" form, e.g.
            // "MoveLegend: rightoutside, top".
            Assert.Equal("MoveLegend: " + walk[24].Replace(" ", ", "), changed.Last());

            var back = new List<string> { Place() };
            // The backward walk starts where the forward one ended, at the start place.
            HoldingShift(form, () =>
            {
                for (int i = 0; i < 24; i++)
                {
                    button.PerformClick();
                    back.Add(Place());
                }
            });
            // Each ring the other way round: in to right/top, the inside ring, then the outside
            // ring from rightoutside/topoutside.
            Assert.Equal(new[]
            {
                "rightoutside top", "right top", "center top", "left top", "left center", "left bottom", "center bottom", "right bottom", "right center",
                "rightoutside topoutside", "right topoutside", "center topoutside", "left topoutside", "leftoutside topoutside", "leftoutside top", "leftoutside center",
                "leftoutside bottom", "leftoutside bottomoutside", "left bottomoutside", "center bottomoutside", "right bottomoutside", "rightoutside bottomoutside",
                "rightoutside bottom", "rightoutside center", "rightoutside top"
            }, back);
        }
    }

    [Fact]
    public void Document_BothHasTheGridThenTheChart()
    {
        var control = TestHost.CreatePopulated(out var form);
        using (form)
        {
            control.ChartTitle = "Sales";
            string file = TempFile(".xlsx");
            ((IPivotChartNet)control).ExportToXLSX(file, "both");

            var rows = Sheet(file);
            // IndexOf finds the first row that is just the title; the chart's part begins there.
            int title = rows.IndexOf("Sales");
            Assert.StartsWith("Region|", rows[0]);
            // An empty row separates the grid's part from the chart's.
            Assert.Equal("", rows[title - 1]);
            // Everything from the title to the end is the chart's part, so the chart comes last.
            Assert.Equal(new[] { "Sales", "|2020 | Sales|2021 | Sales", "North|10|20", "South|35|40" }, rows.Skip(title));
        }
    }

    // ---- Helpers ----

    private static ChartControl Chart(PivotChartNet control) => TestHost.Descendants(control).OfType<ChartControl>().Single();

    /// <summary>
    /// Collects the names by index, in series order.
    /// </summary>
    private static string[] Names(SeriesCollection series) => Enumerable.Range(0, series.Count).Select(i => series[i].Name).ToArray();

    /// <summary>
    /// Gives each point as argument=value, e.g. "North=10".
    /// </summary>
    private static string[] Points(Series series) => series.Points.Select(p => p.Argument + "=" + p.Value).ToArray();

    private string TempFile(string extension)
    {
        // A GUID in N form gives a unique name in the temp folder; the file itself is not created
        // here.
        files.Add(Path.Combine(Path.GetTempPath(), "charttest-" + Guid.NewGuid().ToString("N") + extension));
        return files.Last();
    }

    /// <summary>The first sheet's rows, each row's cell texts joined by '|'.</summary>
    private static List<string> Sheet(string file)
    {
        using (var stream = File.OpenRead(file))
        {
            // WorkbookFactory tells .xls from .xlsx by the content, so one reader serves both
            // exports.
            var sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
            // LastRowNum is zero-based, hence the + 1, and a missing row reads as "". Cells lists
            // only cells that exist, but SheetWriter creates every cell of a line, so an empty
            // value keeps its place, as in "South||5".
            return Enumerable.Range(0, sheet.LastRowNum + 1)
                .Select(r => string.Join("|", sheet.GetRow(r)?.Cells.Select(c => c.ToString()) ?? new string[0])).ToList();
        }
    }

    /// <summary>
    /// These bind Xlib and the XTest extension, so HoldingShift runs only where an X server and
    /// libX11 and libXtst are present.
    /// </summary>
    [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
    [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);
    [DllImport("libX11.so.6")] private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
    [DllImport("libX11.so.6")] private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
    [DllImport("libX11.so.6")] private static extern int XFlush(IntPtr display);
    [DllImport("libXtst.so.6")] private static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool isPress, IntPtr delay);

    /// <summary>Runs <paramref name="action"/> while the Shift key is held down on the form.</summary>
    private static void HoldingShift(Form form, Action action)
    {
        // A zero name opens the display named by the DISPLAY environment variable.
        IntPtr display = XOpenDisplay(IntPtr.Zero);
        // XTest sends keycodes, so the keysym is first turned into this keyboard's keycode.
        uint shift = XKeysymToKeycode(display, (IntPtr)0xffe1);
        // Each event is flushed to the server. About 200 ms of sleeps and DoEvents then let the
        // form receive it before going on.
        void Send(bool press)
        {
            XTestFakeKeyEvent(display, shift, press, IntPtr.Zero);
            XFlush(display);
            for (int i = 0; i < 10; i++) { Thread.Sleep(20); Application.DoEvents(); }
        }
        // Gives the form's window the input focus so the faked key reaches it.
        XSetInputFocus(display, form.Handle, 2, IntPtr.Zero);
        Send(true);
        try
        {
            // Fails at once if WinForms does not see Shift held, rather than walking the legend
            // without it.
            Assert.Equal(Keys.Shift, Control.ModifierKeys);
            action();
        }
        finally
        {
            // In finally, so Shift is released and the display closed even when the action or the
            // check fails, leaving no key held for later tests.
            Send(false);
            XCloseDisplay(display);
        }
    }
}
