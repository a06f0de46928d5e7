using WELROFEN.PivotChartNet;

// Plays the APL program's part: a form, the control embedded in it through its COM interface,
// a small layout handed over as APL's COM call does (object[9, nFields]), and its events printed.
static class Program
{
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "PivotChartNet host", Width = 1000, Height = 700 };
        var control = new PivotChartNet();
        IPivotChartNet pc = control;

        control.Click += () => Console.WriteLine("Click");
        control.DblClick += () => Console.WriteLine("DblClick");
        control.Changed += (what, values) => Console.WriteLine("Changed " + what + ": " + string.Join(", ", values ?? new object[0]));
        control.SummaryTypeChanged += (field, type, args) => Console.WriteLine("SummaryTypeChanged " + field + ": " + type);
        control.CustomSummary += (function, args, data) => { Console.WriteLine("CustomSummary " + function); return 0; };

        form.Shown += (s, e) =>
        {
            pc.EmbedIn(form.Handle.ToInt32(), 0, 0, form.ClientSize.Height, form.ClientSize.Width);

            // Rows: 0 names, 1 columns, 2 area, 3 summary type, 4 summary display type, 5 width,
            // 6 percent format, 7 format, 8 sort order.
            object[,] layout =
            {
                { "Region", "Year", "Sales" },
                { new[] { "North", "North", "South", "South", "West" }, new[] { 2023, 2024, 2023, 2024, 2024 }, new[] { 120.5, 98.0, 75.25, 130.0, 60.0 } },
                { "row", "col", "data" },
                { "", "", "sum" },
                { "", "", "" },
                { 80, 80, 80 },
                { "", "", "" },
                { "", "", "" },
                { "ascending", "ascending", "ascending" },
            };
            pc.Populate(layout);
            Console.WriteLine("Populated: " + string.Join(", ", pc.FieldNames));
        };
        form.Resize += (s, e) => pc.Move(0, 0, form.ClientSize.Height, form.ClientSize.Width);

        Application.Run(form);
    }
}
