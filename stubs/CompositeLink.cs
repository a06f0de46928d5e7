// Stands in for DevExpress.XtraPrintingLinks.CompositeLink and PrintableComponentLinkBase
// (DevExpress WinForms printing): a document made of the linked grid and chart, in order, and its
// preview in a plain modal window.
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks;

/// <summary>Links one component (a PivotGridControl or a ChartControl) into a document.</summary>
public class PrintableComponentLinkBase
{
    public object Component { get; set; }
}

public class LinkCollection
{
    internal readonly List<PrintableComponentLinkBase> Items = new List<PrintableComponentLinkBase>();

    public void AddRange(object[] links) => Items.AddRange(links.Cast<PrintableComponentLinkBase>());
}

public class CompositeLink
{
    public CompositeLink(PrintingSystem printingSystem) => PrintingSystem = printingSystem;

    public PrintingSystem PrintingSystem { get; }
    public LinkCollection Links { get; } = new LinkCollection();

    /// <summary>
    /// Builds the printing system's document from the links in order, an empty line between two:
    /// the grid as a table of its texts as shown, the chart as its titles and a table of its points.
    /// </summary>
    public void CreateDocument()
    {
        var document = PrintingSystem.Document;
        document.Clear();
        foreach (var link in Links.Items)
        {
            if (document.Count > 0)
                document.Add(new DocumentBlock(""));
            if (link.Component is PivotGridControl grid)
                document.Add(new DocumentBlock(grid.GetShownTexts()));
            else if (link.Component is ChartControl chart)
            {
                document.AddRange(chart.Titles.Items.Select(t => new DocumentBlock(t.Text)));
                document.Add(new DocumentBlock(chart.GetPointTable()));
            }
        }
    }

    /// <summary>Shows the document's text in a plain modal window.</summary>
    public void ShowPreviewDialog()
    {
        using var form = new Form { Text = "Print Preview", Width = 800, Height = 600, StartPosition = FormStartPosition.CenterScreen };
        form.Controls.Add(new TextBox
        {
            Multiline = true,
            ReadOnly = true,
            WordWrap = false,
            ScrollBars = ScrollBars.Both,
            Dock = DockStyle.Fill,
            Font = new Font(FontFamily.GenericMonospace, 9),
            Text = PrintingSystem.GetText()
        });
        form.ShowDialog();
    }
}
