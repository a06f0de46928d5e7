using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrintingLinks;
using WELROFEN.Licensing;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;

namespace WELROFEN.PivotChartNet
{
	/// <summary>
	/// PivotChartNet is a .Net implementation of an Excel Pivot grid based on DevExpress PivotGrid and Chart controls.
	/// It reads columns (fields), transofrms data into a chart friendly format, and handles read/write chart settings.
	/// </summary>
	public partial class PivotChartNet : EmbeddableUserControl, IPivotChartNet, IProvideClassInfo
	{
		/// <summary>
		/// Populates the control based on an object array
		/// </summary>
		/// <param name="layout">First row = Column names, second row = arrays of columns</param>
		public void Populate(object[,] layout)
		{
			LicenseGuard.Ensure();

			// Unless CalledFromAPL is set, the layout is transposed so that each column holds one
			// field.
			if (!CalledFromAPL)
			{
				// reverse order of rows and columns
				layout = layout.Transpose();
			}

			try
			{
				pivotGridControl1.OptionsChartDataSource.SelectionOnly = false;
				// The area handlers stay detached while the table and fields are rebuilt, so
				// placing the new fields raises none of their events. They are attached again only
				// after DataSource is set.
				pivotGridControl1.FieldAreaChanging -= new DevExpress.XtraPivotGrid.PivotAreaChangingEventHandler(this.pivotGridControl1_FieldAreaChanging);
				pivotGridControl1.FieldAreaChanged -= new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridControl1_FieldAreaChanged);

				// Layout rows are read as 0 names, 1 column arrays, 2 area, 3 summary type, 4
				// summary display type, 5 width as a boxed int, 6 percent format, 7 format, 8 sort
				// order. All nine rows must be present.
				dt = CreateDataTable(layout);
				CreateFields(layout);
				pivotGridControl1.DataSource = dt;

				pivotGridControl1.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridControl1_FieldAreaChanged);
				pivotGridControl1.FieldAreaChanging += new DevExpress.XtraPivotGrid.PivotAreaChangingEventHandler(this.pivotGridControl1_FieldAreaChanging);


				SelectAllCells();
				// SelectionOnly is off while the data source changes. It is turned on again only
				// after every cell is selected, so the chart starts out showing the whole grid.
				pivotGridControl1.OptionsChartDataSource.SelectionOnly = true;

				pivotGridControl1.BestFitDataHeaders(true);
			}

			catch (Exception ex) { MessageBox.Show(ex.MessageEx()); }
		}

		/// <summary>
		/// Populates the control based on a list of objects
		/// </summary>
		/// <param name="data">one object per row, its properties are the columns</param>
		public void Populate<T>(List<T> data)
		{
			pivotGridControl1.OptionsChartDataSource.SelectionOnly = false;
			pivotGridControl1.FieldAreaChanging -= new DevExpress.XtraPivotGrid.PivotAreaChangingEventHandler(this.pivotGridControl1_FieldAreaChanging);
			pivotGridControl1.FieldAreaChanged -= new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridControl1_FieldAreaChanged);

			DataTable dt = CreateDataTable<T>(data);
			CreateFields(dt);


			pivotGridControl1.DataSource = dt;

			pivotGridControl1.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridControl1_FieldAreaChanged);
			pivotGridControl1.FieldAreaChanging += new DevExpress.XtraPivotGrid.PivotAreaChangingEventHandler(this.pivotGridControl1_FieldAreaChanging);

			SelectAllCells();
			pivotGridControl1.OptionsChartDataSource.SelectionOnly = true;

			pivotGridControl1.BestFitDataHeaders(true);
		}

		/// <summary>
		/// Removes custom summary menu from drop down
		/// </summary>
		public void RemoveCustomSummary(string aplFunction)
		{
			LicenseGuard.Ensure();

			ToolStripMenuItem menuItem = new ToolStripMenuItem();
			bool found = false;

			foreach (var item in btnTBSummaryType.DropDownItems)
			{
				if (item is ToolStripMenuItem)
				{
					menuItem = (ToolStripMenuItem)item;
					// The match uses the function name of the item text, trimmed and
					// case-insensitive. When no item matches, nothing changes.
					if (menuItem.Text.GetFunctionName().Trim().ToLower() == aplFunction.Trim().ToLower())
					{
						found = true;
						break;
					}
				}
			}

			if (found && menuItem.Checked)
			{
				btnTBSummaryType.DropDownItems[0].PerformClick();
			}

			if (found)
			{
				btnTBSummaryType.DropDownItems.Remove(menuItem);
			}
		}

		/// <summary>
		/// resets fields in filter, most importantly the first one (which is always in the column area).
		/// </summary>
		public void ResetAreas()
		{
			LicenseGuard.Ensure();

			for (int i = 0; i < pivotFields.Count; i++)
			{
				// Each field's position in pivotFields becomes its index in the filter area.
				SetArea(pivotFields[i].Field.FieldName, "filter", i);
			}
		}

		/// <summary>
		/// re-displays the PivotGrid
		/// </summary>
		private new void ResumeLayout()
		{
			base.ResumeLayout();
		}

		/// <summary>
		/// saves the chart and data to an XLS file
		/// </summary>
		/// <param name="fileName"></param>
		public void SaveChartToXls(string fileName)
		{
			LicenseGuard.Ensure();

			CompositeLink composite = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
			PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();
			chartLink.Component = chartControl1;
			composite.Links.AddRange(new object[] { chartLink });
			composite.CreateDocument();
			composite.PrintingSystem.ExportToXls(fileName);
		}

		/// <summary>
		/// Selects a range of cell in the PivotGrid
		/// </summary>
		/// <param name="row">starting row where the selection should begin</param>
		/// <param name="col">starting column where the selection should begin</param>
		/// <param name="cols">number of columns to be selected from the starting column</param>
		public void Select(int row, int col, int rows, int cols)
		{
			LicenseGuard.Ensure();

			// -1 for rows or cols selects up to the last row or column.
			if (cols == -1)
			{
				cols = pivotGridControl1.Cells.ColumnCount;
			}

			if (rows == -1)
			{
				rows = pivotGridControl1.Cells.RowCount;
			}

			int maxRows = pivotGridControl1.Cells.RowCount;
			int maxCols = pivotGridControl1.Cells.ColumnCount;

			// row and col are 1-based, and Rectangle takes the column first. Width and height are
			// clipped to what remains after the start cell: with 10 rows and 5 columns, Select(3,
			// 2, -1, -1) gives X=1, Y=2, width min(5, 5-2+1)=4 and height min(10, 10-3+1)=8.
			pivotGridControl1.Cells.Selection = new Rectangle((Math.Max(0, col - 1)), Math.Max(0, row - 1), Math.Min(cols, maxCols - col + 1), Math.Min(rows, maxRows - row + 1));
		}

		/// <summary>
		/// selects all cells in the pivot grid
		/// </summary>
		public void SelectAllCells()
		{
			// Rectangle takes columns as X and width, and rows as Y and height.
			pivotGridControl1.Cells.Selection = new Rectangle(0, 0, pivotGridControl1.Cells.ColumnCount, pivotGridControl1.Cells.RowCount);
		}

		/// <summary>
		///  sets the area of a field
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="area"></param>
		public void SetArea(string fieldName, string area, int areaIndex)
		{
			LicenseGuard.Ensure();

			PivotField pivotField = GetPivotFieldByName(fieldName);

			if ((pivotField != null))
			{
				pivotField.Area = area;
				SetArea(pivotField, areaIndex);
			}

			else
			{
				MessageBox.Show("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// sets the width of a field
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="columnWidth">if -1 a Best fit width is computed</param>
		public void SetColumnWidth(string fieldName, int columnWidth)
		{
			LicenseGuard.Ensure();

			PivotField pivotField = GetPivotFieldByName(fieldName);

			if ((pivotField != null))
			{
				pivotField.Width = columnWidth;

				// evaluates columnWidth even if activateBestFit is not set in CreateFields

				bool activateBestFit = EnableColumnFit;
				// EnableColumnFit is forced for this call so that a width of -1 is fitted, then
				// the caller's setting is restored.
				EnableColumnFit = true;
				SetColumnWidth(pivotField);
				EnableColumnFit = activateBestFit;
			}

			else
			{
				MessageBox.Show("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// sets colum fields and sort orders
		/// </summary>
		/// <param name="fieldNames"></param>
		/// <param name="sortOrders"></param>
		public void SetColumnsArea(string[] fieldNames, string[] sortOrders)
		{
			LicenseGuard.Ensure();

			// sortOrders must have at least as many entries as fieldNames. The array position
			// becomes the area index, so an unknown name still uses up its index. Unlike
			// SetRowsArea, fields not listed keep their areas.
			for (int i = 0; i < fieldNames.Length; i++)
			{
				PivotField pivotField = GetPivotFieldByName(fieldNames[i]);

				if ((pivotField != null))
				{
					// set the area
					pivotField.Area = "col";
					pivotField.SortOrder = sortOrders[i];

					// apply changes to table

					SetArea(pivotField, i);
					SetSortOrder(pivotField);
				}

				else
				{
					MessageBox.Show("Unknown field " + fieldNames[i]);
				}

			}
		}

		/// <summary>
		/// sets data fields and their summary and format settings
		/// </summary>
		/// <param name="fieldNames"></param>
		public void SetDataArea(string[] fieldNames, string[] summaryTypes, string[] summaryDisplayTypes, string[] formatStrings, string[] pctFormatStrings)
		{
			LicenseGuard.Ensure();

			// set data fields and corresponding properties

			for (int i = 0; i < fieldNames.Length; i++)
			{
				// All five arrays are read by the same index and must be at least as long as
				// fieldNames.
				PivotField pivotField = GetPivotFieldByName(fieldNames[i]);

				if ((pivotField != null))
				{
					// set the area
					pivotField.Area = "data";
					pivotField.SummaryType = SetCustomSummaryField(pivotField, summaryTypes[i]);
					pivotField.SummaryDisplayType = summaryDisplayTypes[i];
					pivotField.FormatString = formatStrings[i];
					pivotField.PctFormatString = pctFormatStrings[i];

					// apply changes to table

					SetArea(pivotField, i);
					SetSummaryType(pivotField);
					SetSummaryDisplayType(pivotField);
					SetFormatString(pivotField);
					SetPctFormatString(fieldNames[i], pctFormatStrings[i]);
				}

				else
				{
					MessageBox.Show("Unknown field " + fieldNames[i]);
				}
			}
		}


		/// <summary>
		/// sets number of decimals that will be displayed for the field
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="decimals"></param>
		public void SetDecimals(string fieldName, int decimals)
		{
			PivotField pivotField = GetPivotFieldByName(fieldName);

			if ((pivotField != null))
			{
				pivotField.Decimals = decimals;
				selectedItem = null; // clear previous selection
				SetCheck(btnTBDecimals, decimals);
				SetDecimals(pivotField);
				Changed.Invoke("Decimals", new object[] { fieldName, decimals });

				if (!(selectedItem is null))
				{
					btnTBDecimals.ToolTipText = "Number of Decimals (" + selectedItem.DecimalsProperName() + ")";
				}

				SetFieldTooltip(pivotField);
			}

			else
			{
				MessageBox.Show("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// sets format string of the field
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="formatString"></param>
		public void SetFormatString(string fieldName, string formatString)
		{
			PivotField pivotField = GetPivotFieldByName(fieldName);

			if ((pivotField != null))
			{
				pivotField.FormatString = formatString.AV2ANSI(true);
				SetFormatString(pivotField);
			}

			else
			{
				MessageBox.Show("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// sets percent format string of the field
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="pctFormatString"></param>
		public void SetPctFormatString(string fieldName, string pctFormatString)
		{
			PivotField pivotField = GetPivotFieldByName(fieldName);

			if ((pivotField != null))
			{
				pivotField.PctFormatString = pctFormatString.AV2ANSI(true);
				SetFormatString(pivotField);
			}

			else
			{
				MessageBox.Show("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// sets row fields and sort orders
		/// </summary>
		/// <param name="fieldNames"></param>
		/// <param name="sortOrders"></param>
		public void SetRowsArea(string[] fieldNames, string[] sortOrders)
		{
			LicenseGuard.Ensure();

			// Every field goes back to the filter area first, so call this before SetColumnsArea
			// and SetDataArea; called after them, it moves their fields to the filter area again.
			ResetAreas();

			for (int i = 0; i < fieldNames.Length; i++)
			{
				PivotField pivotField = GetPivotFieldByName(fieldNames[i]);

				if ((pivotField != null))
				{
					// set the area
					pivotField.Area = "row";
					pivotField.SortOrder = sortOrders[i];

					// apply changes to table

					SetArea(pivotField, i);
					SetSortOrder(pivotField);
					// This is raised once for every field that is found, each time with the full
					// arrays.
					Changed.Invoke("RowsArea", new object[] { fieldNames, sortOrders });
				}

				else
				{
					MessageBox.Show("Unknown field " + fieldNames[i]);
				}
			}
		}

		/// <summary>
		/// sets summary display type for the specified field
		/// </summary>
		/// <param name="summaryDisplayType">one of: absvar, default, index, %col, %colgt, %gt, %row, %rowgt, %var, rankcoll2s, rankcols2l, rankrowl2s, rankrows2l</param>
		public void SetSummaryDisplayType(string fieldName, string summaryDisplayType)
		{
			PivotField pivotField = GetPivotFieldByName(fieldName);

			if ((pivotField != null))
			{
				pivotField.SummaryDisplayType = summaryDisplayType;
				selectedItem = null; // clear previous selection
				SetCheck(btnTBSummaryDisplayType, summaryDisplayType);
				SetSummaryDisplayType(pivotField);
				Changed.Invoke("SummaryDisplayType", new string[] { fieldName, summaryDisplayType });

				if (!(selectedItem is null))
				{
					btnTBSummaryDisplayType.ToolTipText = "Summary Display Type (" + selectedItem.ProperName().Replace("MSDT", "") + ")";
				}
			}

			else
			{
				MessageBox.Show("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// sets the summary type for the specified field
		/// </summary>
		/// <param name="summaryType">one of: average, count, countunique, max, min, stddev (Standard Deviation (n-1)), stddevp (Standard Deviation (n)), sum, var (Variance (n-1)), varp (Variance (n)) or a custom summary</param>
		public void SetSummaryType(string fieldName, string summaryType)
		{
			PivotField pivotField = GetPivotFieldByName(fieldName);

			if ((pivotField != null))
			{
				// add custom summary to drop down if not standard and if not there already
				if (!ismSummaryType_Click)
				{
					summaryType = SetCustomSummaryField(pivotField, summaryType);
				}

				pivotField.SummaryType = summaryType;
				selectedItem = null; // clear previous selection
				SetCheck(btnTBSummaryType, summaryType);
				SetSummaryType(pivotField);

				if (!ismSummaryType_Click)
				{
					SummaryTypeChanged.Invoke(fieldName, summaryType, "");
					Changed.Invoke("SummaryType", new string[] { fieldName, summaryType });
				}

				// selectedItem is non-null only when SetCheck matched an item. Otherwise the
				// tooltip keeps its previous text.
				if (!(selectedItem is null))
				{
					btnTBSummaryType.ToolTipText = "Summary Type (" + selectedItem.ProperName().Replace("MSummaryType", "") + ")";
				}
			}

			else
			{
				MessageBox.Show("Unknown field: " + fieldName);
			}
		}


		private string SetCustomSummaryField(PivotField pivotField, string summaryType)
		{
			string[] reservedSummaryTypes = new string[] { "average", "count", "max", "min", "stddev", "stddevp", "sum", "var", "varp" };
			string newSummaryType = (summaryType ?? "").Trim().ToLower();

			// Empty, "custom" and the built-in names pass through unchanged. "countunique" is not
			// in the list, so it is looked up among the menu items like a custom summary.
			if (newSummaryType.Length == 0 || newSummaryType == "custom" || reservedSummaryTypes.Contains(newSummaryType))
			{
				return summaryType;
			}

			foreach (var item in btnTBSummaryType.DropDownItems)
			{
				ToolStripMenuItem mi = item as ToolStripMenuItem;

				// Items named mSummaryType are skipped, so only the other items can match. They
				// are compared by the lowercased function name of their text.
				if (mi is not null && !mi.Name.StartsWith("mSummaryType") && mi.Text.GetFunctionName().ToLower() == newSummaryType)
				{
					customSummaryField = new CustomSummaryField();
					customSummaryField.Field = pivotField.Field;
					customSummaryField.APLFunction = mi.Text.GetFunctionName();
					customSummaryField.APLFunctionArgument = new double[0];
					mi.Text = customSummaryField.APLFunction;
					// The caller stores the item's Name, trimmed and lowercased, as the summary
					// type instead of the text passed in. Each match replaces customSummaryField,
					// giving it an empty argument array.
					return mi.Name.Trim().ToLower();
				}
			}

			// When no item matches, the summary type stays as given.
			return summaryType;
		}



		/// <summary>
		/// sorts fields by custom summary value
		/// </summary>
		/// <param name="rowFieldName"></param>
		/// <param name="dataFieldName"></param>
		/// <param name="conditions"></param>
		/// <param name="sortOrder"></param>
		public void SortBySummaryInfo(string rowFieldName, string dataFieldName, object[] conditions, string sortOrder)
		{
			// An empty sort order or a blank data field name leaves the current sorting unchanged.
			if (sortOrder == "" || dataFieldName.Trim() == "")
			{
				return;
			}

			// conditions holds pairs, each a field name followed by its value.
			if(conditions.Length % 2 != 0)
			{
				throw new Exception("LENGTH ERROR:  The second argument must have an even number of elements!");
			}

			// rowFieldName must name an existing field, since an unknown name gives null here.
			PivotGridField currentField = GetPivotGridField(rowFieldName);
			PivotGridField dataField = GetPivotGridField(dataFieldName);

			currentField.Options.AllowSortBySummary = DevExpress.Utils.DefaultBoolean.True;
			pivotGridControl1.OptionsCustomization.AllowSortBySummary = true;
			currentField.SortBySummaryInfo.FieldName = dataFieldName;
			currentField.SortBySummaryInfo.Conditions.Clear();

			for(int i = 0; i < conditions.Length / 2; i++)
			{
				string conditionFieldName = (string)conditions[2 * i];
				object value = conditions[1 + 2 * i];

				if(conditionFieldName == "")
				{
					break;  // no more columns follow
				}

				PivotGridField conditionField = GetPivotGridField(conditionFieldName);
				currentField.SortBySummaryInfo.Conditions.Add(new PivotGridFieldSortCondition(conditionField, value));
			}

			// Any value other than "ascending" sorts descending.
			currentField.SortOrder = sortOrder == "ascending" ? PivotSortOrder.Ascending : PivotSortOrder.Descending;
		}

		/// <summary>
		/// stops the pivot grid from displaying
		/// </summary>
		private new void SuspendLayout()
		{
			base.SuspendLayout();
		}
		private string AdaptFormatString(string formatString, int decimals)
		{
			string formatStringBak = formatString;

			// Any number of decimals outside 0 to 6 shows all the decimals, as SetDecimals does.
			if (decimals < 0 || decimals > 6)
			{
				decimals = 16;
			}

			if (!formatString.Contains(";") && !formatString.Contains("."))
			{
				formatString = formatString.TrimEnd() + ".";
			}

			if (!formatString.Contains(";"))
			{
				formatString += ";-" + formatString + ";\' \'";
			}

			// Any p or P precision becomes a lowercase p followed by decimals, and any run of # or
			// 0 after a dot becomes that many zeros. For example, "#,##0.00" with 3 gives
			// "#,##0.000", "P2" with 1 gives "p1", and "#,##0.00" with 0 gives "#,##0.".
			return System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(formatStringBak, "[pP][0-9]*", "p" + decimals.ToString()), "[.][#0]*", "." + new string(Enumerable.Repeat('0', decimals).ToArray()));
		}

		/// <summary>
		/// Creates the datatable used as a datasource for the pivot grid
		/// </summary>
		/// <param name="layout"></param>
		/// <returns></returns>
		private DataTable CreateDataTable(object[,] layout)
		{
			DataTable dt = new DataTable();

			try
			{
				// The row count comes from the first column alone. Every other column array must
				// be at least as long, or the copy throws, the message is shown and a partly
				// filled table is returned. If the first column is none of the four types, rows
				// stays 0 and the table gets columns only.
				int rows = 0;
				int cols = layout.GetLength(1);

				// determine number of rows
				// bool[] is not reached by strings[] or int[]

				if (layout[1, 0] is bool[])
				{
					rows = ((bool[])layout[1, 0]).Length;
				}

				else if (layout[1, 0] is string[])
				{
					rows = ((string[])layout[1, 0]).Length;
				}

				else if (layout[1, 0] is int[])
				{
					rows = ((int[])layout[1, 0]).Length;
				}

				else if (layout[1, 0] is double[])
				{
					rows = ((double[])layout[1, 0]).Length;
				}

				// add columns to data table according to the object type 
				// and copy column into tmp array

				// arrays need to be filled by iterating over columns as copying an
				// entire column via Buffer.BlockCopy for example killes performance!

				object[,] tmp = new object[rows, cols];

				// Every column array must be bool[], string[], int[] or double[], since each row
				// added below carries cols values and only these types get a table column.
				for (int c = 0; c < cols; c++)
				{
					// adding columns to datatable

					// check for bool first since it is not reached by strings and ints

					if (layout[1, c] is bool[])
					{
						dt.Columns.Add((string)layout[0, c], typeof(bool));
						bool[] col = (bool[])layout[1, c];

						for (int r = 0; r < rows; r++)
						{
							tmp[r, c] = col[r];
						}
					}

					else if (layout[1, c] is string[])
					{
						dt.Columns.Add((string)layout[0, c], typeof(string));
						string[] col = (string[])layout[1, c];

						for (int r = 0; r < rows; r++)
						{
							tmp[r, c] = col[r];
						}
					}

					else if (layout[1, c] is int[])
					{
						dt.Columns.Add((string)layout[0, c], typeof(int));
						int[] col = (int[])layout[1, c];

						for (int r = 0; r < rows; r++)
						{
							tmp[r, c] = col[r];
						}
					}

					else if (layout[1, c] is double[])
					{
						dt.Columns.Add((string)layout[0, c], typeof(double));
						double[] col = (double[])layout[1, c];

						for (int r = 0; r < rows; r++)
						{
							tmp[r, c] = col[r];
						}
					}
				}


				// adding rows to datatable
				// iterating row by row is way faster than column by column

				for (int r = 0; r < rows; r++)
				{
					object[] row = new object[cols];

					for (int c = 0; c < cols; c++)
					{
						row[c] = tmp[r, c];
					}

					dt.Rows.Add(row);
				}
			}

			catch (Exception ex)
			{
				MessageBox.Show(ex.MessageEx());
			}

			return dt;
		}

		/// <summary>
		/// Creates the datatable used as a datasource for the pivot grid
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public DataTable CreateDataTable<T>(List<T> data)
		{
			// Columns follow the property order given by TypeDescriptor and take the property
			// names.
			var props = TypeDescriptor.GetProperties(typeof(T));
			var table = new DataTable();

			for (int i = 0; i < props.Count; i++)
			{
				PropertyDescriptor prop = props[i];

				// DataTable columns cannot be of a Nullable type, so the underlying type is used.
				if (prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
				{
					table.Columns.Add(prop.Name, prop.PropertyType.GetGenericArguments()[0]);
				}

				else
				{
					table.Columns.Add(prop.Name, prop.PropertyType);
				}
			}

			var values = new object[props.Count];

			foreach (T item in data)
			{
				for (int i = 0; i < values.Length; i++)
				{
					values[i] = props[i].GetValue(item);
				}
				// Rows.Add copies the values into a new row, so one values array serves every
				// item.
				table.Rows.Add(values);
			}

			return table;
		}

		/// <summary>
		/// creates fields in pivotGridControl1
		/// </summary>
		/// <param name="layout"></param>
		/// <returns></returns>
		private void CreateFields(object[,] layout)
		{
			try
			{
				pivotGridControl1.Fields.Clear();
				pivotFields = new List<PivotField>();

				for (int i = 0; i < layout.GetLength(1); i++)
				{
					PivotGridField field;
					PivotField pivotField = new PivotField();

					pivotField.Name = (string)layout[0, i];
					// Area, summary types and sort order are trimmed and lowercased, so later
					// string comparisons ignore case and padding.
					pivotField.Area = ((string)layout[2, i]).Trim().ToLower();
					pivotField.SummaryType = ((string)layout[3, i]).Trim().ToLower();
					pivotField.SummaryDisplayType = ((string)layout[4, i]).Trim().ToLower();
					pivotField.Width = (int)layout[5, i];
					pivotField.PctFormatString = ((string)layout[6, i]).AV2ANSI(true);
					pivotField.FormatString = ((string)layout[7, i]).AV2ANSI(true);
					pivotField.SortOrder = ((string)layout[8, i]).Trim().ToLower();

					switch (pivotField.Area)

					{
						case "row":
							field = CreatePivotGridField(pivotField, DevExpress.XtraPivotGrid.PivotArea.RowArea);
							break;
						case "col":
							field = CreatePivotGridField(pivotField, DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
							break;
						case "filter":
							field = CreatePivotGridField(pivotField, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
							break;
						case "data":
							field = CreatePivotGridField(pivotField, DevExpress.XtraPivotGrid.PivotArea.DataArea);
							// Summary settings are applied only to fields created in the data
							// area.
							SetSummaryType(pivotField);
							SetSummaryDisplayType(pivotField);
							break;
						default:
							// An unknown or empty area falls back to the column area.
							field = CreatePivotGridField(pivotField, DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
							break;
					}

					pivotGridControl1.Fields.Add(field);
					pivotFields.Add(pivotField);

					SetFieldTooltip(pivotField);
					SetSortOrder(pivotField);
					SetColumnWidth(pivotField);
				}
			}

			catch (Exception ex)
			{
				MessageBox.Show(ex.MessageEx());
			}
		}

		/// <summary>
		/// creates fields in pivotGridControl1
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public void CreateFields(DataTable dt)
		{
			pivotGridControl1.Fields.Clear();
			pivotFields = new List<PivotField>();

			for (int i = 0; i < dt.Columns.Count; i++)
			{
				PivotGridField field;
				PivotField pivotField = new PivotField();

				pivotField.Name = dt.Columns[i].ColumnName;
				// Fields built from a list all start in the filter area with width 200, an empty
				// summary type and no sort order applied.
				pivotField.Area = "filter";
				pivotField.SummaryType = "";
				pivotField.SummaryDisplayType = "";
				pivotField.Width = 200;
				pivotField.PctFormatString = "p2";
				pivotField.FormatString = "###";

				field = CreatePivotGridField(pivotField, DevExpress.XtraPivotGrid.PivotArea.FilterArea);

				pivotGridControl1.Fields.Add(field);
				pivotFields.Add(pivotField);

				SetFieldTooltip(pivotField);
				SetColumnWidth(pivotField);

			}
		}


		/// <summary>
		/// creates a PivotGridField and sets all properties
		/// </summary>
		/// <param name="pivotField"></param>
		/// <param name="pivotArea"></param>
		/// <returns></returns>
		private PivotGridField CreatePivotGridField(PivotField pivotField, PivotArea pivotArea)
		{
			PivotGridField field = new PivotGridField(pivotField.Name, pivotArea);

			// Every lookup goes through pivotField.Field, so each PivotField must be created
			// through this method. The field name equals the column name, which binds the field to
			// that DataTable column.
			pivotField.Field = field;
			return field;
		}

		/// <summary>
		/// If the user did not specify a name for the messageboxcaption, the version is displayed.
		/// </summary>
		/// <returns></returns>
		private string GetMessageBoxCaption()
		{
			if (MessageBoxCaption == null || MessageBoxCaption.Trim() == "")
			{
				return "WELROFEN.PivotChartNet v" + Version;
			}
			return MessageBoxCaption;
		}

		/// <summary>
		/// identifies the PivotGridField with the specified name
		/// </summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		private PivotField GetPivotFieldByName(string fieldName)
		{
			for (int i = 0; i < pivotFields.Count; i++)
			{
				// The match is trimmed and case-insensitive, and the first match wins. Null makes
				// callers show their "Unknown field" message.
				if (pivotFields[i].Field.FieldName.Trim().ToLower() == fieldName.Trim().ToLower())
				{
					return pivotFields[i];
				}
			}

			return null;
		}

		/// <summary>
		/// identifies the PivotGridField with the specified name
		/// </summary>
		/// <param name="columnName"></param>
		/// <returns></returns>
		private PivotGridField GetPivotGridField(string columnName)
		{
			PivotGridField field;
			PivotGridField result = null;

			for (int i = 0; i < pivotGridControl1.Fields.Count; i++)
			{
				field = pivotGridControl1.Fields[i];

				if (field.FieldName.Trim().ToLower() == columnName.Trim().ToLower())
				{
					result = field;
					break;
				}
			}

			return result;
		}

		private PivotField GetPivotFieldByPivotGridField(PivotGridField pivotGridField)
		{
			if (pivotGridField == null)
			{
				return null;
			}

			for (int i = 0; i < pivotFields.Count; i++)
			{
				// This comparison is exact and case-sensitive, unlike the lookups by name.
				if (pivotFields[i].Field.FieldName == pivotGridField.FieldName)
				{
					return pivotFields[i];
				}
			}

			return null;
		}


		/// <summary>
		/// identifies the selected field
		/// </summary>
		/// <returns></returns>
		private PivotGridField GetSelectedField()
		{
			int col = pivotGridControl1.Cells.FocusedCell.X;
			List<PivotGridField> fields = pivotGridControl1.GetFieldsByArea(PivotArea.DataArea);

			if (fields.Count == 0)
			{
				return null;
			}

			// The focused column modulo the number of data fields picks one. With 3 data fields,
			// column 7 gives 7 % 3 = 1, the second data field.
			return fields[col % fields.Count];
		}

		/// <summary>
		/// sets the area of a PivotGridField
		/// </summary>
		/// <param name="pivotField"></param>
		/// <param name="areaIndex"></param>
		private void SetArea(PivotField pivotField, int areaIndex)
		{
			pivotField.Field.Area = pivotField.Area.ConvertStringToPivotArea();

			pivotField.Field.AreaIndex = areaIndex;
			// The width is reapplied after the move, so a field with width -1 is fitted again in
			// its new area.
			SetColumnWidth(pivotField);
		}

		/// <summary>
		/// sets the check mark for the specified item in the drop down of the specified button
		/// </summary>
		/// <param name="menuItem"></param>
		/// <remarks>Only one check mark can be active.</remarks>
		private void SetCheck(ToolStripDropDownButton dropDownButton, ToolStripMenuItem menuItem)
		{
			selectedItem = menuItem; // used for tooltip

			foreach (var item in dropDownButton.DropDown.Items)
			{
				if (item is ToolStripMenuItem)
				{
					((ToolStripMenuItem)item).Checked = (item == menuItem);
				}
			}
		}

		/// <summary>
		/// stes the check mark for the specified item in the drop down of btnTBSummaryDisplayType, btnTBSummaryType or btnTBDecimals
		/// </summary>
		/// <param name="menuOption"></param>
		/// <remarks>Only one check mark can be active.</remarks>
		private void SetCheck(ToolStripDropDownButton dropDownButton, object menuOption)
		{
			switch (dropDownButton.Name)
			{
				case "btnTBSummaryType":
					foreach (var item in btnTBSummaryType.DropDownItems)
					{
						if (item is ToolStripMenuItem)
						{
							ToolStripMenuItem mi = (ToolStripMenuItem)item;
							// The deviation and variance texts are mapped to their short keys, and
							// other texts are lowercased. The GetFunctionName comparison lets
							// custom items match by function name. Each match unchecks the rest,
							// so the last matching item stays checked.
							string itemSummaryType = mi.Text.Trim();

							switch (itemSummaryType)
							{
								case "Standard Deviation (n-1)":
									itemSummaryType = "stddev";
									break;
								case "Standard Deviation (n)":
									itemSummaryType = "stddevp";
									break;
								case "Variance (n-1)":
									itemSummaryType = "var";
									break;
								case "Variance (n)":
									itemSummaryType = "varp";
									break;
								default:
									break;
							}

							itemSummaryType = itemSummaryType.ToLower();

							if (itemSummaryType == (string)menuOption)
							{
								SetCheck(dropDownButton, mi);
							}

							if (itemSummaryType.GetFunctionName() == (string)menuOption)
							{
								SetCheck(dropDownButton, mi);
							}
						}
					}
					break;

				case "btnTBSummaryDisplayType":
					// Both the short codes and the long names are accepted, and "" counts as
					// values.
					switch ((string)menuOption)
					{
						case "absvar":
							SetCheck(dropDownButton, mSDTAbsoluteVariation);
							break;
						case "default":
						case "":
							SetCheck(dropDownButton, mSDTValues);
							break;
						case "index":
							SetCheck(dropDownButton, mSDTIndex);
							break;
						case "%col":
							SetCheck(dropDownButton, mSDTPercentOfColumn);
							break;
						case "%colgt":
							SetCheck(dropDownButton, mSDTPercentOfColumnGrandTotal);
							break;
						case "%gt":
							SetCheck(dropDownButton, mSDTPercentOfGrandTotal);
							break;
						case "%row":
							SetCheck(dropDownButton, mSDTPercentOfRow);
							break;
						case "%rowgt":
							SetCheck(dropDownButton, mSDTPercentOfRowGrandTotal);
							break;
						case "%var":
							SetCheck(dropDownButton, mSDTPercentVariation);
							break;
						case "rankcoll2s":
							SetCheck(dropDownButton, mSDTRankInColumnLargestToSmallest);
							break;
						case "rankcols2l":
							SetCheck(dropDownButton, mSDTRankInColumnSmallestToLargest);
							break;
						case "rankrowl2s":
							SetCheck(dropDownButton, mSDTRankInRowLargestToSmallest);
							break;
						case "rankrows2l":
							SetCheck(dropDownButton, mSDTRankInRowSmallestToLargest);
							break;
						case "absolutevariation":
							SetCheck(dropDownButton, mSDTAbsoluteVariation);
							break;
						case "values":
							SetCheck(dropDownButton, mSDTValues);
							break;
						case "percentofcolumn":
							SetCheck(dropDownButton, mSDTPercentOfColumn);
							break;
						case "percentofcolumngrandtotal":
							SetCheck(dropDownButton, mSDTPercentOfColumnGrandTotal);
							break;
						case "percentofgrandtotal":
							SetCheck(dropDownButton, mSDTPercentOfGrandTotal);
							break;
						case "percentofrow":
							SetCheck(dropDownButton, mSDTPercentOfRow);
							break;
						case "percentofrowgrandtotal":
							SetCheck(dropDownButton, mSDTPercentOfRowGrandTotal);
							break;
						case "percentvariation":
							SetCheck(dropDownButton, mSDTPercentVariation);
							break;
						case "rankincolumnlargesttosmallest":
							SetCheck(dropDownButton, mSDTRankInColumnLargestToSmallest);
							break;
						case "rankincolumnsmallesttolargest":
							SetCheck(dropDownButton, mSDTRankInColumnSmallestToLargest);
							break;
						case "rankinrowlargesttosmallest":
							SetCheck(dropDownButton, mSDTRankInRowLargestToSmallest);
							break;
						case "rankinrowsmallesttolargest":
							SetCheck(dropDownButton, mSDTRankInRowSmallestToLargest);
							break;
						// Any unrecognised display type checks absolute variation, not values.
						default:
							SetCheck(dropDownButton, mSDTAbsoluteVariation);
							break;
					}
					break;

				case "btnTBDecimals":
					// menuOption must be a boxed int here. Values outside 0 to 6 check full
					// decimals.
					switch ((int)menuOption)
					{
						case 0:
							SetCheck(dropDownButton, mTBdecimals0);
							break;
						case 1:
							SetCheck(dropDownButton, mTBdecimals1);
							break;
						case 2:
							SetCheck(dropDownButton, mTBdecimals2);
							break;
						case 3:
							SetCheck(dropDownButton, mTBdecimals3);
							break;
						case 4:
							SetCheck(dropDownButton, mTBdecimals4);
							break;
						case 5:
							SetCheck(dropDownButton, mTBdecimals5);
							break;
						case 6:
							SetCheck(dropDownButton, mTBdecimals6);
							break;
						default:
							SetCheck(dropDownButton, mTBfullDecimals);
							break;
					}
					break;


				default:
					break;
			}


		}

		/// <summary>
		/// sets the width of a PivotGridField
		/// </summary>
		/// <param name="pivotField"></param>
		private void SetColumnWidth(PivotField pivotField)
		{
			// -1 means best fit, which runs only while EnableColumnFit is set. Otherwise the field
			// keeps its current width.
			if (pivotField.Width != -1)
			{
				pivotField.Field.Width = pivotField.Width;
			}

			else
			{
				if (EnableColumnFit)
				{
					pivotGridControl1.BestFit(pivotField.Field);
				}
			}
		}

	}

	[System.Runtime.InteropServices.ComVisible(true)]
	public delegate void ChangedEventHandler(string property, dynamic value);

	[System.Runtime.InteropServices.ComVisible(true)]
	public delegate void SummaryTypeChangedEventHandler(string field, string summaryType, string errorMessage);

	[System.Runtime.InteropServices.ComVisible(true)]
	public delegate void UpdateValuesInAPLEventHandler(string row, string data, double value);
}
