// Stands in for DevExpress.XtraPrinting.PrintingSystem (DevExpress WinForms printing): holds the
// document a CompositeLink builds and exports it: .xls/.xlsx with NPOI (SheetWriter), .pdf, .rtf
// and .html with iTextSharp, .mht as that HTML in a MIME multipart/related wrapper.
using System.IO;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.html;
using iTextSharp.text.pdf;
using iTextSharp.text.rtf;

namespace DevExpress.XtraPrinting;

/// <summary>A part of a document: a paragraph (Text) or a table (Rows).</summary>
internal class DocumentBlock
{
    public DocumentBlock(string text) => Text = text;
    public DocumentBlock(List<string[]> rows) => Rows = rows;

    public string Text { get; }
    public List<string[]> Rows { get; }
}

public class PrintingSystem
{
    /// <summary>The document, in order; CompositeLink.CreateDocument fills it.</summary>
    internal readonly List<DocumentBlock> Document = new List<DocumentBlock>();

    /// <summary>The document as lines of cells: a paragraph is a line of one cell.</summary>
    internal List<string[]> GetLines() => Document.SelectMany(b => b.Rows ?? new List<string[]> { new[] { b.Text } }).ToList();

    /// <summary>The document as plain text: cells separated by tabs.</summary>
    internal string GetText() => string.Join(Environment.NewLine, GetLines().Select(line => string.Join("\t", line)));

    public void ExportToXls(string fileName) => SheetWriter.Write(fileName, GetLines(), false);

    public void ExportToXlsx(string fileName) => SheetWriter.Write(fileName, GetLines(), true);

    public void ExportToPdf(string fileName) => File.WriteAllBytes(fileName, Render((d, s) => PdfWriter.GetInstance(d, s)));

    public void ExportToRtf(string fileName) => File.WriteAllBytes(fileName, Render((d, s) => RtfWriter2.GetInstance(d, s)));

    public void ExportToHtml(string fileName) => File.WriteAllBytes(fileName, Render((d, s) => HtmlWriter.GetInstance(d, s)));

    public void ExportToMht(string fileName)
    {
        string boundary = "----=_NextPart_" + Guid.NewGuid().ToString("N");
        var mht = new StringBuilder()
            .Append("MIME-Version: 1.0\r\n")
            .Append("Content-Type: multipart/related; boundary=\"" + boundary + "\"; type=\"text/html\"\r\n\r\n")
            .Append("--" + boundary + "\r\n")
            .Append("Content-Type: text/html; charset=\"utf-8\"\r\n")
            .Append("Content-Transfer-Encoding: 8bit\r\n")
            .Append("Content-Location: file:///" + Path.GetFileNameWithoutExtension(fileName) + ".htm\r\n\r\n")
            .Append(Encoding.UTF8.GetString(Render((d, s) => HtmlWriter.GetInstance(d, s))))
            .Append("\r\n--" + boundary + "--\r\n");
        File.WriteAllText(fileName, mht.ToString());
    }

    /// <summary>Writes the document through the iTextSharp writer that <paramref name="writer"/>
    /// attaches: paragraphs, and tables of the lines' cells.</summary>
    private byte[] Render(Func<Document, Stream, DocWriter> writer)
    {
        var stream = new MemoryStream();
        var document = new Document(PageSize.A4.Rotate());
        writer(document, stream);
        document.Open();
        foreach (var block in Document)
        {
            if (block.Rows == null)
            {
                document.Add(new Paragraph(block.Text));
                continue;
            }
            if (block.Rows.Count == 0)
                continue;
            int columns = block.Rows.Max(r => r.Length);
            var table = new Table(Math.Max(1, columns));
            foreach (var row in block.Rows)
                for (int i = 0; i < table.Columns; i++)
                    table.AddCell(i < row.Length ? row[i] : "");
            document.Add(table);
        }
        document.Close();
        return stream.ToArray();
    }
}
