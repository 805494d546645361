/*
 * Tests the options dialog behind the working window's other-options button. The tests check that
 * it shows the stored settings, builds the phone-initial preview, resets to defaults and writes
 * edits back to the session. Each test opens a plugin and hands a check to WithOptions, which runs
 * it while the dialog is open.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class SettingDialogTests
{
    /// <summary>
    /// xUnit creates a new instance for every test, so Host.NewFolder runs before each one.
    /// </summary>
    public SettingDialogTests() => Host.NewFolder();

    /// <summary>Opens the options dialog as the working window does, checks it, then closes it.</summary>
    static void WithOptions(AppPlugin plugin, Action<FrmBuscainmobiliariasComSetting> check)
    {
        Exception error = null;
        // The WinForms timer ticks on the UI thread while the dialog's modal loop runs, polling
        // Application.OpenForms every 50 ms until the dialog appears.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.OfType<FrmBuscainmobiliariasComSetting>().FirstOrDefault();
            if (dialog == null) return;
            // Stopping first makes the check run only once; the stopped state is what the
            // assertion after the click reads.
            timer.Stop();
            // The failure is held rather than thrown inside the message loop, and Close still runs
            // so the click can return.
            try { check(dialog); }
            catch (Exception ex) { error = ex; }
            dialog.Close();
        };
        timer.Start();
        Host.Field<Button>(plugin.FrmPlugin, "BtnOtherOptions").PerformClick();
        Assert.False(timer.Enabled, "the options dialog did not open");
        // Rethrows on the test's own stack while keeping the original stack trace.
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    static string Text(Form dialog, string control) => Host.Field<Control>(dialog, control).Text;

    [Fact]
    public void ShowsTheSessionsSettings()
    {
        var plugin = Host.Open("{Cfg:{Username:'ana', Password:'c2VjcmV0', IsSaveOnlyHasPhone:true, IntervalDetailMin:3, IntervalDetailMax:9, " +
                               "PhoneFormat:'Mexico [+52]', FilterUrls:'*ads*'}}");

        // No password key is set: the saved password stays hidden.
        WithOptions(plugin, dialog =>
        {
            // With no key set, the Password box stays empty while the other fields show their
            // stored values as text.
            Assert.Equal(new[] { "ana", "", "3", "9", "Mexico [+52]", "*ads*" },
                new[] { "Username", "Password", "IntervalDetailMin", "IntervalDetailMax", "PhoneFormat", "FilterUrls" }.Select(c => Text(dialog, c)));
            Assert.True(Host.Field<CheckBox>(dialog, "IsSaveOnlyHasPhone").Checked);
        });

        Environment.SetEnvironmentVariable("BUSCAINMOBILIARIAS_PASSWORD_KEY", "key");
        // With the key set, the stored password value appears as stored; finally clears the
        // variable for later tests.
        try { WithOptions(plugin, dialog => Assert.Equal("c2VjcmV0", Text(dialog, "Password"))); }
        finally { Environment.SetEnvironmentVariable("BUSCAINMOBILIARIAS_PASSWORD_KEY", null); }
    }

    [Fact]
    public void PhoneFormatAndInitialsMakeThePreview()
    {
        var plugin = Host.Open();
        var info = "\r\nⓘ" + CT.Current.PhoneInitial;

        WithOptions(plugin, dialog =>
        {
            Host.Field<TextBox>(dialog, "FilterPhoneInitial").Text = "6ⓕ7";
            Host.Field<ComboBox>(dialog, "PhoneFormat").SelectedItem = "Spain [+34]";
            Assert.Equal("Spain [+34]", plugin.FrmPlugin.Session.Cfg.PhoneFormat);
            // Each initial in "6ⓕ7" gets the +34 code, giving "+346" and "+347", and the info line
            // follows.
            Assert.Equal("+346◦[♦] +347◦" + info, Text(dialog, "FilterPhoneInitialInfo"));

            Host.Field<TextBox>(dialog, "FilterPhoneInitial").Text = "";
            Assert.Equal(info, Text(dialog, "FilterPhoneInitialInfo"));
        });
    }

    [Fact]
    public void ResetDefaultShowsTheDefaults()
    {
        var plugin = Host.Open("{Cfg:{Username:'ana', IntervalListMin:7, FilterUrls:'*ads*'}}");
        var defaults = new AppSettings();

        WithOptions(plugin, dialog =>
        {
            Host.Field<Button>(dialog, "BtnReset").PerformClick();
            // Reset shows a fresh AppSettings: empty username, 1 for IntervalListMin and the
            // default FilterUrls.
            Assert.Equal(new[] { "", "1", defaults.FilterUrls },
                new[] { "Username", "IntervalListMin", "FilterUrls" }.Select(c => Text(dialog, c)));
        });
    }

    [Fact]
    public void CheckboxSetsSaveOnlyHasPhone()
    {
        var plugin = Host.Open();

        WithOptions(plugin, dialog => Host.Field<CheckBox>(dialog, "IsSaveOnlyHasPhone").Checked = true);

        Assert.True(plugin.FrmPlugin.Session.Cfg.IsSaveOnlyHasPhone);
    }
}
