/*
 * Supplies the help text for methods, events and properties of the PivotChartNet control. Each
 * public XxxDoc method takes no arguments and returns one fixed string literal, passed through the
 * ConvertUC2AV extension before it is returned. The methods share no state and have no required
 * call order. The texts follow one layout (description, Syntax, arguments, Notes, Example, See
 * Also) and use CR LF line breaks. They name APL members with an X prefix for methods, x for
 * properties and onX for events, and also show a starred form addressed through a parent object
 * such as 'ff.pc'.
 */
namespace WELROFEN.PivotChartNet;

using System.Runtime.InteropServices;
using System.Security.Cryptography;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using WELROFEN.Excel;
using Microsoft.Win32;


public partial class PivotChartNet : EmbeddableUserControl, IPivotChartNet, IProvideClassInfo
{
    //=========================================================================================================================
    #region Public methods

    public string AddCustomSummaryDoc()
    {
        // The literal holds APL source with APL glyphs (∇, ⎕, ⍋, ⍳, ¯), so edits must stay inside
        // the quotes that ConvertUC2AV is applied to. The Quartiles sample picks values by rank.
        // For 8 values, (÷4)×8×⍳4 gives 2 4 6 8, which round unchanged; prefixing 1 gives ranks 1
        // 2 4 6 8. These are the minimum, lower quartile, median, upper quartile and maximum, and
        // the sample Quartile function then takes item 1 or item ↑a of that list.
        return "The AddCustomSummary method allows to add a Custom Summary function to the Summary Types dropdown.\r\n\r\nSyntax:    'pc'⎕wi'XAddCustomSummary'aplFunctionName\r\nor:        'ff.pc'⎕wi'*XAddCustomSummary'aplFunctionName\r\n\r\naplFunctionName:  name of an existing APL function in the workspace that created the PivotChart object\r\n\r\nNotes:\r\n1. The APL Custom Summary function must be dyadic and return a numeric scalar result\r\n   - Its right argument is the numeric vector of values corresponding to the cell to \"summarize\"\r\n   - Its optional left argument is a numeric vector (possibly empty) as entered by the user in PivotChart for this Custom Summary function\r\n2. A sample APL Custom Summary function is:\r\n\r\n    ∇ r←a Quartile v\r\n[1]   :if⎕monadic\r\n[2]   :orif 0∊⍴a\r\n[3]       r←1⊃Quartiles v\r\n[4]       :if verbose\r\n[5]           ⎕←(⍕r)'←'(⍕1)'Quartile'v\r\n[6]       :endif\r\n[7]   :else\r\n[8]       r←(↑a)⊃Quartiles v\r\n[9]       :if verbose\r\n[10]          ⎕←(⍕r)'←'(⍕a)'Quartile'v\r\n[11]      :endif\r\n[12]  :endif\r\n    ∇\r\n\r\n   Note that an APL Summary function can call any subroutine or set of subroutines as long as it returns a numeric scalar\r\n   In the above case the Quartile Custom Summary function calls:\r\n\r\n    ∇ v←n Quartiles v\r\n[1]   ⍝∇ r←n Quartiles v -- Divides <v> into quartiles (Min,LQ,Median,UQ,Max)\r\n[2]   ⍝∇ ABC25feb17\r\n[3]\r\n[4]   :returnif 0∊⍴v\r\n[5]   v←v[(⍋⍋v)⍳1,1⌈⌊0.5+((÷4)×⍴v←,v)×⍳4]\r\n[6]   :if⎕dyadic\r\n[7]       v←n⊃v\r\n[8]   :endif\r\n    ∇\r\n\r\n3. One can use a <verbose> global or semi-global variable to display the values relative to each cell\r\n4. The name of the specified APL function is displayed as a new menu option in the Custom Summary Types PivotChart dropdown\r\n5. The Custom Summary APL function is used only if you define an appropriate onXCustomSummary event handler\r\n   See:  CustomSummaryDoc  for documentation of the onXCustomSummary event\r\n6. This method needs a licence key (or the 30-day trial)\r\n7. Since version 3.01, APL can also choose it for a data field, without its left argument:\r\n      'pc'⎕wi'XSetSummaryType' 'Sales' 'Quartile'\r\n\r\nExample:\r\n      'pc'⎕wi'XAddCustomSummary' 'Quartile'\r\n\r\nExample (the way of the former ActiveX control):\r\n      'ff.pc'⎕wi'*XAddCustomSummary' 'Quartile'\r\n\r\nSee Also:\r\nCustomSummary\r\nRemoveCustomSummary\r\nSetSummaryType\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for XExportToXLS. Its text matches ExportToXLSXDoc line for line except for
    /// the file extension and the See Also list, so keep the two in step when editing either.
    /// </summary>
    public string ExportToXLSDoc()
    {
        // The help lists grid, chart or both as the what argument, in any case, and says any other
        // value exports nothing. The example path is written with doubled backslashes, so the
        // returned text shows single ones.
        return "The ExportToXLS method allows to export the PivotGrid, the Chart or Both to\r\nan Excel .XLS file\r\n\r\nSyntax:    'pc'⎕wi'XExportToXLS'xlsFileName what\r\nor:        'ff.pc'⎕wi'*XExportToXLS'xlsFileName what\r\n\r\nxlsFileName:   the full path of the .XLS Excel file to create\r\nwhat:          one of:\r\n               'grid'       to export just the grid\r\n               'chart'      to export just the chart\r\n               'both'       to export both the grid and the chart\r\n               (upper or lower case: with any other value nothing is exported)\r\n\r\nNote:      this method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XExportToXLS' 'c:\\temp\\test.xls' 'both'\r\n\r\nExample (the way of the former ActiveX control):\r\n      'ff.pc'⎕wi'*XExportToXLS' 'c:\\temp\\test.xls' 'both'\r\n\r\nSee Also:\r\nExportToCSV\r\nExportToXLSX\r\nSaveChartToXls\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for XExportToXLSX, the twin of ExportToXLSDoc for the .XLSX format.
    /// </summary>
    public string ExportToXLSXDoc()
    {
        // The See Also list names ExportToXLS where the XLS text names ExportToXLSX, so each page
        // points to the other. The rest mirrors the XLS text, including the grid, chart and both
        // values and the escaped backslashes in the example path.
        return "The ExportToXLSX method allows to export the PivotGrid, the Chart or Both to\r\nan Excel .XLSX file\r\n\r\nSyntax:    'pc'⎕wi'XExportToXLSX'xlsxFileName what\r\nor:        'ff.pc'⎕wi'*XExportToXLSX'xlsxFileName what\r\n\r\nxlsxFileName:  the full path of the .XLSX Excel file to create\r\nwhat:          one of:\r\n               'grid'       to export just the grid\r\n               'chart'      to export just the chart\r\n               'both'       to export both the grid and the chart\r\n               (upper or lower case: with any other value nothing is exported)\r\n\r\nNote:      this method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XExportToXLSX' 'c:\\temp\\test.xlsx' 'both'\r\n\r\nExample (the way of the former ActiveX control):\r\n      'ff.pc'⎕wi'*XExportToXLSX' 'c:\\temp\\test.xlsx' 'both'\r\n\r\nSee Also:\r\nExportToCSV\r\nExportToXLS\r\nSaveChartToXls\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for XGetFieldNamesInArea, which reads the field names of one area.
    /// </summary>
    public string GetFieldNamesInAreaDoc()
    {
        // The help gives the area values row, col, data and filter, and says any other value is
        // taken as filter. The examples show a two-name result for the row area and a one-name
        // result for the filter area, each on its own line after the call.
        return "The GetFieldNamesInArea method returns all the field names in the specified Area\r\n\r\nSyntax:    names←'pc'⎕wi'XGetFieldNamesInArea'area\r\nor:        names←'ff.pc'⎕wi'*XGetFieldNamesInArea'area\r\n\r\narea:      one of 'row' 'col' 'data' 'filter' (see AreaTypes; any other value means 'filter')\r\nnames:     a nested vector of the names of the fields which are in this area\r\n\r\nNote:      this method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XGetFieldNamesInArea' 'row'\r\nProduct  Region\r\n      'pc'⎕wi'XGetFieldNamesInArea' 'filter'\r\nMonth\r\n\r\nSee Also:\r\nAreaTypes\r\nResetAreas\r\nSetColumnsArea\r\nSetDataArea\r\nSetRowsArea\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for XRemoveCustomSummary, the inverse of the call documented by
    /// AddCustomSummaryDoc.
    /// </summary>
    public string RemoveCustomSummaryDoc()
    {
        // The notes tell the user three side effects. Removal happens even when arguments were
        // entered for the function. The menu separator goes when no custom function is left. If
        // the removed item was checked, the first menu item is selected, which changes the grid
        // content. The escaped quotes around "arguments" keep the literal closed.
        return "The RemoveCustomSummary method allows to remove a Custom Summary APL function from\r\nthe Summary Types PivotChart dropdown menu.\r\n\r\nSyntax:    'pc'⎕wi'XRemoveCustomSummary'aplFunctionName\r\nor:        'ff.pc'⎕wi'*XRemoveCustomSummary'aplFunctionName\r\n\r\naplFunctionName:  the APL Custom Summary function to remove from the Summary Types PivotChart menu\r\n                  (upper or lower case)\r\n\r\nNotes:\r\n1. The specified APL function is removed from the Summary Types menu even if the user has\r\n   defined \"arguments\" for it\r\n2. If, after removing this APL function, there are no more Custom Summary APL functions in the\r\n   menu, the separator line is also removed from the menu\r\n3. If the APL function which is being removed was checked in the menu, then the first menu\r\n   item is selected, resulting in the PivotGrid content being changed\r\n4. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XRemoveCustomSummary' 'Quartile'\r\n\r\nExample (the way of the former ActiveX control):\r\n      'ff.pc'⎕wi'*XRemoveCustomSummary' 'Quartile'\r\n\r\nSee Also:\r\nAddCustomSummary\r\nCustomSummary\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for XResetAreas, which takes no arguments.
    /// </summary>
    public string ResetAreasDoc()
    {
        // The text is short and has no starred example. Its See Also list points to the area
        // setters and GetFieldNamesInArea, which the help of SetRowsAreaDoc relates to this reset.
        return "The ResetAreas method moves all the PivotGrid fields to the Filter Area\r\n\r\nSyntax:    'pc'⎕wi'XResetAreas'\r\nor:        'ff.pc'⎕wi'*XResetAreas'\r\n\r\nNote:      this method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XResetAreas'\r\n\r\nSee Also:\r\nGetFieldNamesInArea\r\nSetArea\r\nSetColumnsArea\r\nSetDataArea\r\nSetRowsArea\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for XSelect, which selects a block of cells in the data area.
    /// </summary>
    public string SelectDoc()
    {
        // The help states that positions are 1-based and a count of ¯1 (APL high minus) runs to
        // the last row or column. For example, 1 2 3 4 selects rows 1 to 3 and columns 2 to 5 of
        // the data area, and 1 1 ¯1 ¯1 selects the whole data area.
        return "The Select method allows to programmatically select cells in the Data Area\r\n\r\nSyntax:    'pc'⎕wi'XSelect'startRow startCol nbRows nbCols\r\nor:        'ff.pc'⎕wi'*XSelect'startRow startCol nbRows nbCols\r\n\r\nstartRow:  the selection starting row (1 = the first row of the data area)\r\nstartCol:  the selection starting column (1 = the first column of the data area)\r\nnbRows:    the number of rows to select (¯1 = all the rows from startRow)\r\nnbCols:    the number of columns to select (¯1 = all the columns from startCol)\r\n\r\nNotes:\r\n1. The chart shows the data of the selected cells only\r\n2. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XSelect'1 2 3 4\r\n      'pc'⎕wi'XSelect'1 1 ¯1 ¯1\r\n\r\nExample (the way of the former ActiveX control):\r\n      'ff.pc'⎕wi'*XSelect'1 2 3 4\r\n\r\nSee Also:\r\nCopyToClipboard\r\nSelectAllCells\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for XSetColumnsArea, one of the three setters whose help describes a
    /// required calling sequence.
    /// </summary>
    public string SetColumnsAreaDoc()
    {
        // The help says sort orders must be lower case 'ascending' or 'descending', and any other
        // value, such as '', keeps the field's current order. It also says the other fields stay
        // in place, so SetRowsArea, which resets all areas, must come first. The two-field example
        // pairs names and orders as two nested vectors.
        return "The SetColumnsArea method installs the specified fields in the Column Area\r\n\r\nSyntax:    'pc'⎕wi'XSetColumnsArea'fieldName(s) sortOrder(s)\r\nor:        'ff.pc'⎕wi'*XSetColumnsArea'fieldName(s) sortOrder(s)\r\n\r\nfieldName(s):  one or more field names to install in the Column Area, in this order\r\nsortOrder(s):  either 'ascending' or 'descending' for each specified field name\r\n               (in lower case; any other value, such as '', keeps the sort order of the field)\r\n\r\nNotes:\r\n1. The field names are not case sensitive\r\n2. The other fields stay where they are: as SetRowsArea first moves all the fields to the\r\n   Filter Area, call SetRowsArea first, then SetColumnsArea and SetDataArea\r\n3. An unknown field name shows a message box\r\n4. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XSetColumnsArea' 'Year' 'descending'\r\n      'pc'⎕wi'XSetColumnsArea'('Year' 'Month')('descending' 'ascending')\r\n\r\nExample (the way of the former ActiveX control):\r\n      'ff.pc'⎕wi'*XSetColumnsArea' 'Year' 'descending'\r\n\r\nSee Also:\r\nGetFieldNamesInArea\r\nResetAreas\r\nSetDataArea\r\nSetRowsArea\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for XSetDataArea, which takes five parallel arguments, one item per field.
    /// </summary>
    public string SetDataAreaDoc()
    {
        // The help lists the summary and display type keywords and says an unknown summary type is
        // treated as a custom summary name. The format strings contain the euro sign and quotes
        // escaped with a backslash. In the two-field example, Prices gets average, the default
        // display and '#,### €', while Quantity gets sum, '%col', '#' and the percent format 'p2'.
        return "The SetDataArea method installs the specified fields in the Data Area\r\n\r\nSyntax:    'pc'⎕wi'XSetDataArea'fieldName(s) summaryType(s) summaryDisplayType(s) formatString(s) pctFormatString(s)\r\nor:        'ff.pc'⎕wi'*XSetDataArea'fieldName(s) summaryType(s) summaryDisplayType(s) formatString(s) pctFormatString(s)\r\n\r\nfieldName(s):  one or more field names to install in the Data Area, in this order\r\nsummaryType(s):  one of 'average' 'count' 'max' 'min' 'stddev' 'stddevp' 'sum' 'var' 'varp' for each specified field\r\n                 (any other value is taken as a Custom Summary)\r\nsummaryDisplayType(s):  one of '' 'absvar' 'default' 'index' '%col' '%colgt' '%gt' '%row' '%rowgt' '%var'\r\n                              'rankcoll2s' 'rankcols2l' 'rankrowl2s' 'rankrows2l' 'absolutevariation' 'values'\r\n                              for each specified field\r\nformatString(s): a valid format string such as \"#\" or \"#,### €;-#,### €;''\" for each specified field\r\npctFormatString(s): a valid format string such as \"#.##%;-#.##%;''\" for each specified field\r\n                    (used when the summary display type of the field is a percentage)\r\n\r\nNotes:\r\n1. The field names are not case sensitive\r\n2. The other fields stay where they are: as SetRowsArea first moves all the fields to the\r\n   Filter Area, call SetRowsArea first, then SetColumnsArea and SetDataArea\r\n3. An unknown field name shows a message box\r\n4. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XSetDataArea' 'Prices' 'average' '' '#,### €' ''\r\n      'pc'⎕wi'XSetDataArea'('Prices' 'Quantity')('average' 'sum')('' '%col')('#,### €' '#')('' 'p2')\r\n\r\nExample (the way of the former ActiveX control):\r\n      'ff.pc'⎕wi'*XSetDataArea' 'Prices' 'average' '' '#,### €' ''\r\n\r\nSee Also:\r\nGetFieldNamesInArea\r\nResetAreas\r\nSetColumnsArea\r\nSetRowsArea\r\nSummaryDisplayTypes\r\nSummaryTypes\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for XSetRowsArea, the first call of the layout sequence in the help of the
    /// three area setters.
    /// </summary>
    public string SetRowsAreaDoc()
    {
        // The help states that this call first moves all fields to the Filter Area, as ResetAreas
        // does, and then installs the given fields. It also says onXChanged fires with 'RowsArea'
        // once per installed field. The last example shows a full layout of three calls in order:
        // rows, then columns, then data.
        return "The SetRowsArea method installs the specified fields in the Row Area\r\n\r\nSyntax:    'pc'⎕wi'XSetRowsArea'fieldName(s) sortOrder(s)\r\nor:        'ff.pc'⎕wi'*XSetRowsArea'fieldName(s) sortOrder(s)\r\n\r\nfieldName(s):  one or more field names to install in the Row Area, in this order\r\nsortOrder(s):  either 'ascending' or 'descending' for each specified field name\r\n               (in lower case; any other value, such as '', keeps the sort order of the field)\r\n\r\nNotes:\r\n1. SetRowsArea first moves ALL the fields to the Filter Area (as ResetAreas does), then\r\n   installs the specified fields in the Row Area: call it first, then SetColumnsArea and SetDataArea\r\n2. The field names are not case sensitive\r\n3. An unknown field name shows a message box\r\n4. The onXChanged event fires with 'RowsArea' (once per field installed)\r\n5. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XSetRowsArea' 'Product' 'ascending'\r\n      'pc'⎕wi'XSetRowsArea'('Product' 'Region')('descending' 'ascending')\r\n\r\nExample (the way of the former ActiveX control: a complete layout):\r\n      'ff.pc'⎕wi'*XSetRowsArea'('Product' 'Region')('ascending' 'ascending')\r\n      'ff.pc'⎕wi'*XSetColumnsArea' 'Year' 'ascending'\r\n      'ff.pc'⎕wi'*XSetDataArea' 'Prices' 'sum' '' '#,##0' ''\r\n\r\nSee Also:\r\nGetFieldNamesInArea\r\nResetAreas\r\nSetColumnsArea\r\nSetDataArea\r\n".ConvertUC2AV();
    }

    //=========================================================================================================================
    #region Events documentation (APL client hooks an event by passing the name of an APL function it will call)

    public string CustomSummaryDoc()
    {
        // The help explains the onXCustomSummary handshake. For each grid cell to compute, ⎕warg
        // carries the function name, the user's left argument (possibly empty) and the cell's
        // values. The handler must set ⎕wres to a numeric scalar, and the help says the result is
        // taken as an integer, so 2.7 would come back without its decimals. The sample handler
        // falls back to ⎕wres←0 so a failing or unknown function still returns a number.
        return "The onXCustomSummary event allows you to run APL functions to compute cells in the PivotChart grid control.\r\n\r\nSyntax:    'pc'⎕wi'onXCustomSummary'aplFunctionName\r\nor:        'ff.pc'⎕wi'*onXCustomSummary'aplFunctionName\r\n\r\naplFunctionName:   the name of the APL function to run when the onXCustomSummary event fires\r\n\r\nNotes:\r\n1. It is recommended to name your APL function:  CustomSummary\r\n2. Assuming you've named your APL function CustomSummary, this function should be responsible for\r\n   calling the various Custom Summary APL functions you have added to the PivotChart Summary Types\r\n   menu.\r\n3. The CustomSummary function should read something similar to:\r\n\r\n    ∇ CustomSummary;a;f;v\r\n[1]   :try *\r\n[2]       (f a v)←⎕warg\r\n[3]       :select f\r\n[4]       :case'Quartile'\r\n[5]           ⎕wres←a Quartile v\r\n[6]           :return\r\n[7]       :case'Quartile2'\r\n[8]           ⎕wres←a Quartile2 v\r\n[9]           :return\r\n[10]      :endselect\r\n[11]  :catchall\r\n[12]      ⍝ ⎕←⎕dm\r\n[13]  :endtry\r\n[14]  ⍝ Note: the function must in all cases return a numeric scalar\r\n[15]  ⎕wres←0\r\n    ∇\r\n\r\n4. Note that the onXCustomSummary event fires for every cell that needs to be calculated in the PivotGrid\r\n5. When the onXCustomSummary event fires, the CustomSummary function receives data from the PivotChart control\r\n   in ⎕warg, such that:\r\n   ⎕warg[1] = name of APL function to run\r\n   ⎕warg[2] = numeric vector (possibly empty): left argument for the APL function to run, provided by the PivotChart user\r\n   ⎕warg[3] = numeric vector of all the values corresponding to the particular PivotGrid cell to calculate\r\n6. You must ensure that the CustomSummary APL function ALWAYS returns a numeric scalar value\r\n   (the result of the event is an integer: a result with decimals loses them)\r\n7. This result must be set to ⎕wres and is therefore automatically sent back to the PivotGrid in the PivotChart control\r\n   which populates the appropriate cell with it\r\n8. For things to work, you must also add the APL functions called by CustomSummary to the PivotChart Summary Types\r\n   menu, using the XAddCustomSummary method:  for the above CustomSummary function, you should therefore do:\r\n\r\n      'pc'⎕wi'XAddCustomSummary' 'Quartile'\r\n      'pc'⎕wi'XAddCustomSummary' 'Quartile2'\r\n\r\nExample:\r\n      'pc'⎕wi'onXCustomSummary' 'CustomSummary'\r\n\r\nExample (the way of the former ActiveX control):\r\n      'ff.pc'⎕wi'*onXCustomSummary' 'CustomSummary'\r\n      'ff.pc'⎕wi'*XAddCustomSummary' 'Quartile'\r\n\r\nSee Also:\r\nAddCustomSummary\r\nRemoveCustomSummary\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for onXChanged, whose handler is an APL expression string rather than a
    /// function name.
    /// </summary>
    public string ChangedDoc()
    {
        // The help says the listed methods fire this event but setting a property from APL does
        // not. ⎕warg has two items: the action name, then the details shown beside each action in
        // the table. The details may be empty, a scalar, a string or any APL array, so a handler
        // must not assume one shape.
        return "The onXChanged event fires whenever something changes in the PivotChart user interface, whether\r\nby user action or by program action (the methods CopyToClipboard, SetDecimals, SetRowsArea,\r\nSetSummaryDisplayType and SetSummaryType fire it; setting a property from APL does not)\r\n\r\nSyntax:    'pc'⎕wi'onXChanged'handler\r\nor:        'ff.pc'⎕wi'*onXChanged'handler\r\n\r\nhandler:   (string) the APL expression to run when the event fires\r\n\r\nWhen this event fires, ⎕warg contains 2 items:\r\n- the type of action performed, one of:\r\n    'CellClick'             row field, column field, data field, summary type, cell text\r\n    'CellSelectionChanged'  ''\r\n    'ChartRotated'          1 or 0 (the new IsChartRotated value)\r\n    'ChartType'             the new chart type, e.g. 'line'\r\n    'CopyToClipboard'       the copied text\r\n    'CustomSummary'         function name, its left argument, the values of the cell\r\n    'Decimals'              field name, number of decimals\r\n    'ExportToCSV'           file name\r\n    'ExportToHTML'          file name\r\n    'ExportToImage'         file name\r\n    'ExportToMHT'           file name, 'grid' 'chart' or 'both'\r\n    'ExportToPDF'           file name, 'grid' 'chart' or 'both'\r\n    'ExportToRTF'           file name, 'grid' 'chart' or 'both'\r\n    'ExportToText'          file name\r\n    'ExportToXLS'           file name, 'grid' 'chart' or 'both'\r\n    'ExportToXLSX'          file name, 'grid' 'chart' or 'both'\r\n    'ExportWithPreview'     'grid' 'chart' or 'both'\r\n    'ExcelStarted'          1\r\n    'FieldAreaChanged'      field name, new area ('row' 'col' 'data' or 'filter')\r\n    'HideChart'             1 or 0 (the new IsGridMaximized value)\r\n    'MoveLegend'            the new horizontal and vertical positions of the legend\r\n    'RowsArea'              field names, sort orders (SetRowsArea)\r\n    'ShowChart'             1 or 0 (the new IsChartMaximized value)\r\n    'ShowLabels'            1 or 0 (the new IsShowLabels value)\r\n    'ShowLegend'            1 or 0 (the new IsShowLegend value)\r\n    'ShowMarkers'           1 or 0 (the new IsShowMarkers value)\r\n    'ShowTotals'            1 or 0 (the new IsShowTotals value)\r\n    'Skin'                  the new skin, e.g. 'office2013gray'\r\n    'SummaryType'           field name, summary type (and the arguments of a Custom Summary function)\r\n    'SummaryDisplayType'    field name, summary display type\r\n    'TileHorizontal'        1 or 0 (the new IsTileHorizontal value)\r\n- an array containing information about what has been changed (shown above for each type)\r\n  This can be empty, or a scalar (boolean, integer, double) or a string or any appropriate APL array\r\n\r\nNote:  this event can be used for:\r\n- performing some additional processing to the normal PivotChart processing when something is changed\r\n- capturing and spying how users use PivotChart and which features they use most\r\n\r\nExample:\r\n      'pc'⎕wi'onXChanged' '⎕←⎕warg'\r\n\r\nExample (the way of the former ActiveX control):\r\n      'ff.pc'⎕wi'*onXChanged' '⎕←⎕warg'\r\n\r\nSee Also:\r\nCustomSummary\r\nSummaryTypeChanged\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for onXSummaryTypeChanged, which reports summary type changes on one data
    /// field.
    /// </summary>
    public string SummaryTypeChangedDoc()
    {
        // The help says ⎕warg has three items: the field, the new type, and '' or the user's
        // numeric arguments. A custom function chosen from the menu arrives in lower case, so a
        // handler comparing names must allow for 'quartile' rather than 'Quartile'.
        return "The onXSummaryTypeChanged event fires whenever the SummaryType of a data field changes: when the\r\nuser picks a summary type in the Summary Type menu of the toolbar, or when SetSummaryType is called.\r\n\r\nSyntax:    'pc'⎕wi'onXSummaryTypeChanged'handler\r\nor:        'ff.pc'⎕wi'*onXSummaryTypeChanged'handler\r\n\r\nhandler:   (string) the APL expression to run when the event fires\r\n\r\nWhen this event fires, ⎕warg contains 3 items:\r\n   ⎕warg[1] = the name of the field\r\n   ⎕warg[2] = the name of the new SummaryType (example: 'sum', 'average', ...); for a Custom Summary\r\n              APL function chosen in the menu, the name of this function in lower case (example: 'quartile')\r\n   ⎕warg[3] = '' or, when the user has entered arguments for a Custom Summary APL function, the\r\n              numeric vector of these arguments (example: 25 50)\r\n\r\nExample:\r\n      'pc'⎕wi'onXSummaryTypeChanged' '⎕←⎕warg'\r\n\r\nExample (the way of the former ActiveX control):\r\n      'ff.pc'⎕wi'*onXSummaryTypeChanged' '⎕←⎕warg'\r\n\r\nSee Also:\r\nChanged\r\nCustomSummary\r\nGetSummaryType\r\nSetSummaryType\r\n".ConvertUC2AV();
    }
    #endregion
    //=========================================================================================================================
    #region Registry documentation (RegisteredDll, RegisterFolder)

    public string RegisteredDllDoc()
    {
        // The help says the path is the 32-bit registration, used by both APL+Win and APL64, and
        // is empty when the DLL is not registered. The sample output path is an example only, with
        // escaped backslashes.
        return "The readonly RegisteredDll property returns the full name of the WELROFEN.PivotChartNet DLL as it is\r\nregistered on this PC\r\n\r\nSyntax:    dll←'pc'⎕wi'xRegisteredDll'\r\nor:        dll←'ff.pc'⎕wi'*xRegisteredDll'\r\n\r\ndll:       (string) the full path of WELROFEN.PivotChartNet.dll as registered for 32-bit programs\r\n           (APL+Win and APL64 both use the 32-bit registration)\r\n           or an empty string when the DLL is not registered\r\n\r\nNotes:\r\n1.         it tells which copy of the DLL APL is using, when several copies exist on the PC\r\n2.         the files delivered with the DLL (PivotChartNet.w3...) are in the same folder\r\n3.         this property needs no licence key\r\n\r\nExample:\r\n      'pc'⎕wi'xRegisteredDll'\r\nC:\\Users\\Alex\\AppData\\Local\\GalnobexConsulting\\WELROFEN.PivotChartNet\\WELROFEN.PivotChartNet.dll\r\n\r\nSee Also:\r\nRegisterFolder\r\nVersion\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for the readonly xRegisterFolder property, the folder part of the path
    /// described by RegisteredDllDoc.
    /// </summary>
    public string RegisterFolderDoc()
    {
        // The help states that the folder ends with a backslash. In the literal, the sequence of
        // an escaped backslash followed by CR LF ends a line with a single backslash. An empty
        // string means the DLL is not registered, and no licence key is needed.
        return "The readonly RegisterFolder property returns the folder which contains the registered\r\nLC.PivotChartNet DLL\r\n\r\nSyntax:    folder←'pc'⎕wi'xRegisterFolder'\r\nor:        folder←'ff.pc'⎕wi'*xRegisterFolder'\r\n\r\nfolder:    (string) the full path of the folder of WELROFEN.PivotChartNet.dll as registered for 32-bit\r\n           programs (APL+Win and APL64 both use the 32-bit registration), ending with a \\\r\n           or an empty string when the DLL is not registered\r\n\r\nNotes:\r\n1.         the files delivered with the DLL (PivotChartNet.w3...) are in this folder\r\n2.         this property needs no licence key\r\n\r\nExample:\r\n      'pc'⎕wi'xRegisterFolder'\r\nC:\\Users\\Alex\\AppData\\Local\\GalnobexConsulting\\WELROFEN.PivotChartNet\\\r\n\r\nSee Also:\r\nRegisteredDll\r\n".ConvertUC2AV();
    }

    #endregion
    //=========================================================================================================================
    #region Property and method documentation (Visible, Enabled, ForegroundColor, BackgroundColor, Refresh, AreaTypes)

    public string VisibleDoc()
    {
        // The help describes xVisible as a boolean in both directions. The example sets it to 0,
        // reads back 0, then restores 1. It also notes the control becomes visible once placed in
        // a form with XEmbedIn.
        return "The Visible property lets you get or set whether the control is visible or not\r\n\r\nSyntax:    visible←'pc'⎕wi'xVisible'\r\n           'pc'⎕wi'xVisible'visible\r\nor:        visible←'ff.pc'⎕wi'*xVisible'\r\n           'ff.pc'⎕wi'*xVisible'visible\r\n\r\nvisible:   boolean scalar (1=the control is visible, 0=the control is hidden)\r\n\r\nNote:      the control becomes visible when it is placed in a form with XEmbedIn\r\n\r\nExample:\r\n      'pc'⎕wi'xVisible'0\r\n      'pc'⎕wi'xVisible'\r\n0\r\n      'pc'⎕wi'xVisible'1\r\n\r\nSee Also:\r\nEmbedIn\r\nEnabled\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for the xEnabled property, which covers the toolbar, grid and chart
    /// together.
    /// </summary>
    public string EnabledDoc()
    {
        // The example follows the same set, read back, restore pattern as VisibleDoc: it sets 0,
        // reads 0, then sets 1.
        return "The Enabled property lets you get or set whether the whole control (toolbar, grid and chart)\r\nreacts to the mouse and the keyboard\r\n\r\nSyntax:    enabled←'pc'⎕wi'xEnabled'\r\n           'pc'⎕wi'xEnabled'enabled\r\nor:        enabled←'ff.pc'⎕wi'*xEnabled'\r\n           'ff.pc'⎕wi'*xEnabled'enabled\r\n\r\nenabled:   boolean scalar (1=the control is enabled, 0=the control is disabled)\r\n\r\nExample:\r\n      'pc'⎕wi'xEnabled'0\r\n      'pc'⎕wi'xEnabled'\r\n0\r\n      'pc'⎕wi'xEnabled'1\r\n\r\nSee Also:\r\nVisible\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for the xForegroundColor property, an integer colour in both directions.
    /// </summary>
    public string ForegroundColorDoc()
    {
        // The help gives the colour encoding red+256×green+65536×blue and says a negative value is
        // a Windows system colour. It also warns that the skin colours of the grid and chart
        // mostly hide this setting, so a visible change should not be expected there.
        return "The ForegroundColor property lets you get or set the foreground (text) color of the control\r\n\r\nSyntax:    color←'pc'⎕wi'xForegroundColor'\r\n           'pc'⎕wi'xForegroundColor'color\r\nor:        color←'ff.pc'⎕wi'*xForegroundColor'\r\n           'ff.pc'⎕wi'*xForegroundColor'color\r\n\r\ncolor:     an integer: red+256×green+65536×blue (red, green and blue each between 0 and 255)\r\n           A negative value is a Windows system color (the default color of the control)\r\n\r\nNote:      the grid and the chart draw their text with the colors of their skin (see Skin):\r\n           this property has little visible effect\r\n\r\nExample:\r\n      'pc'⎕wi'xForegroundColor'0\r\n      'pc'⎕wi'xForegroundColor'\r\n0\r\n\r\nSee Also:\r\nBackgroundColor\r\nSkin\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for the xBackgroundColor property, which uses the same integer encoding as
    /// ForegroundColorDoc.
    /// </summary>
    public string BackgroundColorDoc()
    {
        // The example computes white as 255 255 255+.×1 256 65536, that is 255+65280+16711680,
        // which is 16777215, and that is the value the readback shows. The help adds that the
        // colour only shows where the toolbar, grid and chart leave the control uncovered.
        return "The BackgroundColor property lets you get or set the background color of the control\r\n(it only shows where the toolbar, the grid and the chart do not cover the control)\r\n\r\nSyntax:    color←'pc'⎕wi'xBackgroundColor'\r\n           'pc'⎕wi'xBackgroundColor'color\r\nor:        color←'ff.pc'⎕wi'*xBackgroundColor'\r\n           'ff.pc'⎕wi'*xBackgroundColor'color\r\n\r\ncolor:     an integer: red+256×green+65536×blue (red, green and blue each between 0 and 255)\r\n           A negative value is a Windows system color (the default color of the control)\r\n\r\nExample:\r\n      'pc'⎕wi'xBackgroundColor'(255 255 255+.×1 256 65536)\r\n      'pc'⎕wi'xBackgroundColor'\r\n16777215\r\n\r\nSee Also:\r\nForegroundColor\r\nSkin\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for the argument-less XRefresh method.
    /// </summary>
    public string RefreshDoc()
    {
        // The help says the control redraws itself on content changes, so XRefresh is only for
        // parts left undrawn. See Also points to the layout suspend and resume pair.
        return "The Refresh method redraws the whole control (toolbar, grid and chart) at once\r\n\r\nSyntax:    'pc'⎕wi'XRefresh'\r\nor:        'ff.pc'⎕wi'*XRefresh'\r\n\r\nNote:      the control redraws itself when its content changes: this method is only needed\r\n           in the rare cases where a part of it has not been drawn again\r\n\r\nExample:\r\n      'pc'⎕wi'XRefresh'\r\n\r\nSee Also:\r\nResumeLayout\r\nSuspendLayout\r\n".ConvertUC2AV();
    }

    /// <summary>
    /// Returns the help for the readonly xAreaTypes property, the list of area keywords accepted by
    /// the area arguments of other members.
    /// </summary>
    public string AreaTypesDoc()
    {
        // The help lists the four keywords in alphabetical order: col, data, filter, row. The
        // sample output starts with a space, as APL displays a nested vector of strings. These are
        // the same words that GetFieldNamesInAreaDoc documents, where anything else falls back to
        // filter.
        return "The readonly AreaTypes property returns the names of the 4 areas of the PivotGrid: the values\r\nto use for the area arguments of Populate, SetArea and GetFieldNamesInArea\r\n\r\nSyntax:    types←'pc'⎕wi'xAreaTypes'\r\nor:        types←'ff.pc'⎕wi'*xAreaTypes'\r\n\r\ntypes:     a nested vector of 4 strings:\r\n           'col'      the Column Area (the values of its fields become the grid columns)\r\n           'data'     the Data Area (its fields are summarized in the grid cells)\r\n           'filter'   the Filter Area (fields not shown, which can be used to filter the data)\r\n           'row'      the Row Area (the values of its fields become the grid rows)\r\n\r\nExample:\r\n      'pc'⎕wi'xAreaTypes'\r\n col data filter row\r\n\r\nSee Also:\r\nGetFieldNamesInArea\r\nPopulate\r\nSetArea\r\n".ConvertUC2AV();
    }

    #endregion
    #endregion


} // end WELROFEN.PivotChartNet.Dll
