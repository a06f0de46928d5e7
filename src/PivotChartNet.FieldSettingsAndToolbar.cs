/*
 * Turns per-field settings (decimals, summary type, summary display type, sort order) into
 * formatting on the pivot grid's fields, and handles the toolbar buttons. A format string is
 * either adapted from the one stored on the PivotField or picked from a fixed table by decimal
 * count. It is written back to the PivotField and then applied to the field's CellFormat. Summary
 * changes run between pivotLock.Begin and End and are followed by a tooltip and format refresh.
 * Toolbar handlers change the control's state and report each change through Changed, passing a
 * name and the new value.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using WELROFEN.Excel;
using System;
using System.Windows.Forms;

namespace WELROFEN.PivotChartNet {
	public partial class PivotChartNet : EmbeddableUserControl, IPivotChartNet, IProvideClassInfo {
		/// <summary>
		/// A field counts as percent when its display-type string contains '%' or "percent". The
		/// match is case-sensitive, so "Percent" alone does not qualify. Percent and plain values
		/// keep separate stored strings, PctFormatString and FormatString, so switching display
		/// type does not lose the other one.
		/// </summary>
		private void SetDecimals(PivotField pivotField) {
			string formatString;
			if (pivotField.SummaryDisplayType.Contains('%') || pivotField.SummaryDisplayType.Contains("percent")) {
				// A stored string is reshaped to the decimal count by AdaptFormatString. The table
				// below is used only while nothing has been stored yet.
				if (pivotField.PctFormatString != "") {
					formatString = pivotField.PctFormatString;
					formatString = AdaptFormatString(formatString, pivotField.Decimals);
				}
				else
					switch (pivotField.Decimals) {
						// Each entry has three sections: positive, negative and zero, with zero
						// shown as a single space. For example, with 2 decimals, 1234.5 shows as
						// "1234.50", -3.2 as "-3.20", and 0 as " ". Because of the leading '#',
						// 0.5 shows as ".50" with no leading zero.
						case 0:
							formatString = "#.%;-#.%;' '";
							break;
						case 1:
							formatString = "#.0%;-#.0%;' '";
							break;
						case 2:
							formatString = "#.00%;-#.00%;' '";
							break;
						case 3:
							formatString = "#.000%;-#.000%;' '";
							break;
						case 4:
							formatString = "#.0000%;-#.0000%;' '";
							break;
						case 5:
							formatString = "#.00000%;-#.00000%;' '";
							break;
						case 6:
							formatString = "#.000000%;-#.000000%;' '";
							break;
						// Any count outside 0 to 6, including negative ones, gets 16 decimal
						// places.
						default:
							formatString = "#.0000000000000000%;-#.0000000000000000%;' '";
							break;
					}
				// Once written back, this string is no longer empty, so every later call adapts it
				// rather than using the table.
				pivotField.PctFormatString = formatString;
				SetPctFormatString(pivotField.Field.FieldName, formatString);
			}
			else {
				if (pivotField.FormatString != "") {
					formatString = pivotField.FormatString;
					formatString = AdaptFormatString(formatString, pivotField.Decimals);
				}
				else
					switch (pivotField.Decimals) {
						case 0:
							formatString = "#.;-#.;' '";
							break;
						case 1:
							formatString = "#.0;-#.0;' '";
							break;
						case 2:
							formatString = "#.00;-#.00;' '";
							break;
						case 3:
							formatString = "#.000;-#.000;' '";
							break;
						case 4:
							formatString = "#.0000;-#.0000;' '";
							break;
						case 5:
							formatString = "#.00000;-#.00000;' '";
							break;
						case 6:
							formatString = "#.000000;-#.000000;' '";
							break;
						default:
							formatString = "#.0000000000000000;-#.0000000000000000;' '";
							break;
					}
				pivotField.FormatString = formatString;
				SetFormatString(pivotField.Field.FieldName, formatString);
			}
			pivotGridControl1.BestFit(pivotField.Field);
			// This runs after the branch above and sets CellFormat again. For index, rank or Count
			// fields the cell format ends up as "#", whatever the decimal count.
			AdjustFormatString(pivotField);
		}

		/// <summary>
		/// Applies the already stored string without computing one. If nothing is stored yet, the
		/// field receives an empty format string.
		/// </summary>
		private void SetFormatString(PivotField pivotField) {
			if (pivotField.SummaryDisplayType.Contains('%') || pivotField.SummaryDisplayType.Contains("percent")) {
				pivotField.Field.CellFormat.FormatString = pivotField.PctFormatString;
			}
			else {
				pivotField.Field.CellFormat.FormatString = pivotField.FormatString;
			}
		}

		/// <summary>
		/// Only the exact lowercase values "ascending" and "descending" change the field. Any other
		/// value leaves its current sort order in place.
		/// </summary>
		private void SetSortOrder(PivotField pivotField) {
			switch (pivotField.SortOrder) {
				case "ascending":
					pivotField.Field.SortOrder = PivotSortOrder.Ascending;
					break;
				case "descending":
					pivotField.Field.SortOrder = PivotSortOrder.Descending;
					break;
			}
		}

		private void SetSummaryDisplayType(PivotField pivotField) {
			pivotLock.Begin();
			try {
				// The tooltip and format steps below read the field's converted display type, so
				// they must run after this assignment.
				pivotField.Field.SummaryDisplayType = pivotField.SummaryDisplayType.ConvertStringToSummaryDisplayType();
				SetFieldTooltip(pivotField);
				AdjustFormatString(pivotField);
			}
			finally {
				pivotLock.End();
			}
		}

		private void SetSummaryType(PivotField pivotField) {
			pivotLock.Begin();
			try {
				pivotField.Field.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;  //to trigger change of pivotchart
				pivotField.Field.SummaryType = pivotField.SummaryType.ConvertStringToSummaryType();
				// customSummaryField is given the same summary type as the edited field.
				customSummaryField.SummaryType = pivotField.Field.SummaryType;
				// SetFieldTooltip reads Field.SummaryType, so it has to follow the assignment
				// above.
				SetFieldTooltip(pivotField);
				AdjustFormatString(pivotField);
			}
			finally {
				pivotLock.End();
			}
		}

		private void SetFieldTooltip(PivotField pivotField) {
			// A data-area header gets four lines: the field name with a colon, the summary type
			// text, the display type text, and "N decimals" where N is the field's decimal count.
			// Headers in other areas show only the field name.
			if (pivotField.Field.Area == PivotArea.DataArea) {
				var summaryTypeString = pivotField.Field.SummaryType.ConvertSummaryTypeToFullString();
				var summaryDisplayTypeString = pivotField.Field.SummaryDisplayType.ConvertSummaryDisplayTypeToFullString();
				pivotField.Field.ToolTips.HeaderText = string.Format("{0}:\n{1}\n{2}\n{3} decimals",
					pivotField.Field.FieldName, summaryTypeString, summaryDisplayTypeString, pivotField.Decimals);
			}
			else
				pivotField.Field.ToolTips.HeaderText = pivotField.Field.FieldName;
		}

		/// <summary>
		/// The checks run in priority order: percent first, then index or rank, then a Count
		/// summary, then a plain number. For example, a Count field shown as a percentage takes the
		/// percent branch, not the Count one.
		/// </summary>
		private void AdjustFormatString(PivotField pivotField) {
			pivotField.Field.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			string formatString;
			if (pivotField.SummaryDisplayType.Contains('%') || pivotField.SummaryDisplayType.Contains("percent")) {
				formatString = ComputePctFormatString(pivotField);
				pivotField.Field.CellFormat.FormatString = formatString;
			}
			else
			if (pivotField.SummaryDisplayType.Contains("index") || pivotField.SummaryDisplayType.Contains("rank")) {
				// With "#", 12.7 shows as "13" and zero shows as an empty cell.
				pivotField.Field.CellFormat.FormatString = formatString = "#";
			}
			else
			if (pivotField.Field.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Count) {
				pivotField.Field.CellFormat.FormatString = formatString = "#";
			}
			else
			{
				formatString = ComputeFormatString(pivotField);
				pivotField.Field.CellFormat.FormatString = formatString;
			}
			pivotLock.BestFit(pivotField.Field);
		}

		public void AdjustChartFormatString() {

		}

		private void AdjustChartFormatString(PivotField pivotField) {
		}

		/// <summary>
		/// Uses the same decimal table as the plain branch of SetDecimals. The result is stored in
		/// FormatString and also returned, so the caller can apply it.
		/// </summary>
		private string ComputeFormatString(PivotField pivotField) {
			string formatString;
			if (pivotField.FormatString != "") {
				formatString = pivotField.FormatString;
				formatString = AdaptFormatString(formatString, pivotField.Decimals);
			}
			else
				switch (pivotField.Decimals) {
					case 0:
						formatString = "#.;-#.;' '";
						break;
					case 1:
						formatString = "#.0;-#.0;' '";
						break;
					case 2:
						formatString = "#.00;-#.00;' '";
						break;
					case 3:
						formatString = "#.000;-#.000;' '";
						break;
					case 4:
						formatString = "#.0000;-#.0000;' '";
						break;
					case 5:
						formatString = "#.00000;-#.00000;' '";
						break;
					case 6:
						formatString = "#.000000;-#.000000;' '";
						break;
					default:
						formatString = "#.0000000000000000;-#.0000000000000000;' '";
						break;
				}
			// Storing the result means a later change of decimals goes through AdaptFormatString
			// on this string.
			pivotField.FormatString = formatString;
			return formatString;
		}

		/// <summary>
		/// The percent counterpart of ComputeFormatString. The '%' in each section multiplies the
		/// value by 100, so 0.125 with 1 decimal shows as "12.5%".
		/// </summary>
		private string ComputePctFormatString(PivotField pivotField) {
			string formatString;
			if (pivotField.PctFormatString != "") {
				formatString = pivotField.PctFormatString;
				formatString = AdaptFormatString(formatString, pivotField.Decimals);
			}
			else
				switch (pivotField.Decimals) {
					case 0:
						formatString = "#.%;-#.%;' '";
						break;
					case 1:
						formatString = "#.0%;-#.0%;' '";
						break;
					case 2:
						formatString = "#.00%;-#.00%;' '";
						break;
					case 3:
						formatString = "#.000%;-#.000%;' '";
                        break;
					case 4:
						formatString = "#.0000%;-#.0000%;' '";
						break;
					case 5:
						formatString = "#.00000%;-#.00000%;' '";
						break;
					case 6:
						formatString = "#.000000%;-#.000000%;' '";
						break;
					default:
						formatString = "#.0000000000000000%;-#.0000000000000000%;' '";
						break;
				}
			// Stored in PctFormatString, which is kept apart from the plain FormatString.
			pivotField.PctFormatString = formatString;
			return formatString;
		}

		private int PivotChart_CustomSummary(string aplFunction, double[] aplFunctionArgument, object data) {
			return 0;
		}
		private void PivotChart_SummaryTypeChanged(string fieldName, string summaryType, object argValues) {
		}
		private void PivotChart_Changed(string whatChanged, object whatValues) {
		}

		private void btnTBAddRemoveTotals_Click(object sender, EventArgs e) {
			// The new state is passed to Changed as a bool.
			IsShowTotals = !IsShowTotals;
			Changed("ShowTotals", IsShowTotals);
		}

		private void btnTBChartType_ButtonClick(object sender, EventArgs e) {
			var subMenu = sender as ToolStripMenuItem;
			// The chart type comes from the clicked menu item's name with "ToolStripMenuItem"
			// removed and the rest lowercased. For example, "BarToolStripMenuItem" becomes "bar".
			ChartType = subMenu.Name.Replace("ToolStripMenuItem", "").Trim().ToLower();
			Changed("ChartType", ChartType);
		}

		private void btnTBCopyToClipboard_Click(object sender, EventArgs e) {
			CopyToClipboard();
        }

		private void btnTBHelp_Click(object sender, EventArgs e) {
			About();
        }

		private void btnTBHideChart_Click(object sender, EventArgs e) {
			// Maximizing the grid is what hides the chart, so this change is reported under
			// "HideChart".
			IsGridMaximized = !IsGridMaximized;
			Changed("HideChart", IsGridMaximized);
		}

		/// <summary>
		/// Each click moves the legend one step along a fixed cycle of 24 positions. The first 16
		/// go clockwise around the outside of the chart, starting at right-outside/top-outside. The
		/// last 8 go around the inside, from right/top to center/top, and the next click returns to
		/// the start. Any position not in the cycle, such as center/center, is left unchanged.
		/// </summary>
		private void btnTBMoveLegend_Click(object sender, EventArgs e) {
			var alignmentHorizontal = chartControl1.Legend.AlignmentHorizontal;
			var alignmentVertical = chartControl1.Legend.AlignmentVertical;

			// The order of these tests matters at the outer corners. Right-outside/bottom-outside
			// is caught here, left-outside/bottom-outside by the bottom-outside test, and
			// left-outside/top-outside by the left-outside test. Each corner therefore has exactly
			// one next step.
			if (alignmentHorizontal == LegendAlignmentHorizontal.RightOutside) {
				switch (alignmentVertical) {
					case LegendAlignmentVertical.TopOutside:        //top outside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;           //top inside
						break;
					case LegendAlignmentVertical.Top:               //top inside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;        //center inside
						break;
					case LegendAlignmentVertical.Center:            //center inside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;        //bottom inside
						break;
					case LegendAlignmentVertical.Bottom:            //bottom inside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside; //bottom outside
						break;
					case LegendAlignmentVertical.BottomOutside:     //bottom outside
						chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;     //right inside
						break;
				}
			}
			else if (alignmentVertical == LegendAlignmentVertical.BottomOutside) {
				// Right/bottom-outside is reached from the corner above. This row then moves left
				// until the legend is at left-outside.
				switch (alignmentHorizontal) {
					case LegendAlignmentHorizontal.Right:               //right inside
						chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;    //center inside
						break;
					case LegendAlignmentHorizontal.Center:              //center inside
						chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;      //left inside
						break;
					case LegendAlignmentHorizontal.Left:                //left inside
						chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.LeftOutside;//left outside
						break;
					case LegendAlignmentHorizontal.LeftOutside:         //left outside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;        //bottom inside
						break;
				}
			}
			else if (alignmentHorizontal == LegendAlignmentHorizontal.LeftOutside) {
				switch (alignmentVertical) {
					case LegendAlignmentVertical.Bottom:            //bottom inside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;        //center inside
						break;
					case LegendAlignmentVertical.Center:            //center inside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;           //top inside
						break;
					case LegendAlignmentVertical.Top:               //top inside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;    //top outside
						break;
					case LegendAlignmentVertical.TopOutside:        //top outside
						chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;      //left inside
						break;
				}
			}
			else if (alignmentVertical == LegendAlignmentVertical.TopOutside) {
				// No case is needed for left-outside here, because that combination is already
				// handled by the left-outside test above.
				switch (alignmentHorizontal) {
					case LegendAlignmentHorizontal.Left:                //left inside
						chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;    //center inside
						break;
					case LegendAlignmentHorizontal.Center:              //center inside
						chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;     //right inside
						break;
					case LegendAlignmentHorizontal.Right:               //right inside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;           //top inside
						break;
				}
			}
			else if (alignmentHorizontal == LegendAlignmentHorizontal.Right) {
				// The inner ring begins here, once the legend has come from right/top-outside to
				// right/top.
				switch (alignmentVertical) {
					case LegendAlignmentVertical.Top:                   //top inside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;        //center inside
						break;
					case LegendAlignmentVertical.Center:                //center inside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;        //bottom inside
						break;
					case LegendAlignmentVertical.Bottom:                //bottom inside
						chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;    //center inside
						break;
				}
			}
			else if (alignmentVertical == LegendAlignmentVertical.Bottom) {
				switch (alignmentHorizontal) {
					case LegendAlignmentHorizontal.Left:                //left inside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;        //center inside
						break;
					case LegendAlignmentHorizontal.Center:              //center inside
						chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;      //left inside
						break;
				}
			}
			else if (alignmentHorizontal == LegendAlignmentHorizontal.Left) {
				switch (alignmentVertical) {
					case LegendAlignmentVertical.Top:                   //top inside
						chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;    //center inside
						break;
					case LegendAlignmentVertical.Center:                //center inside
						chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;           //top inside
						break;
				}
			}
			else if (alignmentVertical == LegendAlignmentVertical.Top && alignmentHorizontal == LegendAlignmentHorizontal.Center) {
				chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;  //right outside
				chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;        //top outside
			}

			// The alignments are read again so that the reported values show the new position, or
			// the old one when nothing changed. They are reported as lowercase enum names such as
			// "rightoutside" and "topoutside".
			alignmentHorizontal = chartControl1.Legend.AlignmentHorizontal;
			alignmentVertical = chartControl1.Legend.AlignmentVertical;
			string h = alignmentHorizontal.ToString().ToLower();
			string v = alignmentVertical.ToString().ToLower();
			Changed("MoveLegend", new string[] { h, v });
		}
	}
}
