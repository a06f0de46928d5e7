using System.Collections.Generic;
using System.Reflection;
using WELROFEN.PivotChartNet;

/// <summary>
/// What the tests share: the APL program's part. A form with the control embedded through
/// IPivotChartNet, populated the way APL's COM call hands the layout over (object[9, nFields]).
/// </summary>
internal static class TestHost
{
    /// <summary>Region (row), Year (col), Sales (data, sum): North 2020 10, North 2021 20,
    /// South 2020 30, South 2020 5, South 2021 40.</summary>
    public static object[,] Layout()
    {
        return Layout(
            new[] { "Region", "Year", "Sales" },
            new object[] { new[] { "North", "North", "South", "South", "South" }, new[] { 2020, 2021, 2020, 2020, 2021 }, new[] { 10.0, 20.0, 30.0, 5.0, 40.0 } },
            new[] { "row", "col", "data" },
            new[] { "", "", "sum" });
    }

    public static object[,] Layout(string[] names, object[] columns, string[] areas, string[] summaryTypes)
    {
        var layout = new object[9, names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            layout[0, i] = names[i];
            layout[1, i] = columns[i];
            layout[2, i] = areas[i];
            layout[3, i] = summaryTypes[i];
            layout[4, i] = "";
            layout[5, i] = 80;
            layout[6, i] = "";
            layout[7, i] = "";
            layout[8, i] = "ascending";
        }
        return layout;
    }

    /// <summary>A shown form with a new control embedded through IPivotChartNet; the control's
    /// Changed events are collected in <paramref name="changed"/> as "what: v1, v2".</summary>
    public static PivotChartNet Create(out Form form, List<string> changed = null)
    {
        form = new Form { Width = 900, Height = 600 };
        form.Show();
        var control = new PivotChartNet();
        if (changed != null)
            control.Changed += (what, values) => changed.Add(what + ": " + string.Join(", ", values ?? new object[0]));
        ((IPivotChartNet)control).EmbedIn(form.Handle.ToInt32(), 0, 0, 550, 880);
        Application.DoEvents();
        return control;
    }

    public static PivotChartNet CreatePopulated(out Form form, List<string> changed = null)
    {
        var control = Create(out form, changed);
        ((IPivotChartNet)control).Populate(Layout());
        Application.DoEvents();
        return control;
    }

    /// <summary>The grid as CopyToClipboard copies it.</summary>
    public static string Copied(PivotChartNet control)
    {
        Clipboard.Clear();
        ((IPivotChartNet)control).CopyToClipboard();
        return Clipboard.GetText();
    }

    public static T Member<T>(PivotChartNet control, string name) =>
        (T)typeof(PivotChartNet).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);

    public static IEnumerable<Control> Descendants(Control control) =>
        control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

    /// <summary>A toolbar button or menu item by its Name (Mono's Items.Find misses menus).</summary>
    public static ToolStripItem Item(PivotChartNet control, string name)
    {
        IEnumerable<ToolStripItem> All(ToolStripItemCollection items) => items.Cast<ToolStripItem>()
            .SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? All(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
        return Descendants(control).OfType<ToolStrip>().SelectMany(t => All(t.Items)).Single(i => i.Name == name);
    }

    /// <summary>Runs <paramref name="action"/>, answering the (Mono) save dialog it opens with
    /// <paramref name="file"/> from a timer.</summary>
    public static void SavingAs(string file, Action action)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                Descendants(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                Descendants(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
    }

    /// <summary>Runs <paramref name="action"/>, closing every modal window (MessageBox, dialog,
    /// preview) that it opens from a timer; returns the texts of the windows it closed.</summary>
    public static List<string> ClosingModals(Action action, DialogResult result = DialogResult.Cancel)
    {
        var closed = new List<string>();
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f.Modal)
                {
                    // Mono's MessageBox keeps its text in a field, not in a child control.
                    closed.Add(f.Text + "|" + string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text))
                        + "|" + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                    f.DialogResult = result;
                    f.Close();
                }
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
        return closed;
    }
}
