using System.Collections.Generic;
using WELROFEN.PivotChartNet;

public class PopulateTests
{
    [Fact]
    public void PopulateThroughTheComInterfaceFillsTheGrid()
    {
        var changed = new List<string>();
        var control = TestHost.CreatePopulated(out Form form, changed);
        try
        {
            Assert.Equal(new[] { "Region", "Sales", "Year" }, ((IPivotChartNet)control).FieldNames);
            Assert.Equal("10\t20\t30\r\n35\t40\t75\r\n45\t60\t105", TestHost.Copied(control));
            Assert.Contains("CellSelectionChanged: ", changed);
        }
        finally { form.Dispose(); }
    }
}
