namespace WELROFEN.PivotChartNet.Properties
{
    /// <summary>
    /// The toolbar images, read by name as the designer's resource class offers them. Each is a
    /// blank 16 x 16 placeholder: the buttons show their tooltips and work the same.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// A new bitmap on each read, as a resource manager gives, so no two buttons share one.
        /// </summary>
        private static Bitmap Blank() => new Bitmap(16, 16);

        internal static Bitmap TileVertically => Blank();
        internal static Bitmap TileHorizontally => Blank();
        internal static Bitmap File => Blank();
        internal static Bitmap SummaryTypes => Blank();
        internal static Bitmap SummaryDisplayTypes => Blank();
        internal static Bitmap NumberOfDecimals => Blank();
        internal static Bitmap AddRemoveTotals => Blank();
        internal static Bitmap ChartTypes => Blank();
        internal static Bitmap ChartVisible => Blank();
        internal static Bitmap HideChart => Blank();
        internal static Bitmap RotateRight => Blank();
        internal static Bitmap Legend => Blank();
        internal static Bitmap MoveLegend => Blank();
        internal static Bitmap SeriesLabels => Blank();
        internal static Bitmap MarkersVisible => Blank();
        internal static Bitmap Copy => Blank();
        internal static Bitmap Excel => Blank();
        internal static Bitmap Skins => Blank();
        internal static Bitmap Help => Blank();
    }
}
