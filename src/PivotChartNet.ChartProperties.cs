/*
 * Exposes the chart settings of this control as plain strings and booleans, which it turns into
 * DevExpress chart, toolbar and split-panel changes. Most setters first record the value in
 * pivotChartLayout, then apply it to chartControl1 or its current series and update the tooltip of
 * the matching toolbar button. The ChartType setter swaps the series template view and then feeds
 * the stored label, legend and marker flags back through their own setters, so those settings
 * survive a type change. ChartSubTitle relies on ChartTitle clearing every title, and the two
 * maximize properties share one split container and clear each other's flag. ChartTypes and
 * ChartMarkerTypes list the names the two string setters recognize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace WELROFEN.PivotChartNet;

public partial class PivotChartNet : EmbeddableUserControl, IPivotChartNet, IProvideClassInfo
{
    /// <summary>
    /// Hidden from designer serialization, so the designer never writes this value into generated
    /// code. The getter returns the normalized text last assigned, which need not be a recognized
    /// kind: " Star " reads back as "star", and "oval" reads back as "oval" while circles are
    /// drawn.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string ChartMarkerType
    {
        get
        {
            return markerType;
        }
        set
        {
            if (value is null)
                return;
            MarkerKind markerKind;
            // The trimmed, lower-cased text is stored before matching, so matching ignores case
            // and surrounding spaces. A null value returns early and leaves both the stored name
            // and the markers unchanged.
            markerType = value.Trim().ToLower();
            switch (markerType)
            {
                case "circle":
                    {
                        markerKind = MarkerKind.Circle;
                        break;
                    }

                case "cross":
                    {
                        markerKind = MarkerKind.Cross;
                        break;
                    }

                case "diamond":
                    {
                        markerKind = MarkerKind.Diamond;
                        break;
                    }

                case "hexagon":
                    {
                        markerKind = MarkerKind.Hexagon;
                        break;
                    }

                case "invertedtriangle":
                    {
                        markerKind = MarkerKind.InvertedTriangle;
                        break;
                    }

                case "pentagon":
                    {
                        markerKind = MarkerKind.Pentagon;
                        break;
                    }

                case "plus":
                    {
                        markerKind = MarkerKind.Plus;
                        break;
                    }

                case "square":
                    {
                        markerKind = MarkerKind.Square;
                        break;
                    }

                case "star":
                    {
                        markerKind = MarkerKind.Star;
                        break;
                    }

                case "triangle":
                    {
                        markerKind = MarkerKind.Triangle;
                        break;
                    }

                // Any unrecognized name, including an empty string, falls back to circle markers.
                default:
                    {
                        markerKind = MarkerKind.Circle;
                        break;
                    }
            }

            // Only series already in chartControl1.Series are changed; SeriesTemplate is not
            // touched here. Bar, area, pie and other views match no case and keep their markers.
            for (int w = 0; w < chartControl1.Series.Count; w++)
            {
                var s = chartControl1.Series[w];
                switch (s.View)
                {
                    // Type patterns also match subclasses of the named view, and the first
                    // matching case wins for each series.
                    case PointSeriesView v:
                        {
                            v.PointMarkerOptions.Kind = markerKind;
                            break;
                        }

                    case LineSeriesView v:
                        {
                            // Line and radar views also set IsShowMarkers to true, once for each
                            // matching series; point views leave that flag as it is.
                            IsShowMarkers = true;
                            v.LineMarkerOptions.Kind = markerKind;
                            break;
                        }

                    case RadarAreaSeriesView v:
                        {
                            IsShowMarkers = true;
                            v.MarkerOptions.Kind = markerKind;
                            break;
                        }

                    case RadarLineSeriesView v:
                        {
                            IsShowMarkers = true;
                            v.LineMarkerOptions.Kind = markerKind;
                            break;
                        }
                }
            }

            // Repaints the control once, after every series has been updated.
            chartControl1.Refresh();
        }
    }

    /// <summary>
    /// Builds a new array on each read, so callers can't change the list. The names are the ones
    /// the ChartMarkerType setter matches, in the order of its cases.
    /// </summary>
    public string[] ChartMarkerTypes
    {
        get
        {
            return new[] { "circle", "cross", "diamond", "hexagon", "invertedtriangle", "pentagon", "plus", "square", "star", "triangle" };
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string ChartSubTitle
    {
        get
        {
            // Index 0 holds the main title whenever ChartSubTitle has run, so the subtitle is at
            // index 1.
            if (chartControl1.Titles.Count > 1)
                return chartControl1.Titles[1].Text;
            return "";
        }
        // Reads the main title, then assigns it back through ChartTitle, whose setter clears every
        // title; the new subtitle is then added at index 1. Repeated calls therefore replace the
        // subtitle rather than stack them: with titles "Sales" and "Q1", setting "Q2" leaves
        // "Sales" and "Q2". With no titles, the getter yields "", so an empty main title is
        // created at index 0. The expression new ChartTitle() names the DevExpress title type, not
        // this property.
        set
        {
            if (value is null)
                return;
            string title = ChartTitle;
            var subTitle = new ChartTitle();
            subTitle.Text = value;
            subTitle.Font = new Font("Arial", 12, FontStyle.Bold);
            ChartTitle = title;
            chartControl1.Titles.Add(subTitle);
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string ChartTitle
    {
        // Returns "" when the chart has no titles.
        get
        {
            if (chartControl1.Titles.Count > 0)
                return chartControl1.Titles[0].Text;
            return "";
        }
        // Clears every title, including a subtitle, before adding the new one at index 0. To show
        // both titles, set ChartTitle first and ChartSubTitle after it.
        set
        {
            if (value is null)
                return;
            var title = new ChartTitle();
            title.Text = value;
            title.Font = new Font("Arial", 18, FontStyle.Bold);
            chartControl1.Titles.Clear();
            chartControl1.Titles.Add(title);
        }
    }

    /// <summary>
    /// The getter returns whatever normalized name was last stored, even one that matched no case.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string ChartType
    {
        get
        {
            return pivotChartLayout.ChartType;
        }
        set
        {
            if (value is null)
                return;
            // Stored trimmed and lower-cased before matching. A name that matches no case stays
            // stored, and the previous template view stays in place.
            pivotChartLayout.ChartType = value.Trim().ToLower();
            try
            {
                // The chart is hidden while its view is rebuilt and is shown again in the finally
                // block, also when a step throws.
                chartControl1.Visible = false;
                // Nothing in this setter but a matching case runs between here and the tooltip
                // check below. An unmatched name therefore leaves selectedItem null, and the
                // button tooltip is not updated.
                selectedItem = null;
                bool isRotatable = true;
                switch (pivotChartLayout.ChartType)
                {
                    case "area3d":
                        {
                            // Each case puts a new view instance on SeriesTemplate, the template
                            // DevExpress uses for series it generates from bound data. It then
                            // checks the matching item under btnTBChartType.
                            chartControl1.SeriesTemplate.View = new Area3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTArea3D);
                            break;
                        }

                    case "area":
                        {
                            chartControl1.SeriesTemplate.View = new AreaSeriesView();
                            SetCheck(btnTBChartType, mCTArea);
                            break;
                        }

                    case "bubble":
                        {
                            chartControl1.SeriesTemplate.View = new BubbleSeriesView();
                            SetCheck(btnTBChartType, mCTBubble);
                            break;
                        }

                    case "candlestick":
                        {
                            chartControl1.SeriesTemplate.View = new CandleStickSeriesView();
                            SetCheck(btnTBChartType, mCTCandleStick);
                            break;
                        }

                    case "doughnut3d":
                        {
                            chartControl1.SeriesTemplate.View = new Doughnut3DSeriesView();
                            SetCheck(btnTBChartType, mCTDoughnut3D);
                            break;
                        }

                    case "doughnut":
                        {
                            chartControl1.SeriesTemplate.View = new DoughnutSeriesView();
                            SetCheck(btnTBChartType, mCTDoughnut);
                            break;
                        }

                    case "fullstackedbar3d":
                        {
                            chartControl1.SeriesTemplate.View = new FullStackedBar3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTFullStackedBar3D);
                            break;
                        }

                    case "fullstackedbar":
                        {
                            chartControl1.SeriesTemplate.View = new FullStackedBarSeriesView();
                            SetCheck(btnTBChartType, mCTFullStackedBar);
                            break;
                        }

                    case "line3d":
                        {
                            chartControl1.SeriesTemplate.View = new Line3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTLine3D);
                            break;
                        }

                    case "line":
                        {
                            chartControl1.SeriesTemplate.View = new LineSeriesView();
                            SetCheck(btnTBChartType, mCTLine);
                            break;
                        }

                    case "manhattanbar":
                        {
                            chartControl1.SeriesTemplate.View = new ManhattanBarSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTManhattanBar);
                            break;
                        }

                    case "pie3d":
                        {
                            chartControl1.SeriesTemplate.View = new Pie3DSeriesView();
                            SetCheck(btnTBChartType, mCTPie3D);
                            break;
                        }

                    case "pie":
                        {
                            chartControl1.SeriesTemplate.View = new PieSeriesView();
                            SetCheck(btnTBChartType, mCTPie);
                            break;
                        }

                    case "points":
                        {
                            chartControl1.SeriesTemplate.View = new PointSeriesView();
                            SetCheck(btnTBChartType, mCTPoints);
                            break;
                        }

                    case "radararea":
                        {
                            chartControl1.SeriesTemplate.View = new RadarAreaSeriesView();
                            SetCheck(btnTBChartType, mCTRadarArea);
                            break;
                        }

                    case "radarline":
                        {
                            chartControl1.SeriesTemplate.View = new RadarLineSeriesView();
                            SetCheck(btnTBChartType, mCTRadarLine);
                            break;
                        }

                    case "radarpoint":
                        {
                            chartControl1.SeriesTemplate.View = new RadarPointSeriesView();
                            SetCheck(btnTBChartType, mCTRadarPoint);
                            break;
                        }

                    case "sidebysidebar3d":
                        {
                            chartControl1.SeriesTemplate.View = new SideBySideBar3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTSideBySideBar3D);
                            break;
                        }

                    case "sidebysidebar":
                        {
                            chartControl1.SeriesTemplate.View = new SideBySideBarSeriesView();
                            SetCheck(btnTBChartType, mCTSideBySideBar);
                            break;
                        }

                    case "sidebysidefullstackedbar3d":
                        {
                            chartControl1.SeriesTemplate.View = new SideBySideFullStackedBar3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTSideBySideFullStackedBar3D);
                            break;
                        }

                    case "sidebysidefullstackedbar":
                        {
                            chartControl1.SeriesTemplate.View = new SideBySideFullStackedBarSeriesView();
                            SetCheck(btnTBChartType, mCTSideBySideFullStackedBar);
                            break;
                        }

                    case "sidebysidestackedbar3d":
                        {
                            chartControl1.SeriesTemplate.View = new SideBySideStackedBar3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTSideBySideStackedBar3D);
                            break;
                        }

                    case "sidebysidestackedbar":
                        {
                            chartControl1.SeriesTemplate.View = new SideBySideStackedBarSeriesView();
                            SetCheck(btnTBChartType, mCTSideBySideStackedBar);
                            break;
                        }

                    case "spline3d":
                        {
                            chartControl1.SeriesTemplate.View = new Spline3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTSpline3D);
                            break;
                        }

                    case "splinearea3d":
                        {
                            chartControl1.SeriesTemplate.View = new SplineArea3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTSplineArea3D);
                            break;
                        }

                    case "splinearea":
                        {
                            chartControl1.SeriesTemplate.View = new SplineAreaSeriesView();
                            SetCheck(btnTBChartType, mCTSplineArea);
                            break;
                        }

                    case "spline":
                        {
                            chartControl1.SeriesTemplate.View = new SplineSeriesView();
                            SetCheck(btnTBChartType, mCTSpline);
                            break;
                        }

                    case "stackedarea3d":
                        {
                            chartControl1.SeriesTemplate.View = new StackedArea3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTStackedArea3D);
                            break;
                        }

                    case "stackedarea":
                        {
                            chartControl1.SeriesTemplate.View = new StackedAreaSeriesView();
                            SetCheck(btnTBChartType, mCTStackedArea);
                            break;
                        }

                    case "stackedbar3d":
                        {
                            chartControl1.SeriesTemplate.View = new StackedBar3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTStackedBar3D);
                            break;
                        }

                    case "stackedbar":
                        {
                            chartControl1.SeriesTemplate.View = new StackedBarSeriesView();
                            SetCheck(btnTBChartType, mCTStackedBar);
                            break;
                        }

                    case "stackedline3d":
                        {
                            chartControl1.SeriesTemplate.View = new StackedLine3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTStackedLine3D);
                            break;
                        }

                    case "stackedline":
                        {
                            chartControl1.SeriesTemplate.View = new StackedLineSeriesView();
                            SetCheck(btnTBChartType, mCTStackedLine);
                            break;
                        }

                    case "stackedsplinearea3d":
                        {
                            chartControl1.SeriesTemplate.View = new StackedSplineArea3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTStackedSplineArea3D);
                            break;
                        }

                    case "stackedsplinearea":
                        {
                            chartControl1.SeriesTemplate.View = new StackedSplineAreaSeriesView();
                            SetCheck(btnTBChartType, mCTStackedSplineArea);
                            break;
                        }

                    case "steparea3d":
                        {
                            chartControl1.SeriesTemplate.View = new StepArea3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTStepArea3D);
                            break;
                        }

                    case "steparea":
                        {
                            chartControl1.SeriesTemplate.View = new StepAreaSeriesView();
                            SetCheck(btnTBChartType, mCTStepArea);
                            break;
                        }

                    case "stepline3d":
                        {
                            chartControl1.SeriesTemplate.View = new StepLine3DSeriesView();
                            isRotatable = false;
                            SetCheck(btnTBChartType, mCTStepLine3D);
                            break;
                        }

                    case "stepline":
                        {
                            chartControl1.SeriesTemplate.View = new StepLineSeriesView();
                            SetCheck(btnTBChartType, mCTStepLine);
                            break;
                        }
                }

                if (selectedItem is object)
                {
                    // The tooltip text is built from the item's ProperName with "MCT" removed. For
                    // example, a name of "MCTPie" gives "ChartType (Pie)".
                    btnTBChartType.ToolTipText = "ChartType (" + selectedItem.ProperName().Replace("MCT", "") + ")";
                }

                // The legend goes outside the plot on the right, aligned to the top, for 3D and
                // flat types alike.
                var leg = chartControl1.Legend;
                if (pivotChartLayout.ChartType.Contains("3d"))
                {
                    leg.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                    leg.AlignmentVertical = LegendAlignmentVertical.Top;
                    // Control.Scale multiplies the current bounds. A factor of 1.0 leaves them
                    // unchanged.
                    chartControl1.Scale(new SizeF(1.0f, 1.0f));
                }
                else
                {
                    leg.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                    leg.AlignmentVertical = LegendAlignmentVertical.Top;
                    chartControl1.Scale(new SizeF(1.0f, 1.0f));
                }

                isRotatable = true;
                btnTBShowLabels.ToolTipText = isRotatable ? "Hide Series Labels" : "Show Series Labels";
                btnTBShowLabels.Visible = false;
                btnTBShowLabels.Visible = true;
                // Applies the stored label flag to every current series, combined here with
                // isRotatable.
                for (int j = 0; j < chartControl1.Series.Count; j++)
                    chartControl1.Series[j].LabelsVisibility = pivotChartLayout.IsShowLabels & isRotatable ? DefaultBoolean.True : DefaultBoolean.False;
                // Assigning the stored flags back through their own setters reapplies labels,
                // legend and markers to the new view and refreshes their toolbar buttons. Each
                // setter writes the same value back into pivotChartLayout.
                IsShowLabels = pivotChartLayout.IsShowLabels;
                IsShowLegend = pivotChartLayout.IsShowLegend;
                IsShowMarkers = pivotChartLayout.IsShowMarkers;
                chartControl1.Visible = true;
            }
            catch (OutOfMemoryException)
            {
                // The chart type has already been stored when this message shows, and the finally
                // block makes the chart visible again.
                string message = "Not enough Windows memory to produce this chart!" + "\n\nYou may try to start APL with a smaller workspace size " + "to leave more memory for Windows!" + "\n\nYou may need to restart this procedure if you see red lines in the chart area";
                MessageBox.Show(message);
            }
            catch (ArgumentException)
            {
            }
            catch (Exception ex)
            {
                // An ArgumentException is dropped without a message. Any other exception is shown
                // using the MessageEx text, and the type name stays stored in either case.
                MessageBox.Show(ex.MessageEx());
            }
            finally
            {
                chartControl1.Visible = true;
            }
        }
    }

    /// <summary>
    /// Builds a new array on each read. It lists the names the ChartType setter matches, in the
    /// order of its cases.
    /// </summary>
    public string[] ChartTypes
    {
        get
        {
            return new[] { "area3d", "area", "bubble", "candlestick", "doughnut3d", "doughnut", "fullstackedbar3d", "fullstackedbar", "line3d", "line", "manhattanbar", "pie3d", "pie", "points", "radararea", "radarline", "radarpoint", "sidebysidebar3d", "sidebysidebar", "sidebysidefullstackedbar3d", "sidebysidefullstackedbar", "sidebysidestackedbar3d", "sidebysidestackedbar", "spline3d", "splinearea3d", "splinearea", "spline", "stackedarea3d", "stackedarea", "stackedbar3d", "stackedbar", "stackedline3d", "stackedline", "stackedsplinearea3d", "stackedsplinearea", "steparea3d", "steparea", "stepline3d", "stepline" };
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool EnableColumnFit { get; set; }
    /// <summary>
    /// Returns the names of pivotFields sorted with the default string comparer, which is
    /// culture-sensitive. Duplicate names are kept, and each call builds a new array.
    /// </summary>
    public string[] FieldNames
    {
        get
        {
            return pivotFields.OrderBy(x => x.Name).Select(x => x.Name).ToArray();
        }
    }

    /// <summary>
    /// Hides Control.Handle with an int version. The cast reaches the base property, which creates
    /// the window handle if none exists yet. IntPtr.ToInt32 throws OverflowException in a 64-bit
    /// process when the handle value doesn't fit in an int.
    /// </summary>
    public new int Handle
    {
        get
        {
            return ((Control)this).Handle.ToInt32();
        }
    }

    /// <summary>
    /// The getter reads the flag from pivotChartLayout and doesn't query the split container.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsChartMaximized
    {
        get
        {
            return pivotChartLayout.IsChartMaximized;
        }
        set
        {
            pivotChartLayout.IsChartMaximized = value;
            btnTBShowChart.ToolTipText = value ? "Unmaximize the Chart" : "Maximize the Chart";
            btnTBHideChart.ToolTipText = "Maximize the Grid";
            btnTBShowChart.Visible = false;
            btnTBShowChart.Visible = true;
            btnTBHideChart.Visible = false;
            btnTBHideChart.Visible = true;
            // CollapsePanel must name Panel1 before SetPanelCollapsed(true), because the container
            // collapses the panel set there. When un-maximizing, the panel is first expanded and
            // only then is CollapsePanel reset to None.
            if (value)
                splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel1;
            splitContainerControl1.SetPanelCollapsed(value);
            if (!value)
                splitContainerControl1.CollapsePanel = SplitCollapsePanel.None;
            // Only one panel may be maximized at a time. The grid flag is cleared directly in
            // pivotChartLayout rather than through IsGridMaximized, and the grid button's tooltip
            // is reset by hand above.
            pivotChartLayout.IsGridMaximized = false;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsChartRotated
    {
        get
        {
            return pivotChartLayout.IsChartRotated;
        }
        // The flag is stored before the diagram is touched. If assigning diagram.Rotated throws,
        // the exception is dropped, the stored flag keeps the new value and the diagram stays as
        // it was.
        set
        {
            pivotChartLayout.IsChartRotated = value;
            btnTBRotateChart.ToolTipText = value ? "Make the chart vertical" : "Make the chart horizontal";
            btnTBRotateChart.Visible = false;
            btnTBRotateChart.Visible = true;
            try
            {
                diagram.Rotated = pivotChartLayout.IsChartRotated;
            }
            catch
            {
            }
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsGridMaximized
    {
        get
        {
            return pivotChartLayout.IsGridMaximized;
        }
        // Mirrors IsChartMaximized with Panel2 as the panel to collapse. It clears the chart flag
        // in pivotChartLayout so that both flags are never true together.
        set
        {
            pivotChartLayout.IsGridMaximized = value;
            btnTBHideChart.ToolTipText = value ? "Unmaximize the Grid" : "Maximize the Grid";
            btnTBShowChart.ToolTipText = "Maximize the Chart";
            btnTBShowChart.Visible = false;
            btnTBShowChart.Visible = true;
            btnTBHideChart.Visible = false;
            btnTBHideChart.Visible = true;
            if (value)
                splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel2;
            splitContainerControl1.SetPanelCollapsed(value);
            if (!value)
                splitContainerControl1.CollapsePanel = SplitCollapsePanel.None;
            pivotChartLayout.IsChartMaximized = false;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsShowLabels
    {
        get
        {
            return pivotChartLayout.IsShowLabels;
        }
        // Applies the flag to every current series, without the isRotatable condition the
        // ChartType setter adds. It then updates the button tooltip to offer the opposite action.
        set
        {
            pivotChartLayout.IsShowLabels = value;

            for (int j = 0; j < chartControl1.Series.Count; j++)
                chartControl1.Series[j].LabelsVisibility = pivotChartLayout.IsShowLabels ? DefaultBoolean.True : DefaultBoolean.False;
            btnTBShowLabels.ToolTipText = pivotChartLayout.IsShowLabels ? "Hide Series Labels" : "Show Series Labels";
            btnTBShowLabels.Visible = false;
            btnTBShowLabels.Visible = true;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsLabelLineVisible
    {
        // The state isn't stored in pivotChartLayout, so the getter reads it from the first series
        // only, and returns false when there are no series. The ChartType setter doesn't reapply
        // it.
        get
        {
            if (chartControl1.Series.Count == 0)
                return false;
            return chartControl1.Series[0].Label.LineVisibility == DefaultBoolean.True;
        }
        // Sets the label line of every current series. With no series the value is simply lost.
        set
        {
            for (int j = 0; j < chartControl1.Series.Count; j++)
                chartControl1.Series[j].Label.LineVisibility = value ? DefaultBoolean.True : DefaultBoolean.False;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsLabelVertical
    {
        // Reads the first series only: BottomToTop counts as vertical, and any other orientation,
        // such as TopToBottom, reads as false.
        get
        {
            if (chartControl1.Series.Count == 0)
                return false;
            return chartControl1.Series[0].Label.TextOrientation == TextOrientation.BottomToTop;
        }
        // Chooses between bottom-to-top and horizontal text for every current series. Like
        // IsLabelLineVisible, this isn't stored in pivotChartLayout.
        set
        {
            for (int j = 0; j < chartControl1.Series.Count; j++)
                chartControl1.Series[j].Label.TextOrientation = value ? TextOrientation.BottomToTop : TextOrientation.Horizontal;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsShowLegend
    {
        get
        {
            return pivotChartLayout.IsShowLegend;
        }
        // Stores the flag, updates the button tooltip to offer the opposite action, then shows or
        // hides the legend. The ChartType setter calls this again after each type change.
        set
        {
            pivotChartLayout.IsShowLegend = value;
            btnTBShowLegend.ToolTipText = pivotChartLayout.IsShowLegend ? "Hide Legend" : "Show Legend";
            btnTBShowLegend.Visible = false;
            btnTBShowLegend.Visible = true;
            chartControl1.Legend.Visibility = pivotChartLayout.IsShowLegend ? DefaultBoolean.True : DefaultBoolean.False;
        }
    }
}
