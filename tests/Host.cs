using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Obsalin;
using Obsalin.Core;
using Xunit;

// The tests share the working folder (the session file lives there) and the windows' message loop: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Does the host's part for a test: an account's plug-in in a fresh working folder.</summary>
static class Host
{
    public static void NewFolder() =>
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    public static AppPlugin Open(string sessionJson = null)
    {
        if (sessionJson != null) File.WriteAllText("t_1.json", sessionJson);
        var plugin = new AppPlugin(new Account { Code = "t", Id = 1, Name = "Test" }, null);
        plugin.PluginForm().Show();
        return plugin;
    }

    /// <summary>Writes a page (none for null) into the working folder and gives its file: URL.</summary>
    public static string Page(string name, string html)
    {
        if (html != null) File.WriteAllText(name, html);
        return new Uri(Path.GetFullPath(name)).AbsoluteUri;
    }

    public static T Field<T>(object owner, string name) =>
        (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

    /// <summary>Runs the message loop until the window's run has ended.</summary>
    public static void RunToEnd(AppPlugin plugin)
    {
        var button = Field<Button>(plugin.FrmPlugin, "BtnProses");
        var clock = Stopwatch.StartNew();
        while (button.Text != CT.Current.Start && clock.Elapsed < TimeSpan.FromSeconds(30))
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.Equal(CT.Current.Start, button.Text);
    }
}
