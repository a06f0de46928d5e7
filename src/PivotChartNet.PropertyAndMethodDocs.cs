/*
 * Supplies the help texts for a group of the pivot chart control's properties and methods. Each
 * member takes no arguments and returns one fixed string literal passed through
 * Extensions.ConvertUC2AV, so there is no shared state and no required call order. Each text keeps
 * the same layout: a description, the "Syntax:" lines in the 'pc' form with an x or X prefix and
 * the 'ff.pc' form with a '*' prefix, the arguments, "Notes:", "Example:" and "See Also:". Lines
 * are separated by CRLF pairs, and the texts use APL symbols such as ←, ⎕wi, ⍴ and ¯ as the user
 * types them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using WELROFEN.Excel;

namespace WELROFEN.PivotChartNet;
public partial class PivotChartNet : EmbeddableUserControl, IPivotChartNet, IProvideClassInfo
{
    /// <summary>
    /// Help for the read-write OverlappingMode property. It lists five mode names and says any
    /// other value falls back to 'Default'. It also says reading returns the value exactly as
    /// written, which is '' before any set. The names here must match the list in
    /// OverlappingModesDoc below.
    /// </summary>
    public string OverlappingModeDoc() => Extensions.ConvertUC2AV("The OverlappingMode property lets you get or set what the chart does with series labels which\r\noverlap each other\r\n\r\nSyntax:    mode←'pc'⎕wi'xOverlappingMode'\r\n           'pc'⎕wi'xOverlappingMode'mode\r\nor:        mode←'ff.pc'⎕wi'*xOverlappingMode'\r\n           'ff.pc'⎕wi'*xOverlappingMode'mode\r\n\r\nmode:      one of the OverlappingModes values (upper or lower case):\r\n           'Default'                the usual rule of the chart\r\n           'HideOverlapped'         the labels which would overlap are hidden\r\n           'JustifyAroundPoint'     the labels are moved near their points so that they do not overlap\r\n           'JustifyAllAroundPoint'  the same, the labels being moved all around their points\r\n           'None'                   nothing is done: the labels may overlap\r\n           Any other value means 'Default'\r\n\r\nNotes:\r\n1. The mode is used when the chart builds its series from the data of the grid\r\n2. Reading the property returns the last value set, as it was written ('' before any is set)\r\n\r\nExample:\r\n      'pc'⎕wi'xIsShowLabels'1\r\n      'pc'⎕wi'xOverlappingMode' 'HideOverlapped'\r\n\r\nSee Also:\r\nIsShowLabels\r\nOverlappingMinIndent\r\nOverlappingModes\r\n");

    /// <summary>
    /// The text promises 5 strings in alphabetical order, so its example puts JustifyAllAroundPoint
    /// before JustifyAroundPoint ("All" sorts before "Aro"). Adding or removing a mode means
    /// updating this count, this example line and the table in OverlappingModeDoc together.
    /// </summary>
    public string OverlappingModesDoc() => Extensions.ConvertUC2AV("The readonly OverlappingModes property returns the possible values of the OverlappingMode property\r\n\r\nSyntax:    modes←'pc'⎕wi'xOverlappingModes'\r\nor:        modes←'ff.pc'⎕wi'*xOverlappingModes'\r\n\r\nmodes:     a nested vector of 5 strings, in alphabetical order\r\n\r\nExample:\r\n      'pc'⎕wi'xOverlappingModes'\r\n Default HideOverlapped JustifyAllAroundPoint JustifyAroundPoint None\r\n\r\nSee Also:\r\nOverlappingMode\r\n");

    /// <summary>
    /// Help for the read-write Skin property. Unlike OverlappingMode, reading it returns the last
    /// value in lower case, so setting 'Office2013Gray' reads back as 'office2013gray'. Unknown
    /// names fall back to 'default'. The text also says the toolbar's Skin button raises onXChanged
    /// with 'Skin'.
    /// </summary>
    public string SkinDoc() => Extensions.ConvertUC2AV("The Skin property lets you get or set the skin (the colors and the look) of the grid, the chart\r\nand the splitter between them\r\n\r\nSyntax:    skin←'pc'⎕wi'xSkin'\r\n           'pc'⎕wi'xSkin'skin\r\nor:        skin←'ff.pc'⎕wi'*xSkin'\r\n           'ff.pc'⎕wi'*xSkin'skin\r\n\r\nskin:      one of the Skins values (upper or lower case), for example:\r\n           'default' (DevExpress Style, the default) 'devxdark' 'metropolis' 'office2013gray'\r\n           'vs2013blue' 'vs2013light'\r\n           Any other value means 'default'\r\n\r\nNotes:\r\n1. Reading the property returns the last value set, in lower case\r\n2. The user can also choose a skin with the Skin button of the toolbar\r\n   (the onXChanged event then fires with 'Skin')\r\n\r\nExample:\r\n      'pc'⎕wi'xSkin' 'office2013gray'\r\n      'pc'⎕wi'xSkin'\r\noffice2013gray\r\n\r\nExample (the way of the former ActiveX control):\r\n      'ff.pc'⎕wi'*xSkin' 'vs2013blue'\r\n\r\nSee Also:\r\nSkins\r\n");

    /// <summary>
    /// The count of 24 appears twice, in the syntax description and as the result of ⍴ in the
    /// example. The 5↑ line shows the first five names in alphabetical order. A change to the skin
    /// list affects all three places.
    /// </summary>
    public string SkinsDoc() => Extensions.ConvertUC2AV("The readonly Skins property returns the possible values of the Skin property\r\n\r\nSyntax:    skins←'pc'⎕wi'xSkins'\r\nor:        skins←'ff.pc'⎕wi'*xSkins'\r\n\r\nskins:     a nested vector of 24 strings, in alphabetical order\r\n\r\nExample:\r\n      ⍴'pc'⎕wi'xSkins'\r\n24\r\n      5↑'pc'⎕wi'xSkins'\r\n black blue caramel coffee default\r\n\r\nSee Also:\r\nSkin\r\n");

    /// <summary>
    /// The meaning of the pixel value depends on IsTileHorizontal. With 1 it is the grid's height
    /// above the chart; with 0 it is the grid's width to the left of the chart. For example, 250
    /// gives either a 250-pixel-tall grid or a 250-pixel-wide one.
    /// </summary>
    public string SplitterPositionDoc() => Extensions.ConvertUC2AV("The SplitterPosition property lets you get or set the position of the splitter between the grid\r\nand the chart\r\n\r\nSyntax:    position←'pc'⎕wi'xSplitterPosition'\r\n           'pc'⎕wi'xSplitterPosition'position\r\nor:        position←'ff.pc'⎕wi'*xSplitterPosition'\r\n           'ff.pc'⎕wi'*xSplitterPosition'position\r\n\r\nposition:  an integer, in pixels: the height of the grid when IsTileHorizontal is 1 (the grid is\r\n           above the chart), the width of the grid when IsTileHorizontal is 0 (the grid is at the\r\n           left of the chart)\r\n\r\nNote:      the user can also move the splitter with the mouse\r\n\r\nExample:\r\n      'pc'⎕wi'xSplitterPosition'250\r\n      'pc'⎕wi'xSplitterPosition'\r\n250\r\n\r\nSee Also:\r\nIsChartMaximized\r\nIsGridMaximized\r\nIsTileHorizontal\r\n");

    /// <summary>
    /// Describes 13 display-type codes and links them to Populate's 5th layout column, SetDataArea
    /// and SetSummaryDisplayType. Worked 'index' case: value 10, grand total 200, row total 40,
    /// column total 50 gives (10×200)÷(40×50) = 2000÷2000 = 1. The rank codes come in l2s/s2l
    /// pairs, and the text ties "l2s" to rank 1 for the largest value.
    /// </summary>
    public string SummaryDisplayTypesDoc() => Extensions.ConvertUC2AV("The readonly SummaryDisplayTypes property returns the possible summary display types: they tell\r\nhow the values of a data field are shown in the grid cells\r\n\r\nSyntax:    types←'pc'⎕wi'xSummaryDisplayTypes'\r\nor:        types←'ff.pc'⎕wi'*xSummaryDisplayTypes'\r\n\r\ntypes:     a nested vector of 13 strings:\r\n           'absvar'      the absolute variation from the previous value\r\n           'default'     the values as they are (the same as '')\r\n           'index'       (value×grand total)÷(row total×column total)\r\n           '%col'        the percentage of the column total\r\n           '%colgt'      the percentage of the column grand total\r\n           '%gt'         the percentage of the grand total\r\n           '%row'        the percentage of the row total\r\n           '%rowgt'      the percentage of the row grand total\r\n           '%var'        the percentage variation from the previous value\r\n           'rankcoll2s'  the rank in the column, 1 for the largest value\r\n           'rankcols2l'  the rank in the column, 1 for the smallest value\r\n           'rankrowl2s'  the rank in the row, 1 for the largest value\r\n           'rankrows2l'  the rank in the row, 1 for the smallest value\r\n\r\nNote:      these values are used by Populate (5th column of the layout), SetDataArea and\r\n           SetSummaryDisplayType\r\n\r\nExample:\r\n      ⍴'pc'⎕wi'xSummaryDisplayTypes'\r\n13\r\n\r\nSee Also:\r\nGetSummaryDisplayType\r\nSetSummaryDisplayType\r\nSummaryTypes\r\n");

    /// <summary>
    /// Describes 10 summary codes, used by Populate's 4th layout column, SetDataArea and
    /// SetSummaryType. The sample and population forms differ only in the divisor. For values 2 and
    /// 4 (mean 3, squared deviations 1+1 = 2), 'var' gives 2÷1 = 2 and 'varp' gives 2÷2 = 1. The
    /// 'custom' entry refers to AddCustomSummary and CustomSummary.
    /// </summary>
    public string SummaryTypesDoc() => Extensions.ConvertUC2AV("The readonly SummaryTypes property returns the possible summary types: they tell how the values\r\nof a data field are summarized in each grid cell\r\n\r\nSyntax:    types←'pc'⎕wi'xSummaryTypes'\r\nor:        types←'ff.pc'⎕wi'*xSummaryTypes'\r\n\r\ntypes:     a nested vector of 10 strings:\r\n           'average'  the average of the values\r\n           'count'    the number of values\r\n           'custom'   an APL function computes the cell (see AddCustomSummary and CustomSummary)\r\n           'max'      the largest value\r\n           'min'      the smallest value\r\n           'stddev'   the standard deviation of a sample (divided by n-1)\r\n           'stddevp'  the standard deviation of a population (divided by n)\r\n           'sum'      the sum of the values\r\n           'var'      the variance of a sample (divided by n-1)\r\n           'varp'     the variance of a population (divided by n)\r\n\r\nNote:      these values are used by Populate (4th column of the layout), SetDataArea and\r\n           SetSummaryType\r\n\r\nExample:\r\n      'pc'⎕wi'xSummaryTypes'\r\n average count custom max min stddev stddevp sum var varp\r\n\r\nSee Also:\r\nGetSummaryType\r\nSetSummaryType\r\nSummaryDisplayTypes\r\n");

    /// <summary>
    /// The boolean defaults to 1. The note warns that with 0 the toolbar's chart type, skin and
    /// summary buttons are gone, so any such change must come from the APL program through
    /// properties and methods.
    /// </summary>
    public string ToolbarVisibleDoc() => Extensions.ConvertUC2AV("The ToolbarVisible property lets you get or set whether the toolbar of the control is shown\r\n\r\nSyntax:    visible←'pc'⎕wi'xToolbarVisible'\r\n           'pc'⎕wi'xToolbarVisible'visible\r\nor:        visible←'ff.pc'⎕wi'*xToolbarVisible'\r\n           'ff.pc'⎕wi'*xToolbarVisible'visible\r\n\r\nvisible:   boolean scalar (1=the toolbar is shown, the default, 0=it is hidden)\r\n\r\nNote:      without the toolbar the user can no longer change the chart type, the skin, the\r\n           summary types... the APL program does it with the properties and methods\r\n\r\nExample:\r\n      'pc'⎕wi'xToolbarVisible'0\r\n\r\nSee Also:\r\nVisible\r\n");

    /// <summary>
    /// The described format writes the minor number on two digits. A major number of 3 with a minor
    /// number of 5 would therefore read "3.05", not "3.5". The example output and this format rule
    /// change together.
    /// </summary>
    public string VersionDoc() => Extensions.ConvertUC2AV("The readonly Version property returns the WELROFEN.PivotChartNet DLL version number\r\n\r\nSyntax:    version←'pc'⎕wi'xVersion'\r\nor:        version←'ff.pc'⎕wi'*xVersion'\r\n\r\nversion:   the WELROFEN.PivotChartNet.dll version number as a string:\r\n           the major number, a dot and the minor number on 2 digits\r\n\r\nExample:\r\n      'pc'⎕wi'xVersion'\r\n3.02\r\n\r\nSee Also:\r\nAbout\r\nRegisteredDll\r\n");

    /// <summary>
    /// The note records a special unset value: before any assignment, reading XAngle returns 360,
    /// which the text treats as equal to 0 (horizontal labels). 90 gives vertical labels.
    /// </summary>
    public string XAngleDoc() => Extensions.ConvertUC2AV("The XAngle property lets you get or set the angle by which the labels of the X axis are rotated\r\n\r\nSyntax:    angle←'pc'⎕wi'xXAngle'\r\n           'pc'⎕wi'xXAngle'angle\r\nor:        angle←'ff.pc'⎕wi'*xXAngle'\r\n           'ff.pc'⎕wi'*xXAngle'angle\r\n\r\nangle:     an integer, in degrees (0=horizontal labels, 90=vertical labels)\r\n\r\nNote:      before XAngle is set, reading it returns 360 (the same as 0)\r\n\r\nExample:\r\n      'pc'⎕wi'xXAngle'45\r\n      'pc'⎕wi'xXAngle'\r\n45\r\n\r\nSee Also:\r\nIsChartRotated\r\n");

    /// <summary>
    /// Lists what the About message box shows and its three forms of "Licensed to:": the customer's
    /// name, "30-day trial", or "(no licence key)". The remaining days read "unlimited" when the
    /// key has no end date. Unlike the export, filter and Get methods documented here, it says
    /// About needs no licence key.
    /// </summary>
    public string AboutDoc() => Extensions.ConvertUC2AV("The About method displays an About... MessageBox showing the WELROFEN.PivotChartNet.dll\r\nproduct name, its version number, the copyright (© Galnobex Consulting), who it is licensed\r\nto (Licensed to:), the status of its licence, the remaining days of the licence and the full\r\npath of the registered DLL\r\n\r\nSyntax:    'pc'⎕wi'XAbout'\r\nor:        'ff.pc'⎕wi'*XAbout'\r\n\r\nNotes:\r\n1.         the MessageBox is shown above every window; APL continues when the user has closed it\r\n2.         this method needs no licence key\r\n3.         the remaining days show as: unlimited, when the licence key has no end date\r\n4.         Licensed to: shows the customer's name held in the licence key, or: 30-day trial\r\n           during the free trial, or: (no licence key)\r\n5.         the user can also show it with the Help button of the toolbar\r\n\r\nExample:\r\n      'pc'⎕wi'XAbout'\r\n\r\nSee Also:\r\nDaysRemaining\r\nRegisteredDll\r\nStatus\r\nVersion\r\n");

    /// <summary>
    /// Per the text, cells are copied as displayed, separated by tabs, one line per grid row, so
    /// the result pastes into Excel. onXChanged then fires with 'CopyToClipboard' and the copied
    /// text. The example calls Select before copying so that the selection is defined.
    /// </summary>
    public string CopyToClipboardDoc() => Extensions.ConvertUC2AV("The CopyToClipboard method copies the text of the selected grid cells to the Windows clipboard\r\n\r\nSyntax:    'pc'⎕wi'XCopyToClipboard'\r\nor:        'ff.pc'⎕wi'*XCopyToClipboard'\r\n\r\nNotes:\r\n1. The cells are copied as they are displayed (with their format), separated by tabs, one line\r\n   per grid row: the text can be pasted into Excel\r\n2. The onXChanged event fires with 'CopyToClipboard' and the copied text\r\n3. The user can do the same with the Copy Selected Cells to Clipboard button of the toolbar\r\n\r\nExample:\r\n      'pc'⎕wi'XSelect'1 1 3 2\r\n      'pc'⎕wi'XCopyToClipboard'\r\n\r\nSee Also:\r\nChanged\r\nSelect\r\nSelectAllCells\r\n");

    /// <summary>
    /// Per the text, only the grid is exported, not the chart. The example path is written with
    /// doubled backslashes in the C# literal, which appear as single backslashes in the returned
    /// text.
    /// </summary>
    public string ExportToCSVDoc() => Extensions.ConvertUC2AV("The ExportToCSV method exports the PivotGrid (not the chart) to a .CSV text file\r\n\r\nSyntax:    'pc'⎕wi'XExportToCSV'csvFileName\r\nor:        'ff.pc'⎕wi'*XExportToCSV'csvFileName\r\n\r\ncsvFileName:   the full path of the .CSV file to create\r\n\r\nNote:      this method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XExportToCSV' 'c:\\temp\\test.csv'\r\n\r\nSee Also:\r\nExportToXLS\r\nExportToXLSX\r\n");

    /// <summary>
    /// Accepts a string, a nested vector of strings, a number or a numeric vector. The text says a
    /// missing field or values of another kind do nothing, which differs from GetFilterValues
    /// below, where a missing field signals an error.
    /// </summary>
    public string FilterValuesDoc() => Extensions.ConvertUC2AV("The FilterValues method sets the values of a field which the PivotGrid keeps: the records which\r\nhave another value in this field are left out of the grid and of the chart\r\n\r\nSyntax:    'pc'⎕wi'XFilterValues'fieldName values\r\nor:        'ff.pc'⎕wi'*XFilterValues'fieldName values\r\n\r\nfieldName: (string) the name of the field (upper or lower case)\r\nvalues:    the value or the values to keep: a string, a nested vector of strings, a number\r\n           or a numeric vector (integers or floating point numbers)\r\n\r\nNotes:\r\n1. Nothing happens when the field does not exist, or when the values are of another kind\r\n2. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XFilterValues' 'Region' 'North'\r\n      'pc'⎕wi'XFilterValues' 'Year'(2025 2026)\r\n\r\nSee Also:\r\nGetAllFilterValues\r\nGetFilterValues\r\n");

    /// <summary>
    /// The result is a 2-column matrix with one row per field, in alphabetical order by name. In
    /// the example, three fields give ⍴ of 3 2, and the first column holds the names sorted. Column
    /// 2 has the same shape as a GetFilterValues result.
    /// </summary>
    public string GetAllFilterValuesDoc() => Extensions.ConvertUC2AV("The GetAllFilterValues method returns the values kept by the filter of every field\r\n\r\nSyntax:    filters←'pc'⎕wi'XGetAllFilterValues'\r\nor:        filters←'ff.pc'⎕wi'*XGetAllFilterValues'\r\n\r\nfilters:   a 2-column matrix with one row per field (the fields in alphabetical order):\r\n           [;1] the name of the field\r\n           [;2] the values kept for this field (see GetFilterValues)\r\n\r\nNote:      this method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      filters←'pc'⎕wi'XGetAllFilterValues'\r\n      ⍴filters\r\n3 2\r\n      filters[;1]\r\n Region Sales Year\r\n\r\nSee Also:\r\nFieldNames\r\nFilterValues\r\nGetFilterValues\r\n");

    /// <summary>
    /// The read side of FilterValues. Its example sets 'Region' to 'North' and reads the same value
    /// back. A missing field signals an error here rather than being ignored.
    /// </summary>
    public string GetFilterValuesDoc() => Extensions.ConvertUC2AV("The GetFilterValues method returns the values of a field which the PivotGrid keeps (see FilterValues)\r\n\r\nSyntax:    values←'pc'⎕wi'XGetFilterValues'fieldName\r\nor:        values←'ff.pc'⎕wi'*XGetFilterValues'fieldName\r\n\r\nfieldName: (string) the name of the field (upper or lower case)\r\nvalues:    a vector of the values kept for this field\r\n\r\nNotes:\r\n1. An error is signalled when the field does not exist\r\n2. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XFilterValues' 'Region' 'North'\r\n      'pc'⎕wi'XGetFilterValues' 'Region'\r\n North\r\n\r\nSee Also:\r\nFilterValues\r\nGetAllFilterValues\r\n");

    /// <summary>
    /// This format string applies only when the field's display type is not a percentage;
    /// GetPctFormatString covers the percentage case. The example reads back the '#,##0.00' set by
    /// SetFormatString.
    /// </summary>
    public string GetFormatStringDoc() => Extensions.ConvertUC2AV("The GetFormatString method returns the format string used to display the values of a field\r\n\r\nSyntax:    format←'pc'⎕wi'XGetFormatString'fieldName\r\nor:        format←'ff.pc'⎕wi'*XGetFormatString'fieldName\r\n\r\nfieldName: (string) the name of the field (upper or lower case)\r\nformat:    (string) the format string of the field, for example '#,##0.00'\r\n\r\nNotes:\r\n1. This format string is used when the summary display type of the field is not a\r\n   percentage (see GetPctFormatString otherwise)\r\n2. An error is signalled when the field does not exist\r\n3. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XSetFormatString' 'Sales' '#,##0.00'\r\n      'pc'⎕wi'XGetFormatString' 'Sales'\r\n#,##0.00\r\n\r\nSee Also:\r\nGetPctFormatString\r\nSetDecimals\r\nSetFormatString\r\n");

    /// <summary>
    /// The percentage counterpart of GetFormatString. It applies when the display type is one of
    /// the '%' codes listed in SummaryDisplayTypesDoc, and its example uses the .NET 'p2'
    /// specifier.
    /// </summary>
    public string GetPctFormatStringDoc() => Extensions.ConvertUC2AV("The GetPctFormatString method returns the format string used to display the values of a field\r\nwhen its summary display type is a percentage ('%col' '%row' '%gt'...)\r\n\r\nSyntax:    format←'pc'⎕wi'XGetPctFormatString'fieldName\r\nor:        format←'ff.pc'⎕wi'*XGetPctFormatString'fieldName\r\n\r\nfieldName: (string) the name of the field (upper or lower case)\r\nformat:    (string) the percentage format string of the field, for example 'p2'\r\n\r\nNotes:\r\n1. An error is signalled when the field does not exist\r\n2. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XSetPctFormatString' 'Sales' 'p2'\r\n      'pc'⎕wi'XGetPctFormatString' 'Sales'\r\np2\r\n\r\nSee Also:\r\nGetFormatString\r\nSetPctFormatString\r\nSetSummaryDisplayType\r\n");

    /// <summary>
    /// The text says the result is '' when values are shown as they are. SummaryDisplayTypesDoc
    /// also lists 'default' as meaning the same as '', so either can appear on the setting side.
    /// </summary>
    public string GetSummaryDisplayTypeDoc() => Extensions.ConvertUC2AV("The GetSummaryDisplayType method returns how the values of a data field are shown in the grid cells\r\n\r\nSyntax:    type←'pc'⎕wi'XGetSummaryDisplayType'fieldName\r\nor:        type←'ff.pc'⎕wi'*XGetSummaryDisplayType'fieldName\r\n\r\nfieldName: (string) the name of the field (upper or lower case)\r\ntype:      (string) '' when the values are shown as they are, or one of the SummaryDisplayTypes\r\n           values, for example '%col'\r\n\r\nNotes:\r\n1. An error is signalled when the field does not exist\r\n2. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XSetSummaryDisplayType' 'Sales' '%col'\r\n      'pc'⎕wi'XGetSummaryDisplayType' 'Sales'\r\n%col\r\n\r\nSee Also:\r\nSetSummaryDisplayType\r\nSummaryDisplayTypes\r\n");

    /// <summary>
    /// Lists the same ten codes as SummaryTypesDoc, with 'custom' marking a Custom Summary APL
    /// function. The See Also entry names the SummaryTypeChanged event alongside the setter.
    /// </summary>
    public string GetSummaryTypeDoc() => Extensions.ConvertUC2AV("The GetSummaryType method returns how the values of a data field are summarized in each grid cell\r\n\r\nSyntax:    type←'pc'⎕wi'XGetSummaryType'fieldName\r\nor:        type←'ff.pc'⎕wi'*XGetSummaryType'fieldName\r\n\r\nfieldName: (string) the name of the field (upper or lower case)\r\ntype:      (string) one of the SummaryTypes values: 'average' 'count' 'custom' 'max' 'min'\r\n           'stddev' 'stddevp' 'sum' 'var' 'varp' ('custom' for a Custom Summary APL function)\r\n\r\nNotes:\r\n1. An error is signalled when the field does not exist\r\n2. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XGetSummaryType' 'Sales'\r\nsum\r\n\r\nSee Also:\r\nSetSummaryType\r\nSummaryTypeChanged\r\nSummaryTypes\r\n");

    /// <summary>
    /// The largest text: a 9-column layout with one row per field. Every field vector must have the
    /// same length, and the i-th values across fields form record i; the example has 3 fields of 4
    /// values each. Because the text says decimals start at 0, the example ends by calling
    /// SetDecimals with 2 for 'Sales'. Column numbers 4 and 5 here are referenced from
    /// SummaryTypesDoc and SummaryDisplayTypesDoc.
    /// </summary>
    public string PopulateDoc() => Extensions.ConvertUC2AV("The Populate method fills the PivotGrid (and so the chart) with data: it gives the fields,\r\nthe data of each field and how each field is shown\r\n\r\nSyntax:    'pc'⎕wi'XPopulate'layout\r\nor:        'ff.pc'⎕wi'*XPopulate'layout\r\n\r\nlayout:    a nested matrix with one row per field and 9 columns:\r\n           [;1] the name of the field (string)\r\n           [;2] the data of the field: a numeric vector (integers or floating point numbers)\r\n                or a nested vector of strings; all the fields have the same number of values:\r\n                the i-th values of all the fields make the i-th record\r\n           [;3] the area where the field goes: 'row' 'col' 'data' or 'filter' (see AreaTypes)\r\n           [;4] the summary type: 'sum' 'average' 'count' 'max' 'min' 'stddev' 'stddevp' 'var'\r\n                or 'varp' (see SummaryTypes); it is used in the data area: for the other fields\r\n                give '' or the summary type to use if the user drags the field to the data area\r\n           [;5] the summary display type: '' (the values as they are) or one of the\r\n                SummaryDisplayTypes values, for example '%col'\r\n           [;6] the width of the column in pixels, or ¯1 to fit its content (see EnableColumnFit)\r\n           [;7] the format string used when the summary display type is a percentage,\r\n                for example 'p2', or ''\r\n           [;8] the format string of the values, for example '#,##0.00', or ''\r\n           [;9] the sort order: 'ascending' 'descending' or '' (upper or lower case)\r\n\r\nNotes:\r\n1. Populate replaces all the fields and all the data shown before\r\n2. After Populate all the grid cells are selected: the chart shows the selected cells only\r\n   (see Select)\r\n3. The number of decimals of the data fields is 0 at first: use SetDecimals to show decimals\r\n4. The data area, the row area... can be changed later with SetRowsArea, SetColumnsArea,\r\n   SetDataArea and SetArea, and by the user who drags the fields with the mouse\r\n5. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      region←'North' 'South' 'North' 'South'\r\n      year←2025 2025 2026 2026\r\n      sales←1200.5 980 1430.25 1105\r\n      layout←3 9⍴0\r\n      layout[1;]←'Region'region'row' '' ''¯1'' '' 'ascending'\r\n      layout[2;]←'Year'year'col' '' ''¯1'' '' 'ascending'\r\n      layout[3;]←'Sales'sales'data' 'sum' ''¯1'' '#,##0.00' ''\r\n      'pc'⎕wi'XPopulate'layout\r\n      'pc'⎕wi'XSetDecimals' 'Sales'2\r\n\r\nExample (the way of the former ActiveX control):\r\n      'ff.pc'⎕wi'*XPopulate'layout\r\n\r\nSee Also:\r\nAreaTypes\r\nFieldNames\r\nSetDataArea\r\nSetDecimals\r\nSetRowsArea\r\nSummaryDisplayTypes\r\nSummaryTypes\r\n");

    /// <summary>
    /// The text makes a pairing rule: each SuspendLayout must be followed by a ResumeLayout. The
    /// example wraps two property changes between the pair so that they are applied at once.
    /// </summary>
    public string ResumeLayoutDoc() => Extensions.ConvertUC2AV("The ResumeLayout method lets the control arrange its parts (toolbar, grid and chart) again,\r\nafter SuspendLayout: the changes made in between are applied at once\r\n\r\nSyntax:    'pc'⎕wi'XResumeLayout'\r\nor:        'ff.pc'⎕wi'*XResumeLayout'\r\n\r\nNote:      each SuspendLayout must be followed by a ResumeLayout\r\n\r\nExample:\r\n      'pc'⎕wi'XSuspendLayout'\r\n      'pc'⎕wi'xToolbarVisible'0\r\n      'pc'⎕wi'xIsTileHorizontal'0\r\n      'pc'⎕wi'XResumeLayout'\r\n\r\nSee Also:\r\nRefresh\r\nSuspendLayout\r\n");

    /// <summary>
    /// The text equates this method with ExportToXLS called with 'chart', so the two help texts
    /// describe one export path for the chart only.
    /// </summary>
    public string SaveChartToXlsDoc() => Extensions.ConvertUC2AV("The SaveChartToXls method exports the chart (not the grid) to an Excel .XLS file\r\n\r\nSyntax:    'pc'⎕wi'XSaveChartToXls'xlsFileName\r\nor:        'ff.pc'⎕wi'*XSaveChartToXls'xlsFileName\r\n\r\nxlsFileName:   the full path of the .XLS Excel file to create\r\n\r\nNotes:\r\n1. It does the same as ExportToXLS with 'chart'\r\n2. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XSaveChartToXls' 'c:\\temp\\chart.xls'\r\n\r\nSee Also:\r\nExportToXLS\r\nExportToXLSX\r\n");

    /// <summary>
    /// Per the text, the chart follows the selection, so this is how it returns to showing all data
    /// after a narrower Select. The text also notes that Populate already selects all cells.
    /// </summary>
    public string SelectAllCellsDoc() => Extensions.ConvertUC2AV("The SelectAllCells method selects all the cells of the data area of the grid\r\n\r\nSyntax:    'pc'⎕wi'XSelectAllCells'\r\nor:        'ff.pc'⎕wi'*XSelectAllCells'\r\n\r\nNotes:\r\n1. The chart shows the data of the selected cells only: after SelectAllCells it shows all the data\r\n2. Populate selects all the cells by itself\r\n\r\nExample:\r\n      'pc'⎕wi'XSelectAllCells'\r\n\r\nSee Also:\r\nCopyToClipboard\r\nSelect\r\n");

    /// <summary>
    /// areaIndex is zero-based: the example puts 'Region' at 0 and 'Product' at 1 in the row area.
    /// Any unknown area name means 'filter', and an unknown field shows a message box instead of
    /// signalling an error.
    /// </summary>
    public string SetAreaDoc() => Extensions.ConvertUC2AV("The SetArea method moves one field to an area of the PivotGrid, at a given place in that area\r\n\r\nSyntax:    'pc'⎕wi'XSetArea'fieldName area areaIndex\r\nor:        'ff.pc'⎕wi'*XSetArea'fieldName area areaIndex\r\n\r\nfieldName: (string) the name of the field (upper or lower case)\r\narea:      'row' 'col' 'data' or 'filter' (see AreaTypes; any other value means 'filter')\r\nareaIndex: the place of the field in the area: 0 for the first place, 1 for the second...\r\n\r\nNotes:\r\n1. An unknown field name shows a message box\r\n2. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XSetArea' 'Region' 'row'0\r\n      'pc'⎕wi'XSetArea' 'Product' 'row'1\r\n\r\nSee Also:\r\nAreaTypes\r\nGetFieldNamesInArea\r\nResetAreas\r\nSetRowsArea\r\n");

    /// <summary>
    /// ¯1 means fit to content, the same value the Populate layout accepts in column 6. As with the
    /// other setters here, an unknown field name shows a message box.
    /// </summary>
    public string SetColumnWidthDoc() => Extensions.ConvertUC2AV("The SetColumnWidth method sets the width of the column(s) of a field in the grid\r\n\r\nSyntax:    'pc'⎕wi'XSetColumnWidth'fieldName width\r\nor:        'ff.pc'⎕wi'*XSetColumnWidth'fieldName width\r\n\r\nfieldName: (string) the name of the field (upper or lower case)\r\nwidth:     the width in pixels, or ¯1 to make the column just wide enough for its content\r\n\r\nNotes:\r\n1. An unknown field name shows a message box\r\n2. This method needs a licence key (or the 30-day trial)\r\n\r\nExample:\r\n      'pc'⎕wi'XSetColumnWidth' 'Region'150\r\n      'pc'⎕wi'XSetColumnWidth' 'Sales'¯1\r\n\r\nSee Also:\r\nEnableColumnFit\r\nPopulate\r\n");

    /// <summary>
    /// Valid decimals are 0 to 6; any other value shows all decimals, up to 16. The text says the
    /// digits after the decimal point in the field's format string are rewritten to this count,
    /// using the percentage string when the display type is a percentage. For example, with
    /// '#,##0.00' and 4, four digits follow the point. onXChanged fires with 'Decimals'.
    /// </summary>
    public string SetDecimalsDoc() => Extensions.ConvertUC2AV("The SetDecimals method sets the number of decimals shown for the values of a data field\r\n\r\nSyntax:    'pc'⎕wi'XSetDecimals'fieldName decimals\r\nor:        'ff.pc'⎕wi'*XSetDecimals'fieldName decimals\r\n\r\nfieldName: (string) the name of the field (upper or lower case)\r\ndecimals:  an integer from 0 to 6; any other value shows all the decimals (up to 16)\r\n\r\nNotes:\r\n1. The digits after the decimal point of the format string of the field (of its percentage\r\n   format string when its summary display type is a percentage) are changed to this number\r\n2. The number of decimals of every field is 0 at first\r\n3. The onXChanged event fires with 'Decimals'\r\n4. The user can do the same with the Number of Decimals button of the toolbar\r\n5. An unknown field name shows a message box\r\n\r\nExample:\r\n      'pc'⎕wi'XSetDecimals' 'Sales'2\r\n\r\nSee Also:\r\nSetFormatString\r\nSetPctFormatString\r\n");

    /// <summary>
    /// The example formats include a two-section '#,##0.00;(#,##0.00)' for positive and negative
    /// values. The note warns that the digits after the point are re-adapted whenever the summary
    /// type, display type or decimals change, so a hand-set digit count may not last.
    /// </summary>
    public string SetFormatStringDoc() => Extensions.ConvertUC2AV("The SetFormatString method sets the format string used to display the values of a data field\r\n\r\nSyntax:    'pc'⎕wi'XSetFormatString'fieldName format\r\nor:        'ff.pc'⎕wi'*XSetFormatString'fieldName format\r\n\r\nfieldName: (string) the name of the field (upper or lower case)\r\nformat:    (string) a .NET format string, for example '#,##0.00', or '#,##0.00;(#,##0.00)'\r\n           (positive values;negative values), or '#,##0 €'\r\n\r\nNotes:\r\n1. This format string is used when the summary display type of the field is not a percentage\r\n   (see SetPctFormatString otherwise)\r\n2. When the summary type, the summary display type or the number of decimals of the field\r\n   change, the digits after the decimal point are adapted to its number of decimals (see SetDecimals)\r\n3. An unknown field name shows a message box\r\n\r\nExample:\r\n      'pc'⎕wi'XSetFormatString' 'Sales' '#,##0.00'\r\n\r\nSee Also:\r\nGetFormatString\r\nSetDecimals\r\nSetPctFormatString\r\n");

    /// <summary>
    /// The example calls SetSummaryDisplayType with '%col' first, because this string is only used
    /// when the display type is a percentage. 'p2' is the .NET percent specifier with 2 decimals.
    /// </summary>
    public string SetPctFormatStringDoc() => Extensions.ConvertUC2AV("The SetPctFormatString method sets the format string used to display the values of a data field\r\nwhen its summary display type is a percentage ('%col' '%row' '%gt'...)\r\n\r\nSyntax:    'pc'⎕wi'XSetPctFormatString'fieldName format\r\nor:        'ff.pc'⎕wi'*XSetPctFormatString'fieldName format\r\n\r\nfieldName: (string) the name of the field (upper or lower case)\r\nformat:    (string) a .NET format string, for example 'p2' (a percentage with 2 decimals)\r\n           or '#.00%'\r\n\r\nNotes:\r\n1. When the summary type, the summary display type or the number of decimals of the field\r\n   change, the digits after the decimal point are adapted to its number of decimals (see SetDecimals)\r\n2. An unknown field name shows a message box\r\n\r\nExample:\r\n      'pc'⎕wi'XSetSummaryDisplayType' 'Sales' '%col'\r\n      'pc'⎕wi'XSetPctFormatString' 'Sales' 'p2'\r\n\r\nSee Also:\r\nGetPctFormatString\r\nSetFormatString\r\nSetSummaryDisplayType\r\n");

    /// <summary>
    /// Codes must be in lower case, and any other value means '', the plain display. onXChanged
    /// fires with 'SummaryDisplayType', as it does when the user changes the type from the toolbar.
    /// </summary>
    public string SetSummaryDisplayTypeDoc() => Extensions.ConvertUC2AV("The SetSummaryDisplayType method sets how the values of a data field are shown in the grid cells\r\n\r\nSyntax:    'pc'⎕wi'XSetSummaryDisplayType'fieldName type\r\nor:        'ff.pc'⎕wi'*XSetSummaryDisplayType'fieldName type\r\n\r\nfieldName: (string) the name of the field (upper or lower case)\r\ntype:      '' (the values as they are) or one of the SummaryDisplayTypes values, in lower case,\r\n           for example '%col' or 'rankcoll2s'; any other value means ''\r\n\r\nNotes:\r\n1. The onXChanged event fires with 'SummaryDisplayType'\r\n2. The user can do the same with the Summary Display Type button of the toolbar\r\n3. An unknown field name shows a message box\r\n\r\nExample:\r\n      'pc'⎕wi'XSetSummaryDisplayType' 'Sales' '%col'\r\n\r\nSee Also:\r\nGetSummaryDisplayType\r\nSetPctFormatString\r\nSummaryDisplayTypes\r\n");
}
