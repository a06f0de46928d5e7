/*
 * Handles the toolbar and menu clicks of the pivot chart control. Each handler changes a chart or
 * pivot-grid setting and then reports it to the host through the Changed delegate, as a name
 * followed by the new value or values. Menu-driven handlers take their option from the clicked
 * ToolStripMenuItem's Name by stripping a fixed prefix or suffix and lowercasing the rest, so item
 * names must follow that pattern. The summary, display-type and decimals handlers act on the field
 * returned by GetSelectedField and stop when it is null. Other handlers move the legend around a
 * fixed ring of positions, export the grid to a workbook and open it, and style series value
 * labels from the data fields' cell formats.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using WELROFEN.Excel;

namespace WELROFEN.PivotChartNet;

public partial class PivotChartNet : EmbeddableUserControl, IPivotChartNet, IProvideClassInfo
{
    /// <summary>
    /// Each click moves the legend one step around a cycle of 24 positions. Going forward, it walks
    /// the 16 outside positions clockwise from RightOutside/TopOutside down the right edge, then
    /// walks the 8 inner positions clockwise from Right/Top, and from Center/Top it jumps back to
    /// RightOutside/TopOutside.
    /// </summary>
    private void btnTBMoveLegend_Click(object sender, MouseEventArgs e)
    {
        // Only Shift held by itself reverses the direction; Shift combined with Ctrl or Alt
        // compares unequal here and steps forward.
        bool backwards = Control.ModifierKeys == Keys.Shift;
        // Both axes are captured before any change, so every branch decides from the starting
        // position even when a case sets both axes.
        LegendAlignmentHorizontal alignmentHorizontal = chartControl1.Legend.AlignmentHorizontal;
        LegendAlignmentVertical alignmentVertical = chartControl1.Legend.AlignmentVertical;
        // The branch order settles the corners. RightOutside is tested first, so
        // RightOutside/BottomOutside is handled here; BottomOutside is tested before LeftOutside,
        // so LeftOutside/BottomOutside belongs to the bottom edge. Reordering the branches would
        // change which step a corner takes.
        if (alignmentHorizontal == LegendAlignmentHorizontal.RightOutside)
        {
            // Shift moves up the right edge, for example Bottom to Center to Top. From Top it goes
            // to Right/Top, and from TopOutside to Right/TopOutside, leaving the right outside
            // column.
            if (backwards)
            {
                switch (alignmentVertical)
                {
                    case LegendAlignmentVertical.TopOutside:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                        break;
                    case LegendAlignmentVertical.Top:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                        break;
                    case LegendAlignmentVertical.Center:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                        break;
                    case LegendAlignmentVertical.Bottom:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                        break;
                    case LegendAlignmentVertical.BottomOutside:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                        break;
                }
            }
            else
            {
                // Forward walks down the right edge; from BottomOutside only the horizontal axis
                // changes, giving Right/BottomOutside, the first stop on the bottom edge.
                switch (alignmentVertical)
                {
                    case LegendAlignmentVertical.TopOutside:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                        break;
                    case LegendAlignmentVertical.Top:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                        break;
                    case LegendAlignmentVertical.Center:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                        break;
                    case LegendAlignmentVertical.Bottom:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                        break;
                    case LegendAlignmentVertical.BottomOutside:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                        break;
                }
            }
        }
        else if (alignmentVertical == LegendAlignmentVertical.BottomOutside)
        {
            // Shift moves rightward along the bottom edge, LeftOutside to Left to Center to Right,
            // and from Right it reaches the RightOutside/BottomOutside corner.
            if (backwards)
            {
                switch (alignmentHorizontal)
                {
                    case LegendAlignmentHorizontal.LeftOutside:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                        break;
                    case LegendAlignmentHorizontal.Left:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                        break;
                    case LegendAlignmentHorizontal.Center:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                        break;
                    case LegendAlignmentHorizontal.Right:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                        break;
                }
            }
            else
            {
                // Forward moves leftward; at LeftOutside the vertical axis becomes Bottom, turning
                // the corner to LeftOutside/Bottom.
                switch (alignmentHorizontal)
                {
                    case LegendAlignmentHorizontal.Right:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                        break;
                    case LegendAlignmentHorizontal.Center:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                        break;
                    case LegendAlignmentHorizontal.Left:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.LeftOutside;
                        break;
                    case LegendAlignmentHorizontal.LeftOutside:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                        break;
                }
            }
        }
        else if (alignmentHorizontal == LegendAlignmentHorizontal.LeftOutside)
        {
            // Shift moves down the left edge from TopOutside to Bottom; from Bottom it goes to the
            // LeftOutside/BottomOutside corner.
            if (backwards)
            {
                switch (alignmentVertical)
                {
                    case LegendAlignmentVertical.TopOutside:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                        break;
                    case LegendAlignmentVertical.Top:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                        break;
                    case LegendAlignmentVertical.Center:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                        break;
                    case LegendAlignmentVertical.Bottom:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                        break;
                }
            }
            else
            {
                // Forward moves up the left edge; from TopOutside the horizontal axis becomes
                // Left, giving Left/TopOutside on the top edge.
                switch (alignmentVertical)
                {
                    case LegendAlignmentVertical.Bottom:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                        break;
                    case LegendAlignmentVertical.Center:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                        break;
                    case LegendAlignmentVertical.Top:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
                        break;
                    case LegendAlignmentVertical.TopOutside:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                        break;
                }
            }
        }
        else if (alignmentVertical == LegendAlignmentVertical.TopOutside)
        {
            // Shift moves leftward along the top edge, Right to Center to Left, and from Left it
            // reaches LeftOutside/TopOutside.
            if (backwards)
            {
                switch (alignmentHorizontal)
                {
                    case LegendAlignmentHorizontal.Right:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                        break;
                    case LegendAlignmentHorizontal.Center:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                        break;
                    case LegendAlignmentHorizontal.Left:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.LeftOutside;
                        break;
                }
            }
            else
            {
                // Forward moves rightward; from Right/TopOutside the vertical axis becomes Top,
                // entering the inner ring at Right/Top.
                switch (alignmentHorizontal)
                {
                    case LegendAlignmentHorizontal.Left:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                        break;
                    case LegendAlignmentHorizontal.Center:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                        break;
                    case LegendAlignmentHorizontal.Right:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                        break;
                }
            }
        }
        else if (alignmentHorizontal == LegendAlignmentHorizontal.Right)
        {
            // Shift moves up from Bottom to Center. Right/Center then jumps out to
            // RightOutside/TopOutside by setting both axes, while Right/Top goes to Center/Top.
            if (backwards)
            {
                switch (alignmentVertical)
                {
                    case LegendAlignmentVertical.Top:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                        break;
                    case LegendAlignmentVertical.Center:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                        break;
                    case LegendAlignmentVertical.Bottom:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                        break;
                }
            }
            else
            {
                // Forward moves down the column; from Bottom the horizontal axis becomes Center,
                // giving Center/Bottom.
                switch (alignmentVertical)
                {
                    case LegendAlignmentVertical.Top:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                        break;
                    case LegendAlignmentVertical.Center:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                        break;
                    case LegendAlignmentVertical.Bottom:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                        break;
                }
            }
        }
        else if (alignmentVertical == LegendAlignmentVertical.Bottom)
        {
            // Shift moves rightward: Left/Bottom goes to Center/Bottom, and Center/Bottom goes to
            // Right/Bottom.
            if (backwards)
            {
                switch (alignmentHorizontal)
                {
                    case LegendAlignmentHorizontal.Center:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                        break;
                    case LegendAlignmentHorizontal.Right:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                        break;
                    case LegendAlignmentHorizontal.Left:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                        break;
                }
            }
            else if (alignmentHorizontal != LegendAlignmentHorizontal.Left)
            {
                if (alignmentHorizontal == LegendAlignmentHorizontal.Center)
                {
                    chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                }
            }
            else
            {
                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
            }
        }
        else if (alignmentHorizontal == LegendAlignmentHorizontal.Left)
        {
            // Shift moves down from Top to Center to Bottom; Left/Bottom then goes to
            // Center/Bottom.
            if (backwards)
            {
                switch (alignmentVertical)
                {
                    case LegendAlignmentVertical.Top:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                        break;
                    case LegendAlignmentVertical.Center:
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                        break;
                    case LegendAlignmentVertical.Bottom:
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                        break;
                }
            }
            else if (alignmentVertical != LegendAlignmentVertical.Top)
            {
                if (alignmentVertical == LegendAlignmentVertical.Center)
                {
                    chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                }
            }
            else
            {
                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            }
        }
        else if (alignmentVertical == LegendAlignmentVertical.Top)
        {
            // Shift turns Center/Top into Left/Top.
            if (backwards)
            {
                if (alignmentHorizontal != LegendAlignmentHorizontal.Left)
                {
                    if (alignmentHorizontal == LegendAlignmentHorizontal.Center)
                    {
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                    }
                }
                else
                {
                    chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                }
            }
            else if (alignmentHorizontal == LegendAlignmentHorizontal.Center)
            {
                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
            }
        }
        // The host receives the lowercase enum names read back from the legend, for example
        // "rightoutside" and "topoutside".
        alignmentHorizontal = chartControl1.Legend.AlignmentHorizontal;
        // The legend is read again so the report shows its final state. A pair outside the cycle,
        // such as Center/Center, matches no branch and stays unchanged, but it is still reported.
        alignmentVertical = chartControl1.Legend.AlignmentVertical;
        string horizontal = alignmentHorizontal.ToString().ToLower();
        string vertical = alignmentVertical.ToString().ToLower();
        // The host gets the event name and then the horizontal and vertical strings, in that
        // order.
        Changed.Invoke("MoveLegend", horizontal, vertical);
    }

    /// <summary>
    /// Like the other toggle handlers, this flips the property and then sends the property's new
    /// value, so the host sees the state after the click.
    /// </summary>
    private void btnTBRotateChart_Click(object sender, EventArgs e)
    {
        IsChartRotated = !IsChartRotated;
        Changed.Invoke("ChartRotated", IsChartRotated);
    }

    private void btnTBShowChart_Click(object sender, EventArgs e)
    {
        IsChartMaximized = !IsChartMaximized;
        Changed.Invoke("ShowChart", IsChartMaximized);
    }

    private void btnTBShowLabels_Click(object sender, EventArgs e)
    {
        IsShowLabels = !IsShowLabels;
        Changed.Invoke("ShowLabels", IsShowLabels);
    }

    private void DisplayLabels()
    {
    }

    private void btnTBShowLegend_Click(object sender, EventArgs e)
    {
        IsShowLegend = !IsShowLegend;
        Changed.Invoke("ShowLegend", IsShowLegend);
    }

    private void btnTBShowMarkers_Click(object sender, EventArgs e)
    {
        IsShowMarkers = !IsShowMarkers;
        Changed.Invoke("ShowMarkers", IsShowMarkers);
    }

    /// <summary>
    /// The skin name comes from the menu item name; for example, an item named
    /// BlueToolStripMenuItem gives "blue".
    /// </summary>
    private void btnTBSkins_ButtonClick(object sender, EventArgs e)
    {
        // The sender must be a ToolStripMenuItem; otherwise the as-cast yields null and reading
        // Name throws.
        ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
        // Replace is case-sensitive and runs before ToLower, so the suffix must match its exact
        // casing to be removed.
        Skin = toolStripMenuItem.Name.Replace("ToolStripMenuItem", "").Trim().ToLower();
        Changed.Invoke("Skin", Skin);
    }

    /// <summary>
    /// Exports the pivot grid to a workbook and opens it in Excel, showing a wait cursor and an
    /// info banner while the export and launch run.
    /// </summary>
    private void btnTBStartExcel_Click(object sender, EventArgs e)
    {
        Cursor = Cursors.WaitCursor;
        TInfo.Show(this, "Starting Excel... Please Wait...", Color.FromArgb(192, 255, 192), Color.Black, false, 1, 0);
        // Every export uses one fixed file under local application data, so each click replaces
        // the previous export.
        string fileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "pivotChart.xlsx");
        // CreateDirectory does nothing when the folder already exists, so this is safe to repeat.
        Directory.CreateDirectory(Path.GetDirectoryName(fileName));
        // Any earlier file is removed before ExportToXlsx writes the new one.
        if (File.Exists(fileName))
        {
            File.Delete(fileName);
        }
        pivotGridControl1.ExportToXlsx(fileName);
        TExcel tExcel = new TExcel();
        // The workbook is opened writable, its columns are fitted, and only then is it made
        // visible.
        tExcel.Open(fileName, readOnly: false);
        tExcel.AutoFit();
        tExcel.Visible = true;
        TInfo.Hide();
        Cursor = Cursors.Default;
        // Reports the start with the constant value 1.
        Changed.Invoke("ExcelStarted", 1);
    }

    /// <summary>
    /// Sets the selected field's summary display type from the item name minus the
    /// ToolStripMenuItem suffix; unlike mSummaryType_Click, this handler invokes Changed nowhere
    /// itself.
    /// </summary>
    private void btnTBSummaryDisplayType_ButtonClick(object sender, EventArgs e)
    {
        ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
        string summaryDisplayType = toolStripMenuItem.Name.Replace("ToolStripMenuItem", "").Trim().ToLower();
        PivotGridField selectedField = GetSelectedField();
        if (selectedField == null)
        {
            return;
        }
        SetSummaryDisplayType(selectedField.FieldName, summaryDisplayType);
    }

    /// <summary>
    /// Passes the lowercased name straight to SetSummaryType, without the argument dialog or the
    /// notifications that mSummaryType_Click adds.
    /// </summary>
    private void btnTBSummaryType_ButtonClick(object sender, EventArgs e)
    {
        ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
        string summaryType = toolStripMenuItem.Name.Replace("ToolStripMenuItem", "").Trim().ToLower();
        PivotGridField selectedField = GetSelectedField();
        if (selectedField == null)
        {
            return;
        }
        SetSummaryType(selectedField.FieldName, summaryType);
    }

    private void btnTBSummaryType_DropDownOpening(object sender, EventArgs e)
    {
        // toolStripMenuItem4 shows only when the drop-down holds more than ten items; at exactly
        // ten it stays hidden.
        toolStripMenuItem4.Visible = btnTBSummaryType.DropDownItems.Count > 10;
    }

    private void btnTBTile_Click(object sender, EventArgs e)
    {
        IsTileHorizontal = !IsTileHorizontal;
        Changed.Invoke("TileHorizontal", IsTileHorizontal);
    }

    /// <summary>
    /// Runs for each series as the chart draws and sets its value-label pattern from a pivot data
    /// field's cell format; for example, a FormatString of "n2" gives "{V:n2}".
    /// </summary>
    private void chartControl1_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
    {
        List<PivotGridField> fieldsByArea = pivotGridControl1.GetFieldsByArea(PivotArea.DataArea);
        string[] fieldNames = fieldsByArea.Select((PivotGridField f) => f.FieldName).ToArray();
        // With several data fields, each series is matched by name substring. The loop does not
        // stop at the first match, so with overlapping names such as "Sales" and "SalesTotal", a
        // series whose name contains both takes the format of the later field.
        if (fieldsByArea.Count > 1)
        {
            for (int i = 0; i < fieldNames.Length; i++)
            {
                if (e.Series.Name.Contains(fieldNames[i]))
                {
                    e.Series.Label.TextPattern = "{V:" + fieldsByArea[i].CellFormat.FormatString + "}";
                    e.Series.LabelsVisibility = (pivotChartLayout.IsShowLabels ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False);
                    e.Series.Label.TextOrientation = TextOrientation.Horizontal;
                }
            }
        }
        else if (fieldsByArea.Count == 1)
        {
            e.Series.Label.TextPattern = "{V:" + fieldsByArea[0].CellFormat.FormatString + "}";
            e.Series.LabelsVisibility = (pivotChartLayout.IsShowLabels ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False);
            e.Series.Label.TextOrientation = TextOrientation.Horizontal;
        }
    }

    /// <summary>
    /// Same as the toolbar display-type handler, except that the item name carries the prefix
    /// "mSDT" instead of a suffix.
    /// </summary>
    private void mSummaryDisplayType_Click(object sender, EventArgs e)
    {
        ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
        string summaryDisplayType = toolStripMenuItem.Name.Replace("mSDT", "").Trim().ToLower();
        PivotGridField selectedField = GetSelectedField();
        if (selectedField == null)
        {
            return;
        }
        SetSummaryDisplayType(selectedField.FieldName, summaryDisplayType);
    }

    private void mTBChartType_Click(object sender, EventArgs e)
    {
        ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
        // The remainder after removing "mCT" is lowercased and assigned unchecked to ChartType,
        // then reported.
        ChartType = toolStripMenuItem.Name.Replace("mCT", "").Trim().ToLower();
        Changed.Invoke("ChartType", ChartType);
    }

    private void mTBdecimals_Click(object sender, EventArgs e)
    {
        // For example, an item named mTBdecimals3 becomes "decimals3" and maps to 3; the prefix is
        // removed case-sensitively before lowercasing.
        string itemName = (sender as ToolStripMenuItem).Name.Replace("mTB", "").Trim().ToLower();
        int decimals;
        switch (itemName)
        {
            case "decimals0":
                decimals = 0;
                break;
            case "decimals1":
                decimals = 1;
                break;
            case "decimals2":
                decimals = 2;
                break;
            case "decimals3":
                decimals = 3;
                break;
            case "decimals4":
                decimals = 4;
                break;
            case "decimals5":
                decimals = 5;
                break;
            case "decimals6":
                decimals = 6;
                break;
            // Any name outside decimals0 to decimals6 falls through to 16.
            default:
                decimals = 16;
                break;
        }
        // The decimals value is worked out before the selection check, but nothing is applied when
        // no field is selected.
        PivotGridField selectedField = GetSelectedField();
        if (selectedField == null)
        {
            return;
        }
        SetDecimals(selectedField.FieldName, decimals);
    }

    private void mTBSkins_Click(object sender, EventArgs e)
    {
        ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
        // Same as the toolbar skin handler, but with the item name prefix "mSkin" instead of the
        // suffix.
        Skin = toolStripMenuItem.Name.Replace("mSkin", "").Trim().ToLower();
        Changed.Invoke("Skin", Skin);
    }

    /// <summary>
    /// Sets a summary type on the selected field. Non-built-in types first ask for arguments in a
    /// dialog; then the change is applied and reported both to SummaryTypeChanged and to the host.
    /// </summary>
    private void mSummaryType_Click(object sender, EventArgs e)
    {
        // The nine built-in names skip the argument dialog.
        string[] reservedSummaryTypes = new string[9] { "average", "count", "max", "min", "stddev", "stddevp", "sum", "var", "varp" };
        ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
        // For example, an item named mSummaryTypeSum yields "sum".
        string summaryType = toolStripMenuItem.Name.Replace("mSummaryType", "").Trim().ToLower();
        PivotGridField selectedField = GetSelectedField();
        if (selectedField == null)
        {
            return;
        }
        // customSummaryField is replaced on every click; the function name comes from the item
        // text, and the arguments start as an empty array.
        customSummaryField = new CustomSummaryField();
        customSummaryField.Field = selectedField;
        customSummaryField.APLFunction = toolStripMenuItem.Text.GetFunctionName();
        customSummaryField.APLFunctionArgument = new double[0];
        FnArgument fnArgument = null;
        // The modal dialog is pre-filled from the arguments parsed from the item text. Whatever
        // FunctionArguments holds when it closes is used, because the dialog result is not
        // checked.
        if (!reservedSummaryTypes.Contains(summaryType))
        {
            fnArgument = new FnArgument();
            fnArgument.StartPosition = FormStartPosition.CenterParent;
            fnArgument.FunctionArguments = toolStripMenuItem.Text.GetFunctionArguments().ConvertToDoubleArray();
            fnArgument.ShowDialog(this);
            customSummaryField.APLFunctionArgument = fnArgument.FunctionArguments;
            // The menu text is rewritten as the name plus the arguments in parentheses, so the
            // next click pre-fills the dialog with them; with no arguments, only the name remains.
            if (fnArgument.FunctionArguments.Length != 0)
            {
                toolStripMenuItem.Text = toolStripMenuItem.Text.GetFunctionName() + " (" + fnArgument.FunctionArguments.Dump().Trim() + ")";
            }
            else
            {
                toolStripMenuItem.Text = toolStripMenuItem.Text.GetFunctionName();
            }
        }
        // The flag is true only while this call to SetSummaryType runs and is cleared right after
        // it.
        ismSummaryType_Click = true;
        SetSummaryType(selectedField.FieldName, summaryType);
        ismSummaryType_Click = false;
        // Built-in types and empty argument lists report an empty string as the third value;
        // otherwise the argument array is passed along.
        if (fnArgument == null || (fnArgument != null && fnArgument.FunctionArguments.Length == 0))
        {
            SummaryTypeChanged(selectedField.FieldName, summaryType, "");
            Changed.Invoke("SummaryType", selectedField.FieldName, summaryType);
        }
        else
        {
            SummaryTypeChanged(selectedField.FieldName, summaryType, fnArgument.FunctionArguments);
            Changed.Invoke("SummaryType", selectedField.FieldName, summaryType, fnArgument.FunctionArguments);
        }
    }

    private void mTBExportToCSV_Click(object sender, EventArgs e)
    {
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.Filter = "CSV Text Delimited File (*.csv)|*.csv";
        saveFileDialog.Title = "Export the PivotGrid to a CSV File";
        // The grid is written and the path reported only when the user confirms the dialog;
        // cancelling does nothing.
        if (saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            pivotGridControl1.ExportToCsv(saveFileDialog.FileName);
            Changed.Invoke("ExportToCSV", saveFileDialog.FileName);
        }
    }
}
