// Stands in for the series views and markers of DevExpress.XtraCharts (DevExpress WinForms charts):
// one class per chart type, keeping the marker settings the code gives them. The line-shaped 2D
// views (spline, step line, stacked line) derive from LineSeriesView.
using DevExpress.Utils;

namespace DevExpress.XtraCharts;

/// <summary>
/// Gives each chart type a view class; only the marker kind and size, and on some views marker
/// visibility, are kept. Most views here have empty bodies, unlike the DevExpress views, which
/// carry their own appearance options.
/// </summary>
public enum MarkerKind { Circle, Cross, Diamond, Hexagon, InvertedTriangle, Pentagon, Plus, Square, Star, Triangle }

public class SimpleMarker
{
    public MarkerKind Kind { get; set; }
    public int Size { get; set; } = 8;
}

public class SeriesViewBase
{
}

public class PointSeriesView : SeriesViewBase
{
    public SimpleMarker PointMarkerOptions { get; } = new SimpleMarker();
}

public class LineSeriesView : SeriesViewBase
{
    public SimpleMarker PointMarkerOptions { get; } = new SimpleMarker();
    public SimpleMarker LineMarkerOptions { get; } = new SimpleMarker();
    public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.False;
}

public class RadarAreaSeriesView : SeriesViewBase
{
    public SimpleMarker MarkerOptions { get; } = new SimpleMarker();
    public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.False;
}

public class RadarLineSeriesView : SeriesViewBase
{
    public SimpleMarker LineMarkerOptions { get; } = new SimpleMarker();
    public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.False;
}

public class SplineSeriesView : LineSeriesView { }
public class StepLineSeriesView : LineSeriesView { }
public class StackedLineSeriesView : LineSeriesView { }

public class Area3DSeriesView : SeriesViewBase { }
public class AreaSeriesView : SeriesViewBase { }
public class BubbleSeriesView : SeriesViewBase { }
public class CandleStickSeriesView : SeriesViewBase { }
public class Doughnut3DSeriesView : SeriesViewBase { }
public class DoughnutSeriesView : SeriesViewBase { }
public class FullStackedBar3DSeriesView : SeriesViewBase { }
public class FullStackedBarSeriesView : SeriesViewBase { }
public class Line3DSeriesView : SeriesViewBase { }
public class ManhattanBarSeriesView : SeriesViewBase { }
public class Pie3DSeriesView : SeriesViewBase { }
public class PieSeriesView : SeriesViewBase { }
public class RadarPointSeriesView : SeriesViewBase { }
public class SideBySideBar3DSeriesView : SeriesViewBase { }
public class SideBySideBarSeriesView : SeriesViewBase { }
public class SideBySideFullStackedBar3DSeriesView : SeriesViewBase { }
public class SideBySideFullStackedBarSeriesView : SeriesViewBase { }
public class SideBySideStackedBar3DSeriesView : SeriesViewBase { }
public class SideBySideStackedBarSeriesView : SeriesViewBase { }
public class Spline3DSeriesView : SeriesViewBase { }
public class SplineArea3DSeriesView : SeriesViewBase { }
public class SplineAreaSeriesView : SeriesViewBase { }
public class StackedArea3DSeriesView : SeriesViewBase { }
public class StackedAreaSeriesView : SeriesViewBase { }
public class StackedBar3DSeriesView : SeriesViewBase { }
public class StackedBarSeriesView : SeriesViewBase { }
public class StackedLine3DSeriesView : SeriesViewBase { }
public class StackedSplineArea3DSeriesView : SeriesViewBase { }
public class StackedSplineAreaSeriesView : SeriesViewBase { }
public class StepArea3DSeriesView : SeriesViewBase { }
public class StepAreaSeriesView : SeriesViewBase { }
public class StepLine3DSeriesView : SeriesViewBase { }
