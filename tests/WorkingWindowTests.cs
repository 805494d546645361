/*
 * Tests the working window's run. Start resumes a saved search, and each target page becomes a
 * lead with name, phone and URL. The counts and the saved session file reflect the outcome.
 * Session and Target build the JSON given to Host.Open, with detail intervals of zero.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Obsalin;
using Xunit;

public class WorkingWindowTests
{
    public WorkingWindowTests() => Host.NewFolder();

    static string Session(string targets, string cfg = "", string rest = "") =>
        "{LastProcess:'Search', Cfg:{IntervalDetailMin:0, IntervalDetailMax:0" + cfg + "}, Targets:[" + targets + "]" + rest + "}";

    static string Target(string id, string url) => "{Id:'" + id + "', Url:'" + url + "'}";

    [Fact]
    public void StartResumesTheSavedSearchAndSavesItEnded()
    {
        var a = Host.Page("a.html", "<h1> Inmobiliaria Sol </h1><a href='tel:+34911'>911 111</a>");
        var b = Host.Page("b.html", "<h1>Casas Luna</h1><p><a href='tel:+34922'>922 222</a></p>");
        // The session already holds a result for a and a saved search, so BtnContinue is visible.
        var plugin = Host.Open(Session(Target("a", a) + "," + Target("b", b),
            rest: ", ListIds:['a'], Results:[{Id:'a', Name:'Old name'}]"));
        Assert.True(Host.Field<Button>(plugin.FrmPlugin, "BtnContinue").Visible);

        plugin.Start().Wait();
        Host.RunToEnd(plugin);

        var session = plugin.FrmPlugin.Session;
        // Names are trimmed from the h1 text, and phones come from the tel link's text, not its
        // href.
        Assert.Equal(new[] { "Inmobiliaria Sol|911 111|" + a, "Casas Luna|922 222|" + b },
            session.Results.OrderBy(x => x.Id).Select(x => x.Name + "|" + x.Phone + "|" + x.Url));
        // a replaces its old result (one update); b is new (one insert).
        Assert.Equal((1, 1, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        var saved = JObject.Parse(File.ReadAllText("t_1.json"));
        Assert.Equal("", (string)saved["LastProcess"]);
        Assert.Equal(2, saved["Results"].Count());
    }

    [Fact]
    public void LeadWithoutPhoneIsIgnoredWhenTheSettingAsks()
    {
        var page = Host.Page("a.html", "<h1>Casas Luna</h1>");
        var plugin = Host.Open(Session(Target("a", page), ", IsSaveOnlyHasPhone:true"));

        plugin.Start().Wait();
        Host.RunToEnd(plugin);

        // A page with no phone link yields no result and counts as ignored.
        Assert.Empty(plugin.FrmPlugin.Session.Results);
        Assert.Equal(1, plugin.FrmPlugin.Session.JmlIgnored);
    }

    [Fact]
    public void FailedAndBlockedPagesAreSkipped()
    {
        var missing = Host.Page("missing.html", null);
        var blocked = Host.Page("blocked.html", "<h1>Blocked</h1><a href='tel:1'>1</a>");
        var ok = Host.Page("ok.html", "<h1>Casas Luna</h1><a href='tel:2'>2</a>");
        // missing has no content and blocked matches a FilterUrls pattern, so only ok yields a
        // lead.
        var plugin = Host.Open(Session(Target("m", missing) + "," + Target("b", blocked) + "," + Target("o", ok),
            ", FilterUrls:'*nothing*㍛*/blocked.*'"));

        plugin.Start().Wait();
        Host.RunToEnd(plugin);

        Assert.Equal(new[] { "Casas Luna" }, plugin.FrmPlugin.Session.Results.Select(x => x.Name));
    }

    [Fact]
    public void StopButtonEndsTheRunAfterThePageInHand()
    {
        var a = Host.Page("a.html", "<h1>A</h1>");
        var b = Host.Page("b.html", "<h1>B</h1>");
        var plugin = Host.Open(Session(Target("a", a) + "," + Target("b", b)));

        plugin.Start().Wait();
        // Clicking BtnProses during a run stops it after page a is finished, so b is never read.
        Host.Field<Button>(plugin.FrmPlugin, "BtnProses").PerformClick();
        Host.RunToEnd(plugin);

        Assert.Equal(new[] { "A" }, plugin.FrmPlugin.Session.Results.Select(x => x.Name));
    }

    [Fact]
    public void ResetCountZeroesTheCounts()
    {
        var plugin = Host.Open("{JmlInsert:3, JmlUpdate:2, JmlIgnored:1}");

        plugin.ResetCount();

        var session = plugin.FrmPlugin.Session;
        Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
    }

    [Fact]
    public void StopClosesTheWindow()
    {
        var plugin = Host.Open();

        plugin.Stop();

        Assert.True(plugin.FrmPlugin.IsDisposed);
    }
}
