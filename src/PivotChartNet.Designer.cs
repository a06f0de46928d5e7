using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using WELROFEN.Excel;
using System.ComponentModel;

namespace WELROFEN.PivotChartNet
{
    public partial class PivotChartNet : EmbeddableUserControl, IPivotChartNet, IProvideClassInfo
    {
        #region Initialization

        /// <summary>
        /// Menu items share Click handlers, which must tell them apart by sender; toolStrip1 is
        /// added last so it docks first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnTBFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.mTBLoadLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBSaveLayoutAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.mTBExportGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportChart = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportBoth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mTBExportToCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToText = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToImage = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToBMP = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToEMF = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToGIF = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToJPG = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToPNG = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToTIFF = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToWMF = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToHtmlGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToHtmlChart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.mTBExportToHtmlBoth = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToMHT = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToMhtGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToMhtChart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.mTBExportToMhtBoth = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToPdfGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToPdfChart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.mTBExportToPdfBoth = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToRTF = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToRtfGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToRtfChart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.mTBExportToRtfBoth = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToXLS = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToXlsGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToXlsChart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.mTBExportToXlsBoth = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToXLSX = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToXlsxGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBExportToXlsxChart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.mTBExportToXlsxBoth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btnTBSummaryType = new System.Windows.Forms.ToolStripDropDownButton();
            this.mSummaryTypeAverage = new System.Windows.Forms.ToolStripMenuItem();
            this.mSummaryTypeCount = new System.Windows.Forms.ToolStripMenuItem();
            this.mSummaryTypeMax = new System.Windows.Forms.ToolStripMenuItem();
            this.mSummaryTypeMin = new System.Windows.Forms.ToolStripMenuItem();
            this.mSummaryTypeStdDev = new System.Windows.Forms.ToolStripMenuItem();
            this.mSummaryTypeStdDevp = new System.Windows.Forms.ToolStripMenuItem();
            this.mSummaryTypeSum = new System.Windows.Forms.ToolStripMenuItem();
            this.mSummaryTypeVar = new System.Windows.Forms.ToolStripMenuItem();
            this.mSummaryTypeVarp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTBSummaryDisplayType = new System.Windows.Forms.ToolStripDropDownButton();
            this.mSDTAbsoluteVariation = new System.Windows.Forms.ToolStripMenuItem();
            this.mSDTIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.mSDTPercentOfColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.mSDTPercentOfColumnGrandTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.mSDTPercentOfGrandTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.mSDTPercentOfRow = new System.Windows.Forms.ToolStripMenuItem();
            this.mSDTPercentOfRowGrandTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.mSDTPercentVariation = new System.Windows.Forms.ToolStripMenuItem();
            this.mSDTRankInColumnLargestToSmallest = new System.Windows.Forms.ToolStripMenuItem();
            this.mSDTRankInColumnSmallestToLargest = new System.Windows.Forms.ToolStripMenuItem();
            this.mSDTRankInRowLargestToSmallest = new System.Windows.Forms.ToolStripMenuItem();
            this.mSDTRankInRowSmallestToLargest = new System.Windows.Forms.ToolStripMenuItem();
            this.mSDTValues = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTBDecimals = new System.Windows.Forms.ToolStripDropDownButton();
            this.mTBdecimals0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBdecimals1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBdecimals2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBdecimals3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBdecimals4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBdecimals5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBdecimals6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mTBfullDecimals = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTBAddRemoveTotals = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.btnTBChartType = new System.Windows.Forms.ToolStripDropDownButton();
            this.mCTArea = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTSpline = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTSplineArea = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTStackedSplineArea = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTPie = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTDoughnut = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTStackedArea = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTStackedLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTStackedBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTFullStackedBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTSideBySideBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTSideBySideStackedBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTSideBySideFullStackedBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTStepArea = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTStepLine = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mCTArea3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTLine3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTSpline3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTSplineArea3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTStackedSplineArea3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTPie3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTDoughnut3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTStackedArea3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTStackedLine3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTManhattanBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTStackedBar3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTFullStackedBar3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTSideBySideBar3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTSideBySideStackedBar3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTSideBySideFullStackedBar3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTStepArea3D = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTStepLine3D = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mCTBubble = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTCandleStick = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTPoints = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTRadarArea = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTRadarLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mCTRadarPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTBShowChart = new System.Windows.Forms.ToolStripButton();
            this.btnTBHideChart = new System.Windows.Forms.ToolStripButton();
            this.btnTBTile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTBRotateChart = new System.Windows.Forms.ToolStripButton();
            this.btnTBShowLegend = new System.Windows.Forms.ToolStripButton();
            this.btnTBMoveLegend = new System.Windows.Forms.ToolStripButton();
            this.btnTBShowLabels = new System.Windows.Forms.ToolStripButton();
            this.btnTBShowMarkers = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.btnTBCopyToClipboard = new System.Windows.Forms.ToolStripButton();
            this.btnTBStartExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.btnTBSkins = new System.Windows.Forms.ToolStripDropDownButton();
            this.mSkinDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinDevxDark = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinMetropolis = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinVS2010 = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinVS2013Blue = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinVS2013Light = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinOffice2010Blue = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinOffice2010Black = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinOffice2013Gray = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinCaramel = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinMoneyTwins = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinLilian = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkiniMaginary = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinBlue = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinTheAsphaltWorld = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinCoffee = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinLiquidSky = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinLondonLiquidSky = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinGlassOceans = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinStardust = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinXmas2008Blue = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinValentine = new System.Windows.Forms.ToolStripMenuItem();
            this.mSkinMcSkin = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTBHelp = new System.Windows.Forms.ToolStripButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTBFile,
            this.toolStripSeparator5,
            this.toolStripLabel1,
            this.btnTBSummaryType,
            this.btnTBSummaryDisplayType,
            this.btnTBDecimals,
            this.btnTBAddRemoveTotals,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.btnTBChartType,
            this.btnTBShowChart,
            this.btnTBHideChart,
            this.btnTBTile,
            this.toolStripSeparator1,
            this.btnTBRotateChart,
            this.btnTBShowLegend,
            this.btnTBMoveLegend,
            this.btnTBShowLabels,
            this.btnTBShowMarkers,
            this.toolStripSeparator2,
            this.toolStripLabel4,
            this.btnTBCopyToClipboard,
            this.btnTBStartExcel,
            this.toolStripSeparator4,
            this.toolStripLabel3,
            this.btnTBSkins,
            this.btnTBHelp});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1092, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnTBFile
            // 
            this.btnTBFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTBLoadLayout,
            this.mTBSaveLayout,
            this.mTBSaveLayoutAs,
            this.toolStripMenuItem10,
            this.mTBExportGrid,
            this.mTBExportChart,
            this.mTBExportBoth,
            this.toolStripMenuItem2,
            this.mTBExportToCSV,
            this.mTBExportToText,
            this.mTBExportToImage,
            this.mTBExportToHTML,
            this.mTBExportToMHT,
            this.mTBExportToPDF,
            this.mTBExportToRTF,
            this.mTBExportToXLS,
            this.mTBExportToXLSX});
            this.btnTBFile.Image = global::WELROFEN.PivotChartNet.Properties.Resources.File;
            this.btnTBFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBFile.Name = "btnTBFile";
            this.btnTBFile.Size = new System.Drawing.Size(54, 22);
            this.btnTBFile.Text = "File";
            // 
            // mTBLoadLayout
            // 
            this.mTBLoadLayout.Name = "mTBLoadLayout";
            this.mTBLoadLayout.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.mTBLoadLayout.Size = new System.Drawing.Size(209, 22);
            this.mTBLoadLayout.Text = "Load Layout";
            // 
            // mTBSaveLayout
            // 
            this.mTBSaveLayout.Name = "mTBSaveLayout";
            this.mTBSaveLayout.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mTBSaveLayout.Size = new System.Drawing.Size(209, 22);
            this.mTBSaveLayout.Text = "Save Layout";
            // 
            // mTBSaveLayoutAs
            // 
            this.mTBSaveLayoutAs.Name = "mTBSaveLayoutAs";
            this.mTBSaveLayoutAs.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mTBSaveLayoutAs.Size = new System.Drawing.Size(209, 22);
            this.mTBSaveLayoutAs.Text = "Save Layout As...";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(206, 6);
            // 
            // mTBExportGrid
            // 
            this.mTBExportGrid.Name = "mTBExportGrid";
            this.mTBExportGrid.Size = new System.Drawing.Size(209, 22);
            this.mTBExportGrid.Text = "Export Grid with Preview";
            this.mTBExportGrid.Click += new System.EventHandler(this.mTBExportWithPreview_Click);
            // 
            // mTBExportChart
            // 
            this.mTBExportChart.Name = "mTBExportChart";
            this.mTBExportChart.Size = new System.Drawing.Size(209, 22);
            this.mTBExportChart.Text = "Export Chart with Preview";
            this.mTBExportChart.Click += new System.EventHandler(this.mTBExportWithPreview_Click);
            // 
            // mTBExportBoth
            // 
            this.mTBExportBoth.Name = "mTBExportBoth";
            this.mTBExportBoth.Size = new System.Drawing.Size(209, 22);
            this.mTBExportBoth.Text = "Export Both with Preview";
            this.mTBExportBoth.Click += new System.EventHandler(this.mTBExportWithPreview_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(206, 6);
            // 
            // mTBExportToCSV
            // 
            this.mTBExportToCSV.Name = "mTBExportToCSV";
            this.mTBExportToCSV.Size = new System.Drawing.Size(209, 22);
            this.mTBExportToCSV.Text = "Export Grid to CSV";
            this.mTBExportToCSV.Click += new System.EventHandler(this.mTBExportToCSV_Click);
            // 
            // mTBExportToText
            // 
            this.mTBExportToText.Name = "mTBExportToText";
            this.mTBExportToText.Size = new System.Drawing.Size(209, 22);
            this.mTBExportToText.Text = "Export Grid to Text";
            this.mTBExportToText.Click += new System.EventHandler(this.mTBExportToText_Click);
            // 
            // mTBExportToImage
            // 
            this.mTBExportToImage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTBExportToBMP,
            this.mTBExportToEMF,
            this.mTBExportToGIF,
            this.mTBExportToJPG,
            this.mTBExportToPNG,
            this.mTBExportToTIFF,
            this.mTBExportToWMF});
            this.mTBExportToImage.Name = "mTBExportToImage";
            this.mTBExportToImage.Size = new System.Drawing.Size(209, 22);
            this.mTBExportToImage.Text = "Export Chart to Image";
            this.mTBExportToImage.Click += new System.EventHandler(this.mTBExportToImage_Click);
            // 
            // mTBExportToBMP
            // 
            this.mTBExportToBMP.Name = "mTBExportToBMP";
            this.mTBExportToBMP.Size = new System.Drawing.Size(102, 22);
            this.mTBExportToBMP.Text = "BMP";
            this.mTBExportToBMP.Click += new System.EventHandler(this.mTBExportToImage_Click);
            // 
            // mTBExportToEMF
            // 
            this.mTBExportToEMF.Name = "mTBExportToEMF";
            this.mTBExportToEMF.Size = new System.Drawing.Size(102, 22);
            this.mTBExportToEMF.Text = "EMF";
            this.mTBExportToEMF.Click += new System.EventHandler(this.mTBExportToImage_Click);
            // 
            // mTBExportToGIF
            // 
            this.mTBExportToGIF.Name = "mTBExportToGIF";
            this.mTBExportToGIF.Size = new System.Drawing.Size(102, 22);
            this.mTBExportToGIF.Text = "GIF";
            this.mTBExportToGIF.Click += new System.EventHandler(this.mTBExportToImage_Click);
            // 
            // mTBExportToJPG
            // 
            this.mTBExportToJPG.Name = "mTBExportToJPG";
            this.mTBExportToJPG.Size = new System.Drawing.Size(102, 22);
            this.mTBExportToJPG.Text = "JPG";
            this.mTBExportToJPG.Click += new System.EventHandler(this.mTBExportToImage_Click);
            // 
            // mTBExportToPNG
            // 
            this.mTBExportToPNG.Name = "mTBExportToPNG";
            this.mTBExportToPNG.Size = new System.Drawing.Size(102, 22);
            this.mTBExportToPNG.Text = "PNG";
            this.mTBExportToPNG.Click += new System.EventHandler(this.mTBExportToImage_Click);
            // 
            // mTBExportToTIFF
            // 
            this.mTBExportToTIFF.Name = "mTBExportToTIFF";
            this.mTBExportToTIFF.Size = new System.Drawing.Size(102, 22);
            this.mTBExportToTIFF.Text = "TIFF";
            this.mTBExportToTIFF.Click += new System.EventHandler(this.mTBExportToImage_Click);
            // 
            // mTBExportToWMF
            // 
            this.mTBExportToWMF.Name = "mTBExportToWMF";
            this.mTBExportToWMF.Size = new System.Drawing.Size(102, 22);
            this.mTBExportToWMF.Text = "WMF";
            this.mTBExportToWMF.Click += new System.EventHandler(this.mTBExportToImage_Click);
            // 
            // mTBExportToHTML
            // 
            this.mTBExportToHTML.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTBExportToHtmlGrid,
            this.mTBExportToHtmlChart,
            this.toolStripMenuItem13,
            this.mTBExportToHtmlBoth});
            this.mTBExportToHTML.Name = "mTBExportToHTML";
            this.mTBExportToHTML.Size = new System.Drawing.Size(209, 22);
            this.mTBExportToHTML.Text = "Export to HTML";
            this.mTBExportToHTML.Click += new System.EventHandler(this.mTBExportToHTML_Click);
            // 
            // mTBExportToHtmlGrid
            // 
            this.mTBExportToHtmlGrid.Name = "mTBExportToHtmlGrid";
            this.mTBExportToHtmlGrid.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToHtmlGrid.Text = "Grid";
            this.mTBExportToHtmlGrid.Click += new System.EventHandler(this.mTBExportToHTML_Click);
            // 
            // mTBExportToHtmlChart
            // 
            this.mTBExportToHtmlChart.Name = "mTBExportToHtmlChart";
            this.mTBExportToHtmlChart.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToHtmlChart.Text = "Chart";
            this.mTBExportToHtmlChart.Click += new System.EventHandler(this.mTBExportToHTML_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(100, 6);
            // 
            // mTBExportToHtmlBoth
            // 
            this.mTBExportToHtmlBoth.Name = "mTBExportToHtmlBoth";
            this.mTBExportToHtmlBoth.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToHtmlBoth.Text = "Both";
            this.mTBExportToHtmlBoth.Click += new System.EventHandler(this.mTBExportToHTML_Click);
            // 
            // mTBExportToMHT
            // 
            this.mTBExportToMHT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTBExportToMhtGrid,
            this.mTBExportToMhtChart,
            this.toolStripMenuItem14,
            this.mTBExportToMhtBoth});
            this.mTBExportToMHT.Name = "mTBExportToMHT";
            this.mTBExportToMHT.Size = new System.Drawing.Size(209, 22);
            this.mTBExportToMHT.Text = "Export to MHT";
            this.mTBExportToMHT.Click += new System.EventHandler(this.mTBExportToMHT_Click);
            // 
            // mTBExportToMhtGrid
            // 
            this.mTBExportToMhtGrid.Name = "mTBExportToMhtGrid";
            this.mTBExportToMhtGrid.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToMhtGrid.Text = "Grid";
            this.mTBExportToMhtGrid.Click += new System.EventHandler(this.mTBExportToMHT_Click);
            // 
            // mTBExportToMhtChart
            // 
            this.mTBExportToMhtChart.Name = "mTBExportToMhtChart";
            this.mTBExportToMhtChart.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToMhtChart.Text = "Chart";
            this.mTBExportToMhtChart.Click += new System.EventHandler(this.mTBExportToMHT_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(100, 6);
            // 
            // mTBExportToMhtBoth
            // 
            this.mTBExportToMhtBoth.Name = "mTBExportToMhtBoth";
            this.mTBExportToMhtBoth.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToMhtBoth.Text = "Both";
            this.mTBExportToMhtBoth.Click += new System.EventHandler(this.mTBExportToMHT_Click);
            // 
            // mTBExportToPDF
            // 
            this.mTBExportToPDF.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTBExportToPdfGrid,
            this.mTBExportToPdfChart,
            this.toolStripMenuItem15,
            this.mTBExportToPdfBoth});
            this.mTBExportToPDF.Name = "mTBExportToPDF";
            this.mTBExportToPDF.Size = new System.Drawing.Size(209, 22);
            this.mTBExportToPDF.Text = "Export to PDF";
            this.mTBExportToPDF.Click += new System.EventHandler(this.mTBExportToPDF_Click);
            // 
            // mTBExportToPdfGrid
            // 
            this.mTBExportToPdfGrid.Name = "mTBExportToPdfGrid";
            this.mTBExportToPdfGrid.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToPdfGrid.Text = "Grid";
            this.mTBExportToPdfGrid.Click += new System.EventHandler(this.mTBExportToPDF_Click);
            // 
            // mTBExportToPdfChart
            // 
            this.mTBExportToPdfChart.Name = "mTBExportToPdfChart";
            this.mTBExportToPdfChart.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToPdfChart.Text = "Chart";
            this.mTBExportToPdfChart.Click += new System.EventHandler(this.mTBExportToPDF_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(100, 6);
            // 
            // mTBExportToPdfBoth
            // 
            this.mTBExportToPdfBoth.Name = "mTBExportToPdfBoth";
            this.mTBExportToPdfBoth.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToPdfBoth.Text = "Both";
            this.mTBExportToPdfBoth.Click += new System.EventHandler(this.mTBExportToPDF_Click);
            // 
            // mTBExportToRTF
            // 
            this.mTBExportToRTF.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTBExportToRtfGrid,
            this.mTBExportToRtfChart,
            this.toolStripMenuItem16,
            this.mTBExportToRtfBoth});
            this.mTBExportToRTF.Name = "mTBExportToRTF";
            this.mTBExportToRTF.Size = new System.Drawing.Size(209, 22);
            this.mTBExportToRTF.Text = "Export to RTF";
            this.mTBExportToRTF.Click += new System.EventHandler(this.mTBExportToRTF_Click);
            // 
            // mTBExportToRtfGrid
            // 
            this.mTBExportToRtfGrid.Name = "mTBExportToRtfGrid";
            this.mTBExportToRtfGrid.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToRtfGrid.Text = "Grid";
            this.mTBExportToRtfGrid.Click += new System.EventHandler(this.mTBExportToRTF_Click);
            // 
            // mTBExportToRtfChart
            // 
            this.mTBExportToRtfChart.Name = "mTBExportToRtfChart";
            this.mTBExportToRtfChart.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToRtfChart.Text = "Chart";
            this.mTBExportToRtfChart.Click += new System.EventHandler(this.mTBExportToRTF_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(100, 6);
            // 
            // mTBExportToRtfBoth
            // 
            this.mTBExportToRtfBoth.Name = "mTBExportToRtfBoth";
            this.mTBExportToRtfBoth.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToRtfBoth.Text = "Both";
            this.mTBExportToRtfBoth.Click += new System.EventHandler(this.mTBExportToRTF_Click);
            // 
            // mTBExportToXLS
            // 
            this.mTBExportToXLS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTBExportToXlsGrid,
            this.mTBExportToXlsChart,
            this.toolStripMenuItem17,
            this.mTBExportToXlsBoth});
            this.mTBExportToXLS.Name = "mTBExportToXLS";
            this.mTBExportToXLS.Size = new System.Drawing.Size(209, 22);
            this.mTBExportToXLS.Text = "Export to XLS";
            this.mTBExportToXLS.Click += new System.EventHandler(this.mTBExportToXLS_Click);
            // 
            // mTBExportToXlsGrid
            // 
            this.mTBExportToXlsGrid.Name = "mTBExportToXlsGrid";
            this.mTBExportToXlsGrid.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToXlsGrid.Text = "Grid";
            this.mTBExportToXlsGrid.Click += new System.EventHandler(this.mTBExportToXLS_Click);
            // 
            // mTBExportToXlsChart
            // 
            this.mTBExportToXlsChart.Name = "mTBExportToXlsChart";
            this.mTBExportToXlsChart.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToXlsChart.Text = "Chart";
            this.mTBExportToXlsChart.Click += new System.EventHandler(this.mTBExportToXLS_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(100, 6);
            // 
            // mTBExportToXlsBoth
            // 
            this.mTBExportToXlsBoth.Name = "mTBExportToXlsBoth";
            this.mTBExportToXlsBoth.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToXlsBoth.Text = "Both";
            this.mTBExportToXlsBoth.Click += new System.EventHandler(this.mTBExportToXLS_Click);
            // 
            // mTBExportToXLSX
            // 
            this.mTBExportToXLSX.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTBExportToXlsxGrid,
            this.mTBExportToXlsxChart,
            this.toolStripMenuItem18,
            this.mTBExportToXlsxBoth});
            this.mTBExportToXLSX.Name = "mTBExportToXLSX";
            this.mTBExportToXLSX.Size = new System.Drawing.Size(209, 22);
            this.mTBExportToXLSX.Text = "Export to XLSX";
            this.mTBExportToXLSX.Click += new System.EventHandler(this.mTBExportToXLSX_Click);
            // 
            // mTBExportToXlsxGrid
            // 
            this.mTBExportToXlsxGrid.Name = "mTBExportToXlsxGrid";
            this.mTBExportToXlsxGrid.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToXlsxGrid.Text = "Grid";
            this.mTBExportToXlsxGrid.Click += new System.EventHandler(this.mTBExportToXLSX_Click);
            // 
            // mTBExportToXlsxChart
            // 
            this.mTBExportToXlsxChart.Name = "mTBExportToXlsxChart";
            this.mTBExportToXlsxChart.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToXlsxChart.Text = "Chart";
            this.mTBExportToXlsxChart.Click += new System.EventHandler(this.mTBExportToXLSX_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(100, 6);
            // 
            // mTBExportToXlsxBoth
            // 
            this.mTBExportToXlsxBoth.Name = "mTBExportToXlsxBoth";
            this.mTBExportToXlsxBoth.Size = new System.Drawing.Size(103, 22);
            this.mTBExportToXlsxBoth.Text = "Both";
            this.mTBExportToXlsxBoth.Click += new System.EventHandler(this.mTBExportToXLSX_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(62, 22);
            this.toolStripLabel1.Text = "PivotGrid: ";
            // 
            // btnTBSummaryType
            // 
            this.btnTBSummaryType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBSummaryType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSummaryTypeAverage,
            this.mSummaryTypeCount,
            this.mSummaryTypeMax,
            this.mSummaryTypeMin,
            this.mSummaryTypeStdDev,
            this.mSummaryTypeStdDevp,
            this.mSummaryTypeSum,
            this.mSummaryTypeVar,
            this.mSummaryTypeVarp,
            this.toolStripMenuItem4});
            this.btnTBSummaryType.Image = global::WELROFEN.PivotChartNet.Properties.Resources.SummaryTypes;
            this.btnTBSummaryType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBSummaryType.Name = "btnTBSummaryType";
            this.btnTBSummaryType.Size = new System.Drawing.Size(29, 22);
            this.btnTBSummaryType.Text = "toolStripDropDownButton1";
            this.btnTBSummaryType.ToolTipText = "Summary Types";
            this.btnTBSummaryType.DropDownOpening += new System.EventHandler(this.btnTBSummaryType_DropDownOpening);
            // 
            // mSummaryTypeAverage
            // 
            this.mSummaryTypeAverage.Name = "mSummaryTypeAverage";
            this.mSummaryTypeAverage.Size = new System.Drawing.Size(203, 22);
            this.mSummaryTypeAverage.Text = "Average";
            this.mSummaryTypeAverage.Click += new System.EventHandler(this.mSummaryType_Click);
            // 
            // mSummaryTypeCount
            // 
            this.mSummaryTypeCount.Name = "mSummaryTypeCount";
            this.mSummaryTypeCount.Size = new System.Drawing.Size(203, 22);
            this.mSummaryTypeCount.Text = "Count";
            this.mSummaryTypeCount.Click += new System.EventHandler(this.mSummaryType_Click);
            // 
            // mSummaryTypeMax
            // 
            this.mSummaryTypeMax.Name = "mSummaryTypeMax";
            this.mSummaryTypeMax.Size = new System.Drawing.Size(203, 22);
            this.mSummaryTypeMax.Text = "Max";
            this.mSummaryTypeMax.Click += new System.EventHandler(this.mSummaryType_Click);
            // 
            // mSummaryTypeMin
            // 
            this.mSummaryTypeMin.Name = "mSummaryTypeMin";
            this.mSummaryTypeMin.Size = new System.Drawing.Size(203, 22);
            this.mSummaryTypeMin.Text = "Min";
            this.mSummaryTypeMin.Click += new System.EventHandler(this.mSummaryType_Click);
            // 
            // mSummaryTypeStdDev
            // 
            this.mSummaryTypeStdDev.Name = "mSummaryTypeStdDev";
            this.mSummaryTypeStdDev.Size = new System.Drawing.Size(203, 22);
            this.mSummaryTypeStdDev.Text = "Standard Deviation (n-1)";
            this.mSummaryTypeStdDev.Click += new System.EventHandler(this.mSummaryType_Click);
            // 
            // mSummaryTypeStdDevp
            // 
            this.mSummaryTypeStdDevp.Name = "mSummaryTypeStdDevp";
            this.mSummaryTypeStdDevp.Size = new System.Drawing.Size(203, 22);
            this.mSummaryTypeStdDevp.Text = "Standard Deviation (n)";
            this.mSummaryTypeStdDevp.Click += new System.EventHandler(this.mSummaryType_Click);
            // 
            // mSummaryTypeSum
            // 
            this.mSummaryTypeSum.Name = "mSummaryTypeSum";
            this.mSummaryTypeSum.Size = new System.Drawing.Size(203, 22);
            this.mSummaryTypeSum.Text = "Sum";
            this.mSummaryTypeSum.Click += new System.EventHandler(this.mSummaryType_Click);
            // 
            // mSummaryTypeVar
            // 
            this.mSummaryTypeVar.Name = "mSummaryTypeVar";
            this.mSummaryTypeVar.Size = new System.Drawing.Size(203, 22);
            this.mSummaryTypeVar.Text = "Variance (n-1)";
            this.mSummaryTypeVar.Click += new System.EventHandler(this.mSummaryType_Click);
            // 
            // mSummaryTypeVarp
            // 
            this.mSummaryTypeVarp.Name = "mSummaryTypeVarp";
            this.mSummaryTypeVarp.Size = new System.Drawing.Size(203, 22);
            this.mSummaryTypeVarp.Text = "Variance (n)";
            this.mSummaryTypeVarp.Click += new System.EventHandler(this.mSummaryType_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(200, 6);
            // 
            // btnTBSummaryDisplayType
            // 
            this.btnTBSummaryDisplayType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBSummaryDisplayType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSDTAbsoluteVariation,
            this.mSDTIndex,
            this.mSDTPercentOfColumn,
            this.mSDTPercentOfColumnGrandTotal,
            this.mSDTPercentOfGrandTotal,
            this.mSDTPercentOfRow,
            this.mSDTPercentOfRowGrandTotal,
            this.mSDTPercentVariation,
            this.mSDTRankInColumnLargestToSmallest,
            this.mSDTRankInColumnSmallestToLargest,
            this.mSDTRankInRowLargestToSmallest,
            this.mSDTRankInRowSmallestToLargest,
            this.mSDTValues});
            this.btnTBSummaryDisplayType.Image = global::WELROFEN.PivotChartNet.Properties.Resources.SummaryDisplayTypes;
            this.btnTBSummaryDisplayType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBSummaryDisplayType.Name = "btnTBSummaryDisplayType";
            this.btnTBSummaryDisplayType.Size = new System.Drawing.Size(29, 22);
            this.btnTBSummaryDisplayType.Text = "toolStripDropDownButton1";
            // 
            // mSDTAbsoluteVariation
            // 
            this.mSDTAbsoluteVariation.Name = "mSDTAbsoluteVariation";
            this.mSDTAbsoluteVariation.Size = new System.Drawing.Size(269, 22);
            this.mSDTAbsoluteVariation.Text = "Absolute Variation";
            this.mSDTAbsoluteVariation.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // mSDTIndex
            // 
            this.mSDTIndex.Name = "mSDTIndex";
            this.mSDTIndex.Size = new System.Drawing.Size(269, 22);
            this.mSDTIndex.Text = "Index";
            this.mSDTIndex.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // mSDTPercentOfColumn
            // 
            this.mSDTPercentOfColumn.Name = "mSDTPercentOfColumn";
            this.mSDTPercentOfColumn.Size = new System.Drawing.Size(269, 22);
            this.mSDTPercentOfColumn.Text = "Percent of Column";
            this.mSDTPercentOfColumn.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // mSDTPercentOfColumnGrandTotal
            // 
            this.mSDTPercentOfColumnGrandTotal.Name = "mSDTPercentOfColumnGrandTotal";
            this.mSDTPercentOfColumnGrandTotal.Size = new System.Drawing.Size(269, 22);
            this.mSDTPercentOfColumnGrandTotal.Text = "Percent of Column Grand Total";
            this.mSDTPercentOfColumnGrandTotal.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // mSDTPercentOfGrandTotal
            // 
            this.mSDTPercentOfGrandTotal.Name = "mSDTPercentOfGrandTotal";
            this.mSDTPercentOfGrandTotal.Size = new System.Drawing.Size(269, 22);
            this.mSDTPercentOfGrandTotal.Text = "Percent of Grand Total";
            this.mSDTPercentOfGrandTotal.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // mSDTPercentOfRow
            // 
            this.mSDTPercentOfRow.Name = "mSDTPercentOfRow";
            this.mSDTPercentOfRow.Size = new System.Drawing.Size(269, 22);
            this.mSDTPercentOfRow.Text = "Percent of Row";
            this.mSDTPercentOfRow.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // mSDTPercentOfRowGrandTotal
            // 
            this.mSDTPercentOfRowGrandTotal.Name = "mSDTPercentOfRowGrandTotal";
            this.mSDTPercentOfRowGrandTotal.Size = new System.Drawing.Size(269, 22);
            this.mSDTPercentOfRowGrandTotal.Text = "Percent of Row Grand Total";
            this.mSDTPercentOfRowGrandTotal.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // mSDTPercentVariation
            // 
            this.mSDTPercentVariation.Name = "mSDTPercentVariation";
            this.mSDTPercentVariation.Size = new System.Drawing.Size(269, 22);
            this.mSDTPercentVariation.Text = "Percent Variation";
            this.mSDTPercentVariation.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // mSDTRankInColumnLargestToSmallest
            // 
            this.mSDTRankInColumnLargestToSmallest.Name = "mSDTRankInColumnLargestToSmallest";
            this.mSDTRankInColumnLargestToSmallest.Size = new System.Drawing.Size(269, 22);
            this.mSDTRankInColumnLargestToSmallest.Text = "Rank in Column (Largest to Smallest)";
            this.mSDTRankInColumnLargestToSmallest.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // mSDTRankInColumnSmallestToLargest
            // 
            this.mSDTRankInColumnSmallestToLargest.Name = "mSDTRankInColumnSmallestToLargest";
            this.mSDTRankInColumnSmallestToLargest.Size = new System.Drawing.Size(269, 22);
            this.mSDTRankInColumnSmallestToLargest.Text = "Rank in Column (Smallest to Largest)";
            this.mSDTRankInColumnSmallestToLargest.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // mSDTRankInRowLargestToSmallest
            // 
            this.mSDTRankInRowLargestToSmallest.Name = "mSDTRankInRowLargestToSmallest";
            this.mSDTRankInRowLargestToSmallest.Size = new System.Drawing.Size(269, 22);
            this.mSDTRankInRowLargestToSmallest.Text = "Rank in Row (Largest to Smallest)";
            this.mSDTRankInRowLargestToSmallest.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // mSDTRankInRowSmallestToLargest
            // 
            this.mSDTRankInRowSmallestToLargest.Name = "mSDTRankInRowSmallestToLargest";
            this.mSDTRankInRowSmallestToLargest.Size = new System.Drawing.Size(269, 22);
            this.mSDTRankInRowSmallestToLargest.Text = "Rank in Row (Smallest to Largest)";
            this.mSDTRankInRowSmallestToLargest.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // mSDTValues
            // 
            this.mSDTValues.Name = "mSDTValues";
            this.mSDTValues.Size = new System.Drawing.Size(269, 22);
            this.mSDTValues.Text = "Values";
            this.mSDTValues.Click += new System.EventHandler(this.mSummaryDisplayType_Click);
            // 
            // btnTBDecimals
            // 
            this.btnTBDecimals.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBDecimals.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTBdecimals0,
            this.mTBdecimals1,
            this.mTBdecimals2,
            this.mTBdecimals3,
            this.mTBdecimals4,
            this.mTBdecimals5,
            this.mTBdecimals6,
            this.mTBfullDecimals});
            this.btnTBDecimals.Image = global::WELROFEN.PivotChartNet.Properties.Resources.NumberOfDecimals;
            this.btnTBDecimals.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBDecimals.Name = "btnTBDecimals";
            this.btnTBDecimals.Size = new System.Drawing.Size(29, 22);
            this.btnTBDecimals.Text = "toolStripDropDownButton1";
            // 
            // mTBdecimals0
            // 
            this.mTBdecimals0.Name = "mTBdecimals0";
            this.mTBdecimals0.Size = new System.Drawing.Size(143, 22);
            this.mTBdecimals0.Text = "0 decimals";
            this.mTBdecimals0.Click += new System.EventHandler(this.mTBdecimals_Click);
            // 
            // mTBdecimals1
            // 
            this.mTBdecimals1.Name = "mTBdecimals1";
            this.mTBdecimals1.Size = new System.Drawing.Size(143, 22);
            this.mTBdecimals1.Text = "1 decimals";
            this.mTBdecimals1.Click += new System.EventHandler(this.mTBdecimals_Click);
            // 
            // mTBdecimals2
            // 
            this.mTBdecimals2.Name = "mTBdecimals2";
            this.mTBdecimals2.Size = new System.Drawing.Size(143, 22);
            this.mTBdecimals2.Text = "2 decimals";
            this.mTBdecimals2.Click += new System.EventHandler(this.mTBdecimals_Click);
            // 
            // mTBdecimals3
            // 
            this.mTBdecimals3.Name = "mTBdecimals3";
            this.mTBdecimals3.Size = new System.Drawing.Size(143, 22);
            this.mTBdecimals3.Text = "3 decimals";
            this.mTBdecimals3.Click += new System.EventHandler(this.mTBdecimals_Click);
            // 
            // mTBdecimals4
            // 
            this.mTBdecimals4.Name = "mTBdecimals4";
            this.mTBdecimals4.Size = new System.Drawing.Size(143, 22);
            this.mTBdecimals4.Text = "4 decimals";
            this.mTBdecimals4.Click += new System.EventHandler(this.mTBdecimals_Click);
            // 
            // mTBdecimals5
            // 
            this.mTBdecimals5.Name = "mTBdecimals5";
            this.mTBdecimals5.Size = new System.Drawing.Size(143, 22);
            this.mTBdecimals5.Text = "5 decimals";
            this.mTBdecimals5.Click += new System.EventHandler(this.mTBdecimals_Click);
            // 
            // mTBdecimals6
            // 
            this.mTBdecimals6.Name = "mTBdecimals6";
            this.mTBdecimals6.Size = new System.Drawing.Size(143, 22);
            this.mTBdecimals6.Text = "6 decimals";
            this.mTBdecimals6.Click += new System.EventHandler(this.mTBdecimals_Click);
            // 
            // mTBfullDecimals
            // 
            this.mTBfullDecimals.Name = "mTBfullDecimals";
            this.mTBfullDecimals.Size = new System.Drawing.Size(143, 22);
            this.mTBfullDecimals.Text = "Full decimals";
            this.mTBfullDecimals.Click += new System.EventHandler(this.mTBdecimals_Click);
            // 
            // btnTBAddRemoveTotals
            // 
            this.btnTBAddRemoveTotals.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBAddRemoveTotals.Image = global::WELROFEN.PivotChartNet.Properties.Resources.AddRemoveTotals;
            this.btnTBAddRemoveTotals.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBAddRemoveTotals.Name = "btnTBAddRemoveTotals";
            this.btnTBAddRemoveTotals.Size = new System.Drawing.Size(23, 22);
            this.btnTBAddRemoveTotals.Text = "toolStripButton1";
            this.btnTBAddRemoveTotals.Click += new System.EventHandler(this.btnTBAddRemoveTotals_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(42, 22);
            this.toolStripLabel2.Text = "Chart: ";
            // 
            // btnTBChartType
            // 
            this.btnTBChartType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBChartType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mCTArea,
            this.mCTLine,
            this.mCTSpline,
            this.mCTSplineArea,
            this.mCTStackedSplineArea,
            this.mCTPie,
            this.mCTDoughnut,
            this.mCTStackedArea,
            this.mCTStackedLine,
            this.mCTStackedBar,
            this.mCTFullStackedBar,
            this.mCTSideBySideBar,
            this.mCTSideBySideStackedBar,
            this.mCTSideBySideFullStackedBar,
            this.mCTStepArea,
            this.mCTStepLine,
            this.toolStripMenuItem1,
            this.mCTArea3D,
            this.mCTLine3D,
            this.mCTSpline3D,
            this.mCTSplineArea3D,
            this.mCTStackedSplineArea3D,
            this.mCTPie3D,
            this.mCTDoughnut3D,
            this.mCTStackedArea3D,
            this.mCTStackedLine3D,
            this.mCTManhattanBar,
            this.mCTStackedBar3D,
            this.mCTFullStackedBar3D,
            this.mCTSideBySideBar3D,
            this.mCTSideBySideStackedBar3D,
            this.mCTSideBySideFullStackedBar3D,
            this.mCTStepArea3D,
            this.mCTStepLine3D,
            this.toolStripMenuItem3,
            this.mCTBubble,
            this.mCTCandleStick,
            this.mCTPoints,
            this.mCTRadarArea,
            this.mCTRadarLine,
            this.mCTRadarPoint});
            this.btnTBChartType.Image = global::WELROFEN.PivotChartNet.Properties.Resources.ChartTypes;
            this.btnTBChartType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBChartType.Name = "btnTBChartType";
            this.btnTBChartType.Size = new System.Drawing.Size(29, 22);
            this.btnTBChartType.Text = "toolStripDropDownButton1";
            // 
            // mCTArea
            // 
            this.mCTArea.Name = "mCTArea";
            this.mCTArea.Size = new System.Drawing.Size(240, 22);
            this.mCTArea.Text = "Area";
            this.mCTArea.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTLine
            // 
            this.mCTLine.Name = "mCTLine";
            this.mCTLine.Size = new System.Drawing.Size(240, 22);
            this.mCTLine.Text = "Line";
            this.mCTLine.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTSpline
            // 
            this.mCTSpline.Name = "mCTSpline";
            this.mCTSpline.Size = new System.Drawing.Size(240, 22);
            this.mCTSpline.Text = "Spline";
            this.mCTSpline.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTSplineArea
            // 
            this.mCTSplineArea.Name = "mCTSplineArea";
            this.mCTSplineArea.Size = new System.Drawing.Size(240, 22);
            this.mCTSplineArea.Text = "Spline Area";
            this.mCTSplineArea.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTStackedSplineArea
            // 
            this.mCTStackedSplineArea.Name = "mCTStackedSplineArea";
            this.mCTStackedSplineArea.Size = new System.Drawing.Size(240, 22);
            this.mCTStackedSplineArea.Text = "Stacked Spline Area";
            this.mCTStackedSplineArea.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTPie
            // 
            this.mCTPie.Name = "mCTPie";
            this.mCTPie.Size = new System.Drawing.Size(240, 22);
            this.mCTPie.Text = "Pie";
            this.mCTPie.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTDoughnut
            // 
            this.mCTDoughnut.Name = "mCTDoughnut";
            this.mCTDoughnut.Size = new System.Drawing.Size(240, 22);
            this.mCTDoughnut.Text = "Doughnut";
            this.mCTDoughnut.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTStackedArea
            // 
            this.mCTStackedArea.Name = "mCTStackedArea";
            this.mCTStackedArea.Size = new System.Drawing.Size(240, 22);
            this.mCTStackedArea.Text = "Stacked Area";
            this.mCTStackedArea.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTStackedLine
            // 
            this.mCTStackedLine.Name = "mCTStackedLine";
            this.mCTStackedLine.Size = new System.Drawing.Size(240, 22);
            this.mCTStackedLine.Text = "Stacked Line";
            this.mCTStackedLine.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTStackedBar
            // 
            this.mCTStackedBar.Name = "mCTStackedBar";
            this.mCTStackedBar.Size = new System.Drawing.Size(240, 22);
            this.mCTStackedBar.Text = "Stacked Bar";
            this.mCTStackedBar.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTFullStackedBar
            // 
            this.mCTFullStackedBar.Name = "mCTFullStackedBar";
            this.mCTFullStackedBar.Size = new System.Drawing.Size(240, 22);
            this.mCTFullStackedBar.Text = "Full Stacked Bar";
            this.mCTFullStackedBar.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTSideBySideBar
            // 
            this.mCTSideBySideBar.Name = "mCTSideBySideBar";
            this.mCTSideBySideBar.Size = new System.Drawing.Size(240, 22);
            this.mCTSideBySideBar.Text = "Side by Side Bar";
            this.mCTSideBySideBar.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTSideBySideStackedBar
            // 
            this.mCTSideBySideStackedBar.Name = "mCTSideBySideStackedBar";
            this.mCTSideBySideStackedBar.Size = new System.Drawing.Size(240, 22);
            this.mCTSideBySideStackedBar.Text = "Side by Side Stacked Bar";
            this.mCTSideBySideStackedBar.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTSideBySideFullStackedBar
            // 
            this.mCTSideBySideFullStackedBar.Name = "mCTSideBySideFullStackedBar";
            this.mCTSideBySideFullStackedBar.Size = new System.Drawing.Size(240, 22);
            this.mCTSideBySideFullStackedBar.Text = "Side by Side Full Stacked Bar";
            this.mCTSideBySideFullStackedBar.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTStepArea
            // 
            this.mCTStepArea.Name = "mCTStepArea";
            this.mCTStepArea.Size = new System.Drawing.Size(240, 22);
            this.mCTStepArea.Text = "Step Area";
            this.mCTStepArea.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTStepLine
            // 
            this.mCTStepLine.Name = "mCTStepLine";
            this.mCTStepLine.Size = new System.Drawing.Size(240, 22);
            this.mCTStepLine.Text = "Step Line";
            this.mCTStepLine.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(237, 6);
            this.toolStripMenuItem1.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTArea3D
            // 
            this.mCTArea3D.Name = "mCTArea3D";
            this.mCTArea3D.Size = new System.Drawing.Size(240, 22);
            this.mCTArea3D.Text = "Area 3D";
            this.mCTArea3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTLine3D
            // 
            this.mCTLine3D.Name = "mCTLine3D";
            this.mCTLine3D.Size = new System.Drawing.Size(240, 22);
            this.mCTLine3D.Text = "Line 3D";
            this.mCTLine3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTSpline3D
            // 
            this.mCTSpline3D.Name = "mCTSpline3D";
            this.mCTSpline3D.Size = new System.Drawing.Size(240, 22);
            this.mCTSpline3D.Text = "Spline 3D";
            this.mCTSpline3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTSplineArea3D
            // 
            this.mCTSplineArea3D.Name = "mCTSplineArea3D";
            this.mCTSplineArea3D.Size = new System.Drawing.Size(240, 22);
            this.mCTSplineArea3D.Text = "Spline Area 3D";
            this.mCTSplineArea3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTStackedSplineArea3D
            // 
            this.mCTStackedSplineArea3D.Name = "mCTStackedSplineArea3D";
            this.mCTStackedSplineArea3D.Size = new System.Drawing.Size(240, 22);
            this.mCTStackedSplineArea3D.Text = "Stacked Spline Area 3D";
            this.mCTStackedSplineArea3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTPie3D
            // 
            this.mCTPie3D.Name = "mCTPie3D";
            this.mCTPie3D.Size = new System.Drawing.Size(240, 22);
            this.mCTPie3D.Text = "Pie 3D";
            this.mCTPie3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTDoughnut3D
            // 
            this.mCTDoughnut3D.Name = "mCTDoughnut3D";
            this.mCTDoughnut3D.Size = new System.Drawing.Size(240, 22);
            this.mCTDoughnut3D.Text = "Doughnut 3D";
            this.mCTDoughnut3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTStackedArea3D
            // 
            this.mCTStackedArea3D.Name = "mCTStackedArea3D";
            this.mCTStackedArea3D.Size = new System.Drawing.Size(240, 22);
            this.mCTStackedArea3D.Text = "Stacked Area 3D";
            this.mCTStackedArea3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTStackedLine3D
            // 
            this.mCTStackedLine3D.Name = "mCTStackedLine3D";
            this.mCTStackedLine3D.Size = new System.Drawing.Size(240, 22);
            this.mCTStackedLine3D.Text = "Stacked Line 3D";
            this.mCTStackedLine3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTManhattanBar
            // 
            this.mCTManhattanBar.Name = "mCTManhattanBar";
            this.mCTManhattanBar.Size = new System.Drawing.Size(240, 22);
            this.mCTManhattanBar.Text = "Manhattan Bar";
            this.mCTManhattanBar.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTStackedBar3D
            // 
            this.mCTStackedBar3D.Name = "mCTStackedBar3D";
            this.mCTStackedBar3D.Size = new System.Drawing.Size(240, 22);
            this.mCTStackedBar3D.Text = "Stacked Bar 3D";
            this.mCTStackedBar3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTFullStackedBar3D
            // 
            this.mCTFullStackedBar3D.Name = "mCTFullStackedBar3D";
            this.mCTFullStackedBar3D.Size = new System.Drawing.Size(240, 22);
            this.mCTFullStackedBar3D.Text = "Full Stacked Bar 3D";
            this.mCTFullStackedBar3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTSideBySideBar3D
            // 
            this.mCTSideBySideBar3D.Name = "mCTSideBySideBar3D";
            this.mCTSideBySideBar3D.Size = new System.Drawing.Size(240, 22);
            this.mCTSideBySideBar3D.Text = "Side by Side Bar 3D";
            this.mCTSideBySideBar3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTSideBySideStackedBar3D
            // 
            this.mCTSideBySideStackedBar3D.Name = "mCTSideBySideStackedBar3D";
            this.mCTSideBySideStackedBar3D.Size = new System.Drawing.Size(240, 22);
            this.mCTSideBySideStackedBar3D.Text = "Side by Side Stacked Bar 3D";
            this.mCTSideBySideStackedBar3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTSideBySideFullStackedBar3D
            // 
            this.mCTSideBySideFullStackedBar3D.Name = "mCTSideBySideFullStackedBar3D";
            this.mCTSideBySideFullStackedBar3D.Size = new System.Drawing.Size(240, 22);
            this.mCTSideBySideFullStackedBar3D.Text = "Side by Side Full Stacked Bar 3D";
            this.mCTSideBySideFullStackedBar3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTStepArea3D
            // 
            this.mCTStepArea3D.Name = "mCTStepArea3D";
            this.mCTStepArea3D.Size = new System.Drawing.Size(240, 22);
            this.mCTStepArea3D.Text = "Step Area 3D";
            this.mCTStepArea3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTStepLine3D
            // 
            this.mCTStepLine3D.Name = "mCTStepLine3D";
            this.mCTStepLine3D.Size = new System.Drawing.Size(240, 22);
            this.mCTStepLine3D.Text = "Step Line 3D";
            this.mCTStepLine3D.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(237, 6);
            this.toolStripMenuItem3.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTBubble
            // 
            this.mCTBubble.Name = "mCTBubble";
            this.mCTBubble.Size = new System.Drawing.Size(240, 22);
            this.mCTBubble.Text = "Bubble";
            this.mCTBubble.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTCandleStick
            // 
            this.mCTCandleStick.Name = "mCTCandleStick";
            this.mCTCandleStick.Size = new System.Drawing.Size(240, 22);
            this.mCTCandleStick.Text = "Candle Stick";
            this.mCTCandleStick.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTPoints
            // 
            this.mCTPoints.Name = "mCTPoints";
            this.mCTPoints.Size = new System.Drawing.Size(240, 22);
            this.mCTPoints.Text = "Points";
            this.mCTPoints.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTRadarArea
            // 
            this.mCTRadarArea.Name = "mCTRadarArea";
            this.mCTRadarArea.Size = new System.Drawing.Size(240, 22);
            this.mCTRadarArea.Text = "Radar Area";
            this.mCTRadarArea.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTRadarLine
            // 
            this.mCTRadarLine.Name = "mCTRadarLine";
            this.mCTRadarLine.Size = new System.Drawing.Size(240, 22);
            this.mCTRadarLine.Text = "Radar Line";
            this.mCTRadarLine.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // mCTRadarPoint
            // 
            this.mCTRadarPoint.Name = "mCTRadarPoint";
            this.mCTRadarPoint.Size = new System.Drawing.Size(240, 22);
            this.mCTRadarPoint.Text = "Radar Point";
            this.mCTRadarPoint.Click += new System.EventHandler(this.mTBChartType_Click);
            // 
            // btnTBShowChart
            // 
            this.btnTBShowChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBShowChart.Image = global::WELROFEN.PivotChartNet.Properties.Resources.ChartVisible;
            this.btnTBShowChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBShowChart.Name = "btnTBShowChart";
            this.btnTBShowChart.Size = new System.Drawing.Size(23, 22);
            this.btnTBShowChart.Text = "toolStripButton1";
            this.btnTBShowChart.Click += new System.EventHandler(this.btnTBShowChart_Click);
            // 
            // btnTBHideChart
            // 
            this.btnTBHideChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBHideChart.Image = global::WELROFEN.PivotChartNet.Properties.Resources.HideChart;
            this.btnTBHideChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBHideChart.Name = "btnTBHideChart";
            this.btnTBHideChart.Size = new System.Drawing.Size(23, 22);
            this.btnTBHideChart.Text = "toolStripButton1";
            this.btnTBHideChart.Click += new System.EventHandler(this.btnTBHideChart_Click);
            // 
            // btnTBTile
            // 
            this.btnTBTile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBTile.Image = global::WELROFEN.PivotChartNet.Properties.Resources.TileVertically;
            this.btnTBTile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBTile.Name = "btnTBTile";
            this.btnTBTile.Size = new System.Drawing.Size(23, 22);
            this.btnTBTile.Text = "toolStripButton1";
            this.btnTBTile.Click += new System.EventHandler(this.btnTBTile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnTBRotateChart
            // 
            this.btnTBRotateChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBRotateChart.Image = global::WELROFEN.PivotChartNet.Properties.Resources.RotateRight;
            this.btnTBRotateChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBRotateChart.Name = "btnTBRotateChart";
            this.btnTBRotateChart.Size = new System.Drawing.Size(23, 22);
            this.btnTBRotateChart.Text = "toolStripButton1";
            this.btnTBRotateChart.Click += new System.EventHandler(this.btnTBRotateChart_Click);
            // 
            // btnTBShowLegend
            // 
            this.btnTBShowLegend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBShowLegend.Image = global::WELROFEN.PivotChartNet.Properties.Resources.Legend;
            this.btnTBShowLegend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBShowLegend.Name = "btnTBShowLegend";
            this.btnTBShowLegend.Size = new System.Drawing.Size(23, 22);
            this.btnTBShowLegend.Text = "toolStripButton1";
            this.btnTBShowLegend.Click += new System.EventHandler(this.btnTBShowLegend_Click);
            // 
            // btnTBMoveLegend
            // 
            this.btnTBMoveLegend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBMoveLegend.Image = global::WELROFEN.PivotChartNet.Properties.Resources.MoveLegend;
            this.btnTBMoveLegend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBMoveLegend.Name = "btnTBMoveLegend";
            this.btnTBMoveLegend.Size = new System.Drawing.Size(23, 22);
            this.btnTBMoveLegend.Text = "toolStripButton1";
            this.btnTBMoveLegend.Click += (sender, e) => this.btnTBMoveLegend_Click(sender, e as System.Windows.Forms.MouseEventArgs);
            // 
            // btnTBShowLabels
            // 
            this.btnTBShowLabels.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBShowLabels.Image = global::WELROFEN.PivotChartNet.Properties.Resources.SeriesLabels;
            this.btnTBShowLabels.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBShowLabels.Name = "btnTBShowLabels";
            this.btnTBShowLabels.Size = new System.Drawing.Size(23, 22);
            this.btnTBShowLabels.Text = "toolStripButton1";
            this.btnTBShowLabels.Click += new System.EventHandler(this.btnTBShowLabels_Click);
            // 
            // btnTBShowMarkers
            // 
            this.btnTBShowMarkers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBShowMarkers.Image = global::WELROFEN.PivotChartNet.Properties.Resources.MarkersVisible;
            this.btnTBShowMarkers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBShowMarkers.Name = "btnTBShowMarkers";
            this.btnTBShowMarkers.Size = new System.Drawing.Size(23, 22);
            this.btnTBShowMarkers.Text = "toolStripButton1";
            this.btnTBShowMarkers.Click += new System.EventHandler(this.btnTBShowMarkers_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(36, 22);
            this.toolStripLabel4.Text = "Excel:";
            // 
            // btnTBCopyToClipboard
            // 
            this.btnTBCopyToClipboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBCopyToClipboard.Image = global::WELROFEN.PivotChartNet.Properties.Resources.Copy;
            this.btnTBCopyToClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBCopyToClipboard.Name = "btnTBCopyToClipboard";
            this.btnTBCopyToClipboard.Size = new System.Drawing.Size(23, 22);
            this.btnTBCopyToClipboard.Text = "toolStripButton1";
            this.btnTBCopyToClipboard.Click += new System.EventHandler(this.btnTBCopyToClipboard_Click);
            // 
            // btnTBStartExcel
            // 
            this.btnTBStartExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBStartExcel.Image = global::WELROFEN.PivotChartNet.Properties.Resources.Excel;
            this.btnTBStartExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBStartExcel.Name = "btnTBStartExcel";
            this.btnTBStartExcel.Size = new System.Drawing.Size(23, 22);
            this.btnTBStartExcel.Text = "toolStripButton1";
            this.btnTBStartExcel.Click += new System.EventHandler(this.btnTBStartExcel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(40, 22);
            this.toolStripLabel3.Text = "Skins: ";
            // 
            // btnTBSkins
            // 
            this.btnTBSkins.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBSkins.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSkinDefault,
            this.mSkinDevxDark,
            this.mSkinMetropolis,
            this.mSkinVS2010,
            this.mSkinVS2013Blue,
            this.mSkinVS2013Light,
            this.mSkinOffice2010Blue,
            this.mSkinOffice2010Black,
            this.mSkinOffice2013Gray,
            this.mSkinCaramel,
            this.mSkinMoneyTwins,
            this.mSkinLilian,
            this.mSkiniMaginary,
            this.mSkinBlack,
            this.mSkinBlue,
            this.mSkinTheAsphaltWorld,
            this.mSkinCoffee,
            this.mSkinLiquidSky,
            this.mSkinLondonLiquidSky,
            this.mSkinGlassOceans,
            this.mSkinStardust,
            this.mSkinXmas2008Blue,
            this.mSkinValentine,
            this.mSkinMcSkin});
            this.btnTBSkins.Image = global::WELROFEN.PivotChartNet.Properties.Resources.Skins;
            this.btnTBSkins.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBSkins.Name = "btnTBSkins";
            this.btnTBSkins.Size = new System.Drawing.Size(29, 22);
            this.btnTBSkins.Text = "toolStripDropDownButton1";
            // 
            // mSkinDefault
            // 
            this.mSkinDefault.Name = "mSkinDefault";
            this.mSkinDefault.Size = new System.Drawing.Size(199, 22);
            this.mSkinDefault.Text = "Default";
            this.mSkinDefault.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinDevxDark
            // 
            this.mSkinDevxDark.Name = "mSkinDevxDark";
            this.mSkinDevxDark.Size = new System.Drawing.Size(199, 22);
            this.mSkinDevxDark.Text = "DevExpress Dark Style";
            this.mSkinDevxDark.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinMetropolis
            // 
            this.mSkinMetropolis.Name = "mSkinMetropolis";
            this.mSkinMetropolis.Size = new System.Drawing.Size(199, 22);
            this.mSkinMetropolis.Text = "Metropolis";
            this.mSkinMetropolis.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinVS2010
            // 
            this.mSkinVS2010.Name = "mSkinVS2010";
            this.mSkinVS2010.Size = new System.Drawing.Size(199, 22);
            this.mSkinVS2010.Text = "VS2010";
            this.mSkinVS2010.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinVS2013Blue
            // 
            this.mSkinVS2013Blue.Name = "mSkinVS2013Blue";
            this.mSkinVS2013Blue.Size = new System.Drawing.Size(199, 22);
            this.mSkinVS2013Blue.Text = "Visual Studio 2013 Blue";
            this.mSkinVS2013Blue.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinVS2013Light
            // 
            this.mSkinVS2013Light.Name = "mSkinVS2013Light";
            this.mSkinVS2013Light.Size = new System.Drawing.Size(199, 22);
            this.mSkinVS2013Light.Text = "Visual Studio 2013 Light";
            this.mSkinVS2013Light.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinOffice2010Blue
            // 
            this.mSkinOffice2010Blue.Name = "mSkinOffice2010Blue";
            this.mSkinOffice2010Blue.Size = new System.Drawing.Size(199, 22);
            this.mSkinOffice2010Blue.Text = "Office 2010 Blue";
            this.mSkinOffice2010Blue.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinOffice2010Black
            // 
            this.mSkinOffice2010Black.Name = "mSkinOffice2010Black";
            this.mSkinOffice2010Black.Size = new System.Drawing.Size(199, 22);
            this.mSkinOffice2010Black.Text = "Office 2010 Black";
            this.mSkinOffice2010Black.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinOffice2013Gray
            // 
            this.mSkinOffice2013Gray.Name = "mSkinOffice2013Gray";
            this.mSkinOffice2013Gray.Size = new System.Drawing.Size(199, 22);
            this.mSkinOffice2013Gray.Text = "Office 2013 Dark Gray";
            this.mSkinOffice2013Gray.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinCaramel
            // 
            this.mSkinCaramel.Name = "mSkinCaramel";
            this.mSkinCaramel.Size = new System.Drawing.Size(199, 22);
            this.mSkinCaramel.Text = "Caramel";
            this.mSkinCaramel.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinMoneyTwins
            // 
            this.mSkinMoneyTwins.Name = "mSkinMoneyTwins";
            this.mSkinMoneyTwins.Size = new System.Drawing.Size(199, 22);
            this.mSkinMoneyTwins.Text = "Money Twins";
            this.mSkinMoneyTwins.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinLilian
            // 
            this.mSkinLilian.Name = "mSkinLilian";
            this.mSkinLilian.Size = new System.Drawing.Size(199, 22);
            this.mSkinLilian.Text = "Lilian";
            this.mSkinLilian.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkiniMaginary
            // 
            this.mSkiniMaginary.Name = "mSkiniMaginary";
            this.mSkiniMaginary.Size = new System.Drawing.Size(199, 22);
            this.mSkiniMaginary.Text = "iMaginary";
            this.mSkiniMaginary.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinBlack
            // 
            this.mSkinBlack.Name = "mSkinBlack";
            this.mSkinBlack.Size = new System.Drawing.Size(199, 22);
            this.mSkinBlack.Text = "Black";
            this.mSkinBlack.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinBlue
            // 
            this.mSkinBlue.Name = "mSkinBlue";
            this.mSkinBlue.Size = new System.Drawing.Size(199, 22);
            this.mSkinBlue.Text = "Blue";
            this.mSkinBlue.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinTheAsphaltWorld
            // 
            this.mSkinTheAsphaltWorld.Name = "mSkinTheAsphaltWorld";
            this.mSkinTheAsphaltWorld.Size = new System.Drawing.Size(199, 22);
            this.mSkinTheAsphaltWorld.Text = "The Asphalt World";
            this.mSkinTheAsphaltWorld.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinCoffee
            // 
            this.mSkinCoffee.Name = "mSkinCoffee";
            this.mSkinCoffee.Size = new System.Drawing.Size(199, 22);
            this.mSkinCoffee.Text = "Coffee";
            this.mSkinCoffee.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinLiquidSky
            // 
            this.mSkinLiquidSky.Name = "mSkinLiquidSky";
            this.mSkinLiquidSky.Size = new System.Drawing.Size(199, 22);
            this.mSkinLiquidSky.Text = "Liquid Sky";
            this.mSkinLiquidSky.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinLondonLiquidSky
            // 
            this.mSkinLondonLiquidSky.Name = "mSkinLondonLiquidSky";
            this.mSkinLondonLiquidSky.Size = new System.Drawing.Size(199, 22);
            this.mSkinLondonLiquidSky.Text = "London Liquid Sky";
            this.mSkinLondonLiquidSky.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinGlassOceans
            // 
            this.mSkinGlassOceans.Name = "mSkinGlassOceans";
            this.mSkinGlassOceans.Size = new System.Drawing.Size(199, 22);
            this.mSkinGlassOceans.Text = "Glass Oceans";
            this.mSkinGlassOceans.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinStardust
            // 
            this.mSkinStardust.Name = "mSkinStardust";
            this.mSkinStardust.Size = new System.Drawing.Size(199, 22);
            this.mSkinStardust.Text = "Stardust";
            this.mSkinStardust.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinXmas2008Blue
            // 
            this.mSkinXmas2008Blue.Name = "mSkinXmas2008Blue";
            this.mSkinXmas2008Blue.Size = new System.Drawing.Size(199, 22);
            this.mSkinXmas2008Blue.Text = "Xmas 2008 Blue";
            this.mSkinXmas2008Blue.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinValentine
            // 
            this.mSkinValentine.Name = "mSkinValentine";
            this.mSkinValentine.Size = new System.Drawing.Size(199, 22);
            this.mSkinValentine.Text = "Valentine";
            this.mSkinValentine.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // mSkinMcSkin
            // 
            this.mSkinMcSkin.Name = "mSkinMcSkin";
            this.mSkinMcSkin.Size = new System.Drawing.Size(199, 22);
            this.mSkinMcSkin.Text = "McSkin";
            this.mSkinMcSkin.Click += new System.EventHandler(this.mTBSkins_Click);
            // 
            // btnTBHelp
            // 
            this.btnTBHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnTBHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTBHelp.Image = global::WELROFEN.PivotChartNet.Properties.Resources.Help;
            this.btnTBHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTBHelp.Name = "btnTBHelp";
            this.btnTBHelp.Size = new System.Drawing.Size(23, 22);
            this.btnTBHelp.Text = "toolStripButton1";
            this.btnTBHelp.Click += new System.EventHandler(this.btnTBHelp_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 25);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.pivotGridControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1092, 535);
            this.splitContainerControl1.SplitterPosition = 236;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(1092, 236);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // PivotChartNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PivotChartNet";
            this.Size = new System.Drawing.Size(1092, 560);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
