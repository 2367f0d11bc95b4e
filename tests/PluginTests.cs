/*
 * Drives the work window and the plug-in against a local test site that serves five profiles, 101
 * to 105. Each test builds a window through NoWaits so every pause is zero, starts a run without
 * awaiting it, and pumps messages until IsProcessing falls or 30 seconds pass before checking the
 * session. The assertions fix the site's shape: five profiles over three result pages, one without
 * a phone, two with the 812 prefix, and the keyword RICE finding 101 and 103.
 */
using Obsalin;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Runs against stubs/site.py serving stubs/users.json at SITE_URL, as .ci/run starts it.
public class PluginTests
{
    static readonly string Site = Environment.GetEnvironmentVariable("SITE_URL");

    static FrmEmlakjetCom Window(string baseUrl)
    {
        // Each window builds its own session, so counts and results never carry over between
        // tests.
        return NoWaits(new FrmEmlakjetCom(new Account { Code = "acc", Id = "7" }, null), baseUrl);
    }

    static FrmEmlakjetCom NoWaits(FrmEmlakjetCom frm, string baseUrl)
    {
        frm.BaseUrl = baseUrl;
        var cfg = frm.Session.Cfg;
        // All six bounds become 0, so every Wait is a zero-length delay.
        cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
        return frm;
    }

    // The run resumes on the window's thread, so wait as the host's message loop does.
    static void Pump(AppSession session)
    {
        // At 20 ms a step this polls at most 1500 times. A run still going after that leaves the
        // assertions to check partial state.
        for (var waited = 0; session.IsProcessing && waited < 30000; waited += 20)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    static void Run(FrmEmlakjetCom frm)
    {
        frm.Start();
        Pump(frm.Session);
    }

    [Fact]
    public void HostCallsRunThroughThePlugin()
    {
        var plugin = new AppPlugin(new Account { Code = "acc", Id = "7" }, new Form());
        var session = NoWaits(plugin.FrmPlugin, Site).Session;
        Assert.Contains("acc", plugin.Name());
        Assert.Contains("7", plugin.Name());

        // Start on the plug-in is expected to reach the window's run, so this same session fills.
        plugin.Start();
        Pump(session);
        Assert.Equal(new[] { "101", "102", "103", "104", "105" }, session.Results.Select(lead => lead.Id));
        Assert.Equal("+62-812-5550101", session.Results[0].Phone);
        Assert.Equal(5, session.JmlInsert);
        // Page ends at 4 because pages 1 to 3 hold links, and the empty page 4 ends the run before
        // Page is advanced.
        Assert.Equal(4, session.Page);

        plugin.ResetCount();
        Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
        plugin.Stop();
        // Stop is expected to dispose the work window.
        Assert.True(plugin.FrmPlugin.IsDisposed);
    }

    [Theory]
    [InlineData(true, "", "", "", 4)]
    [InlineData(false, "x-yz", "812", "", 2)]
    [InlineData(false, "", "", "/users/102,", 4)]
    public void SettingsIgnoreProfiles(bool onlyWithPhone, string phoneFormat, string phoneInitial, string filterUrls, int inserted)
    {
        var frm = Window(Site);
        frm.Session.Cfg.IsSaveOnlyHasPhone = onlyWithPhone;
        frm.Session.Cfg.PhoneFormat = phoneFormat;
        frm.Session.Cfg.FilterPhoneInitial = phoneInitial;
        frm.Session.Cfg.FilterUrls = filterUrls;
        Run(frm);
        Assert.Equal(inserted, frm.Session.JmlInsert);
        // Every profile is either inserted or ignored here, so the two counts add up to five.
        Assert.Equal(5 - inserted, frm.Session.JmlIgnored);
    }

    [Fact]
    public void RunEndsAtTheTargetLimitWithinAPage()
    {
        var frm = Window(Site);
        frm.Session.TargetLimit = 3;
        Run(frm);
        Assert.Equal(3, frm.Session.Results.Count);
        // The run returns inside the page loop once three leads are in, so Page stays at the page
        // where the limit was met.
        Assert.Equal(2, frm.Session.Page);
    }

    [Fact]
    public void SecondRunOverTheSamePagesCountsUpdates()
    {
        var frm = Window(Site);
        frm.Session.SearchKeyword = "RICE";
        Run(frm);
        // Only Page is rewound, while ids and counters remain. The second run therefore replaces
        // 101 and 103 in place and counts them as updates.
        frm.Session.Page = 1;
        Run(frm);
        Assert.Equal(new[] { "101", "103" }, frm.Session.Results.Select(lead => lead.Id));
        Assert.Equal(2, frm.Session.JmlInsert);
        Assert.Equal(2, frm.Session.JmlUpdate);
    }

    [Fact]
    public void ClosingTheWindowEndsARunInProgress()
    {
        var frm = Window(Site);
        frm.Start();
        // Close comes before the first request completes, and the run is expected to stop at a
        // disposal check before any profile is saved.
        frm.Close();
        Pump(frm.Session);
        Assert.Empty(frm.Session.Results);
        Assert.False(frm.Session.IsProcessing);
    }

    [Fact]
    public void SiteDownEndsTheRunWithoutThrowing()
    {
        // Nothing listens on port 1, so the first request fails, Start logs the failure, and the
        // flag is still cleared.
        var frm = Window("http://127.0.0.1:1");
        Run(frm);
        Assert.False(frm.Session.IsProcessing);
        Assert.Empty(frm.Session.Results);
    }
}
