// Stand-in for the fields of DevExpress.XtraPivotGrid (DevExpress WinForms): PivotGridField, its
// filter, sort-by-summary and option objects, and the grid's field collection.
using System.Collections.ObjectModel;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }

    public enum PivotSortOrder { Ascending, Descending }

    /// <summary>A column of the grid's data source placed in one of its areas.</summary>
    public class PivotGridField
    {
        private PivotArea area;
        private int areaIndex = -1;
        private int width = 100;
        private PivotSortOrder sortOrder;
        private PivotSummaryType summaryType = PivotSummaryType.Sum;
        private PivotSummaryDisplayType summaryDisplayType;

        public PivotGridField(string fieldName, PivotArea area)
        {
            FieldName = fieldName;
            this.area = area;
            CellFormat.Changed += (s, e) => Changed();
            FilterValues = new PivotGridFieldFilterValues(this);
            SortBySummaryInfo = new PivotGridFieldSortBySummaryInfo(this);
        }

        /// <summary>The grid whose Fields hold this field, or null.</summary>
        internal PivotGridControl Grid { get; set; }

        /// <summary>The name of the data source's column.</summary>
        public string FieldName { get; }

        public PivotArea Area
        {
            get { return area; }
            set
            {
                if (Grid == null) area = value;
                else if (value != area) Grid.MoveField(this, value, int.MaxValue);
            }
        }

        /// <summary>The place of the field within its area, from 0.</summary>
        public int AreaIndex
        {
            get { return areaIndex; }
            set
            {
                if (Grid == null) areaIndex = value;
                else Grid.MoveField(this, area, value);
            }
        }

        /// <summary>Sets area and index without events; used by the grid that orders its areas.</summary>
        internal void Place(PivotArea newArea, int newIndex)
        {
            area = newArea;
            areaIndex = newIndex;
        }

        /// <summary>The width of the field's columns in pixels.</summary>
        public int Width
        {
            get { return width; }
            set { width = value; Grid?.Relayout(); }
        }

        public bool IsColumn => area == PivotArea.ColumnArea;

        public PivotSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; Changed(); }
        }

        public PivotSummaryType SummaryType
        {
            get { return summaryType; }
            set { summaryType = value; Changed(); }
        }

        public PivotSummaryDisplayType SummaryDisplayType
        {
            get { return summaryDisplayType; }
            set { summaryDisplayType = value; Changed(); }
        }

        /// <summary>The format of the field's cells.</summary>
        public FormatInfo CellFormat { get; } = new FormatInfo();

        public PivotGridFieldToolTips ToolTips { get; } = new PivotGridFieldToolTips();

        public PivotGridFieldFilterValues FilterValues { get; }

        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();

        public PivotGridFieldSortBySummaryInfo SortBySummaryInfo { get; }

        /// <summary>Something that shapes the cells changed: the grid recalculates.</summary>
        internal void Changed()
        {
            Grid?.Recalculate();
        }
    }

    public class PivotGridFieldToolTips
    {
        public string HeaderText { get; set; }
    }

    public class PivotGridFieldOptions
    {
        public DefaultBoolean AllowSortBySummary { get; set; }
    }

    /// <summary>The values of a field whose records the grid keeps.</summary>
    public class PivotGridFieldFilterValues
    {
        private readonly PivotGridField owner;
        private object[] included;

        internal PivotGridFieldFilterValues(PivotGridField owner)
        {
            this.owner = owner;
        }

        /// <summary>Set: the values to keep. Get: the field's distinct values that are kept.</summary>
        public object[] ValuesIncluded
        {
            get { return owner.Grid?.KeptValues(owner) ?? included ?? new object[0]; }
            set { included = value; owner.Changed(); }
        }

        /// <summary>Whether a record with this value in the field is kept.</summary>
        internal bool Keeps(object value)
        {
            return included == null || included.Any(v => PivotGridControl.SameValue(v, value));
        }
    }

    /// <summary>Orders a field's values by a data field's summary (at the Conditions) instead of by value.</summary>
    public class PivotGridFieldSortBySummaryInfo
    {
        private readonly PivotGridField owner;
        private string fieldName = "";

        internal PivotGridFieldSortBySummaryInfo(PivotGridField owner)
        {
            this.owner = owner;
            Conditions = new PivotGridFieldSortConditionCollection(owner);
        }

        /// <summary>The name of the data field whose summary orders the values; "" orders by value.</summary>
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; owner.Changed(); }
        }

        /// <summary>The values of the other area's fields that pick the summary's column (or row).</summary>
        public PivotGridFieldSortConditionCollection Conditions { get; }
    }

    public class PivotGridFieldSortCondition
    {
        public PivotGridFieldSortCondition(PivotGridField field, object value)
        {
            Field = field;
            Value = value;
        }

        public PivotGridField Field { get; }

        public object Value { get; }
    }

    public class PivotGridFieldSortConditionCollection : Collection<PivotGridFieldSortCondition>
    {
        private readonly PivotGridField owner;

        internal PivotGridFieldSortConditionCollection(PivotGridField owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, PivotGridFieldSortCondition item)
        {
            base.InsertItem(index, item);
            owner.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Changed();
        }
    }

    /// <summary>The fields of a grid; adding one places it last in its area.</summary>
    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        private readonly PivotGridControl grid;

        internal PivotGridFieldCollection(PivotGridControl grid)
        {
            this.grid = grid;
        }

        protected override void InsertItem(int index, PivotGridField item)
        {
            item.Place(item.Area, grid.GetFieldsByArea(item.Area).Count);
            base.InsertItem(index, item);
            item.Grid = grid;
            grid.Recalculate();
        }

        protected override void ClearItems()
        {
            foreach (PivotGridField field in this) field.Grid = null;
            base.ClearItems();
            grid.Recalculate();
        }
    }
}
