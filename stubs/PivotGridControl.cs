// Stand-in for DevExpress.XtraPivotGrid.PivotGridControl (DevExpress WinForms): the pivot grid
// control, its options and events, its plain painting, mouse handling and exports.
using System.ComponentModel;
using System.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// A plain WinForms pivot grid over a DataTable. Setting the data source, moving a field or
    /// switching totals calls Recalculate, which is held during BeginUpdate/EndUpdate and otherwise
    /// has the cells recompute, resizes the scroll area and raises CellsChanged. Painting, hit
    /// testing, best fit and the exports all read the same shown texts: a header line, then one
    /// line per row. Each line has the row label columns first, then one column per cell, with
    /// widths taken from the row fields (100 when there are none) and the data fields. A
    /// left-button drag from an anchor cell sets a rectangular selection.
    /// </summary>
    public enum PivotGridHitTest { None, Value }

    /// <summary>A pivot table of a DataTable: rows, columns and cells from the fields in its areas.</summary>
    public class PivotGridControl : ScrollableControl, ISupportInitialize
    {
        private object dataSource;
        private int updateLevel;
        private bool recalculatePending;
        private Point? selectionAnchor;

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            Cells = new PivotGridCells(this);
            OptionsView = new PivotGridOptionsView(this);
            OptionsChartDataSource = new PivotGridOptionsChartDataSource(this);
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public event PivotCustomDrawFieldValueEventHandler CustomDrawFieldValue;

        public event PivotAreaChangingEventHandler FieldAreaChanging;

        public event PivotFieldEventHandler FieldAreaChanged;

        public event EventHandler CellSelectionChanged;

        public event PivotCellEventHandler CellClick;

        public event PivotGridCustomSummaryEventHandler CustomSummary;

        /// <summary>Raised after every recalculation of the cells and every change of their selection.</summary>
        internal event EventHandler CellsChanged;

        public PivotGridFieldCollection Fields { get; }

        public PivotGridCells Cells { get; }

        public PivotGridOptionsView OptionsView { get; }

        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; }

        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>Asked for a tooltip whenever the mouse moves over the grid.</summary>
        public ToolTipController ToolTipController { get; set; }

        /// <summary>The records: a DataTable whose column names are the fields' names.</summary>
        public object DataSource
        {
            get { return dataSource; }
            // Only a DataTable yields records in this stub, and any other source leaves the grid
            // empty, while DevExpress also binds lists, data views and other sources.
            set { dataSource = value; Recalculate(); }
        }

        public List<PivotGridField> GetFieldsByArea(PivotArea area)
        {
            return Fields.Where(f => f.Area == area).OrderBy(f => f.AreaIndex).ToList();
        }

        /// <summary>Holds recalculation until the matching EndUpdate.</summary>
        public void BeginUpdate()
        {
            updateLevel++;
        }

        /// <summary>Ends an update; the outermost one recalculates once if anything changed.</summary>
        public void EndUpdate()
        {
            if (--updateLevel == 0 && recalculatePending) Recalculate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Makes the field's columns just wide enough for the texts shown in them.</summary>
        public void BestFit(PivotGridField field)
        {
            var lines = GetShownTexts();
            int labels = Cells.LabelCount;
            var shown = new List<string>();
            int row = GetFieldsByArea(PivotArea.RowArea).IndexOf(field);
            if (row >= 0) shown.AddRange(lines.Select(l => l[row]));
            for (int c = 0; c < Cells.ColumnCount; c++)
                if (Cells.DataField(c) == field || Cells.CaptionField(c) == field)
                    shown.AddRange(lines.Select(l => l[labels + c]));
            shown.Add(field.FieldName);
            field.Width = shown.Max(MeasureText);
        }

        /// <summary>Widens the data fields' columns (and, with considerRowArea, the row fields'
        /// columns) so that their headers fit; never narrows them.</summary>
        public void BestFitDataHeaders(bool considerRowArea)
        {
            var header = GetShownTexts()[0];
            int labels = Cells.LabelCount;
            for (int c = 0; c < Cells.ColumnCount; c++)
                Cells.DataField(c).Width = Math.Max(Cells.DataField(c).Width, MeasureText(header[labels + c]));
            if (considerRowArea)
                foreach (PivotGridField field in GetFieldsByArea(PivotArea.RowArea))
                    field.Width = Math.Max(field.Width, MeasureText(field.FieldName));
        }

        /// <summary>What lies at a point of the control: a cell (Value) or nothing.</summary>
        public PivotGridHitInfo CalcHitInfo(Point point)
        {
            Point? cell = CellAt(point);
            return new PivotGridHitInfo(cell == null ? null : Cells.GetCellInfo(cell.Value.X, cell.Value.Y));
        }

        public void ExportToCsv(string filePath)
        {
            File.WriteAllLines(filePath, GetShownTexts().Select(l => string.Join(",", l.Select(CsvField))));
        }

        public void ExportToText(string filePath)
        {
            File.WriteAllLines(filePath, GetShownTexts().Select(l => string.Join("\t", l)));
        }

        public void ExportToXlsx(string filePath)
        {
            SheetWriter.Write(filePath, GetShownTexts(), true);
        }

        /// <summary>The grid as it is shown: the header line, then one line per row (labels, cell texts).</summary>
        internal List<string[]> GetShownTexts() => Cells.ShownTexts();

        /// <summary>Computes the cells again, or once at the outermost EndUpdate.</summary>
        internal void Recalculate()
        {
            recalculatePending = updateLevel > 0;
            if (recalculatePending) return;
            Cells.Compute();
            Relayout();
            CellsChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void OnCellSelectionChanged()
        {
            Invalidate();
            CellSelectionChanged?.Invoke(this, EventArgs.Empty);
            CellsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The shown size changed (cells or widths): scroll range and painting follow.</summary>
        internal void Relayout()
        {
            AutoScrollMinSize = new Size(ColumnWidths().Sum(), (Cells.RowCount + 1) * LineHeight);
            Invalidate();
        }

        internal void OnChartOptionsChanged() => CellsChanged?.Invoke(this, EventArgs.Empty);

        internal object[] KeptValues(PivotGridField field) => Cells.KeptValues(field);

        internal object RaiseCustomSummary(PivotGridField field, List<DataRow> rows)
        {
            var e = new PivotGridCustomSummaryEventArgs(field, new PivotDrillDownDataSource(rows));
            CustomSummary?.Invoke(this, e);
            return e.CustomValue;
        }

        /// <summary>Puts a field at an index of an area, renumbering that area (and the one it left).</summary>
        internal void MoveField(PivotGridField field, PivotArea area, int index)
        {
            var others = GetFieldsByArea(area);
            others.Remove(field);
            index = Math.Max(0, Math.Min(index, others.Count));
            if (field.Area == area && field.AreaIndex == index) return;
            // Handlers cannot cancel the move here, unlike DevExpress, whose
            // PivotAreaChangingEventArgs has an Allow property.
            FieldAreaChanging?.Invoke(this, new PivotAreaChangingEventArgs(field, area, index));
            PivotArea oldArea = field.Area;
            others.Insert(index, field);
            for (int i = 0; i < others.Count; i++) others[i].Place(area, i);
            var left = GetFieldsByArea(oldArea);
            for (int i = 0; i < left.Count; i++) left[i].Place(oldArea, i);
            Recalculate();
            FieldAreaChanged?.Invoke(this, new PivotFieldEventArgs(field));
        }

        /// <summary>Whether a kept filter value and a record's value are the same (numbers by value).</summary>
        internal static bool SameValue(object a, object b)
        {
            return Equals(a, b) || (IsNumber(a) && IsNumber(b) && Convert.ToDouble(a) == Convert.ToDouble(b));
        }

        /// <summary>Orders values: nulls first, numbers by value, the rest by their own comparison.</summary>
        internal static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return (a == null ? 0 : 1) - (b == null ? 0 : 1);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            return System.Collections.Comparer.Default.Compare(a, b);
        }

        private static bool IsNumber(object o)
        {
            return o is IConvertible c && c.GetTypeCode() >= TypeCode.SByte && c.GetTypeCode() <= TypeCode.Decimal;
        }

        private static string CsvField(string text)
        {
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
        }

        private int MeasureText(string text) => TextRenderer.MeasureText(text, Font).Width + 8;

        private int LineHeight => Font.Height + 6;

        /// <summary>The widths of the shown columns: the row labels', then the cells'.</summary>
        private int[] ColumnWidths()
        {
            var rowFields = GetFieldsByArea(PivotArea.RowArea);
            return Enumerable.Range(0, Cells.LabelCount).Select(i => i < rowFields.Count ? rowFields[i].Width : 100)
                .Concat(Enumerable.Range(0, Cells.ColumnCount).Select(c => Cells.DataField(c).Width)).ToArray();
        }

        /// <summary>The cell (column, row) at a point of the control, or null.</summary>
        private Point? CellAt(Point point)
        {
            point.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            int row = point.Y / LineHeight - 1;
            if (point.Y < 0 || row < 0 || row >= Cells.RowCount) return null;
            int[] widths = ColumnWidths();
            int x = 0;
            for (int i = 0; i < widths.Length; i++)
            {
                if (point.X >= x && point.X < x + widths[i])
                    return i < Cells.LabelCount ? (Point?)null : new Point(i - Cells.LabelCount, row);
                x += widths[i];
            }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            var lines = GetShownTexts();
            int[] widths = ColumnWidths();
            int labels = Cells.LabelCount, height = LineHeight;
            for (int line = 0; line < lines.Count; line++)
            {
                int x = 0;
                for (int i = 0; i < widths.Length; i++)
                {
                    var bounds = new Rectangle(x, line * height, widths[i], height);
                    x += widths[i];
                    bool header = line == 0 || i < labels;
                    var appearance = new AppearanceObject();
                    appearance.TextOptions.HAlignment = header ? HorzAlignment.Near : HorzAlignment.Far;
                    PivotGridField valueField = line == 0 ? (i < labels ? null : Cells.CaptionField(i - labels))
                        : (i < labels ? Cells.RowLabelField(line - 1, i) : null);
                    if (line == 0 ? i >= labels : i < labels && lines[line][i] != "")
                        CustomDrawFieldValue?.Invoke(this, new PivotCustomDrawFieldValueEventArgs(valueField, appearance));
                    bool selected = !header && Cells.Selection.Contains(i - labels, line - 1);
                    using (var back = new SolidBrush(header ? SystemColors.Control : selected ? SystemColors.Highlight : BackColor))
                        e.Graphics.FillRectangle(back, bounds);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
                    var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                        | (appearance.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
                    TextRenderer.DrawText(e.Graphics, lines[line][i], Font, Rectangle.Inflate(bounds, -3, 0),
                        selected ? SystemColors.HighlightText : ForeColor, flags);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            selectionAnchor = e.Button == MouseButtons.Left ? CellAt(e.Location) : null;
            if (selectionAnchor != null) Cells.Selection = new Rectangle(selectionAnchor.Value, new Size(1, 1));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            selectionAnchor = null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point? cell = CellAt(e.Location);
            if (selectionAnchor != null && cell != null)
            {
                Point a = selectionAnchor.Value, b = cell.Value;
                Cells.Selection = Rectangle.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X) + 1, Math.Max(a.Y, b.Y) + 1);
            }
            ToolTipController?.MouseMoved(this, e.Location);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Point? cell = CellAt(e.Location);
            if (cell != null) CellClick?.Invoke(this, Cells.GetCellInfo(cell.Value.X, cell.Value.Y));
        }
    }

    public class PivotGridOptionsView
    {
        private readonly PivotGridControl grid;

        internal PivotGridOptionsView(PivotGridControl grid)
        {
            this.grid = grid;
        }

        /// <summary>Whether the group totals and grand totals are shown.</summary>
        internal bool ShowTotals { get; private set; } = true;

        public void ShowAllTotals()
        {
            ShowTotals = true;
            grid.Recalculate();
        }

        public void HideAllTotals()
        {
            ShowTotals = false;
            grid.Recalculate();
        }
    }

    public class PivotGridOptionsChartDataSource
    {
        private readonly PivotGridControl grid;
        private bool selectionOnly = true;

        internal PivotGridOptionsChartDataSource(PivotGridControl grid)
        {
            this.grid = grid;
        }

        /// <summary>Whether a chart bound to the grid shows only the selected cells.</summary>
        public bool SelectionOnly
        {
            get { return selectionOnly; }
            set { selectionOnly = value; grid.OnChartOptionsChanged(); }
        }
    }

    public class PivotGridOptionsCustomization
    {
        public bool AllowSortBySummary { get; set; }
    }

    /// <summary>What CalcHitInfo found: a cell (HitTest Value, CellInfo) or nothing.</summary>
    public class PivotGridHitInfo
    {
        internal PivotGridHitInfo(PivotCellEventArgs cellInfo)
        {
            CellInfo = cellInfo;
        }

        /// <summary>
        /// A data cell gives Value in this stub, and the enum has only None and Value, whereas
        /// DevExpress reports a data cell as Cell and keeps Value for row and column field values.
        /// Row labels and captions give None here.
        /// </summary>
        public PivotGridHitTest HitTest => CellInfo == null ? PivotGridHitTest.None : PivotGridHitTest.Value;

        public PivotCellEventArgs CellInfo { get; }
    }

    public class PivotFieldEventArgs : EventArgs
    {
        internal PivotFieldEventArgs(PivotGridField field)
        {
            Field = field;
        }

        public PivotGridField Field { get; }
    }

    public delegate void PivotFieldEventHandler(object sender, PivotFieldEventArgs e);

    /// <summary>A field is about to move to NewArea at NewAreaIndex.</summary>
    public class PivotAreaChangingEventArgs : PivotFieldEventArgs
    {
        internal PivotAreaChangingEventArgs(PivotGridField field, PivotArea newArea, int newAreaIndex) : base(field)
        {
            NewArea = newArea;
            NewAreaIndex = newAreaIndex;
        }

        public PivotArea NewArea { get; }

        public int NewAreaIndex { get; }
    }

    public delegate void PivotAreaChangingEventHandler(object sender, PivotAreaChangingEventArgs e);

    /// <summary>A field value (row label or column caption) about to be painted.</summary>
    public class PivotCustomDrawFieldValueEventArgs : EventArgs
    {
        internal PivotCustomDrawFieldValueEventArgs(PivotGridField field, AppearanceObject appearance)
        {
            Field = field;
            Appearance = appearance;
        }

        public PivotGridField Field { get; }

        public AppearanceObject Appearance { get; }
    }

    public delegate void PivotCustomDrawFieldValueEventHandler(object sender, PivotCustomDrawFieldValueEventArgs e);

    /// <summary>A cell of a Custom data field to compute: its records, and the value the handler gives.</summary>
    public class PivotGridCustomSummaryEventArgs : EventArgs
    {
        private readonly PivotDrillDownDataSource drillDown;

        internal PivotGridCustomSummaryEventArgs(PivotGridField dataField, PivotDrillDownDataSource drillDown)
        {
            DataField = dataField;
            this.drillDown = drillDown;
        }

        public PivotGridField DataField { get; }

        public object CustomValue { get; set; }

        public PivotDrillDownDataSource CreateDrillDownDataSource() => drillDown;
    }

    public delegate void PivotGridCustomSummaryEventHandler(object sender, PivotGridCustomSummaryEventArgs e);
}
