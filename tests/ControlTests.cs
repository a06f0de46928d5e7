/*
 * Tests drive a PivotChartNet control through IPivotChartNet, each building it in a new host form
 * with TestHost and disposing that form at the end. Casts between the interface and Control check
 * that interface calls land on the Windows Forms properties and read back from them. Calls that
 * block on a modal box or the argument dialog get it closed from a Windows Forms timer, so the
 * call returns and the test can go on. The registry test removes its key in a finally block.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.Win32;
using WELROFEN.PivotChartNet;

/// <summary>
/// The control's own parts as the host meets them through IPivotChartNet: embedding, the
/// properties COM passes through, the help texts, the events, the argument dialog.
/// </summary>
public class ControlTests
{
    [Fact]
    public void EmbedIn_makes_the_control_a_child_of_a_form_of_this_process_at_its_place()
    {
        var control = TestHost.Create(out Form form);
        using (form)
        {
            Assert.Same(form, control.Parent);
            Assert.Equal(new Rectangle(0, 0, 880, 550), control.Bounds);
            Assert.True(((Control)control).Visible);
        }
    }

    [Fact]
    public void Move_places_the_control_by_top_left_height_width()
    {
        IPivotChartNet pc = TestHost.Create(out Form form);
        using (form)
        {
            pc.Move(10, 20, 300, 400);
            // Move takes top, left, height, width, while Rectangle takes x, y, width, height, so
            // Move(10, 20, 300, 400) must give X 20, Y 10, width 400 and height 300.
            Assert.Equal(new Rectangle(20, 10, 400, 300), ((Control)pc).Bounds);
        }
    }

    [Fact]
    public void Destroy_disposes_the_control_and_takes_it_out_of_the_form_once()
    {
        IPivotChartNet pc = TestHost.Create(out Form form);
        using (form)
        {
            pc.Destroy();
            // The second Destroy on an already disposed control must not throw or remove anything
            // again.
            pc.Destroy();
            Assert.True(((Control)pc).IsDisposed);
            Assert.Empty(form.Controls);
        }
    }

    [Fact]
    public void Visible_Enabled_Handle_and_MessageBoxCaption_reach_the_control()
    {
        IPivotChartNet pc = TestHost.Create(out Form form);
        using (form)
        {
            var control = (Control)pc;
            pc.Visible = false;
            pc.Enabled = false;
            pc.MessageBoxCaption = "Acme Sales";
            Assert.False(control.Visible);
            Assert.False(control.Enabled);
            // The interface gives the handle as an int, so the IntPtr is narrowed with ToInt32
            // before comparing.
            Assert.Equal(control.Handle.ToInt32(), pc.Handle);
            Assert.Equal("Acme Sales", pc.MessageBoxCaption);
        }
    }

    /// <summary>OLE colours are 0x00BBGGRR.</summary>
    [Fact]
    public void ForegroundColor_and_BackgroundColor_go_both_ways_as_OLE_colours()
    {
        IPivotChartNet pc = TestHost.Create(out Form form);
        using (form)
        {
            var control = (Control)pc;
            pc.ForegroundColor = 0x00804020;
            pc.BackgroundColor = 0x00FFFF00;
            // 0x00804020 splits into RR 0x20, GG 0x40, BB 0x80, which gives FromArgb(0x20, 0x40,
            // 0x80). ToArgb compares the channels only, because a named colour is not Equal to the
            // same value built from numbers.
            Assert.Equal(Color.FromArgb(0x20, 0x40, 0x80).ToArgb(), control.ForeColor.ToArgb());
            // 0x00FFFF00 has red 0 and green and blue 0xFF, which is Aqua.
            Assert.Equal(Color.Aqua.ToArgb(), control.BackColor.ToArgb());
            Assert.Equal(0x00804020, pc.ForegroundColor);
            Assert.Equal(0x00FFFF00, pc.BackgroundColor);
        }
    }

    [Fact]
    public void Version_RegisteredDll_and_RegisterFolder_tell_what_is_installed()
    {
        IPivotChartNet pc = TestHost.Create(out Form form);
        // The key sits under HKCR as CLSID with the class id in upper case inside braces.
        string clsid = @"CLSID\{" + PivotChartNet.ClassId.ToUpperInvariant() + "}";
        using (form)
        {
            Assert.Equal("3.02", pc.Version);
            // With no registration present, both paths read as empty strings.
            Assert.Equal("", pc.RegisteredDll);
            Assert.Equal("", pc.RegisterFolder);
            try
            {
                // As the COM registration of a .NET (Core) build writes it.
                using (var registered = Registry.ClassesRoot.CreateSubKey(clsid + @"\InprocServer32"))
                    registered.SetValue("", @"C:\Apps\WELROFEN.PivotChartNet.comhost.dll");
                // The comhost part of the registered file name is dropped, so the control reports
                // the managed dll, and its folder keeps the trailing backslash.
                Assert.Equal(@"C:\Apps\WELROFEN.PivotChartNet.dll", pc.RegisteredDll);
                Assert.Equal(@"C:\Apps\", pc.RegisterFolder);
            }
            finally
            {
                // With false, the cleanup does not throw if the key was never created.
                Registry.ClassesRoot.DeleteSubKeyTree(clsid, false);
            }
        }
    }

    [Fact]
    public void About_and_the_Help_button_show_the_same_box()
    {
        IPivotChartNet pc = TestHost.Create(out Form form);
        using (form)
        {
            // Both show a modal MessageBox, closed from a timer.
            var about = TestHost.ClosingModals(() => pc.About());
            var help = TestHost.ClosingModals(() => TestHost.Item((PivotChartNet)pc, "btnTBHelp").PerformClick());
            // About must show exactly one box whose captured text begins with the product name and
            // a bar, and the Help button must give the same list.
            Assert.StartsWith("WELROFEN.PivotChartNet|", Assert.Single(about));
            Assert.Equal(about, help);
        }
    }

    [Fact]
    public void Every_help_text_comes_in_APL_characters_with_CR_line_ends()
    {
        IPivotChartNet pc = TestHost.Create(out Form form);
        using (form)
        {
            var docs = typeof(IPivotChartNet).GetMethods().Where(m => m.Name.EndsWith("Doc")).ToList();
            // Every interface method whose name ends in Doc is a help text; adding or removing one
            // changes this count.
            Assert.Equal(94, docs.Count);
            foreach (MethodInfo doc in docs)
            {
                var text = (string)doc.Invoke(pc, null);
                Assert.Contains('\r', text);
                Assert.DoesNotContain('\n', text);
                // ⎕ goes to APL as its own character, in 'pc'⎕wi of each Syntax line.
                Assert.DoesNotContain('⎕', text);
                // The dot matches any single character, so each text must hold the call with some
                // character in the place of the quad.
                Assert.Matches("'pc'.wi", text);
            }
        }
    }

    [Fact]
    public void Click_and_DblClick_reach_the_client()
    {
        var control = TestHost.Create(out Form form);
        using (form)
        {
            var raised = new List<string>();
            control.Click += () => raised.Add("Click");
            control.DblClick += () => raised.Add("DblClick");
            // OnClick and OnDoubleClick are protected on Control, so reflection raises them as a
            // user action would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Assert.Equal(new[] { "Click", "DblClick" }, raised);
        }
    }

    [Fact]
    public void SetSummaryType_reports_SummaryTypeChanged_and_Changed_to_the_client()
    {
        var changed = new List<string>();
        var control = TestHost.CreatePopulated(out Form form, changed);
        using (form)
        {
            var summaryTypes = new List<string>();
            control.SummaryTypeChanged += (field, type, args) => summaryTypes.Add(field + " " + type + " " + args);
            ((IPivotChartNet)control).SetSummaryType("Sales", "max");
            // The built-in type passes arguments that print as nothing, hence the trailing space.
            Assert.Equal(new[] { "Sales max " }, summaryTypes);
            // CreatePopulated fills this list with the control's Changed reports.
            Assert.Contains("SummaryType: Sales, max", changed);
        }
    }

    /// <summary>Types text into the argument dialog and presses OK, from a timer.</summary>
    private static void AnsweringFnArgument(Action action, string text)
    {
        // Each tick runs on the UI thread, also inside the dialog's modal loop, every 200 ms.
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.OfType<FnArgument>().FirstOrDefault();
            // Ticks before the dialog opens do nothing and wait for the next one.
            if (dialog == null)
                return;
            // Single throws unless the dialog has exactly one text box.
            dialog.Controls.OfType<TextBox>().Single().Text = text;
            ((Button)dialog.AcceptButton).PerformClick();
        };
        timer.Start();
        // The timer is disposed even if the action throws, so it cannot fire in later tests.
        try { action(); }
        finally { timer.Dispose(); }
    }

    /// <summary>The menu item of a custom summary opens the dialog with the arguments of its
    /// text; OK takes the numbers typed, Cancel keeps them. The client gets them in both events.</summary>
    [Theory]
    [InlineData("3 4.5", new[] { 3, 4.5 })]
    [InlineData(null, new[] { 1.0, 2 })]
    public void The_argument_dialog_hands_the_arguments_to_the_client(string typed, double[] expected)
    {
        var control = TestHost.CreatePopulated(out Form form);
        using (form)
        {
            var received = new List<double[]>();
            control.CustomSummary += (function, arguments, data) => { received.Add(arguments); return 0; };
            control.SummaryTypeChanged += (field, type, args) => received.Add((double[])args);
            ((IPivotChartNet)control).AddCustomSummary("Range(1 2)");
            var item = TestHost.Item(control, "Range(1 2)");
            if (typed == null)
                TestHost.ClosingModals(() => item.PerformClick()); // Cancel, from a timer
            else
                AnsweringFnArgument(() => item.PerformClick(), typed);
            Assert.NotEmpty(received);
            // Each array from either event must equal the expected one, for example 3 and 4.5
            // after typing "3 4.5".
            Assert.All(received, arguments => Assert.Equal(expected, arguments));
        }
    }

    [Fact]
    public void Dump_writes_a_boolean_array_as_APL_ones_and_zeros()
    {
        // Dump writes true as 1 and false as 0, separated by a space.
        Assert.Equal("1 0", new[] { true, false }.Dump());
    }

    [Fact]
    public void GetClassInfo_answers_an_HRESULT()
    {
        var control = TestHost.Create(out Form form);
        using (form)
        {
            int hr = ((IProvideClassInfo)control).GetClassInfo(out ITypeInfo typeInfo);
            // Mono has no COM type libraries: a failure HRESULT and no type info, not an exception.
            Assert.True(hr == 0 ? typeInfo != null : hr < 0 && typeInfo == null);
        }
    }
}
