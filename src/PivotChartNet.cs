/*
 * A WinForms user control exposed to COM that pairs a DevExpress pivot grid with a chart drawn
 * from that grid. The constructor holds a shared lock while it builds the control. It runs the
 * designer setup, creates the chart with the pivot grid as its data source, applies default
 * settings through properties and wires the grid, chart and host event handlers. String properties
 * let a host set the legend position with plain words, and an integer property sets marker size on
 * the current series. Overridden message handling and a validation handler turn native focus
 * messages and child-control events into WinForms Enter, Leave and validation events.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace WELROFEN.PivotChartNet
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IPivotChartNet))]
    [Guid(PivotChartNet.ClassId)]
    [ComSourceInterfaces(typeof(IPivotChartNetEvents))]
    public partial class PivotChartNet : EmbeddableUserControl, IPivotChartNet, IProvideClassInfo
    {
        /// <summary>
        /// ClassId feeds the Guid attribute on the class, so it is the control's COM class
        /// identity; changing it makes the control register as a different class.
        /// </summary>
        public const string ClassId = "b23830e4-d094-416d-b249-dfa2f4c715ee";
        public const string InterfaceId = "e95ee94b-eb6d-425a-9428-bae254ce93e0";
        public const string EventsId = "74569315-70e1-4fd7-83de-7cd46213a249";

        /// <summary>
        /// The explicit implementation passes this class's type to ComClassInfo and returns
        /// whatever status it gives, with the type info in the out parameter.
        /// </summary>
        int IProvideClassInfo.GetClassInfo(out ITypeInfo typeInfo)
        {
            return ComClassInfo.GetClassInfo(typeof(PivotChartNet), out typeInfo);
        }

        #region IpivotChartNet  Members

        /// <summary>
        /// A fresh array is built on every read, so a caller that changes the returned array does
        /// not change later results.
        /// </summary>
        public string[] AreaTypes { get { return new string[] { "col", "data", "filter", "row" }; } }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this value, or the other Hidden
        /// properties below, into generated setup code; the constructor sets it to true.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CalledFromAPL { get; set; }

        /// <summary>
        /// Holds the normalized text that was last assigned, not the chart's real alignment. For
        /// example, "middle" is stored as is while the legend falls back to RightOutside. It stays
        /// null until a host sets it, because the constructor sets the legend directly.
        /// </summary>
        private string chartLegendHPosition;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ChartLegendHPosition
        {
            get { return this.chartLegendHPosition; }
            set
            {
                // Null is ignored, leaving both the stored text and the legend unchanged; without
                // this check, Trim would throw.
                if (value == null) return;
                // Example: " Left " is stored as "left" and matches the Left case; ToLower uses
                // the current culture.
                this.chartLegendHPosition = value.Trim().ToLower();
                switch (this.chartLegendHPosition)
                {
                    case "rightoutside": this.chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside; break;
                    case "right": this.chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right; break;
                    case "center": this.chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center; break;
                    case "left": this.chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left; break;
                    case "leftoutside": this.chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.LeftOutside; break;
                    // Any text that matches no case gives RightOutside, the same alignment the
                    // constructor sets.
                    default: this.chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside; break;
                }
            }
        }
        /// <summary>
        /// These are the exact spellings the setter's switch accepts, so a host can offer them as
        /// choices.
        /// </summary>
        public string[] ChartLegendHPositions { get { return new string[] { "rightoutside", "right", "center", "left", "leftoutside" }; } }

        /// <summary>
        /// Works like the horizontal field: normalized text is stored even when it matches no case.
        /// </summary>
        private string chartLegendVPosition;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ChartLegendVPosition
        {
            get { return this.chartLegendVPosition; }
            set
            {
                // Null leaves both the field and the legend as they were.
                if (value == null) return;
                this.chartLegendVPosition = value.Trim().ToLower();
                switch (this.chartLegendVPosition)
                {
                    case "topoutside": this.chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside; break;
                    case "top": this.chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top; break;
                    case "center": this.chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center; break;
                    case "bottom": this.chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom; break;
                    case "bottomoutside": this.chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside; break;
                    // Unmatched text falls back to Top, the constructor's starting vertical
                    // alignment.
                    default: this.chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top; break;
                }
            }
        }
        /// <summary>
        /// Same spellings as the vertical switch cases, in a new array on each read.
        /// </summary>
        public string[] ChartLegendVPositions { get { return new string[] { "topoutside", "top", "center", "bottom", "bottomoutside" }; } }

        /// <summary>
        /// The stored size is applied only to series that exist when the setter runs; this setter
        /// does not reach series the chart adds later.
        /// </summary>
        private int chartMarkerSize;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChartMarkerSize
        {
            get { return this.chartMarkerSize; }
            set
            {
                // There is no range check, so the value goes unchanged into every matching marker
                // options object.
                this.chartMarkerSize = value;
                for (int i = 0; i < this.chartControl1.Series.Count; i++)
                {
                    var s = this.chartControl1.Series[i];
                    // Each view type keeps its marker size under a different options property, so
                    // the chain of type tests picks the right one; views of any other type are
                    // left alone.
                    if (s.View is PointSeriesView pointSeriesView) pointSeriesView.PointMarkerOptions.Size = value;
                    else if (s.View is LineSeriesView lineSeriesView) lineSeriesView.PointMarkerOptions.Size = value;
                    else if (s.View is RadarAreaSeriesView radarAreaSeriesView) radarAreaSeriesView.MarkerOptions.Size = value;
                    else if (s.View is RadarLineSeriesView radarLineSeriesView) radarLineSeriesView.LineMarkerOptions.Size = value;
                }
                // Redraws the chart so the new marker sizes show at once.
                this.chartControl1.Refresh();
            }
        }
            #endregion

            #region Events

            /// <summary>
            /// These Click and DblClick events use parameterless delegates, so listeners get no
            /// sender or arguments. Because this Click hides Control.Click, the constructor
            /// subscribes to base.Click.
            /// </summary>
            public event ClickEventHandler Click;
        public event DblClickEventHandler DblClick;

        /// <summary>
        /// The constructor subscribes this control's own handlers to these three events, so they
        /// have a listener before any host attaches.
        /// </summary>
        public event CustomSummaryEvent CustomSummary;
        public event SummaryTypeChangedEvent SummaryTypeChanged;
        public event ChangedEvent Changed;

        /// <summary>
        /// Forwards the WinForms Click to the parameterless Click event; the null check skips
        /// raising when nobody listens.
        /// </summary>
        private void InteropUserControl_Click(object sender, EventArgs e)
        {
            if (Click != null)
                Click();
        }

        /// <summary>
        /// Forwards DoubleClick to DblClick in the same way.
        /// </summary>
        private void InteropUserControl_DblClick(object sender, EventArgs e)
        {
            if (DblClick != null)
                DblClick();
        }

        #endregion

        #region Browsable properties Members

        /// <summary>
        /// Both properties pass straight through to the base Control values; only the Hidden
        /// serialization attribute differs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool Visible { get { return base.Visible; } set { base.Visible = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool Enabled { get { return base.Enabled; } set { base.Enabled = value; } }
        /// <summary>
        /// The host sees colors as OLE color integers; ActiveXControlHelpers converts both ways, so
        /// reading returns ForeColor in OLE form.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ForegroundColor { get { return ActiveXControlHelpers.GetOleColorFromColor(ForeColor); } set { ForeColor = ActiveXControlHelpers.GetColorFromOleColor(value); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int BackgroundColor { get { return ActiveXControlHelpers.GetOleColorFromColor(BackColor); } set { BackColor = ActiveXControlHelpers.GetColorFromOleColor(value); } }

        #endregion

        /// <summary>
        /// A tab separates cells and CR LF ends a line, the usual layout of tab-separated text.
        /// </summary>
        const string CellDelimiter = "\t";
        const string LineDelimiter = "\r\n";

        #region Event handlers

        /// <summary>
        /// Focus loss is handed to ActiveXControlHelpers with this control as the argument.
        /// </summary>
        private void InteropUserControl_LostFocus(object sender, EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }

        /// <summary>
        /// Three messages get extra handling first, but every message, these included, still
        /// reaches base.WndProc at the end.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // The control receiving native focus raises Enter straight away.
                case 0x0007: // WM_SETFOCUS
                    {
                        this.OnEnter(EventArgs.Empty);
                    }
                    break;
                // A child window reports events to this parent; only left and right button presses
                // are acted on.
                case 0x0210: // WM_PARENTNOTIFY
                    {
                        switch (m.WParam.ToInt32())
                        {
                            case 0x0201: // WM_LBUTTONDOWN
                            case 0x0204: // WM_RBUTTONDOWN
                                // Enter is raised only when focus is not already inside the
                                // control, so clicks between child controls do not raise Enter
                                // again.
                                if (!this.ContainsFocus)
                                    this.OnEnter(EventArgs.Empty);
                                break;
                        }
                    }
                    break;

                case 0x0002: // WM_DESTROY
                    {
                        // The window being destroyed disposes the control unless disposal is
                        // already done or under way, which keeps Dispose from being entered twice.
                        if (!this.IsDisposed && !this.Disposing)
                            this.Dispose();
                    }
                    break;
            }
            base.WndProc(ref m);
        }

        private void InteropUserControl_ControlAdded(object sender, ControlEventArgs e)
        {
            // Every child added to the control gets ValidationHandler attached through
            // ActiveXControlHelpers.
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(this.ValidationHandler));
        }

        /// <summary>
        /// Returns early while focus is still anywhere inside the control. Otherwise it raises
        /// Leave and, if CausesValidation is set, Validating. A cancel with an active child puts
        /// focus back on that child and skips Validated. A cancel with no active child is ignored,
        /// and Validated is raised.
        /// </summary>
        internal void ValidationHandler(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
                return;
            this.OnLeave(e);
            if (this.CausesValidation)
            {
                var cancelArgs = new CancelEventArgs();
                OnValidating(cancelArgs);
                if (cancelArgs.Cancel && this.ActiveControl != null)
                {
                    this.ActiveControl.Focus();
                    return;
                }
                this.OnValidated(e);
            }
        }

        /// <summary>
        /// Wired in the constructor to the chart's pivot-charting overlap request.
        /// </summary>
        private void ChartControl1_PivotChartingCustomizeResolveOverlappingMode(object sender, CustomizeResolveOverlappingModeEventArgs e)
        {
            try
            {
                // resolveOverlappingMode holds the numeric value of a ResolveOverlappingMode. It is
                // applied each time pivot charting asks for the label overlap mode.
                e.ResolveOverlappingMode = (ResolveOverlappingMode)this.resolveOverlappingMode;
            }
            catch
            {
                // Any exception from the cast or assignment falls back to
                // ResolveOverlappingMode.None.
                e.ResolveOverlappingMode = ResolveOverlappingMode.None;
            }
        }

        #endregion

        #region private fields

        /// <summary>
        /// Readonly, so one lock object lasts for the control's lifetime; the constructor attaches
        /// it to the pivot grid right after that grid is created.
        /// </summary>
        private readonly PivotLock pivotLock = new PivotLock();

        private System.Data.DataTable dt;
        private List<PivotField> pivotFields;
        private PivotChartLayout pivotChartLayout;
        /// <summary>
        /// Created in the constructor rather than by the designer, so it is null until the
        /// constructor's chart section runs.
        /// </summary>
        private ChartControl chartControl1;
        /// <summary>
        /// Set once in the constructor by casting the chart's Diagram to XYDiagram.
        /// </summary>
        private XYDiagram diagram;
        private CustomSummaryField customSummaryField = new CustomSummaryField();

        private ToolStripMenuItem selectedItem;
        private ToolStripMenuItem mSummaryTypeCustom;
        private bool ismSummaryType_Click = false;

        #endregion

        #region constructor

        public PivotChartNet()
        {
            // Construction is serialized on WinFormsSetup.CreateGate. Enter comes before the try,
            // and Exit is in finally, so the gate is released whether construction succeeds or
            // throws.
            System.Threading.Monitor.Enter(WinFormsSetup.CreateGate);
            try
            {
                // Ensure runs inside the gate and before InitializeComponent creates any controls.
                WinFormsSetup.Ensure();

                this.InitializeComponent();
                // This must follow InitializeComponent, which is where pivotGridControl1 comes
                // into being.
                this.pivotLock.Attach(this.pivotGridControl1);
                this.DoubleClick += new EventHandler(this.InteropUserControl_DblClick);
                // base.Click is needed here because this class's own Click event hides the
                // inherited one.
                base.Click += new EventHandler(this.InteropUserControl_Click);
                this.LostFocus += new EventHandler(this.InteropUserControl_LostFocus);
                this.ControlAdded += new ControlEventHandler(this.InteropUserControl_ControlAdded);
                this.OnCreateControl();
                this.CalledFromAPL = true;
                // The layout load and save menu items are hidden; they stay in the menu but do not
                // show.
                this.mTBLoadLayout.Visible = false;
                this.mTBSaveLayout.Visible = false;
                this.mTBSaveLayoutAs.Visible = false;
                // Bonus skins are registered before the Skin property is assigned further down.
                DevExpress.UserSkins.BonusSkins.Register();
                this.DoubleBuffered = true;
                this.toolStripMenuItem4.Visible = false;
                // With SelectionOnly off, the chart receives data from the whole grid rather than
                // only the selected cells.
                this.pivotGridControl1.OptionsChartDataSource.SelectionOnly = false;

                this.pivotGridControl1.ToolTipController = this.toolTipController1;
                this.btnTBSummaryType.ToolTipText = "Summary Type";
                this.btnTBSummaryDisplayType.ToolTipText = "Summary Display Type";
                this.btnTBDecimals.ToolTipText = "Number of Decimals";
                this.btnTBChartType.ToolTipText = "Chart Type";
                this.btnTBMoveLegend.ToolTipText = "Legend Position";
                this.btnTBCopyToClipboard.ToolTipText = "Copy Selected Cells to Clipboard";
                this.btnTBStartExcel.ToolTipText = "Copy the Whole PivotGrid to Excel";
                this.btnTBSkins.ToolTipText = "Skin";

                this.EnableColumnFit = true;

                //Chart
                this.chartControl1 = new ChartControl();
                this.chartControl1.Dock = DockStyle.Fill;
                // Clearing DataAdapter before DataSource is set leaves the chart bound directly to
                // the pivot grid.
                this.chartControl1.DataAdapter = null; 
                this.chartControl1.DataSource = this.pivotGridControl1;
                // This affects only series that exist at this point.
                for (int i = 0; i < this.chartControl1.Series.Count; i++) this.chartControl1.Series[i].ShowInLegend = false;
                this.splitContainerControl1.Panel2.Controls.Add(this.chartControl1);
                // The legend is set directly instead of through the position properties, so their
                // getters return null until a host assigns them.
                this.chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                this.chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                // The diagram is cached once; later code uses the field instead of casting again.
                this.diagram = (XYDiagram)this.chartControl1.Diagram;
                this.diagram.AxisX.Label.ResolveOverlappingOptions.AllowRotate = true;
                // UpdateDelay 0 means the chart is updated from the grid without waiting. The two
                // auto settings let the grid drive the chart's bindings and layout.
                this.chartControl1.PivotGridDataSourceOptions.UpdateDelay = 0;
                this.chartControl1.PivotGridDataSourceOptions.AutoBindingSettingsEnabled = true;
                this.chartControl1.PivotGridDataSourceOptions.AutoLayoutSettingsEnabled = true;

                this.pivotChartLayout = new PivotChartLayout();

                // These defaults are assigned only after chartControl1 and diagram have been set.
                this.Skin = "default";
                this.IsTileHorizontal = true;
                this.IsShowTotals = true;
                this.IsChartMaximized = false;
                this.IsGridMaximized = false;
                this.IsChartRotated = false;
                this.IsShowLabels = false;
                this.IsShowLegend = true;
                this.IsShowMarkers = false;
                this.MaxAllowedSeries = 12;

                //Event handlers
                this.CustomSummary += this.PivotChart_CustomSummary;
                this.SummaryTypeChanged += this.PivotChart_SummaryTypeChanged;
                this.Changed += this.PivotChart_Changed;
                this.pivotGridControl1.CustomDrawFieldValue += new PivotCustomDrawFieldValueEventHandler(this.pivotGridControl1_CustomDrawFieldValue);
                this.pivotGridControl1.FieldAreaChanging += new PivotAreaChangingEventHandler(this.pivotGridControl1_FieldAreaChanging);
                this.pivotGridControl1.FieldAreaChanged += new PivotFieldEventHandler(this.pivotGridControl1_FieldAreaChanged);
                this.pivotGridControl1.CellSelectionChanged += new EventHandler(this.pivotGridControl1_CellSelectionChanged);
                this.pivotGridControl1.CellClick += new PivotCellEventHandler(this.pivotGridControl1_CellClick);

                // Grid summary requests are routed to this control's own handler.
                this.pivotGridControl1.CustomSummary += this.PivotGridControl1_CustomSummary;
                this.chartControl1.CustomDrawSeries += new CustomDrawSeriesEventHandler(this.chartControl1_CustomDrawSeries);
                this.chartControl1.PivotChartingCustomizeResolveOverlappingMode += ChartControl1_PivotChartingCustomizeResolveOverlappingMode;
            }
            catch (Exception ex)
            {
                // The failure is logged and then rethrown with throw, which keeps the original
                // stack trace, so the creator still sees the exception.
                WinFormsSetup.LogCreateError(ex);
                throw;
            }
            finally
            {
                // Runs on both success and failure paths, matching the single Enter above.
                System.Threading.Monitor.Exit(WinFormsSetup.CreateGate);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Read by the overlap handler and cast to ResolveOverlappingMode; until something assigns
        /// it, it stays 0 and is cast as is.
        /// </summary>
        private int resolveOverlappingMode;

        private string markerType;
        
        private string overlappingMode;

        #endregion

        #region Designer fields

        /// <summary>
        /// Designer container for components created in InitializeComponent.
        /// </summary>
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton btnTBFile;
        /// <summary>
        /// This item and the two save-layout items are hidden by the constructor right after
        /// InitializeComponent.
        /// </summary>
        private ToolStripMenuItem mTBLoadLayout;
        private ToolStripMenuItem mTBSaveLayout;
        private ToolStripMenuItem mTBSaveLayoutAs;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem mTBExportGrid;
        private ToolStripMenuItem mTBExportChart;
        private ToolStripMenuItem mTBExportBoth;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mTBExportToCSV;
        private ToolStripMenuItem mTBExportToText;
        private ToolStripMenuItem mTBExportToImage;
        private ToolStripMenuItem mTBExportToBMP;
        private ToolStripMenuItem mTBExportToEMF;
        private ToolStripMenuItem mTBExportToGIF;
        private ToolStripMenuItem mTBExportToJPG;
        private ToolStripMenuItem mTBExportToPNG;
        private ToolStripMenuItem mTBExportToTIFF;
        private ToolStripMenuItem mTBExportToWMF;
        private ToolStripMenuItem mTBExportToHTML;
        private ToolStripMenuItem mTBExportToHtmlGrid;
        private ToolStripMenuItem mTBExportToHtmlChart;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem mTBExportToHtmlBoth;
        private ToolStripMenuItem mTBExportToMHT;
        private ToolStripMenuItem mTBExportToMhtGrid;
        private ToolStripMenuItem mTBExportToMhtChart;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripMenuItem mTBExportToMhtBoth;
        private ToolStripMenuItem mTBExportToPDF;
        private ToolStripMenuItem mTBExportToPdfGrid;
        private ToolStripMenuItem mTBExportToPdfChart;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripMenuItem mTBExportToPdfBoth;
        private ToolStripMenuItem mTBExportToRTF;
        private ToolStripMenuItem mTBExportToRtfGrid;
        private ToolStripMenuItem mTBExportToRtfChart;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem mTBExportToRtfBoth;
        private ToolStripMenuItem mTBExportToXLS;
        private ToolStripMenuItem mTBExportToXlsGrid;
        private ToolStripMenuItem mTBExportToXlsChart;
        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripMenuItem mTBExportToXlsBoth;
        private ToolStripMenuItem mTBExportToXLSX;
        private ToolStripMenuItem mTBExportToXlsxGrid;
        private ToolStripMenuItem mTBExportToXlsxChart;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolStripMenuItem mTBExportToXlsxBoth;
        private ToolStripButton btnTBAddRemoveTotals;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel toolStripLabel1;
        private ToolStripDropDownButton btnTBSummaryType;
        /// <summary>
        /// The summary-type menu items; the separate mSummaryTypeCustom field above is declared
        /// alongside selectedItem and the click flag.
        /// </summary>
        private ToolStripMenuItem mSummaryTypeAverage;
        private ToolStripMenuItem mSummaryTypeCount;
        private ToolStripMenuItem mSummaryTypeMax;
        private ToolStripMenuItem mSummaryTypeMin;
        private ToolStripMenuItem mSummaryTypeStdDev;
        private ToolStripMenuItem mSummaryTypeStdDevp;
        private ToolStripMenuItem mSummaryTypeSum;
        private ToolStripMenuItem mSummaryTypeVar;
        private ToolStripMenuItem mSummaryTypeVarp;
        private ToolStripDropDownButton btnTBSummaryDisplayType;
        private ToolStripMenuItem mSDTAbsoluteVariation;
        private ToolStripMenuItem mSDTIndex;
        private ToolStripMenuItem mSDTPercentOfColumn;
        private ToolStripMenuItem mSDTPercentOfColumnGrandTotal;
        private ToolStripMenuItem mSDTPercentOfGrandTotal;
        private ToolStripMenuItem mSDTPercentOfRow;
        private ToolStripMenuItem mSDTPercentOfRowGrandTotal;
        private ToolStripMenuItem mSDTPercentVariation;
        private ToolStripMenuItem mSDTRankInColumnLargestToSmallest;
        private ToolStripMenuItem mSDTRankInColumnSmallestToLargest;
        private ToolStripMenuItem mSDTRankInRowLargestToSmallest;
        private ToolStripMenuItem mSDTRankInRowSmallestToLargest;
        private ToolStripMenuItem mSDTValues;
        private ToolStripDropDownButton btnTBDecimals;
        private ToolStripMenuItem mTBdecimals0;
        private ToolStripMenuItem mTBdecimals1;
        private ToolStripMenuItem mTBdecimals2;
        private ToolStripMenuItem mTBdecimals3;
        private ToolStripMenuItem mTBdecimals4;
        private ToolStripMenuItem mTBdecimals5;
        private ToolStripMenuItem mTBdecimals6;
        private ToolStripMenuItem mTBfullDecimals;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripDropDownButton btnTBChartType;
        private ToolStripMenuItem mCTArea;
        private ToolStripMenuItem mCTLine;
        private ToolStripMenuItem mCTSpline;
        private ToolStripMenuItem mCTStackedArea;
        private ToolStripMenuItem mCTStackedLine;
        private ToolStripMenuItem mCTStackedBar;
        private ToolStripMenuItem mCTFullStackedBar;
        private ToolStripMenuItem mCTSideBySideBar;
        private ToolStripMenuItem mCTSideBySideStackedBar;
        private ToolStripMenuItem mCTSideBySideFullStackedBar;
        private ToolStripMenuItem mCTStepArea;
        private ToolStripMenuItem mCTStepLine;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mCTArea3D;
        private ToolStripMenuItem mCTLine3D;
        private ToolStripMenuItem mCTSpline3D;
        private ToolStripMenuItem mCTSplineArea3D;
        private ToolStripMenuItem mCTStackedSplineArea3D;
        private ToolStripMenuItem mCTPie3D;
        private ToolStripMenuItem mCTDoughnut3D;
        private ToolStripMenuItem mCTStackedArea3D;
        private ToolStripMenuItem mCTStackedLine3D;
        private ToolStripMenuItem mCTManhattanBar;
        private ToolStripMenuItem mCTStackedBar3D;
        private ToolStripMenuItem mCTFullStackedBar3D;
        private ToolStripMenuItem mCTSideBySideBar3D;
        private ToolStripMenuItem mCTSideBySideStackedBar3D;
        private ToolStripMenuItem mCTSideBySideFullStackedBar3D;
        private ToolStripMenuItem mCTStepArea3D;
        private ToolStripMenuItem mCTStepLine3D;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mCTBubble;
        private ToolStripMenuItem mCTCandleStick;
        private ToolStripMenuItem mCTPoints;
        private ToolStripMenuItem mCTRadarArea;
        private ToolStripMenuItem mCTRadarLine;
        private ToolStripMenuItem mCTRadarPoint;
        private ToolStripButton btnTBShowChart;
        private ToolStripButton btnTBHideChart;
        private ToolStripButton btnTBTile;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnTBRotateChart;
        private ToolStripButton btnTBShowLegend;
        private ToolStripButton btnTBMoveLegend;
        private ToolStripButton btnTBShowLabels;
        private ToolStripButton btnTBShowMarkers;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton btnTBCopyToClipboard;
        private ToolStripButton btnTBStartExcel;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripLabel toolStripLabel3;
        private ToolStripDropDownButton btnTBSkins;
        private ToolStripMenuItem mSkinDefault;
        private ToolStripMenuItem mSkinDevxDark;
        private ToolStripMenuItem mSkinMetropolis;
        private ToolStripMenuItem mSkinVS2010;
        private ToolStripMenuItem mSkinVS2013Blue;
        private ToolStripMenuItem mSkinVS2013Light;
        private ToolStripMenuItem mSkinOffice2010Blue;
        private ToolStripMenuItem mSkinOffice2010Black;
        private ToolStripMenuItem mSkinOffice2013Gray;
        private ToolStripMenuItem mSkinCaramel;
        private ToolStripMenuItem mSkinMoneyTwins;
        private ToolStripMenuItem mSkinLilian;
        private ToolStripMenuItem mSkiniMaginary;
        private ToolStripMenuItem mSkinBlack;
        private ToolStripMenuItem mSkinBlue;
        private ToolStripMenuItem mSkinTheAsphaltWorld;
        private ToolStripMenuItem mSkinCoffee;
        private ToolStripMenuItem mSkinLiquidSky;
        private ToolStripMenuItem mSkinLondonLiquidSky;
        private ToolStripMenuItem mSkinGlassOceans;
        private ToolStripMenuItem mSkinStardust;
        private ToolStripMenuItem mSkinXmas2008Blue;
        private ToolStripMenuItem mSkinValentine;
        private ToolStripMenuItem mSkinMcSkin;
        private ToolStripButton btnTBHelp;
        /// <summary>
        /// Panel2 hosts chartControl1, which the constructor adds with Dock set to Fill.
        /// </summary>
        private SplitContainerControl splitContainerControl1;
        /// <summary>
        /// This grid is the chart's DataSource and the control that pivotLock is attached to.
        /// </summary>
        private PivotGridControl pivotGridControl1;
        /// <summary>
        /// The constructor assigns this controller to pivotGridControl1 for its tooltips.
        /// </summary>
        private ToolTipController toolTipController1;
        private ToolStripMenuItem mCTDoughnut;
        private ToolStripMenuItem mCTSplineArea;
        private ToolStripMenuItem mCTStackedSplineArea;
        private ToolStripMenuItem mCTPie;
        /// <summary>
        /// The constructor hides this separator.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem4;

        #endregion
    }
}
