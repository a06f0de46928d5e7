// Stand-in for the cells of DevExpress.XtraPivotGrid.PivotGridControl (DevExpress WinForms): the
// pivot computed from the data source and the fields, the selection, and the cell event data.
using System.Data;
using DevExpress.Data.PivotGrid;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>The grid's cells: rows by the row fields, one column per column group and data field.</summary>
    public class PivotGridCells
    {
        private readonly PivotGridControl grid;
        private List<DataRow> records = new List<DataRow>();
        private List<PivotGridField> rowFields = new List<PivotGridField>();
        private List<PivotGridField> columnFields = new List<PivotGridField>();
        private List<PivotGridField> dataFields = new List<PivotGridField>();
        private List<AxisItem> rows = new List<AxisItem>();
        private List<(AxisItem Item, int Data)> columns = new List<(AxisItem, int)>();
        private object[,] values = new object[0, 0];
        private string[,] texts = new string[0, 0];
        private Rectangle selection;

        internal PivotGridCells(PivotGridControl grid)
        {
            this.grid = grid;
        }

        public int RowCount => rows.Count;

        public int ColumnCount => columns.Count;

        /// <summary>The selected cells, as set and clipped to the grid: X and Width count columns, Y and Height rows.</summary>
        public Rectangle Selection
        {
            get { return Rectangle.Intersect(selection, new Rectangle(0, 0, ColumnCount, RowCount)); }
            set
            {
                if (value == selection) return;
                selection = value;
                if (!value.IsEmpty) FocusedCell = value.Location;
                grid.OnCellSelectionChanged();
            }
        }

        /// <summary>The cell that menus act on: the first of the selection, or the one clicked.</summary>
        public Point FocusedCell { get; private set; }

        public PivotCellEventArgs GetCellInfo(int columnIndex, int rowIndex)
        {
            AxisItem row = rows[rowIndex];
            var (column, data) = columns[columnIndex];
            return new PivotCellEventArgs(InnermostField(row, rowFields), InnermostField(column, columnFields), dataFields[data],
                values[rowIndex, columnIndex], texts[rowIndex, columnIndex], columnIndex, rowIndex);
        }

        /// <summary>The column's field values, then its data field's name, joined by " | ".</summary>
        internal string GetColumnText(int columnIndex)
        {
            var (column, data) = columns[columnIndex];
            var labels = columnFields.Count == 0 ? new string[0] : Labels(column, columnFields.Count);
            return string.Join(" | ", labels.Where(t => t != "").Concat(new[] { dataFields[data].FieldName }));
        }

        /// <summary>The row's field values joined by " | ".</summary>
        internal string GetRowText(int rowIndex)
        {
            return string.Join(" | ", RowLabels(rowIndex).Where(t => t != ""));
        }

        internal bool IsTotalColumn(int columnIndex) => columns[columnIndex].Item.IsTotal(columnFields.Count);

        internal bool IsTotalRow(int rowIndex) => rows[rowIndex].IsTotal(rowFields.Count);

        /// <summary>The number of columns that show the row values (at least one).</summary>
        internal int LabelCount => Math.Max(1, rowFields.Count);

        /// <summary>The texts of the row's label columns.</summary>
        internal string[] RowLabels(int rowIndex) => Labels(rows[rowIndex], LabelCount);

        /// <summary>The field whose value a row label shows, or null.</summary>
        internal PivotGridField RowLabelField(int rowIndex, int labelIndex)
        {
            AxisItem row = rows[rowIndex];
            return labelIndex < row.Values.Length ? rowFields[labelIndex] : null;
        }

        /// <summary>The field whose value a column caption shows: its innermost column field, else its data field.</summary>
        internal PivotGridField CaptionField(int columnIndex)
        {
            var (column, data) = columns[columnIndex];
            return InnermostField(column, columnFields) ?? dataFields[data];
        }

        internal PivotGridField DataField(int columnIndex) => dataFields[columns[columnIndex].Data];

        /// <summary>The grid as shown: the header line (row field names, column captions), then each row's labels and cell texts.</summary>
        internal List<string[]> ShownTexts()
        {
            var lines = new List<string[]>();
            var header = Enumerable.Range(0, LabelCount).Select(i => i < rowFields.Count ? rowFields[i].FieldName : "");
            lines.Add(header.Concat(Enumerable.Range(0, ColumnCount).Select(GetColumnText)).ToArray());
            for (int r = 0; r < RowCount; r++)
                lines.Add(RowLabels(r).Concat(Enumerable.Range(0, ColumnCount).Select(c => texts[r, c])).ToArray());
            return lines;
        }

        /// <summary>The distinct values of a field in the data source that its filter keeps, ordered.</summary>
        internal object[] KeptValues(PivotGridField field)
        {
            if (!(grid.DataSource is DataTable table)) return null;
            return table.Rows.Cast<DataRow>().Select(r => Value(r, field)).Distinct().Where(field.FilterValues.Keeps)
                .OrderBy(v => v, Comparer<object>.Create(PivotGridControl.CompareValues)).ToArray();
        }

        /// <summary>Computes the pivot from the data source and the fields.</summary>
        internal void Compute()
        {
            rowFields = grid.GetFieldsByArea(PivotArea.RowArea);
            columnFields = grid.GetFieldsByArea(PivotArea.ColumnArea);
            dataFields = grid.GetFieldsByArea(PivotArea.DataArea);
            records = grid.DataSource is DataTable table
                ? table.Rows.Cast<DataRow>().Where(r => grid.Fields.All(f => f.FilterValues.Keeps(Value(r, f)))).ToList()
                : new List<DataRow>();
            var all = Enumerable.Range(0, records.Count).ToList();
            var allRows = BuildAxis(rowFields, all);
            var allColumns = BuildAxis(columnFields, all);

            // One summary per data field, row and column, totals included: the display types need them.
            var members = allColumns.Select(c => new HashSet<int>(c.Records)).ToList();
            var summaries = dataFields.Select(d =>
            {
                var s = new object[allRows.Count, allColumns.Count];
                for (int r = 0; r < allRows.Count; r++)
                    for (int c = 0; c < allColumns.Count; c++)
                        s[r, c] = Summarize(d, allRows[r].Records.Where(members[c].Contains).ToList());
                return s;
            }).ToList();

            rows = allRows.Where(r => grid.OptionsView.ShowTotals || !r.IsTotal(rowFields.Count)).ToList();
            columns = allColumns.Where(c => grid.OptionsView.ShowTotals || !c.IsTotal(columnFields.Count))
                .SelectMany(c => dataFields.Select((d, k) => (c, k))).ToList();
            values = new object[RowCount, ColumnCount];
            texts = new string[RowCount, ColumnCount];
            for (int r = 0; r < RowCount; r++)
                for (int c = 0; c < ColumnCount; c++)
                {
                    var (column, k) = columns[c];
                    values[r, c] = Display(dataFields[k], summaries[k], allRows, allColumns, rows[r].Index, column.Index);
                    texts[r, c] = dataFields[k].CellFormat.Format(values[r, c]);
                }
            FocusedCell = new Point(Math.Min(FocusedCell.X, Math.Max(0, ColumnCount - 1)), Math.Min(FocusedCell.Y, Math.Max(0, RowCount - 1)));
        }

        /// <summary>A record's value in a field: null for DBNull or a column the table lacks.</summary>
        internal static object Value(DataRow row, PivotGridField field)
        {
            DataColumn column = row.Table.Columns[field.FieldName];
            return column == null || row.IsNull(column) ? null : row[column];
        }

        private object Value(int record, PivotGridField field) => Value(records[record], field);

        /// <summary>The items of one axis in the order shown: each group's children, then its total; the grand total last.</summary>
        private List<AxisItem> BuildAxis(List<PivotGridField> fields, List<int> all)
        {
            var items = new List<AxisItem>();
            if (fields.Count > 0) AddGroups(items, fields, 0, new object[0], all);
            items.Add(new AxisItem(new object[0], all));
            for (int i = 0; i < items.Count; i++)
            {
                items[i].Index = i;
                items[i].Parent = i;
                for (int j = i + 1; j < items.Count; j++)
                    if (items[j].Values.Length < items[i].Values.Length)
                    {
                        items[i].Parent = j;
                        break;
                    }
            }
            return items;
        }

        private void AddGroups(List<AxisItem> items, List<PivotGridField> fields, int level, object[] prefix, List<int> recs)
        {
            PivotGridField field = fields[level];
            var groups = recs.GroupBy(i => Value(i, field)).Select(g => new { g.Key, Records = g.ToList() }).ToList();
            PivotGridField sortBy = grid.Fields.FirstOrDefault(f => string.Equals(f.FieldName, field.SortBySummaryInfo.FieldName, StringComparison.OrdinalIgnoreCase));
            var conditions = field.SortBySummaryInfo.Conditions;
            Func<int, bool> meetsConditions = i => conditions.All(c => PivotGridControl.SameValue(Value(i, c.Field), c.Value));
            var keys = groups.ToDictionary(g => g, g => sortBy == null ? g.Key : Summarize(sortBy, g.Records.Where(meetsConditions).ToList()));
            var comparer = Comparer<object>.Create(PivotGridControl.CompareValues);
            var ordered = field.SortOrder == PivotSortOrder.Ascending ? groups.OrderBy(g => keys[g], comparer) : groups.OrderByDescending(g => keys[g], comparer);
            foreach (var g in ordered)
            {
                object[] values = prefix.Concat(new[] { g.Key }).ToArray();
                if (level + 1 < fields.Count) AddGroups(items, fields, level + 1, values, g.Records);
                items.Add(new AxisItem(values, g.Records));
            }
        }

        /// <summary>The summary of a data field's values in the given records.</summary>
        private object Summarize(PivotGridField field, List<int> recs)
        {
            if (field.SummaryType == PivotSummaryType.Custom)
                return grid.RaiseCustomSummary(field, recs.Select(i => records[i]).ToList());
            var found = recs.Select(i => Value(i, field)).Where(v => v != null).ToList();
            if (found.Count == 0) return null;
            if (field.SummaryType == PivotSummaryType.Count) return found.Count;
            var x = found.Select(Convert.ToDouble).ToList();
            int n = x.Count;
            double mean = x.Average();
            double squares = x.Sum(v => (v - mean) * (v - mean));
            switch (field.SummaryType)
            {
                case PivotSummaryType.Sum: return x.Sum();
                case PivotSummaryType.Min: return x.Min();
                case PivotSummaryType.Max: return x.Max();
                case PivotSummaryType.Average: return mean;
                case PivotSummaryType.StdDevp: return Math.Sqrt(squares / n);
                case PivotSummaryType.Varp: return squares / n;
                case PivotSummaryType.StdDev: return n < 2 ? (object)null : Math.Sqrt(squares / (n - 1));
                default: return n < 2 ? (object)null : squares / (n - 1);
            }
        }

        /// <summary>A cell's value as its data field's display type shows it.</summary>
        private object Display(PivotGridField field, object[,] s, List<AxisItem> allRows, List<AxisItem> allColumns, int r, int c)
        {
            object v = s[r, c];
            int rowGrand = allRows.Count - 1, columnGrand = allColumns.Count - 1;
            switch (field.SummaryDisplayType)
            {
                case PivotSummaryDisplayType.AbsoluteVariation:
                case PivotSummaryDisplayType.PercentVariation:
                    // From the previous value along the columns (along the rows when no column fields).
                    object previous = null;
                    if (columnFields.Count > 0)
                    {
                        int p = PreviousSibling(allColumns, c);
                        if (p >= 0) previous = s[r, p];
                    }
                    else if (rowFields.Count > 0)
                    {
                        int p = PreviousSibling(allRows, r);
                        if (p >= 0) previous = s[p, c];
                    }
                    if (v == null || previous == null) return null;
                    double change = Convert.ToDouble(v) - Convert.ToDouble(previous);
                    return field.SummaryDisplayType == PivotSummaryDisplayType.AbsoluteVariation ? change : Ratio(change, previous);
                case PivotSummaryDisplayType.PercentOfColumn: return Ratio(v, s[allRows[r].Parent, c]);
                case PivotSummaryDisplayType.PercentOfRow: return Ratio(v, s[r, allColumns[c].Parent]);
                case PivotSummaryDisplayType.PercentOfColumnGrandTotal: return Ratio(v, s[rowGrand, c]);
                case PivotSummaryDisplayType.PercentOfRowGrandTotal: return Ratio(v, s[r, columnGrand]);
                case PivotSummaryDisplayType.PercentOfGrandTotal: return Ratio(v, s[rowGrand, columnGrand]);
                case PivotSummaryDisplayType.Index:
                    object share = Ratio(v, s[r, columnGrand]);
                    return share == null ? null : Ratio(share, Ratio(s[rowGrand, c], s[rowGrand, columnGrand]));
                case PivotSummaryDisplayType.RankInColumnSmallestToLargest:
                case PivotSummaryDisplayType.RankInColumnLargestToSmallest:
                    return Rank(v, Siblings(allRows, r).Select(i => s[i, c]), field.SummaryDisplayType == PivotSummaryDisplayType.RankInColumnLargestToSmallest);
                case PivotSummaryDisplayType.RankInRowSmallestToLargest:
                case PivotSummaryDisplayType.RankInRowLargestToSmallest:
                    return Rank(v, Siblings(allColumns, c).Select(i => s[r, i]), field.SummaryDisplayType == PivotSummaryDisplayType.RankInRowLargestToSmallest);
                default: return v;
            }
        }

        private static object Ratio(object value, object total)
        {
            if (value == null || total == null || Convert.ToDouble(total) == 0) return null;
            return Convert.ToDouble(value) / Convert.ToDouble(total);
        }

        /// <summary>1 for the largest (or smallest) of the values, ties sharing a rank.</summary>
        private static object Rank(object value, IEnumerable<object> among, bool largestFirst)
        {
            if (value == null) return null;
            double v = Convert.ToDouble(value);
            return 1 + among.Where(o => o != null).Select(Convert.ToDouble).Count(o => largestFirst ? o > v : o < v);
        }

        /// <summary>The items of the same group and level as item i (i itself included).</summary>
        private static IEnumerable<int> Siblings(List<AxisItem> items, int i)
        {
            return items.Where(t => t.Parent == items[i].Parent && t.Values.Length == items[i].Values.Length).Select(t => t.Index);
        }

        private static int PreviousSibling(List<AxisItem> items, int i)
        {
            return Siblings(items, i).Where(j => j < i).DefaultIfEmpty(-1).Max();
        }

        private static PivotGridField InnermostField(AxisItem item, List<PivotGridField> fields)
        {
            return item.Values.Length == 0 ? null : fields[item.Values.Length - 1];
        }

        /// <summary>The label texts of an axis item: its values, "x Total" for a group's total, "Grand Total".</summary>
        private static string[] Labels(AxisItem item, int count)
        {
            var labels = Enumerable.Repeat("", count).ToArray();
            for (int i = 0; i < item.Values.Length; i++) labels[i] = item.Values[i]?.ToString() ?? "";
            if (item.Values.Length == 0) labels[0] = "Grand Total";
            else if (item.Values.Length < count) labels[item.Values.Length - 1] += " Total";
            return labels;
        }

        /// <summary>A row or column group: the values of its fields, outermost first, and its records.</summary>
        private class AxisItem
        {
            public AxisItem(object[] values, List<int> records)
            {
                Values = values;
                Records = records;
            }

            public object[] Values { get; }

            public List<int> Records { get; }

            /// <summary>Its place among all items of the axis, totals included.</summary>
            public int Index { get; set; }

            /// <summary>The index of the total of its group; the grand total's own index for the grand total.</summary>
            public int Parent { get; set; }

            /// <summary>A group total or the grand total: fewer values than the axis has fields.</summary>
            public bool IsTotal(int fieldCount) => Values.Length < fieldCount;
        }
    }

    /// <summary>A cell: its fields, its value and its text.</summary>
    public class PivotCellEventArgs : EventArgs
    {
        internal PivotCellEventArgs(PivotGridField rowField, PivotGridField columnField, PivotGridField dataField, object value, string displayText, int columnIndex, int rowIndex)
        {
            RowField = rowField;
            ColumnField = columnField;
            DataField = dataField;
            Value = value;
            DisplayText = displayText;
            ColumnIndex = columnIndex;
            RowIndex = rowIndex;
        }

        /// <summary>The innermost row field of the cell's row; null in the grand total row.</summary>
        public PivotGridField RowField { get; }

        /// <summary>The innermost column field of the cell's column; null in a grand total column.</summary>
        public PivotGridField ColumnField { get; }

        public PivotGridField DataField { get; }

        public PivotSummaryType SummaryType => DataField.SummaryType;

        public object Value { get; }

        public string DisplayText { get; }

        public int ColumnIndex { get; }

        public int RowIndex { get; }
    }

    public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);

    /// <summary>The records behind one cell.</summary>
    public class PivotDrillDownDataSource
    {
        private readonly List<DataRow> rows;

        internal PivotDrillDownDataSource(List<DataRow> rows)
        {
            this.rows = rows;
        }

        public int RowCount => rows.Count;

        public PivotDrillDownDataRow this[int index] => new PivotDrillDownDataRow(rows[index]);
    }

    /// <summary>One record behind a cell: its value for each field.</summary>
    public class PivotDrillDownDataRow
    {
        private readonly DataRow row;

        internal PivotDrillDownDataRow(DataRow row)
        {
            this.row = row;
        }

        public object this[PivotGridField field] => PivotGridCells.Value(row, field);
    }
}
