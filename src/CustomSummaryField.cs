using DevExpress.Data.PivotGrid;
using DevExpress.XtraPivotGrid;

namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// The one data field whose cells the host computes: its APL function and the numeric
    /// arguments handed to it with each cell's values (the CustomSummary event).
    /// </summary>
    internal class CustomSummaryField
    {
        public PivotSummaryType SummaryType { get; set; }
        public PivotGridField Field { get; set; }
        public string APLFunction { get; set; }
        public double[] APLFunctionArgument { get; set; }
    }
}
