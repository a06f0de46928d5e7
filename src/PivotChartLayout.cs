namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// The chart and view settings last set through the properties of the same names, read back
    /// by their getters and when the chart redraws.
    /// </summary>
    internal class PivotChartLayout
    {
        public string ChartType { get; set; }
        public string Skin { get; set; }
        public bool IsShowLabels { get; set; }
        public bool IsShowLegend { get; set; }
        public bool IsShowMarkers { get; set; }
        public bool IsShowTotals { get; set; }
        public bool IsChartMaximized { get; set; }
        public bool IsGridMaximized { get; set; }
        public bool IsChartRotated { get; set; }
        public bool IsTileHorizontal { get; set; }
        public int MaxAllowedSeries { get; set; }
    }
}
