// Stands in for DevExpress.XtraCharts.ChartControl (DevExpress WinForms charts): bound to a
// PivotGridControl, it makes its series from the grid's cells each time they change, and paints
// them plainly (titles, legend, bars, lines or points).
using System.Drawing.Imaging;
using System.Text.RegularExpressions;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;

namespace DevExpress.XtraCharts;

public class ChartControl : Control
{
    private static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.OliveDrab, Color.DarkOrange, Color.MediumPurple, Color.Teal, Color.Goldenrod, Color.SlateGray };

    private object dataSource;
    private readonly List<string> arguments = new List<string>();

    public ChartControl()
    {
        PivotGridDataSourceOptions = new PivotGridDataSourceOptions(this);
        SeriesTemplate.View = new SideBySideBarSeriesView();
        SeriesTemplate.Changed = Rebuild;
        Legend.Changed = Titles.Changed = ((XYDiagram)Diagram).Changed = Invalidate;
        BackColor = Color.White;
        DoubleBuffered = true;
    }

    public object DataAdapter { get; set; }

    /// <summary>The pivot grid whose cells make the series.</summary>
    public object DataSource
    {
        get => dataSource;
        set
        {
            if (dataSource is PivotGridControl old)
                old.CellsChanged -= GridCellsChanged;
            dataSource = value;
            if (dataSource is PivotGridControl grid)
                grid.CellsChanged += GridCellsChanged;
            Rebuild();
        }
    }

    public SeriesCollection Series { get; } = new SeriesCollection();
    public Legend Legend { get; } = new Legend();
    public Diagram Diagram { get; } = new XYDiagram();
    public PivotGridDataSourceOptions PivotGridDataSourceOptions { get; }
    public SeriesBase SeriesTemplate { get; } = new SeriesBase();
    public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
    public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

    /// <summary>Raised for each series as the chart paints it.</summary>
    public event CustomDrawSeriesEventHandler CustomDrawSeries;

    /// <summary>Raised each time the series are made from the grid; the mode it gives is kept.</summary>
    public event CustomizeResolveOverlappingModeEventHandler PivotChartingCustomizeResolveOverlappingMode;

    /// <summary>How overlapping labels are resolved, as the last rebuild was told.</summary>
    internal ResolveOverlappingMode ResolveOverlappingMode { get; private set; } = ResolveOverlappingMode.Default;

    /// <summary>Saves the chart as it is painted in the given image format.</summary>
    public void ExportToImage(string fileName, ImageFormat format)
    {
        using var bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
        DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
        bitmap.Save(fileName, format);
    }

    private void GridCellsChanged(object sender, EventArgs e) => Rebuild();

    /// <summary>
    /// Makes the series from the bound grid: one per data column (only the selected cells while
    /// the grid's chart data source is its selection), one point per row, totals left out, at most
    /// MaxAllowedSeriesCount series; each series has a new view of the template's type and a copy
    /// of the template's labels.
    /// </summary>
    internal void Rebuild()
    {
        Series.Items.Clear();
        arguments.Clear();
        if (dataSource is PivotGridControl grid)
        {
            var cells = grid.Cells;
            var area = grid.OptionsChartDataSource.SelectionOnly ? cells.Selection : new Rectangle(0, 0, cells.ColumnCount, cells.RowCount);
            int max = PivotGridDataSourceOptions.MaxAllowedSeriesCount;
            for (int col = Math.Max(0, area.Left); col < Math.Min(area.Right, cells.ColumnCount); col++)
            {
                if (cells.IsTotalColumn(col))
                    continue;
                if (max > 0 && Series.Count == max)
                    break;
                var series = new Series(cells.GetColumnText(col))
                {
                    View = (SeriesViewBase)Activator.CreateInstance(SeriesTemplate.View.GetType()),
                    Label = SeriesTemplate.Label.Clone(),
                    Changed = Invalidate
                };
                for (int row = Math.Max(0, area.Top); row < Math.Min(area.Bottom, cells.RowCount); row++)
                {
                    object value = cells.GetCellInfo(col, row).Value;
                    if (!cells.IsTotalRow(row) && value != null && !(value is DBNull))
                        series.Points.Add(new SeriesPoint(cells.GetRowText(row), Convert.ToDouble(value)));
                }
                Series.Items.Add(series);
            }
            var pointed = new HashSet<string>(Series.Items.SelectMany(s => s.Points).Select(p => p.Argument));
            arguments.AddRange(Enumerable.Range(0, cells.RowCount).Select(cells.GetRowText).Where(pointed.Contains).Distinct());
        }
        var args = new CustomizeResolveOverlappingModeEventArgs(ResolveOverlappingMode);
        PivotChartingCustomizeResolveOverlappingMode?.Invoke(this, args);
        ResolveOverlappingMode = args.ResolveOverlappingMode;
        Invalidate();
    }

    /// <summary>The series' points as a table: a header of the series' names, then one line per
    /// argument, in the grid's row order, with each series' value.</summary>
    internal List<string[]> GetPointTable()
    {
        var table = new List<string[]> { new[] { "" }.Concat(Series.Items.Select(s => s.Name)).ToArray() };
        foreach (string argument in arguments)
            table.Add(new[] { argument }.Concat(Series.Items.Select(s => s.Points.FirstOrDefault(p => p.Argument == argument)?.Value.ToString() ?? "")).ToArray());
        return table;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var g = e.Graphics;
        var plot = ClientRectangle;
        plot.Inflate(-10, -10);
        foreach (var title in Titles.Items)
        {
            var font = title.Font ?? Font;
            var size = g.MeasureString(title.Text, font);
            g.DrawString(title.Text, font, Brushes.Black, plot.Left + (plot.Width - size.Width) / 2, plot.Top);
            plot = Rectangle.FromLTRB(plot.Left, plot.Top + (int)size.Height, plot.Right, plot.Bottom);
        }
        var shown = Series.Items.ToList();
        if (Legend.Visibility != DefaultBoolean.False && shown.Count > 0)
            plot = PaintLegend(g, plot, shown);
        plot = Rectangle.FromLTRB(plot.Left, plot.Top, plot.Right, plot.Bottom - Font.Height - 2);
        if (arguments.Count == 0 || plot.Width < 10 || plot.Height < 10)
            return;
        double top = Math.Max(0, shown.SelectMany(s => s.Points).Max(p => p.Value));
        double bottom = Math.Min(0, shown.SelectMany(s => s.Points).Min(p => p.Value));
        double span = top > bottom ? top - bottom : 1;
        bool rotated = ((XYDiagram)Diagram).Rotated;
        // Positions along the argument axis (0..1 of the plot) and the value axis, mapped to pixels.
        PointF At(double along, double value)
        {
            float v = (float)((value - bottom) / span);
            return rotated ? new PointF(plot.Left + v * plot.Width, plot.Top + (float)along * plot.Height)
                           : new PointF(plot.Left + (float)along * plot.Width, plot.Bottom - v * plot.Height);
        }
        g.DrawRectangle(Pens.Gray, plot);
        for (int a = 0; a < arguments.Count; a++)
        {
            var p = At((a + 0.5) / arguments.Count, bottom);
            var size = g.MeasureString(arguments[a], Font);
            g.DrawString(arguments[a], Font, Brushes.Black, rotated ? new PointF(plot.Left + 2, p.Y - size.Height / 2) : new PointF(p.X - size.Width / 2, plot.Bottom + 2));
        }
        for (int i = 0; i < shown.Count; i++)
        {
            var series = shown[i];
            CustomDrawSeries?.Invoke(this, new CustomDrawSeriesEventArgs(series));
            using var brush = new SolidBrush(Palette[i % Palette.Length]);
            using var pen = new Pen(brush, 2);
            PointF? last = null;
            foreach (var point in series.Points)
            {
                double along = arguments.IndexOf(point.Argument);
                PointF at;
                if (series.View is LineSeriesView || series.View is PointSeriesView || series.View is RadarLineSeriesView || series.View is RadarPointSeriesView)
                {
                    at = At((along + 0.5) / arguments.Count, point.Value);
                    if (last.HasValue && !(series.View is PointSeriesView || series.View is RadarPointSeriesView))
                        g.DrawLine(pen, last.Value, at);
                    g.FillEllipse(brush, at.X - 3, at.Y - 3, 6, 6);
                    last = at;
                }
                else
                {
                    // A bar: its slot among the series at this argument.
                    double from = (along + (i + 0.1) / shown.Count) / arguments.Count, to = (along + (i + 0.9) / shown.Count) / arguments.Count;
                    at = At(from, point.Value);
                    var corner = At(to, bottom);
                    g.FillRectangle(brush, RectangleF.FromLTRB(Math.Min(at.X, corner.X), Math.Min(at.Y, corner.Y), Math.Max(at.X, corner.X), Math.Max(at.Y, corner.Y)));
                }
                if (series.LabelsVisibility == DefaultBoolean.True)
                    g.DrawString(LabelText(series, point), Font, Brushes.Black, at.X, at.Y - Font.Height);
            }
        }
    }

    /// <summary>Paints the legend where its alignment puts it and gives back the plot area left.</summary>
    private Rectangle PaintLegend(Graphics g, Rectangle plot, List<Series> shown)
    {
        var names = shown.Where(s => s.ShowInLegend).Select(s => s.Name).ToList();
        int width = names.Select(n => (int)g.MeasureString(n, Font).Width).DefaultIfEmpty(0).Max() + 20, height = names.Count * Font.Height + 4;
        int x = Legend.AlignmentHorizontal switch
        {
            LegendAlignmentHorizontal.LeftOutside or LegendAlignmentHorizontal.Left => plot.Left,
            LegendAlignmentHorizontal.Center => plot.Left + (plot.Width - width) / 2,
            _ => plot.Right - width
        };
        int y = Legend.AlignmentVertical switch
        {
            LegendAlignmentVertical.TopOutside or LegendAlignmentVertical.Top => plot.Top,
            LegendAlignmentVertical.Center => plot.Top + (plot.Height - height) / 2,
            _ => plot.Bottom - height
        };
        g.DrawRectangle(Pens.Gray, x, y, width, height);
        for (int i = 0; i < names.Count; i++)
        {
            using var brush = new SolidBrush(Palette[shown.FindIndex(s => s.Name == names[i]) % Palette.Length]);
            g.FillRectangle(brush, x + 4, y + 4 + i * Font.Height, 10, Font.Height - 4);
            g.DrawString(names[i], Font, Brushes.Black, x + 18, y + 2 + i * Font.Height);
        }
        // An outside legend takes its room from the plot.
        if (Legend.AlignmentHorizontal == LegendAlignmentHorizontal.RightOutside)
            return Rectangle.FromLTRB(plot.Left, plot.Top, plot.Right - width - 4, plot.Bottom);
        if (Legend.AlignmentHorizontal == LegendAlignmentHorizontal.LeftOutside)
            return Rectangle.FromLTRB(plot.Left + width + 4, plot.Top, plot.Right, plot.Bottom);
        if (Legend.AlignmentVertical == LegendAlignmentVertical.TopOutside)
            return Rectangle.FromLTRB(plot.Left, plot.Top + height + 4, plot.Right, plot.Bottom);
        if (Legend.AlignmentVertical == LegendAlignmentVertical.BottomOutside)
            return Rectangle.FromLTRB(plot.Left, plot.Top, plot.Right, plot.Bottom - height - 4);
        return plot;
    }

    /// <summary>The label's TextPattern with {S}, {A} and {V} (or {V:format}) filled in.</summary>
    private static string LabelText(Series series, SeriesPoint point)
    {
        string pattern = string.IsNullOrEmpty(series.Label.TextPattern) ? "{V}" : series.Label.TextPattern;
        return Regex.Replace(pattern, @"\{([SAV])(?::([^}]*))?\}", m =>
            m.Groups[1].Value == "S" ? series.Name : m.Groups[1].Value == "A" ? point.Argument : point.Value.ToString(m.Groups[2].Value));
    }
}
