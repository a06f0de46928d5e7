/*
 * Handles the control's export menu items and several pivot grid events. Each export handler first
 * asks for a file with a SaveFileDialog. Except for text and image export, it then builds a
 * CompositeLink over a new PrintingSystem holding the grid, the chart or both, chosen by the
 * clicked menu item's Name, renders it with CreateDocument and writes one file format. Image
 * export writes only the chart, and text export writes only the grid. The grid handlers keep the
 * toolbar check states and tooltips, the PivotField records and the chart data source in step with
 * the grid, and most handlers that finish an action report it through Changed with an event name
 * and its arguments.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing;

namespace WELROFEN.PivotChartNet
{
    public partial class PivotChartNet : EmbeddableUserControl
    {
        /// <summary>
        /// Exports to HTML. The sender is cast to ToolStripMenuItem, so any other sender throws
        /// before an export starts. The menu item's Name is read only after the dialog returns OK,
        /// and a Name the switch does not know returns without writing a file. Unlike the MHT, PDF,
        /// RTF, XLS and XLSX handlers, Changed here gets only the file name and no "grid", "chart"
        /// or "both" label.
        /// </summary>
        private void mTBExportToHTML_Click(object sender, EventArgs e)
        {

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "HTML File (*.html)|*.html";
            saveFileDialog1.Title = "Export the PivotGrid to an HTML File";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                // A new CompositeLink and PrintingSystem are made on every click, so no pages from
                // an earlier export carry into this one.
                DevExpress.XtraPrintingLinks.CompositeLink link = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                // Both component links are always built, even when the chosen case adds only one
                // of them to the composite link.
                PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();
                PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();

                chartLink.Component = chartControl1;
                pivotLink.Component = pivotGridControl1;

                string action = ((ToolStripMenuItem)sender).Name;

                switch (action)
                {
                    case "mTBExportToHTML":
                        // "mTBExportToHTML" and "mTBExportToHtmlGrid" give the same result: the
                        // grid alone.
                        link.Links.AddRange(new object[] { pivotLink});
                        break;
                    case "mTBExportToHtmlGrid":
                        link.Links.AddRange(new object[] { pivotLink });
                        break;
                    case "mTBExportToHtmlChart":
                        link.Links.AddRange(new object[] { chartLink});
                        break;
                    case "mTBExportToHtmlBoth":
                        // Link order sets page order, so for "Both" the grid comes before the
                        // chart in the output.
                        link.Links.AddRange(new object[] { pivotLink, chartLink });
                        break;
                    default: 
                        return;
                }
                      
                // CreateDocument must run before the export call, because the export writes the
                // pages the printing system holds, and those pages are made only here.
                link.CreateDocument();
                link.PrintingSystem.ExportToHtml(saveFileDialog1.FileName);

                Changed("ExportToHTML", saveFileDialog1.FileName);
            }

        }
        /// <summary>
        /// Exports the chart as an image file. The Name switch runs before the dialog opens, so the
        /// dialog's filter and title match the chosen format. A Name the switch does not know falls
        /// back to PNG instead of returning, so this handler always shows a dialog.
        /// </summary>
        private void mTBExportToImage_Click(object sender, EventArgs e)
        {

            string format, title;
            ImageFormat imageformat;
            string action = ((ToolStripMenuItem)sender).Name;

            switch (action)
            {
                case "mTBExportToBMP":
                    format = "Bitmap Images (*.bmp)|*.bmp";
                    title = "Save Chart as a Bitmap .BMP Image";
                    imageformat = ImageFormat.Bmp;
                    break;
                case "mTBExportToEMF":
                    format = "Metafile Images (*.emf)|*.emf";
                    title = "Save Chart as a Metafile .EMF Image";
                    imageformat = ImageFormat.Emf;
                    break;
                case "mTBExportToGIF":
                    format = "GIF Images (*.gif)|*.gif";
                    title = "Save Chart as a .GIF Image";
                    imageformat = ImageFormat.Gif;
                    break;
                case "mTBExportToJPG":
                    format = "JPEG Images (*.jpg)|*.jpg";
                    title = "Save Chart as a .JPG Image";
                    imageformat = ImageFormat.Jpeg;
                    break;
                case "mTBExportToPNG":
                    format = "PNG Images (*.png)|*.png";
                    title = "Save Chart as a .PNG Image";
                    imageformat = ImageFormat.Png;
                    break;
                case "mTBExportToTIFF":
                    format = "TIFF Images (*.tiff)|*.tiff";
                    title = "Save Chart as a .TIFF Image";
                    imageformat = ImageFormat.Tiff;
                    break;
                case "mTBExportToWMF":
                    format = "Windows Metafile Images (*.wmf)|*.wmf";
                    title = "Save Chart as a Windows Metafile .WMF Image";
                    imageformat = ImageFormat.Wmf;
                    break;
                default:
                    format = "PNG Images (*.png)|*.png";
                    title = "Save Chart as a .PNG Image";
                    imageformat = ImageFormat.Png;
                    break;
            }

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = format;
            saveFileDialog1.Title = title;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The image format comes from the menu item and not from the file name's
                // extension. For example, choosing mTBExportToJPG and typing "a.png" writes JPEG
                // data to a.png.
                this.chartControl1.ExportToImage(saveFileDialog1.FileName, imageformat);

                Changed("ExportToImage", saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Exports to MHT. It builds the composite link the same way as the HTML handler, but also
        /// records which part was exported so that the label can be passed to Changed as a third
        /// argument.
        /// </summary>
        private void mTBExportToMHT_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "MHT File (*.mht)|*.mht";
            saveFileDialog1.Title = "Export the PivotGrid to an MHT File";

            // This stays empty only on the default path, and that path returns before Changed
            // runs, so Changed always gets "grid", "chart" or "both".
            string exportedComponent = "";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DevExpress.XtraPrintingLinks.CompositeLink link = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();
                PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();

                chartLink.Component = chartControl1;
                pivotLink.Component = pivotGridControl1;

                string action = ((ToolStripMenuItem)sender).Name;

                switch (action)
                {
                    case "mTBExportToMHT":
                        link.Links.AddRange(new object[] { pivotLink });
                        exportedComponent = "grid";
                        break;
                    case "mTBExportToMhtGrid":
                        link.Links.AddRange(new object[] { pivotLink });
                        exportedComponent = "grid";
                        break;
                    case "mTBExportToMhtChart":
                        link.Links.AddRange(new object[] { chartLink });
                        exportedComponent = "chart";
                        break;
                    case "mTBExportToMhtBoth":
                        link.Links.AddRange(new object[] { pivotLink, chartLink });
                        exportedComponent = "both";
                        break;
                    default: 
                        return;
                }
               
                link.CreateDocument();
                // The file is written only after CreateDocument has built the pages from the links
                // added above.
                link.PrintingSystem.ExportToMht(saveFileDialog1.FileName);

                Changed("ExportToMHT",saveFileDialog1.FileName, exportedComponent);
            }
        }
        /// <summary>
        /// Exports to PDF, using the same Name-driven choice of grid, chart or both as the other
        /// composite exports.
        /// </summary>
        private void mTBExportToPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "PDF File (*.pdf)|*.pdf";
            saveFileDialog1.Title = "Export the PivotGrid to a PDF File";

            string exportedComponent = "";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DevExpress.XtraPrintingLinks.CompositeLink link = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();
                PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();

                chartLink.Component = chartControl1;
                pivotLink.Component = pivotGridControl1;

                string action = ((ToolStripMenuItem)sender).Name;

                switch (action)
                {
                    // Two Names, "mTBExportToPDF" and "mTBExportToPdf", plus "mTBExportToPdfGrid",
                    // all lead to the grid-only case, because the switch compares Names exactly,
                    // including case.
                    case "mTBExportToPDF":
                        link.Links.AddRange(new object[] { pivotLink });
                        exportedComponent = "grid";
                        break;
                    case "mTBExportToPdf":
                        link.Links.AddRange(new object[] { pivotLink });
                        exportedComponent = "grid";
                        break;
                    case "mTBExportToPdfGrid":
                        link.Links.AddRange(new object[] { pivotLink });
                        exportedComponent = "grid";
                        break;
                    case "mTBExportToPdfChart":
                        link.Links.AddRange(new object[] { chartLink });
                        exportedComponent = "chart";
                        break;
                    case "mTBExportToPdfBoth":
                        link.Links.AddRange(new object[] { pivotLink, chartLink });
                        exportedComponent = "both";
                        break;
                    default:
                        return;
                }


                
                link.CreateDocument();
                link.PrintingSystem.ExportToPdf(saveFileDialog1.FileName);

                Changed("ExportToPDF", saveFileDialog1.FileName, exportedComponent);
            }
        }
        /// <summary>
        /// Exports to RTF. A Name the switch does not know returns after the dialog without writing
        /// a file or calling Changed.
        /// </summary>
        private void mTBExportToRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "RTF File (*.rtf)|*.rtf";
            saveFileDialog1.Title = "Export the PivotGrid to a RTF File";

            string exportedComponent = "";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DevExpress.XtraPrintingLinks.CompositeLink link = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();
                PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();

                chartLink.Component = chartControl1;
                pivotLink.Component = pivotGridControl1;

                string action = ((ToolStripMenuItem)sender).Name;

                switch (action)
                {
                    case "mTBExportToRTF":
                        link.Links.AddRange(new object[] { pivotLink });
                        exportedComponent = "grid";
                        break;
                    case "mTBExportToRtfGrid":
                        link.Links.AddRange(new object[] { pivotLink });
                        exportedComponent = "grid";
                        break;
                    case "mTBExportToRtfChart":
                        link.Links.AddRange(new object[] { chartLink });
                        exportedComponent = "chart";
                        break;
                    case "mTBExportToRtfBoth":
                        link.Links.AddRange(new object[] { pivotLink, chartLink });
                        exportedComponent = "both";
                        break;
                    default:
                        return;
                }

                link.CreateDocument();
                link.PrintingSystem.ExportToRtf(saveFileDialog1.FileName);

                Changed("ExportToRTF", saveFileDialog1.FileName, exportedComponent);
            }

        }
        /// <summary>
        /// Exports only the grid, through the grid's own ExportToText. No composite link is built
        /// and the sender's Name is never read, so the chart is never included and any sender type
        /// works.
        /// </summary>
        private void mTBExportToText_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Text File (*.txt)|*.txt";
            saveFileDialog1.Title = "Export the PivotGrid to a Text File";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.pivotGridControl1.ExportToText(saveFileDialog1.FileName);

                Changed("ExportToText", saveFileDialog1.FileName);
            }

        }
        /// <summary>
        /// Exports to the older Excel .xls format through the composite link, with the same grid,
        /// chart or both choice as the other composite exports.
        /// </summary>
        private void mTBExportToXLS_Click(object sender, EventArgs e)
        {

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "XLS File (*.xls)|*.xls";
            saveFileDialog1.Title = "Export the PivotGrid to an Excel .XLS File";

            string exportedComponent = "";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DevExpress.XtraPrintingLinks.CompositeLink link = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();
                PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();

                chartLink.Component = chartControl1;
                pivotLink.Component = pivotGridControl1;

                string action = ((ToolStripMenuItem)sender).Name;

                switch (action)
                {
                    case "mTBExportToXLS":
                        link.Links.AddRange(new object[] { pivotLink });
                        exportedComponent = "grid";
                        break;
                    case "mTBExportToXlsGrid":
                        link.Links.AddRange(new object[] { pivotLink });
                        exportedComponent = "grid";
                        break;
                    case "mTBExportToXlsChart":
                        link.Links.AddRange(new object[] { chartLink });
                        exportedComponent = "chart";
                        break;
                    case "mTBExportToXlsBoth":
                        link.Links.AddRange(new object[] { pivotLink, chartLink });
                        exportedComponent = "both";
                        break;
                    default: 
                        return;
                }

                link.CreateDocument();
                // The XLS file is written from the pages built by CreateDocument, not straight
                // from the grid control.
                link.PrintingSystem.ExportToXls(saveFileDialog1.FileName);

                Changed("ExportToXLS", saveFileDialog1.FileName, exportedComponent);
            }
        }
        /// <summary>
        /// Exports to Excel .xlsx. It matches the XLS handler except for the Names it accepts and
        /// the ExportToXlsx call.
        /// </summary>
        private void mTBExportToXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Excel .XSLX File (*.xlsx)|*.xlsx";
            saveFileDialog1.Title = "Export the PivotGrid to an Excel .XLSX File";

            string exportedComponent = "";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DevExpress.XtraPrintingLinks.CompositeLink link = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();
                PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();

                chartLink.Component = chartControl1;
                pivotLink.Component = pivotGridControl1;

                string action = ((ToolStripMenuItem)sender).Name;

                switch (action)
                {
                    case "mTBExportToXLSX":
                        link.Links.AddRange(new object[] { pivotLink });
                        exportedComponent = "grid";
                        break;
                    case "mTBExportToXlsxGrid":
                        link.Links.AddRange(new object[] { pivotLink });
                        exportedComponent = "grid";
                        break;
                    case "mTBExportToXlsxChart":
                        link.Links.AddRange(new object[] { chartLink });
                        exportedComponent = "chart";
                        break;
                    case "mTBExportToXlsxBoth":
                        link.Links.AddRange(new object[] { pivotLink, chartLink });
                        exportedComponent = "both";
                        break;
                    default:
                        return;
                }

                link.CreateDocument();
                link.PrintingSystem.ExportToXlsx(saveFileDialog1.FileName);

                Changed("ExportToXLSX", saveFileDialog1.FileName, exportedComponent);
            }
        }
        /// <summary>
        /// Shows the grid, the chart or both, as chosen by the menu item's Name, in a modal print
        /// preview, from which the user prints or exports them. No file is asked for here.
        /// </summary>
        private void mTBExportWithPreview_Click(object sender, EventArgs e)
        {
            // The link is built before the Name is checked and no dialog comes first, so a Name
            // the switch does not know returns before any preview appears.
            DevExpress.XtraPrintingLinks.CompositeLink link = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

            PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();
            PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();

            chartLink.Component = chartControl1;
            pivotLink.Component = pivotGridControl1;

            string exportedComponent = "";

            string action = ((ToolStripMenuItem)sender).Name;

            switch (action)
            {
                case "mTBExportGrid":
                    link.Links.AddRange(new object[] { pivotLink });
                    exportedComponent = "grid";
                    break;
                case "mTBExportChart":
                    link.Links.AddRange(new object[] { chartLink });
                    exportedComponent = "chart";
                    break;
                case "mTBExportBoth":
                    link.Links.AddRange(new object[] { pivotLink, chartLink });
                    exportedComponent = "both";
                    break;
                default:
                    return;
            }

            link.CreateDocument();
            // ShowPreviewDialog is modal, so Changed below runs only after the user closes the
            // preview.
            link.ShowPreviewDialog();

            // No file name is passed, because this handler does not ask for one; only the exported
            // part's label is reported.
            Changed("ExportWithPreview", exportedComponent);
        }
        /// <summary>
        /// Refreshes the toolbar for the current selection, then reports the clicked cell. The
        /// selection handler is called with null EventArgs, which is harmless because that handler
        /// never reads its e parameter.
        /// </summary>
        private void pivotGridControl1_CellClick(object sender, PivotCellEventArgs e)
        {
            pivotGridControl1_CellSelectionChanged(sender, null);

            // The null-conditional operators pass null for any row, column or data field the
            // clicked cell does not have, instead of throwing.
            Changed("CellClick"
            , e.RowField?.FieldName
            , e.ColumnField?.FieldName
            , e.DataField?.FieldName
            , e.SummaryType.ToString()
            , e.DisplayText
            );
        }
        
        /// <summary>
        /// Syncs the decimals, summary display type and summary type toolbar buttons with the
        /// PivotField behind the selected grid field, then reports the change. If no PivotField
        /// matches the selection, it returns before touching the toolbar or calling Changed.
        /// </summary>
        private void pivotGridControl1_CellSelectionChanged(object sender, EventArgs e)
        {
            PivotGridField pivotGridField = this.GetSelectedField();

            PivotField pivotField = this.GetPivotFieldByPivotGridField(pivotGridField);
            if (pivotField == null) return;

            // The selectedItem field is cleared before each SetCheck call and checked afterward. A
            // button's tooltip is rewritten only when SetCheck left a non-null selectedItem;
            // otherwise the tooltip keeps its earlier text.
            selectedItem = null;
            SetCheck(this.btnTBDecimals, pivotField.Decimals);
            if (selectedItem != null) btnTBDecimals.ToolTipText = "Number of Decimals (" + selectedItem.DecimalsProperName() + ")";


            selectedItem = null;
            SetCheck(this.btnTBSummaryDisplayType, pivotField.SummaryDisplayType);
            // Replace removes every occurrence of "MSDT" in the name, not only a leading one. For
            // example, "MSDTAbc" is shown as "Abc".
            if (selectedItem != null) btnTBSummaryDisplayType.ToolTipText = "Summary Display Type (" + selectedItem.ProperName().Replace("MSDT","") + ")";

           
            selectedItem = null;
            SetCheck(this.btnTBSummaryType, pivotField.SummaryType);
            if (selectedItem != null) btnTBSummaryType.ToolTipText = "Summary Type (" + selectedItem.ProperName().Replace("MSummaryType", "") + ")";

            // Changed gets an empty string here instead of any field details.
            Changed("CellSelectionChanged", "");
        }

        /// <summary>
        /// Right-aligns the header values of column fields and left-aligns those of row fields.
        /// Values with no Field attached return early and keep their default alignment.
        /// </summary>
        private void pivotGridControl1_CustomDrawFieldValue(object sender, PivotCustomDrawFieldValueEventArgs e)
        {
            if (e.Field == null) return;

            if (e.Field.IsColumn)
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            }
            else
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            }
        }

        /// <summary>
        /// The grid raises this for every custom summary, so the first two checks skip any data
        /// field that is not the one held in customSummaryField, or that field whenever its summary
        /// type is not Custom.
        /// </summary>
        private void PivotGridControl1_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            if (e.DataField != customSummaryField.Field) return;
            if (e.DataField.SummaryType != DevExpress.Data.PivotGrid.PivotSummaryType.Custom) return;

            // The drill-down source holds the underlying data rows behind the summarized cell.
            // Their raw values for the custom field are collected in row order.
            PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
            List<double> values = new List<double>();
            for (int rowIndex = 0; rowIndex < ds.RowCount; rowIndex++)
            {
                values.Add(Convert.ToDouble(ds[rowIndex][customSummaryField.Field]));
            }


            // For a cell with no underlying rows, CustomValue is left unset and Changed is not
            // called. For example, three rows holding 2, 4 and 6 pass the array {2, 4, 6}.
            if (ds.RowCount > 0)
            {
                // The function name and argument stored in customSummaryField are passed to
                // CustomSummary, which produces the cell's value.
                e.CustomValue = CustomSummary( customSummaryField.APLFunction, customSummaryField.APLFunctionArgument, values.ToArray());
                Changed("CustomSummary", customSummaryField.APLFunction, customSummaryField.APLFunctionArgument, values.ToArray());
            }
        }

        /// <summary>
        /// Runs after a field moves to a new area. It stores the new area on the matching
        /// PivotField, reports the move, resizes every field's column, reapplies the summary
        /// settings when the field lands in the data area, and refreshes the field's tooltip.
        /// </summary>
        private void pivotGridControl1_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            SelectAllCells();
            PivotField pivotField = this.GetPivotFieldByPivotGridField(e.Field);

            // The stored area is the string form of the grid's new area, so the PivotField record
            // follows the grid and not the other way round.
            pivotField.Area = e.Field.Area.ConvertPivotAreaToString();

            Changed("FieldAreaChanged", pivotField.Name, pivotField.Area);

            // Every field's width is set again, not just the moved field's, because a move can
            // change the layout of the other fields as well.
            for (int i = 0; i < pivotFields.Count; i++ )
            {
                SetColumnWidth(pivotFields[i]);
            }

            // When the field enters the data area, its summary display type, summary type and
            // format string are restored from the strings saved on the PivotField.
            if (e.Field.Area == PivotArea.DataArea)
            {
                e.Field.SummaryDisplayType = pivotField.SummaryDisplayType.ConvertStringToSummaryDisplayType();
                e.Field.SummaryType = pivotField.SummaryType.ConvertStringToSummaryType();
                AdjustFormatString(pivotField);
            }

            SetFieldTooltip(pivotField);
            // This turns back on the selection-only chart source that FieldAreaChanging switched
            // off, so between the two events the chart draws from the whole grid.
            this.pivotGridControl1.OptionsChartDataSource.SelectionOnly = true;
            this.pivotGridControl1.BestFitDataHeaders(true);

        }

        private void pivotGridControl1_FieldAreaChanging(object sender, PivotAreaChangingEventArgs e)
        {
            // It is switched off before the move, and FieldAreaChanged turns it back on once the
            // move is done.
            this.pivotGridControl1.OptionsChartDataSource.SelectionOnly = false;
        }

        private void pivotGridControl1_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Builds a tooltip for pivot grid data cells showing the field name, summary type, display
        /// type, number of decimals and cell value. Hits that land anywhere other than a value cell
        /// set no tooltip.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl == pivotGridControl1)
            {
                PivotGridHitInfo pivotHitInfo = pivotGridControl1.CalcHitInfo(e.ControlMousePosition);
                // Any exception while building the text, such as no PivotField matching the field
                // name, is swallowed and leaves e.Info unset, so no tooltip appears.
                try
                {
                    if (pivotHitInfo.HitTest == PivotGridHitTest.Value)
                    {
                        PivotGridField pivotGridField = pivotHitInfo.CellInfo.DataField;

                        // The PivotField is looked up by the grid field's FieldName rather than
                        // through the grid field object itself.
                        PivotField pivotField = this.GetPivotFieldByName(pivotGridField.FieldName);

                        string s = pivotGridField.FieldName + ":";
                        s += "\n" + pivotField.SummaryType;
                        s += "\n" + pivotField.SummaryDisplayType;
                        s += "\n" + pivotField.Decimals.ToString() + " decimals";
                        // A null cell value adds an empty final line instead of throwing.
                        s += "\n" + pivotHitInfo.CellInfo.Value?.ToString();

                        // The object key is the column index and row index joined by an
                        // underscore, for example "3_5" for column 3, row 5. Moving to a cell with
                        // a different key gives the controller a new object to show.
                        e.Info = new DevExpress.Utils.ToolTipControlInfo(pivotHitInfo.CellInfo.ColumnIndex + "_" + pivotHitInfo.CellInfo.RowIndex, s);
                    }
                }
                catch
                {

                }

            }
        }
    }
}
