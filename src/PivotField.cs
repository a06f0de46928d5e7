using DevExpress.XtraPivotGrid;

namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// The settings of one field as the host gives them (Populate's layout, the Set... methods),
    /// kept beside the grid field they are applied to. The strings are the host's words,
    /// lower-cased ("row", "sum", "%col", "ascending").
    /// </summary>
    internal class PivotField
    {
        public string Name { get; set; }
        public string Area { get; set; }
        public string SummaryType { get; set; }
        public string SummaryDisplayType { get; set; }
        public string PctFormatString { get; set; }
        public string FormatString { get; set; }
        public string SortOrder { get; set; }
        public int Width { get; set; }
        public int Decimals { get; set; }
        public PivotGridField Field { get; set; }
    }
}
