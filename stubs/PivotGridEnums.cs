// Stand-in for DevExpress.Data.PivotGrid (DevExpress WinForms): the summary types and summary
// display types of the pivot grid's data fields.
namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom }

    public enum PivotSummaryDisplayType
    {
        Default, AbsoluteVariation, PercentVariation, PercentOfColumn, PercentOfRow, PercentOfColumnGrandTotal,
        PercentOfRowGrandTotal, PercentOfGrandTotal, RankInColumnSmallestToLargest, RankInColumnLargestToSmallest,
        RankInRowSmallestToLargest, RankInRowLargestToSmallest, Index
    }
}
