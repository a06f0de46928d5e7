using DevExpress.XtraPivotGrid;

namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// Batches changes to the grid: Begin and End nest, and only the outermost pair runs the
    /// grid's BeginUpdate and EndUpdate, so the grid recalculates once. A column best fit asked
    /// for inside runs once per field after that recalculation, when the texts are final.
    /// </summary>
    internal class PivotLock
    {
        private PivotGridControl grid;
        private int depth;
        private readonly List<PivotGridField> bestFits = new List<PivotGridField>();

        public void Attach(PivotGridControl grid)
        {
            this.grid = grid;
        }

        public void Begin()
        {
            if (depth++ == 0)
                grid.BeginUpdate();
        }

        public void End()
        {
            if (--depth > 0)
                return;
            grid.EndUpdate();
            foreach (PivotGridField field in bestFits)
                grid.BestFit(field);
            bestFits.Clear();
        }

        /// <summary>
        /// Fits the field's column to its texts: at once outside a lock, else at the outermost End.
        /// </summary>
        public void BestFit(PivotGridField field)
        {
            if (depth == 0)
                grid.BestFit(field);
            else if (!bestFits.Contains(field))
                bestFits.Add(field);
        }
    }
}
