/*
 * Declares everything a COM client can reach on PivotChartNet: its properties, the methods that
 * embed, fill, filter, format and export the pivot grid and chart, the licensing calls, and one
 * help-text method for each member and event. A host places the control with EmbedIn, fills it
 * with Populate, and then reads and sets the rest, as the host example does. Because callers find
 * members by name, renaming or removing a member here breaks every caller that uses the old name.
 */
using System.Runtime.InteropServices;

namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// The COM interface of PivotChartNet: what an APL program calls through 'pc'⎕wi, found by
    /// name through IDispatch. The events go out through IPivotChartNetEvents.
    /// </summary>
    [ComVisible(true)]
    [Guid(PivotChartNet.InterfaceId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPivotChartNet
    {
        // Properties
        string[] AreaTypes { get; }
        bool CalledFromAPL { get; set; }
        string ChartLegendHPosition { get; set; }
        string[] ChartLegendHPositions { get; }
        string ChartLegendVPosition { get; set; }
        string[] ChartLegendVPositions { get; }
        int ChartMarkerSize { get; set; }
        string ChartMarkerType { get; set; }
        string[] ChartMarkerTypes { get; }
        string ChartSubTitle { get; set; }
        string ChartTitle { get; set; }
        /// <summary>
        /// ChartType, Skin, the IsShow flags, IsChartMaximized, IsGridMaximized, IsChartRotated,
        /// IsTileHorizontal and MaxAllowedSeries have matching fields in PivotChartLayout, which
        /// holds the last values set so the getters and a chart redraw can read them back.
        /// </summary>
        string ChartType { get; set; }
        string[] ChartTypes { get; }
        bool EnableColumnFit { get; set; }
        /// <summary>
        /// In the host example this is read after Populate and prints Region, Year, Sales, the
        /// names in the layout's first row.
        /// </summary>
        string[] FieldNames { get; }
        /// <summary>
        /// A window handle travels as an int, the same type EmbedIn takes for its parent; the host
        /// example converts its form's handle with ToInt32.
        /// </summary>
        int Handle { get; }
        bool IsChartMaximized { get; set; }
        bool IsChartRotated { get; set; }
        bool IsGridMaximized { get; set; }
        bool IsLabelLineVisible { get; set; }
        bool IsLabelVertical { get; set; }
        bool IsShowLabels { get; set; }
        bool IsShowLegend { get; set; }
        bool IsShowMarkers { get; set; }
        bool IsShowTotals { get; set; }
        bool IsTileHorizontal { get; set; }
        int LabelLineLength { get; set; }
        string LabelPosition { get; set; }
        string LabelTextPattern { get; set; }
        int MaxAllowedSeries { get; set; }
        string MessageBoxCaption { get; set; }
        int OverlappingMinIndent { get; set; }
        string OverlappingMode { get; set; }
        string[] OverlappingModes { get; }
        string Skin { get; set; }
        string[] Skins { get; }
        int SplitterPosition { get; set; }
        /// <summary>
        /// A field's chosen summary and display types are kept in PivotField in lower case, such as
        /// "sum" or "%col".
        /// </summary>
        string[] SummaryDisplayTypes { get; }
        string[] SummaryTypes { get; }
        bool ToolbarVisible { get; set; }
        string Version { get; }
        string RegisteredDll { get; }
        string RegisterFolder { get; }
        int XAngle { get; set; }
        bool Visible { get; set; }
        bool Enabled { get; set; }
        /// <summary>
        /// Colours are OLE colours (0x00BBGGRR or a system colour index), which
        /// ActiveXControlHelpers converts to and from Color.
        /// </summary>
        int ForegroundColor { get; set; }
        int BackgroundColor { get; set; }

        /// <summary>
        /// EmbedIn, Move and Destroy are implemented explicitly by the class; Refresh,
        /// SuspendLayout and ResumeLayout by Control's public methods.
        /// </summary>
        void EmbedIn(int parentHwnd, int top, int left, int height, int width);
        /// <summary>
        /// The arguments come in MoveTo's order: top, left, height, width. MoveTo reorders them for
        /// SetBounds, so (0, 0, 700, 1000) becomes SetBounds(0, 0, 1000, 700). The host example
        /// calls Move on every resize, passing height before width.
        /// </summary>
        void Move(int top, int left, int height, int width);
        void Destroy();
        /// <summary>
        /// LicenseGuard.Activate stores a key only when its RSA signature verifies and its machine
        /// code equals this PC's. LicenseGuard.DaysRemaining gives 36500 for a key with no end date
        /// and 0 once the key or trial has expired.
        /// </summary>
        string Activate(string key);
        string Status();
        int DaysRemaining();
        string Licensee();
        bool IsLicensed();
        /// <summary>
        /// LicenseGuard computes this code from the SHA-256 of the machine and user names, keeping
        /// the first four bytes as eight hex digits. A key verifies only on the PC whose code it
        /// carries.
        /// </summary>
        string MachineCode();
        void About();
        /// <summary>
        /// A custom summary pairs an APL function name with numeric arguments in
        /// CustomSummaryField. The host computes each cell in the CustomSummary event. In
        /// FnArgument the user edits the arguments, and Cancel or text that is not numbers leaves
        /// them unchanged.
        /// </summary>
        void AddCustomSummary(string APLFunction);
        void AdjustChartFormatString();
        void CopyToClipboard();
        void ExportToCSV(string fileName);
        void ExportToXLS(string fileName, string what);
        void ExportToXLSX(string fileName, string what);
        void SaveChartToXls(string fileName);
        void FilterValues(string columnName, object filterValues);
        object[,] GetAllFilterValues();
        object[] GetFilterValues(string columnName);
        string[] GetFieldNamesInArea(string area);
        string GetFormatString(string fieldName);
        string GetPctFormatString(string fieldName);
        string GetSummaryDisplayType(string fieldName);
        string GetSummaryType(string fieldName);
        /// <summary>
        /// The layout has one column per field and nine rows: name, values, area, summary type,
        /// summary display type, width, percent format, format and sort order. The host example
        /// passes a 9 × 3 layout: Region as row, Year as column, and Sales summed as data, each
        /// with five values.
        /// </summary>
        void Populate(object[,] layout);
        void RemoveCustomSummary(string aplFunction);
        void ResetAreas();
        void Select(int row, int col, int rows, int cols);
        void SelectAllCells();
        void SetArea(string fieldName, string area, int areaIndex);
        void SetColumnWidth(string fieldName, int columnWidth);
        void SetColumnsArea(string[] fieldNames, string[] sortOrders);
        void SetDataArea(string[] fieldNames, string[] summaryTypes, string[] summaryDisplayTypes, string[] formatStrings, string[] pctFormatStrings);
        void SetDecimals(string fieldName, int decimals);
        void SetFormatString(string fieldName, string formatString);
        void SetPctFormatString(string fieldName, string pctFormatString);
        void SetRowsArea(string[] fieldNames, string[] sortOrders);
        void SetSummaryDisplayType(string fieldName, string summaryDisplayType);
        void SetSummaryType(string fieldName, string summaryType);
        void SortBySummaryInfo(string rowFieldName, string dataFieldName, object[] conditions, string sortOrder);
        void Refresh();
        /// <summary>
        /// Windows Forms counts nested SuspendLayout calls, so every SuspendLayout needs its own
        /// ResumeLayout before layout runs again.
        /// </summary>
        void SuspendLayout();
        void ResumeLayout();

        // The help texts, one per member and event, in APL characters
        string AboutDoc();
        string ActivateDoc();
        string AddCustomSummaryDoc();
        string AreaTypesDoc();
        string BackgroundColorDoc();
        /// <summary>
        /// Lists the one to five values that the Changed event passes after whatChanged, as one by
        /// one or as an array.
        /// </summary>
        string ChangedDoc();
        string ChartLegendHPositionDoc();
        string ChartLegendHPositionsDoc();
        string ChartLegendVPositionDoc();
        string ChartLegendVPositionsDoc();
        string ChartMarkerSizeDoc();
        string ChartMarkerTypeDoc();
        string ChartMarkerTypesDoc();
        string ChartSubTitleDoc();
        string ChartTitleDoc();
        string ChartTypeDoc();
        string ChartTypesDoc();
        string ClickDoc();
        string CopyToClipboardDoc();
        string CustomSummaryDoc();
        string DaysRemainingDoc();
        string DblClickDoc();
        string DestroyDoc();
        string EmbedInDoc();
        string EnableColumnFitDoc();
        string EnabledDoc();
        string ExportToCSVDoc();
        string ExportToXLSDoc();
        string ExportToXLSXDoc();
        string FieldNamesDoc();
        string FilterValuesDoc();
        string ForegroundColorDoc();
        string GetAllFilterValuesDoc();
        string GetFieldNamesInAreaDoc();
        string GetFilterValuesDoc();
        string GetFormatStringDoc();
        string GetPctFormatStringDoc();
        string GetSummaryDisplayTypeDoc();
        string GetSummaryTypeDoc();
        string HandleDoc();
        string IsChartMaximizedDoc();
        string IsChartRotatedDoc();
        string IsGridMaximizedDoc();
        string IsLabelLineVisibleDoc();
        string IsLabelVerticalDoc();
        string IsLicensedDoc();
        string IsShowLabelsDoc();
        string IsShowLegendDoc();
        string IsShowMarkersDoc();
        string IsShowTotalsDoc();
        string IsTileHorizontalDoc();
        string LabelLineLengthDoc();
        string LabelPositionDoc();
        string LabelTextPatternDoc();
        string LicenseeDoc();
        string MachineCodeDoc();
        string MaxAllowedSeriesDoc();
        string MessageBoxCaptionDoc();
        string MoveDoc();
        string OverlappingMinIndentDoc();
        string OverlappingModeDoc();
        string OverlappingModesDoc();
        string PopulateDoc();
        string RefreshDoc();
        string RegisterFolderDoc();
        string RegisteredDllDoc();
        string RemoveCustomSummaryDoc();
        string ResetAreasDoc();
        string ResumeLayoutDoc();
        string SaveChartToXlsDoc();
        string SelectAllCellsDoc();
        string SelectDoc();
        string SetAreaDoc();
        string SetColumnWidthDoc();
        string SetColumnsAreaDoc();
        string SetDataAreaDoc();
        string SetDecimalsDoc();
        string SetFormatStringDoc();
        string SetPctFormatStringDoc();
        string SetRowsAreaDoc();
        string SetSummaryDisplayTypeDoc();
        string SetSummaryTypeDoc();
        string SkinDoc();
        string SkinsDoc();
        string SplitterPositionDoc();
        /// <summary>
        /// Lists the sentences Status can return: licensed with or without an end date, licence
        /// expired, trial days remaining, and trial expired.
        /// </summary>
        string StatusDoc();
        string SummaryDisplayTypesDoc();
        string SummaryTypeChangedDoc();
        string SummaryTypesDoc();
        string SuspendLayoutDoc();
        string ToolbarVisibleDoc();
        string VersionDoc();
        string VisibleDoc();
        string XAngleDoc();
    }
}
