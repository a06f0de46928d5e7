// Stands in for the parts of a DevExpress.XtraCharts chart (DevExpress WinForms charts): titles,
// legend, series with their points and labels, the XY diagram, the pivot grid binding options and
// the chart's events. They keep what the code sets and give it back.
using DevExpress.Utils;

namespace DevExpress.XtraCharts;

public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }

public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }

public enum TextOrientation { Horizontal, BottomToTop }

public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }

public class Legend
{
    private LegendAlignmentHorizontal alignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
    private LegendAlignmentVertical alignmentVertical = LegendAlignmentVertical.TopOutside;
    private DefaultBoolean visibility = DefaultBoolean.True;

    /// <summary>Called when the legend changes: the chart paints again.</summary>
    internal Action Changed;

    public LegendAlignmentHorizontal AlignmentHorizontal
    {
        get => alignmentHorizontal;
        set { if (alignmentHorizontal != value) { alignmentHorizontal = value; Changed?.Invoke(); } }
    }

    public LegendAlignmentVertical AlignmentVertical
    {
        get => alignmentVertical;
        set { if (alignmentVertical != value) { alignmentVertical = value; Changed?.Invoke(); } }
    }

    public DefaultBoolean Visibility
    {
        get => visibility;
        set { if (visibility != value) { visibility = value; Changed?.Invoke(); } }
    }
}

public class ChartTitle
{
    public string Text { get; set; } = "";
    public Font Font { get; set; }
}

public class ChartTitleCollection
{
    internal readonly List<ChartTitle> Items = new List<ChartTitle>();

    /// <summary>Called when titles are added or cleared: the chart paints again.</summary>
    internal Action Changed;

    public int Count => Items.Count;
    public ChartTitle this[int index] => Items[index];

    public void Add(ChartTitle title)
    {
        Items.Add(title);
        Changed?.Invoke();
    }

    public void Clear()
    {
        Items.Clear();
        Changed?.Invoke();
    }
}

/// <summary>The label settings of a series (or of the series template).</summary>
public class SeriesLabelBase
{
    public DefaultBoolean LineVisibility { get; set; } = DefaultBoolean.False;
    public TextOrientation TextOrientation { get; set; }
    public int LineLength { get; set; } = 10;
    public StringAlignment TextAlignment { get; set; } = StringAlignment.Center;
    public int ResolveOverlappingMinIndent { get; set; }
    public string TextPattern { get; set; } = "";

    /// <summary>A copy of these settings, for a series made from the template.</summary>
    internal SeriesLabelBase Clone() => (SeriesLabelBase)MemberwiseClone();
}

/// <summary>What a series and the chart's series template share: the view and the labels.</summary>
public class SeriesBase
{
    private SeriesViewBase view;

    /// <summary>Called when the series changes: the chart rebuilds its series from the template,
    /// or paints a series again.</summary>
    internal Action Changed;

    public SeriesViewBase View
    {
        get => view;
        set { view = value; Changed?.Invoke(); }
    }

    public SeriesLabelBase Label { get; internal set; } = new SeriesLabelBase();
}

/// <summary>One point of a series: the row it comes from and the cell's value.</summary>
internal class SeriesPoint
{
    public SeriesPoint(string argument, double value)
    {
        Argument = argument;
        Value = value;
    }

    public string Argument { get; }
    public double Value { get; }
}

public class Series : SeriesBase
{
    internal Series(string name) => Name = name;

    private DefaultBoolean labelsVisibility = DefaultBoolean.False;

    public string Name { get; }
    public bool ShowInLegend { get; set; } = true;

    public DefaultBoolean LabelsVisibility
    {
        get => labelsVisibility;
        set { if (labelsVisibility != value) { labelsVisibility = value; Changed?.Invoke(); } }
    }

    internal List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
}

public class SeriesCollection
{
    internal readonly List<Series> Items = new List<Series>();

    public int Count => Items.Count;
    public Series this[int index] => Items[index];
}

public class Diagram
{
}

public class XYDiagram : Diagram
{
    private bool rotated;

    /// <summary>Called when the diagram turns: the chart paints again.</summary>
    internal Action Changed;

    public AxisX AxisX { get; } = new AxisX();

    public bool Rotated
    {
        get => rotated;
        set { if (rotated != value) { rotated = value; Changed?.Invoke(); } }
    }
}

public class AxisX
{
    public AxisLabel Label { get; } = new AxisLabel();
}

public class AxisLabel
{
    /// <summary>The rotation of the argument texts, in degrees.</summary>
    public int Angle { get; set; }
    public AxisLabelResolveOverlappingOptions ResolveOverlappingOptions { get; } = new AxisLabelResolveOverlappingOptions();
}

public class AxisLabelResolveOverlappingOptions
{
    public bool AllowRotate { get; set; }
}

/// <summary>How the chart takes its series from the pivot grid it is bound to.</summary>
public class PivotGridDataSourceOptions
{
    private readonly ChartControl chart;
    private int maxAllowedSeriesCount;

    internal PivotGridDataSourceOptions(ChartControl chart) => this.chart = chart;

    public int UpdateDelay { get; set; }
    public bool AutoBindingSettingsEnabled { get; set; }
    public bool AutoLayoutSettingsEnabled { get; set; }

    /// <summary>The most series made from the grid's columns; 0 or less: no limit.</summary>
    public int MaxAllowedSeriesCount
    {
        get => maxAllowedSeriesCount;
        set { maxAllowedSeriesCount = value; chart.Rebuild(); }
    }
}

public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);

public class CustomDrawSeriesEventArgs : EventArgs
{
    internal CustomDrawSeriesEventArgs(Series series) => Series = series;

    public Series Series { get; }
}

public delegate void CustomizeResolveOverlappingModeEventHandler(object sender, CustomizeResolveOverlappingModeEventArgs e);

public class CustomizeResolveOverlappingModeEventArgs : EventArgs
{
    internal CustomizeResolveOverlappingModeEventArgs(ResolveOverlappingMode mode) => ResolveOverlappingMode = mode;

    public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
}
