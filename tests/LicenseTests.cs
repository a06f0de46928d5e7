using System.Globalization;
using System.Text;
using Microsoft.Win32;
using WELROFEN.Licensing;
using WELROFEN.PivotChartNet;

/// <summary>
/// The licence and the 30-day trial. The tests run in the fresh trial; a test of another trial
/// day writes the first-use date itself and puts the stored state back after. No valid key can be
/// made: every key tried is refused.
/// </summary>
public class LicenseTests
{
    private const string Expired = "Your 30-day trial of WELROFEN.PivotChartNet has expired. Please contact Fernhill Software.";

    /// <summary>Runs <paramref name="action"/> with the stored first use <paramref name="daysAgo"/>
    /// days back, restoring the stored date after. (Mono's registry: a key is opened for each
    /// access, since closing one handle of a key spoils the others open on it.)</summary>
    private static void WithFirstUse(int daysAgo, Action action)
    {
        const string path = @"Software\WELROFEN\PivotChartNet";
        object saved;
        using (var key = Registry.CurrentUser.CreateSubKey(path))
        {
            saved = key.GetValue("FirstUse");
            key.SetValue("FirstUse", DateTime.Today.AddDays(-daysAgo).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }
        LicenseGuard.Refresh();
        try { action(); }
        finally
        {
            using (var key = Registry.CurrentUser.CreateSubKey(path))
            {
                if (saved == null) key.DeleteValue("FirstUse", false);
                else key.SetValue("FirstUse", saved);
            }
            LicenseGuard.Refresh();
        }
    }

    private static void WithControl(Action<IPivotChartNet> action, bool populated = false)
    {
        var control = populated ? TestHost.CreatePopulated(out Form form) : TestHost.Create(out form);
        try { action(control); }
        finally { form.Dispose(); }
    }

    /// <summary>The About box's text; the box is modal and closed from a timer.</summary>
    private static string AboutText(IPivotChartNet pc) => string.Join("\n", TestHost.ClosingModals(pc.About));

    [Theory]
    [InlineData(29, 1, "Trial: 1 day(s) remaining (expires {0}).")]
    [InlineData(30, 0, Expired)]
    [InlineData(-5, 0, Expired)]
    public void Trial_days_count_from_the_stored_first_use(int daysAgo, int days, string status)
    {
        WithControl(pc => WithFirstUse(daysAgo, () =>
        {
            Assert.Equal(days, pc.DaysRemaining());
            Assert.Equal(string.Format(status, DateTime.Today.AddDays(30 - daysAgo).ToString("yyyy-MM-dd")), pc.Status());
        }));
    }

    [Fact]
    public void Status_and_About_tell_the_fresh_trial()
    {
        WithControl(pc =>
        {
            string expires = DateTime.Today.AddDays(pc.DaysRemaining()).ToString("yyyy-MM-dd");
            Assert.InRange(pc.DaysRemaining(), 1, 30);
            Assert.Equal("Trial: " + pc.DaysRemaining() + " day(s) remaining (expires " + expires + ").", pc.Status());
            string about = AboutText(pc);
            Assert.Contains("Licensed to:       30-day trial", about);
            Assert.Contains(pc.Status(), about);
            Assert.Contains("Remaining days:    " + pc.DaysRemaining(), about);
        });
    }

    [Fact]
    public void Trial_has_no_licensee()
    {
        WithControl(pc =>
        {
            Assert.False(pc.IsLicensed());
            Assert.Equal("", pc.Licensee());
        });
    }

    [Fact]
    public void MachineCode_is_8_hex_digits_of_this_pc()
    {
        WithControl(pc => Assert.Matches("^[0-9A-F]{8}$", pc.MachineCode()));
    }

    [Theory]
    [InlineData("")]
    [InlineData("not a key")]
    [InlineData("QWNtZQ==.not base64!")]
    [InlineData(".")]
    [InlineData("QWNtZQ==.")]
    [InlineData("wrong signature")]
    public void Activate_refuses_malformed_and_unsigned_keys(string key)
    {
        WithControl(pc =>
        {
            string status = pc.Status();
            if (key == "wrong signature")
                key = Convert.ToBase64String(Encoding.UTF8.GetBytes("Acme||" + pc.MachineCode())) + "." + Convert.ToBase64String(new byte[256]);
            Assert.Equal("INVALID KEY", pc.Activate(key));
            Assert.False(pc.IsLicensed());
            Assert.Equal(status, pc.Status());
        });
    }

    [Fact]
    public void Expired_trial_refuses_licensed_methods_only()
    {
        string file = Path.Combine(Path.GetTempPath(), "licence-gate.csv");
        WithControl(pc =>
        {
            pc.ExportToCSV(file);
            Assert.True(File.Exists(file));
            File.Delete(file);
            WithFirstUse(100, () =>
            {
                var refused = Assert.Throws<InvalidOperationException>(() => pc.ExportToCSV(file));
                Assert.Equal(Expired, refused.Message);
                Assert.False(File.Exists(file));
                Assert.Equal(0, pc.DaysRemaining());
                Assert.Equal(Expired, pc.Status());
                string about = AboutText(pc);
                Assert.Contains("Licensed to:       (no licence key)", about);
                Assert.Contains(Expired, about);
            });
        }, populated: true);
    }
}
