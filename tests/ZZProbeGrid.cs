using System.Reflection;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using WELROFEN.PivotChartNet;
public class ZZProbeGrid
{
    [Fact]
    public void Probe()
    {
        var control = TestHost.CreatePopulated(out Form form);
        using (form)
        {
            var split = (SplitContainerControl)typeof(PivotChartNet).GetField("splitContainerControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            var inner = split.Controls.OfType<SplitContainer>().Single();
            Console.WriteLine($"PROBE pos {split.SplitterPosition} dist {inner.SplitterDistance} orient {inner.Orientation} size {split.Size} {inner.Size}");
            ((IPivotChartNet)control).SplitterPosition = 300; Application.DoEvents();
            Console.WriteLine($"PROBE pos {split.SplitterPosition} dist {inner.SplitterDistance}");
            ((IPivotChartNet)control).IsTileHorizontal = false; Application.DoEvents();
            Console.WriteLine($"PROBE pos {split.SplitterPosition} dist {inner.SplitterDistance} orient {inner.Orientation}");
            ((IPivotChartNet)control).IsGridMaximized = true; Application.DoEvents();
            Console.WriteLine($"PROBE p1c {inner.Panel1Collapsed} p2c {inner.Panel2Collapsed}");
            ((IPivotChartNet)control).IsGridMaximized = false; Application.DoEvents();
            Console.WriteLine($"PROBE p1c {inner.Panel1Collapsed} p2c {inner.Panel2Collapsed} pos {split.SplitterPosition} dist {inner.SplitterDistance}");
            var grid = (PivotGridControl)typeof(PivotChartNet).GetField("pivotGridControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            int n = 0; grid.CustomDrawFieldValue += (s, e) => n++;
            using (var bmp = new Bitmap(grid.Width, grid.Height)) { grid.DrawToBitmap(bmp, new Rectangle(0, 0, grid.Width, grid.Height)); bmp.Save("/tmp/g/grid.png"); }
            Console.WriteLine($"PROBE draws {n} grid {grid.Bounds} widths {string.Join(",", grid.Fields.Cast<PivotGridField>().Select(f => f.Width))}");
            using (var bmp = new Bitmap(form.Width, form.Height)) { form.DrawToBitmap(bmp, new Rectangle(0, 0, form.Width, form.Height)); bmp.Save("/tmp/g/form.png"); }
        }
    }
}
