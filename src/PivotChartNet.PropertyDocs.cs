/*
 * Builds the help text that APL users read for each property of the PivotChartNet control, with
 * one public method per property named after that property plus a Doc suffix. Every method joins a
 * constant multi-line string, with CR LF line breaks, passes it to Extensions.ConvertUC2AV and
 * returns what that call gives back. The methods touch no field of the control and do not call one
 * another. The texts share one layout: a description, a Syntax block with the 'pc' form and the
 * 'ff.pc' form with a leading '*', the argument, notes where needed, an example and a See Also
 * list.
 */
using System.Windows.Forms;

namespace WELROFEN.PivotChartNet;

public partial class PivotChartNet : EmbeddableUserControl {

    #region Property Documentation

    /// <summary>
    /// Returns the help for ChartLegendHPosition. The text lists five positions, the same five in
    /// the same order as the example output of ChartLegendHPositionsDoc. It names 'rightoutside' as
    /// both the default and the fallback for any unknown value, so a value such as 'middle' reads
    /// as 'rightoutside'. The second note, which asks users to set ChartType before the two legend
    /// positions, appears word for word in ChartLegendVPositionDoc; edit both together.
    /// </summary>
    public string ChartLegendHPositionDoc() {
        // All the pieces are string literals, so the + chain is a constant expression that C#
        // folds into one string at compile time; only the ConvertUC2AV call runs each time the
        // method is called. Each visible line ends in \r\n, the last one included, and a lone \r\n
        // makes the blank line between sections; new lines should keep that pattern so the
        // sections stay apart.
        return Extensions.ConvertUC2AV(
            "The ChartLegendHPosition property lets you get or set the horizontal position of the chart legend\r\n"+
            "\r\n"+
            "Syntax:    position←'pc'⎕wi'xChartLegendHPosition'\r\n"+
            "           'pc'⎕wi'xChartLegendHPosition'position\r\n"+
            "or:        position←'ff.pc'⎕wi'*xChartLegendHPosition'\r\n"+
            "           'ff.pc'⎕wi'*xChartLegendHPosition'position\r\n"+
            "\r\n"+
            "position:  one of the ChartLegendHPositions values (upper or lower case):\r\n"+
            "           'rightoutside'   at the right of the chart, outside the chart area (the default)\r\n"+
            "           'right'          at the right, inside the chart area\r\n"+
            "           'center'         in the middle\r\n"+
            "           'left'           at the left, inside the chart area\r\n"+
            "           'leftoutside'    at the left of the chart, outside the chart area\r\n"+
            "           Any other value means 'rightoutside'\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. Reading the property returns the last value set from APL, in lower case ('' before any is set)\r\n"+
            "2. Setting the ChartType property puts the legend back at the top right of the chart:\r\n"+
            "   set ChartLegendHPosition and ChartLegendVPosition after ChartType\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xChartLegendHPosition' 'leftoutside'\r\n"+
            "      'pc'⎕wi'xChartLegendVPosition' 'bottom'\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartLegendHPositions\r\n"+
            "ChartLegendVPosition\r\n"+
            "IsShowLegend\r\n");
    }

    /// <summary>
    /// Returns the help for the read-only ChartLegendHPositions list. Because the property can only
    /// be read, the Syntax block has just the two read forms and no set forms. The five names in
    /// the example output must match, in order, the five values described in
    /// ChartLegendHPositionDoc. The See Also entry points across to the vertical list, so the two
    /// pairs of texts refer to each other.
    /// </summary>
    public string ChartLegendHPositionsDoc() {
        // The example result line starts with a space, while the simple results in other examples,
        // such as 'line' or 0, start at the left edge; that is how these texts show a nested
        // vector, so keep the space when editing example output.
        return Extensions.ConvertUC2AV(
            "The readonly ChartLegendHPositions property returns the possible values of the\r\n"+
            "ChartLegendHPosition property\r\n"+
            "\r\n"+
            "Syntax:    positions←'pc'⎕wi'xChartLegendHPositions'\r\n"+
            "or:        positions←'ff.pc'⎕wi'*xChartLegendHPositions'\r\n"+
            "\r\n"+
            "positions: a nested vector of strings\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xChartLegendHPositions'\r\n"+
            " rightoutside right center left leftoutside\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartLegendHPosition\r\n"+
            "ChartLegendVPositions\r\n");
    }

    /// <summary>
    /// Returns the help for ChartLegendVPosition, built the same way as the horizontal text. The
    /// five positions run from 'topoutside' to 'bottomoutside', and 'top' is both the default and
    /// the fallback, so 'middle' reads as 'top'. The example sets 'bottomoutside' and then a
    /// horizontal 'center', which shows that the two legend properties combine: together they put
    /// the legend centred below the chart area.
    /// </summary>
    public string ChartLegendVPositionDoc() {
        return Extensions.ConvertUC2AV(
            "The ChartLegendVPosition property lets you get or set the vertical position of the chart legend\r\n"+
            "\r\n"+
            "Syntax:    position←'pc'⎕wi'xChartLegendVPosition'\r\n"+
            "           'pc'⎕wi'xChartLegendVPosition'position\r\n"+
            "or:        position←'ff.pc'⎕wi'*xChartLegendVPosition'\r\n"+
            "           'ff.pc'⎕wi'*xChartLegendVPosition'position\r\n"+
            "\r\n"+
            "position:  one of the ChartLegendVPositions values (upper or lower case):\r\n"+
            "           'topoutside'     above the chart, outside the chart area\r\n"+
            "           'top'            at the top, inside the chart area (the default)\r\n"+
            "           'center'         in the middle\r\n"+
            "           'bottom'         at the bottom, inside the chart area\r\n"+
            "           'bottomoutside'  below the chart, outside the chart area\r\n"+
            "           Any other value means 'top'\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. Reading the property returns the last value set from APL, in lower case ('' before any is set)\r\n"+
            "2. Setting the ChartType property puts the legend back at the top right of the chart:\r\n"+
            "   set ChartLegendHPosition and ChartLegendVPosition after ChartType\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xChartLegendVPosition' 'bottomoutside'\r\n"+
            "      'pc'⎕wi'xChartLegendHPosition' 'center'\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartLegendHPosition\r\n"+
            "ChartLegendVPositions\r\n"+
            "IsShowLegend\r\n");
    }

    /// <summary>
    /// Returns the help for the read-only ChartLegendVPositions list. The example output,
    /// topoutside top center bottom bottomoutside, must list the values in the same order as the
    /// table in ChartLegendVPositionDoc. The See Also crosses to ChartLegendHPositions, mirroring
    /// the horizontal text, which crosses back to ChartLegendVPositions.
    /// </summary>
    public string ChartLegendVPositionsDoc() {
        return Extensions.ConvertUC2AV(
            "The readonly ChartLegendVPositions property returns the possible values of the\r\n"+
            "ChartLegendVPosition property\r\n"+
            "\r\n"+
            "Syntax:    positions←'pc'⎕wi'xChartLegendVPositions'\r\n"+
            "or:        positions←'ff.pc'⎕wi'*xChartLegendVPositions'\r\n"+
            "\r\n"+
            "positions: a nested vector of strings\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xChartLegendVPositions'\r\n"+
            " topoutside top center bottom bottomoutside\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartLegendHPositions\r\n"+
            "ChartLegendVPosition\r\n");
    }

    /// <summary>
    /// Returns the help for ChartMarkerSize, an integer size in pixels that reads back as 0 before
    /// any value is set. The first note says the size is only given to the series that exist when
    /// it is set. That is why the example follows the order ChartType, then IsShowMarkers, then
    /// ChartMarkerSize. Setting the size before Populate or ChartType would leave later series
    /// without it.
    /// </summary>
    public string ChartMarkerSizeDoc() {
        // The description of the property runs over two string pieces, split after 'points'; the
        // reader sees them as two lines because the first piece ends in \r\n.
        return Extensions.ConvertUC2AV(
            "The ChartMarkerSize property lets you get or set the size of the markers drawn on the points\r\n"+
            "of point, line and radar charts\r\n"+
            "\r\n"+
            "Syntax:    size←'pc'⎕wi'xChartMarkerSize'\r\n"+
            "           'pc'⎕wi'xChartMarkerSize'size\r\n"+
            "or:        size←'ff.pc'⎕wi'*xChartMarkerSize'\r\n"+
            "           'ff.pc'⎕wi'*xChartMarkerSize'size\r\n"+
            "\r\n"+
            "size:      an integer: the size of the markers, in pixels\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. The size is given to the series the chart shows when the property is set: set it after\r\n"+
            "   Populate and ChartType\r\n"+
            "2. Reading the property returns the last value set (0 before any is set)\r\n"+
            "3. On line and radar charts the markers show only when IsShowMarkers is 1\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xChartType' 'line'\r\n"+
            "      'pc'⎕wi'xIsShowMarkers'1\r\n"+
            "      'pc'⎕wi'xChartMarkerSize'10\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartMarkerType\r\n"+
            "IsShowMarkers\r\n");
    }

    /// <summary>
    /// Returns the help for ChartMarkerType. It lists ten shapes across two lines, the same ten as
    /// ChartMarkerTypesDoc, and 'circle' is the fallback for any other value. The first note says
    /// that setting a shape on a line or radar chart also sets IsShowMarkers to 1. That is why this
    /// example, unlike the one in ChartMarkerSizeDoc, sets no IsShowMarkers before reading
    /// 'diamond' back.
    /// </summary>
    public string ChartMarkerTypeDoc() {
        // The example reads the property back right after setting it, and the result line diamond
        // is in lower case with no leading space, as note 3 describes for a simple string result.
        return Extensions.ConvertUC2AV(
            "The ChartMarkerType property lets you get or set the shape of the markers drawn on the points\r\n"+
            "of point, line and radar charts\r\n"+
            "\r\n"+
            "Syntax:    type←'pc'⎕wi'xChartMarkerType'\r\n"+
            "           'pc'⎕wi'xChartMarkerType'type\r\n"+
            "or:        type←'ff.pc'⎕wi'*xChartMarkerType'\r\n"+
            "           'ff.pc'⎕wi'*xChartMarkerType'type\r\n"+
            "\r\n"+
            "type:      one of the ChartMarkerTypes values (upper or lower case):\r\n"+
            "           'circle' 'cross' 'diamond' 'hexagon' 'invertedtriangle' 'pentagon' 'plus' 'square'\r\n"+
            "           'star' 'triangle'\r\n"+
            "           Any other value means 'circle'\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. On line and radar charts, setting this property also sets IsShowMarkers to 1\r\n"+
            "2. The shape is given to the series the chart shows when the property is set: set it after\r\n"+
            "   Populate and ChartType\r\n"+
            "3. Reading the property returns the last value set, in lower case ('' before any is set)\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xChartType' 'line'\r\n"+
            "      'pc'⎕wi'xChartMarkerType' 'diamond'\r\n"+
            "      'pc'⎕wi'xChartMarkerType'\r\n"+
            "diamond\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartMarkerSize\r\n"+
            "ChartMarkerTypes\r\n"+
            "IsShowMarkers\r\n");
    }

    /// <summary>
    /// Returns the help for the read-only ChartMarkerTypes list. The count of 10 in the types line
    /// matches the ten names in the example output: circle cross diamond hexagon invertedtriangle
    /// pentagon plus square star triangle. If a shape is added, change the count, this example and
    /// the two-line list in ChartMarkerTypeDoc together.
    /// </summary>
    public string ChartMarkerTypesDoc() {
        return Extensions.ConvertUC2AV(
            "The readonly ChartMarkerTypes property returns the possible values of the ChartMarkerType property\r\n"+
            "\r\n"+
            "Syntax:    types←'pc'⎕wi'xChartMarkerTypes'\r\n"+
            "or:        types←'ff.pc'⎕wi'*xChartMarkerTypes'\r\n"+
            "\r\n"+
            "types:     a nested vector of 10 strings\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xChartMarkerTypes'\r\n"+
            " circle cross diamond hexagon invertedtriangle pentagon plus square star triangle\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartMarkerSize\r\n"+
            "ChartMarkerType\r\n");
    }

    /// <summary>
    /// Returns the help for ChartSubTitle. Its Syntax block lists the set form before the get form,
    /// the reverse of the other texts, because setting is the main use. Note 2 warns that reading
    /// gives the main title, not the subtitle. The order ChartTitle then ChartSubTitle matters,
    /// because setting ChartTitle removes every title; the example keeps that order.
    /// </summary>
    public string ChartSubTitleDoc() {
        // The font given here, Arial 12 bold, is the smaller of the two sizes named in this file;
        // ChartTitleDoc gives Arial 18 bold for the main title.
        return Extensions.ConvertUC2AV(
            "The ChartSubTitle property lets you set a second title, in a smaller font, under the chart title\r\n"+
            "\r\n"+
            "Syntax:    'pc'⎕wi'xChartSubTitle'subTitle\r\n"+
            "           title←'pc'⎕wi'xChartSubTitle'\r\n"+
            "or:        'ff.pc'⎕wi'*xChartSubTitle'subTitle\r\n"+
            "           title←'ff.pc'⎕wi'*xChartSubTitle'\r\n"+
            "\r\n"+
            "subTitle:  (string) the text of the subtitle (Arial 12 bold): it replaces the previous subtitle\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. Set ChartTitle first, then ChartSubTitle: setting ChartTitle removes the subtitle\r\n"+
            "2. Reading this property returns the text of the first title of the chart, which is the\r\n"+
            "   main title (the same as ChartTitle), not the subtitle\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xChartTitle' 'Sales 2026'\r\n"+
            "      'pc'⎕wi'xChartSubTitle' 'All regions'\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartTitle\r\n");
    }

    /// <summary>
    /// Returns the help for ChartTitle. It states that reading gives '' when the chart has no
    /// title. It also says that setting the title removes all titles, the subtitle included, before
    /// adding the new one. This is the other half of the ordering rule stated in ChartSubTitleDoc.
    /// The example sets a title and reads the same text back.
    /// </summary>
    public string ChartTitleDoc() {
        return Extensions.ConvertUC2AV(
            "The ChartTitle property lets you get or set the title displayed above the chart\r\n"+
            "\r\n"+
            "Syntax:    title←'pc'⎕wi'xChartTitle'\r\n"+
            "           'pc'⎕wi'xChartTitle'title\r\n"+
            "or:        title←'ff.pc'⎕wi'*xChartTitle'\r\n"+
            "           'ff.pc'⎕wi'*xChartTitle'title\r\n"+
            "\r\n"+
            "title:     (string) the text of the title (Arial 18 bold), or '' when the chart has no title\r\n"+
            "\r\n"+
            "Note:      setting ChartTitle removes all the titles of the chart (the subtitle too) before\r\n"+
            "           adding the new one: set ChartSubTitle after ChartTitle\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xChartTitle' 'Sales 2026'\r\n"+
            "      'pc'⎕wi'xChartTitle'\r\n"+
            "Sales 2026\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartSubTitle\r\n");
    }

    /// <summary>
    /// Returns the help for ChartType. The type line shows ten of the 39 names from ChartTypesDoc
    /// as examples only. Unlike the legend and marker properties, which fall back to a default, an
    /// unknown chart type is said to leave the chart unchanged. Note 1 says reading gives '' until
    /// a type is set, even though the chart then shows side by side bars. Note 3 lists the three
    /// display flags that setting ChartType applies again.
    /// </summary>
    public string ChartTypeDoc() {
        // Note 4 ties the toolbar's Chart Type button to the onXChanged event with the argument
        // 'ChartType', and the See Also entry Changed points to that event's own help.
        return Extensions.ConvertUC2AV(
            "The ChartType property lets you get or set the type of the chart (bars, lines, pie...)\r\n"+
            "\r\n"+
            "Syntax:    type←'pc'⎕wi'xChartType'\r\n"+
            "           'pc'⎕wi'xChartType'type\r\n"+
            "or:        type←'ff.pc'⎕wi'*xChartType'\r\n"+
            "           'ff.pc'⎕wi'*xChartType'type\r\n"+
            "\r\n"+
            "type:      one of the ChartTypes values (upper or lower case), for example:\r\n"+
            "           'area' 'bubble' 'line' 'pie' 'pie3d' 'points' 'sidebysidebar' 'spline' 'stackedbar' 'stepline'\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. Reading the property returns the last value set, in lower case: '' as long as no chart\r\n"+
            "   type has been set (the chart then shows side by side bars)\r\n"+
            "2. An unknown chart type leaves the chart as it is\r\n"+
            "3. Setting ChartType puts the legend back at the top right of the chart and applies the\r\n"+
            "   IsShowLabels, IsShowLegend and IsShowMarkers properties again\r\n"+
            "4. The user can also change the chart type with the Chart Type button of the toolbar\r\n"+
            "   (the onXChanged event then fires with 'ChartType')\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xChartType' 'line'\r\n"+
            "      'pc'⎕wi'xChartType'\r\n"+
            "line\r\n"+
            "\r\n"+
            "Example (the way of the former ActiveX control):\r\n"+
            "      'ff.pc'⎕wi'*xChartType' 'pie3d'\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartLegendHPosition\r\n"+
            "ChartTypes\r\n"+
            "Changed\r\n");
    }

    /// <summary>
    /// Returns the help for the read-only ChartTypes list. The number 39 appears twice, in the
    /// description and as the result of ⍴ in the example, so both must change together if the list
    /// grows. The 5↑ example shows the first five names in the order the property returns them,
    /// starting with area3d and area. That order is therefore not alphabetical, since area3d comes
    /// before area.
    /// </summary>
    public string ChartTypesDoc() {
        return Extensions.ConvertUC2AV(
            "The readonly ChartTypes property returns the 39 possible values of the ChartType property\r\n"+
            "\r\n"+
            "Syntax:    types←'pc'⎕wi'xChartTypes'\r\n"+
            "or:        types←'ff.pc'⎕wi'*xChartTypes'\r\n"+
            "\r\n"+
            "types:     a nested vector of strings (the names ending with 3d are three-dimensional charts)\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      ⍴'pc'⎕wi'xChartTypes'\r\n"+
            "39\r\n"+
            "      5↑'pc'⎕wi'xChartTypes'\r\n"+
            " area3d area bubble candlestick doughnut3d\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartType\r\n");
    }

    /// <summary>
    /// Returns the help for EnableColumnFit. ¯1 is APL's high minus, so the width here is negative
    /// one. Such a width comes from the sixth column of the Populate layout or from SetColumnWidth.
    /// For example, with fit set to 0, a column given ¯1 in the layout keeps its width, but
    /// SetColumnWidth with ¯1 still fits the column. The default is 1.
    /// </summary>
    public string EnableColumnFitDoc() {
        return Extensions.ConvertUC2AV(
            "The EnableColumnFit property lets you get or set whether the grid columns whose width is ¯1\r\n"+
            "are made just wide enough for their content\r\n"+
            "\r\n"+
            "Syntax:    fit←'pc'⎕wi'xEnableColumnFit'\r\n"+
            "           'pc'⎕wi'xEnableColumnFit'fit\r\n"+
            "or:        fit←'ff.pc'⎕wi'*xEnableColumnFit'\r\n"+
            "           'ff.pc'⎕wi'*xEnableColumnFit'fit\r\n"+
            "\r\n"+
            "fit:       boolean scalar (1=the columns whose width is ¯1 fit their content, the default;\r\n"+
            "           0=they keep their width)\r\n"+
            "\r\n"+
            "Note:      a width of ¯1 is given in the layout of Populate (6th column) or with SetColumnWidth;\r\n"+
            "           SetColumnWidth with ¯1 always fits the column, whatever EnableColumnFit is\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xEnableColumnFit'0\r\n"+
            "      'pc'⎕wi'xEnableColumnFit'\r\n"+
            "0\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "Populate\r\n"+
            "SetColumnWidth\r\n");
    }

    /// <summary>
    /// Returns the help for the read-only FieldNames list. It states that the names are returned in
    /// alphabetical order, whatever order the Populate layout gave them in. The example output
    /// Region Sales Year shows that sorting. The note says reading before Populate signals an
    /// error, so the example assumes Populate has already run.
    /// </summary>
    public string FieldNamesDoc() {
        return Extensions.ConvertUC2AV(
            "The readonly FieldNames property returns the names of all the fields of the PivotGrid,\r\n"+
            "in alphabetical order\r\n"+
            "\r\n"+
            "Syntax:    names←'pc'⎕wi'xFieldNames'\r\n"+
            "or:        names←'ff.pc'⎕wi'*xFieldNames'\r\n"+
            "\r\n"+
            "names:     a nested vector of strings: the field names given in the layout of Populate\r\n"+
            "\r\n"+
            "Note:      read this property after Populate (before, an error is signalled)\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xFieldNames'\r\n"+
            " Region Sales Year\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "GetFieldNamesInArea\r\n"+
            "Populate\r\n");
    }

    /// <summary>
    /// Returns the help for the read-only Handle property. The note asks users to read it only
    /// after XEmbedIn, because reading earlier would create a window with no parent. The example
    /// follows that order: it embeds the control in a form at 0 0 with size 460 by 880, then reads
    /// the handle.
    /// </summary>
    public string HandleDoc() {
        return Extensions.ConvertUC2AV(
            "The readonly Handle property returns the Windows handle of the control\r\n"+
            "\r\n"+
            "Syntax:    hwnd←'pc'⎕wi'xHandle'\r\n"+
            "or:        hwnd←'ff.pc'⎕wi'*xHandle'\r\n"+
            "\r\n"+
            "hwnd:      the Windows handle of the PivotChart control (an integer)\r\n"+
            "\r\n"+
            "Note:      read it after XEmbedIn (before, it would create a window with no parent).\r\n"+
            "           Fixed in version 3.00: in the former versions reading it closed APL.\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'XEmbedIn'('fmPc'⎕wi'hwnd')0 0 460 880\r\n"+
            "      'pc'⎕wi'xHandle'\r\n"+
            "1312462\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "EmbedIn\r\n");
    }

    /// <summary>
    /// Returns the help for IsChartMaximized, which is 0 by default. Note 1 makes it exclusive with
    /// IsGridMaximized: setting it also sets IsGridMaximized to 0, so at most one of the two can be
    /// 1. The toolbar button fires onXChanged with 'ShowChart', a name that differs from the
    /// property's own name.
    /// </summary>
    public string IsChartMaximizedDoc() {
        return Extensions.ConvertUC2AV(
            "The IsChartMaximized property lets you get or set whether the chart fills the whole control\r\n"+
            "(the grid is then hidden)\r\n"+
            "\r\n"+
            "Syntax:    maximized←'pc'⎕wi'xIsChartMaximized'\r\n"+
            "           'pc'⎕wi'xIsChartMaximized'maximized\r\n"+
            "or:        maximized←'ff.pc'⎕wi'*xIsChartMaximized'\r\n"+
            "           'ff.pc'⎕wi'*xIsChartMaximized'maximized\r\n"+
            "\r\n"+
            "maximized: boolean scalar (1=only the chart shows, 0=the grid and the chart show, the default)\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. Setting IsChartMaximized also sets IsGridMaximized to 0\r\n"+
            "2. The user can do the same with the Maximize the Chart button of the toolbar\r\n"+
            "   (the onXChanged event then fires with 'ShowChart')\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xIsChartMaximized'1\r\n"+
            "      'pc'⎕wi'xIsChartMaximized'0\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "IsGridMaximized\r\n"+
            "IsTileHorizontal\r\n"+
            "SplitterPosition\r\n");
    }

    /// <summary>
    /// Returns the help for IsChartRotated. Note 1 limits rotation to charts with an X and a Y
    /// axis, which excludes pie, doughnut, radar and 3D types. That is why the example first sets
    /// ChartType to 'sidebysidebar', a bar chart with both axes, before setting the flag. The
    /// Rotate button fires onXChanged with 'ChartRotated'.
    /// </summary>
    public string IsChartRotatedDoc() {
        return Extensions.ConvertUC2AV(
            "The IsChartRotated property lets you get or set whether the chart is rotated by 90 degrees:\r\n"+
            "the X axis is then vertical and the bars are horizontal\r\n"+
            "\r\n"+
            "Syntax:    rotated←'pc'⎕wi'xIsChartRotated'\r\n"+
            "           'pc'⎕wi'xIsChartRotated'rotated\r\n"+
            "or:        rotated←'ff.pc'⎕wi'*xIsChartRotated'\r\n"+
            "           'ff.pc'⎕wi'*xIsChartRotated'rotated\r\n"+
            "\r\n"+
            "rotated:   boolean scalar (1=rotated chart, 0=normal chart, the default)\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. Only the charts with an X axis and a Y axis can be rotated (not pie, doughnut, radar or 3D charts)\r\n"+
            "2. The user can do the same with the Rotate button of the toolbar\r\n"+
            "   (the onXChanged event then fires with 'ChartRotated')\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xChartType' 'sidebysidebar'\r\n"+
            "      'pc'⎕wi'xIsChartRotated'1\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartType\r\n"+
            "XAngle\r\n");
    }

    /// <summary>
    /// Returns the help for IsLabelLineVisible. The lines only show when the labels show, so the
    /// example sets IsShowLabels to 1 first. It then turns the lines on and gives them a length of
    /// 20, the same three lines as the example in LabelLineLengthDoc.
    /// </summary>
    public string IsLabelLineVisibleDoc() {
        // The value read on a chart with no series is 0 here; the label texts in this file each
        // name their own empty-chart result: 0 for the boolean flags, ¯1 for LabelLineLength and
        // '' for LabelPosition and LabelTextPattern.
        return Extensions.ConvertUC2AV(
            "The IsLabelLineVisible property lets you get or set whether a line joins each series label of\r\n"+
            "the chart to its point\r\n"+
            "\r\n"+
            "Syntax:    visible←'pc'⎕wi'xIsLabelLineVisible'\r\n"+
            "           'pc'⎕wi'xIsLabelLineVisible'visible\r\n"+
            "or:        visible←'ff.pc'⎕wi'*xIsLabelLineVisible'\r\n"+
            "           'ff.pc'⎕wi'*xIsLabelLineVisible'visible\r\n"+
            "\r\n"+
            "visible:   boolean scalar (1=the lines are shown, 0=they are hidden)\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. The labels show only when IsShowLabels is 1\r\n"+
            "2. Reading the property returns 0 when the chart has no series\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xIsShowLabels'1\r\n"+
            "      'pc'⎕wi'xIsLabelLineVisible'1\r\n"+
            "      'pc'⎕wi'xLabelLineLength'20\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "IsShowLabels\r\n"+
            "LabelLineLength\r\n");
    }

    /// <summary>
    /// Returns the help for IsLabelVertical, where 1 writes the series labels from bottom to top.
    /// Like the other label flags, it has an effect only when IsShowLabels is 1, and it reads as 0
    /// when the chart has no series. The example therefore turns labels on before making them
    /// vertical.
    /// </summary>
    public string IsLabelVerticalDoc() {
        return Extensions.ConvertUC2AV(
            "The IsLabelVertical property lets you get or set whether the series labels of the chart are\r\n"+
            "written vertically (from bottom to top) instead of horizontally\r\n"+
            "\r\n"+
            "Syntax:    vertical←'pc'⎕wi'xIsLabelVertical'\r\n"+
            "           'pc'⎕wi'xIsLabelVertical'vertical\r\n"+
            "or:        vertical←'ff.pc'⎕wi'*xIsLabelVertical'\r\n"+
            "           'ff.pc'⎕wi'*xIsLabelVertical'vertical\r\n"+
            "\r\n"+
            "vertical:  boolean scalar (1=vertical labels, 0=horizontal labels)\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. The labels show only when IsShowLabels is 1\r\n"+
            "2. Reading the property returns 0 when the chart has no series\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xIsShowLabels'1\r\n"+
            "      'pc'⎕wi'xIsLabelVertical'1\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "IsShowLabels\r\n"+
            "LabelPosition\r\n");
    }

    /// <summary>
    /// Returns the help for IsGridMaximized, the mirror of IsChartMaximizedDoc. Setting it also
    /// sets IsChartMaximized to 0, and the default is 0. The Maximize the Grid button fires
    /// onXChanged with 'HideChart', a name describing the hidden chart rather than the grid.
    /// </summary>
    public string IsGridMaximizedDoc() {
        return Extensions.ConvertUC2AV(
            "The IsGridMaximized property lets you get or set whether the grid fills the whole control\r\n"+
            "(the chart is then hidden)\r\n"+
            "\r\n"+
            "Syntax:    maximized←'pc'⎕wi'xIsGridMaximized'\r\n"+
            "           'pc'⎕wi'xIsGridMaximized'maximized\r\n"+
            "or:        maximized←'ff.pc'⎕wi'*xIsGridMaximized'\r\n"+
            "           'ff.pc'⎕wi'*xIsGridMaximized'maximized\r\n"+
            "\r\n"+
            "maximized: boolean scalar (1=only the grid shows, 0=the grid and the chart show, the default)\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. Setting IsGridMaximized also sets IsChartMaximized to 0\r\n"+
            "2. The user can do the same with the Maximize the Grid button of the toolbar\r\n"+
            "   (the onXChanged event then fires with 'HideChart')\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xIsGridMaximized'1\r\n"+
            "      'pc'⎕wi'xIsGridMaximized'0\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "IsChartMaximized\r\n"+
            "IsTileHorizontal\r\n"+
            "SplitterPosition\r\n");
    }

    /// <summary>
    /// Returns the help for IsShowLabels, which defaults to 0. The Show Series Labels button fires
    /// onXChanged with 'ShowLabels'. The See Also list names five label properties that act only
    /// when this flag is 1.
    /// </summary>
    public string IsShowLabelsDoc() {
        return Extensions.ConvertUC2AV(
            "The IsShowLabels property lets you get or set whether each point of the chart shows its value\r\n"+
            "(the series labels)\r\n"+
            "\r\n"+
            "Syntax:    show←'pc'⎕wi'xIsShowLabels'\r\n"+
            "           'pc'⎕wi'xIsShowLabels'show\r\n"+
            "or:        show←'ff.pc'⎕wi'*xIsShowLabels'\r\n"+
            "           'ff.pc'⎕wi'*xIsShowLabels'show\r\n"+
            "\r\n"+
            "show:      boolean scalar (1=the labels are shown, 0=they are hidden, the default)\r\n"+
            "\r\n"+
            "Note:      the user can do the same with the Show Series Labels button of the toolbar\r\n"+
            "           (the onXChanged event then fires with 'ShowLabels')\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xIsShowLabels'1\r\n"+
            "      'pc'⎕wi'xIsShowLabels'\r\n"+
            "1\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "IsLabelLineVisible\r\n"+
            "IsLabelVertical\r\n"+
            "LabelPosition\r\n"+
            "LabelTextPattern\r\n"+
            "OverlappingMode\r\n");
    }

    /// <summary>
    /// Returns the help for IsShowLegend. Unlike IsShowLabels and IsShowMarkers, its default is 1.
    /// The Show Legend button fires onXChanged with 'ShowLegend'. The example hides the legend and
    /// reads 0 back, and the See Also points to the two legend position properties.
    /// </summary>
    public string IsShowLegendDoc() {
        return Extensions.ConvertUC2AV(
            "The IsShowLegend property lets you get or set whether the chart shows its legend\r\n"+
            "\r\n"+
            "Syntax:    show←'pc'⎕wi'xIsShowLegend'\r\n"+
            "           'pc'⎕wi'xIsShowLegend'show\r\n"+
            "or:        show←'ff.pc'⎕wi'*xIsShowLegend'\r\n"+
            "           'ff.pc'⎕wi'*xIsShowLegend'show\r\n"+
            "\r\n"+
            "show:      boolean scalar (1=the legend is shown, the default, 0=it is hidden)\r\n"+
            "\r\n"+
            "Note:      the user can do the same with the Show Legend button of the toolbar\r\n"+
            "           (the onXChanged event then fires with 'ShowLegend')\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xIsShowLegend'0\r\n"+
            "      'pc'⎕wi'xIsShowLegend'\r\n"+
            "0\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartLegendHPosition\r\n"+
            "ChartLegendVPosition\r\n");
    }

    /// <summary>
    /// Returns the help for IsShowMarkers, which defaults to 0 and only concerns line and radar
    /// charts. The example sets ChartType to 'line' before the flag so the markers have a chart
    /// type that uses them. The Show Markers button fires onXChanged with 'ShowMarkers'.
    /// </summary>
    public string IsShowMarkersDoc() {
        return Extensions.ConvertUC2AV(
            "The IsShowMarkers property lets you get or set whether line and radar charts show a marker\r\n"+
            "on each of their points\r\n"+
            "\r\n"+
            "Syntax:    show←'pc'⎕wi'xIsShowMarkers'\r\n"+
            "           'pc'⎕wi'xIsShowMarkers'show\r\n"+
            "or:        show←'ff.pc'⎕wi'*xIsShowMarkers'\r\n"+
            "           'ff.pc'⎕wi'*xIsShowMarkers'show\r\n"+
            "\r\n"+
            "show:      boolean scalar (1=the markers are shown, 0=they are hidden, the default)\r\n"+
            "\r\n"+
            "Note:      the user can do the same with the Show Markers button of the toolbar\r\n"+
            "           (the onXChanged event then fires with 'ShowMarkers')\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xChartType' 'line'\r\n"+
            "      'pc'⎕wi'xIsShowMarkers'1\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "ChartMarkerSize\r\n"+
            "ChartMarkerType\r\n");
    }

    /// <summary>
    /// Returns the help for IsShowTotals, which defaults to 1. The toolbar button is called Hide
    /// All Totals, yet the event argument is 'ShowTotals', named after the property. The example
    /// hides the totals and reads 0 back.
    /// </summary>
    public string IsShowTotalsDoc() {
        return Extensions.ConvertUC2AV(
            "The IsShowTotals property lets you get or set whether the grid shows the totals and the grand\r\n"+
            "totals of its rows and columns\r\n"+
            "\r\n"+
            "Syntax:    show←'pc'⎕wi'xIsShowTotals'\r\n"+
            "           'pc'⎕wi'xIsShowTotals'show\r\n"+
            "or:        show←'ff.pc'⎕wi'*xIsShowTotals'\r\n"+
            "           'ff.pc'⎕wi'*xIsShowTotals'show\r\n"+
            "\r\n"+
            "show:      boolean scalar (1=the totals are shown, the default, 0=they are hidden)\r\n"+
            "\r\n"+
            "Note:      the user can do the same with the Hide All Totals button of the toolbar\r\n"+
            "           (the onXChanged event then fires with 'ShowTotals')\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xIsShowTotals'0\r\n"+
            "      'pc'⎕wi'xIsShowTotals'\r\n"+
            "0\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "Populate\r\n");
    }

    /// <summary>
    /// Returns the help for IsTileHorizontal: 1, the default, puts the grid above the chart and 0
    /// puts it at the left. The argument name horizontal: is one character longer than the others,
    /// so its description starts one column further right and its second line is indented to match.
    /// The example pairs the flag with SplitterPosition 400.
    /// </summary>
    public string IsTileHorizontalDoc() {
        return Extensions.ConvertUC2AV(
            "The IsTileHorizontal property lets you get or set how the grid and the chart share the control\r\n"+
            "\r\n"+
            "Syntax:    horizontal←'pc'⎕wi'xIsTileHorizontal'\r\n"+
            "           'pc'⎕wi'xIsTileHorizontal'horizontal\r\n"+
            "or:        horizontal←'ff.pc'⎕wi'*xIsTileHorizontal'\r\n"+
            "           'ff.pc'⎕wi'*xIsTileHorizontal'horizontal\r\n"+
            "\r\n"+
            "horizontal: boolean scalar (1=the grid is above the chart, the default,\r\n"+
            "            0=the grid is at the left of the chart)\r\n"+
            "\r\n"+
            "Note:      the user can do the same with the Tile button of the toolbar\r\n"+
            "           (the onXChanged event then fires with 'TileHorizontal')\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xIsTileHorizontal'0\r\n"+
            "      'pc'⎕wi'xSplitterPosition'400\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "IsChartMaximized\r\n"+
            "IsGridMaximized\r\n"+
            "SplitterPosition\r\n");
    }

    /// <summary>
    /// Returns the help for LabelLineLength, an integer length in pixels. It reads as ¯1, not 0,
    /// when the chart has no series. The example repeats the three steps of IsLabelLineVisibleDoc:
    /// labels on, lines on, length 20. The length only matters once both flags are on.
    /// </summary>
    public string LabelLineLengthDoc() {
        return Extensions.ConvertUC2AV(
            "The LabelLineLength property lets you get or set the length of the lines which join the series\r\n"+
            "labels of the chart to their points\r\n"+
            "\r\n"+
            "Syntax:    length←'pc'⎕wi'xLabelLineLength'\r\n"+
            "           'pc'⎕wi'xLabelLineLength'length\r\n"+
            "or:        length←'ff.pc'⎕wi'*xLabelLineLength'\r\n"+
            "           'ff.pc'⎕wi'*xLabelLineLength'length\r\n"+
            "\r\n"+
            "length:    an integer: the length of the lines, in pixels\r\n"+
            "\r\n"+
            "Note:      reading the property returns ¯1 when the chart has no series\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xIsShowLabels'1\r\n"+
            "      'pc'⎕wi'xIsLabelLineVisible'1\r\n"+
            "      'pc'⎕wi'xLabelLineLength'20\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "IsLabelLineVisible\r\n"+
            "IsShowLabels\r\n");
    }

    /// <summary>
    /// Returns the help for LabelPosition, which aligns the text inside each label. Its three
    /// values are 'near' (left), 'center' and 'far' (right), and 'far' is the fallback, so an
    /// unknown value such as 'middle' aligns the text to the right. It reads as '' when the chart
    /// has no series.
    /// </summary>
    public string LabelPositionDoc() {
        return Extensions.ConvertUC2AV(
            "The LabelPosition property lets you get or set the alignment of the text inside the series\r\n"+
            "labels of the chart\r\n"+
            "\r\n"+
            "Syntax:    position←'pc'⎕wi'xLabelPosition'\r\n"+
            "           'pc'⎕wi'xLabelPosition'position\r\n"+
            "or:        position←'ff.pc'⎕wi'*xLabelPosition'\r\n"+
            "           'ff.pc'⎕wi'*xLabelPosition'position\r\n"+
            "\r\n"+
            "position:  one of (upper or lower case):\r\n"+
            "           'near'     the text is aligned at the left of the label\r\n"+
            "           'center'   the text is centered in the label\r\n"+
            "           'far'      the text is aligned at the right of the label\r\n"+
            "           Any other value means 'far'\r\n"+
            "\r\n"+
            "Note:      reading the property returns '' when the chart has no series\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xIsShowLabels'1\r\n"+
            "      'pc'⎕wi'xLabelPosition' 'center'\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "IsLabelVertical\r\n"+
            "IsShowLabels\r\n"+
            "LabelTextPattern\r\n");
    }

    /// <summary>
    /// Returns the help for LabelTextPattern. It names three placeholders: {S} for the series name,
    /// {A} for the X value and {V} for the value, and {V} may carry a format. In the example '{A}:
    /// {V:#,##0}', the #,##0 format groups thousands with no decimals, so by the text's rules an
    /// argument North with value 1234 would read North: 1,234.
    /// </summary>
    public string LabelTextPatternDoc() {
        return Extensions.ConvertUC2AV(
            "The LabelTextPattern property lets you get or set the text shown in the series labels of the chart\r\n"+
            "\r\n"+
            "Syntax:    pattern←'pc'⎕wi'xLabelTextPattern'\r\n"+
            "           'pc'⎕wi'xLabelTextPattern'pattern\r\n"+
            "or:        pattern←'ff.pc'⎕wi'*xLabelTextPattern'\r\n"+
            "           'ff.pc'⎕wi'*xLabelTextPattern'pattern\r\n"+
            "\r\n"+
            "pattern:   (string) a text in which {S} stands for the name of the series, {A} for the argument\r\n"+
            "           (the value on the X axis) and {V} for the value; a format can follow V, as in {V:#,##0.00}\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. The labels show only when IsShowLabels is 1\r\n"+
            "2. Reading the property returns '' when the chart has no series\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xIsShowLabels'1\r\n"+
            "      'pc'⎕wi'xLabelTextPattern' '{A}: {V:#,##0}'\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "IsShowLabels\r\n"+
            "LabelPosition\r\n");
    }

    /// <summary>
    /// Returns the help for MaxAllowedSeries, which defaults to 12. For example, if the selected
    /// cells make 15 series, the note says the chart draws only the first 12 unless this value is
    /// raised; the example raises it to 20 and reads 20 back. The See Also points to the selection
    /// methods that decide how many series there are.
    /// </summary>
    public string MaxAllowedSeriesDoc() {
        return Extensions.ConvertUC2AV(
            "The MaxAllowedSeries property lets you get or set the largest number of series the chart\r\n"+
            "draws from the data of the grid\r\n"+
            "\r\n"+
            "Syntax:    max←'pc'⎕wi'xMaxAllowedSeries'\r\n"+
            "           'pc'⎕wi'xMaxAllowedSeries'max\r\n"+
            "or:        max←'ff.pc'⎕wi'*xMaxAllowedSeries'\r\n"+
            "           'ff.pc'⎕wi'*xMaxAllowedSeries'max\r\n"+
            "\r\n"+
            "max:       an integer (12 by default)\r\n"+
            "\r\n"+
            "Note:      when the selected cells of the grid make more series than this number, the chart\r\n"+
            "           only draws the first ones\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xMaxAllowedSeries'20\r\n"+
            "      'pc'⎕wi'xMaxAllowedSeries'\r\n"+
            "20\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "Select\r\n"+
            "SelectAllCells\r\n");
    }

    /// <summary>
    /// Returns the help for MessageBoxCaption. Reading gives '' before any value is set. The note
    /// says the control's message boxes no longer show this text, but the property still stores and
    /// returns it so APL code that sets it keeps running. The example shows the stored text coming
    /// back unchanged.
    /// </summary>
    public string MessageBoxCaptionDoc() {
        return Extensions.ConvertUC2AV(
            "The MessageBoxCaption property lets you get or set a text kept as the title of the message\r\n"+
            "boxes of the control\r\n"+
            "\r\n"+
            "Syntax:    caption←'pc'⎕wi'xMessageBoxCaption'\r\n"+
            "           'pc'⎕wi'xMessageBoxCaption'caption\r\n"+
            "or:        caption←'ff.pc'⎕wi'*xMessageBoxCaption'\r\n"+
            "           'ff.pc'⎕wi'*xMessageBoxCaption'caption\r\n"+
            "\r\n"+
            "caption:   (string) the text ('' before any is set)\r\n"+
            "\r\n"+
            "Note:      in version 3.00 the message boxes of the control (About, errors) no longer use this\r\n"+
            "           text: the property is kept so that existing APL code which sets it still runs\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xMessageBoxCaption' 'Acme Sales'\r\n"+
            "      'pc'⎕wi'xMessageBoxCaption'\r\n"+
            "Acme Sales\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "About\r\n");
    }

    /// <summary>
    /// Returns the help for OverlappingMinIndent, a distance in pixels. Note 1 says the value is
    /// read from and given to the first series only, and reads as 0 when the chart has no series.
    /// The example sets OverlappingMode to 'JustifyAroundPoint' first, because the indent is used
    /// with that mode.
    /// </summary>
    public string OverlappingMinIndentDoc() {
        return Extensions.ConvertUC2AV(
            "The OverlappingMinIndent property lets you get or set the smallest distance kept between the\r\n"+
            "series labels when the chart moves them so that they do not overlap\r\n"+
            "\r\n"+
            "Syntax:    indent←'pc'⎕wi'xOverlappingMinIndent'\r\n"+
            "           'pc'⎕wi'xOverlappingMinIndent'indent\r\n"+
            "or:        indent←'ff.pc'⎕wi'*xOverlappingMinIndent'\r\n"+
            "           'ff.pc'⎕wi'*xOverlappingMinIndent'indent\r\n"+
            "\r\n"+
            "indent:    an integer: the distance, in pixels\r\n"+
            "\r\n"+
            "Notes:\r\n"+
            "1. The value is read from and given to the first series of the chart: reading it returns 0\r\n"+
            "   when the chart has no series\r\n"+
            "2. It is used with the OverlappingMode property\r\n"+
            "\r\n"+
            "Example:\r\n"+
            "      'pc'⎕wi'xOverlappingMode' 'JustifyAroundPoint'\r\n"+
            "      'pc'⎕wi'xOverlappingMinIndent'5\r\n"+
            "\r\n"+
            "See Also:\r\n"+
            "OverlappingMode\r\n");
    }

    #endregion Property Documentation

}
