/*
 * One test a job, through AppPlugin as the host joins it: its name, Start, ResetCount and Stop,
 * and the session's SetData.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using SunnyUI;
using Xunit;

namespace Obsalin.Tests;

/// <summary>
/// Tests AppPlugin as the host builds it, for account code "VIV" and id 7, and tests
/// AppSession.SetData on its own. Each test builds a fresh plugin, so no state passes between
/// tests. The second test calls Stop last because it checks that the form is disposed.
/// </summary>
public class AppPluginTests
{
    private static AppPlugin NewPlugin()
    {
        return new AppPlugin(new Account { Code = "VIV", Id = 7 }, new Form());
    }

    [Fact]
    public void NameIsCodeSeparatorAndId()
    {
        var name = NewPlugin().Name();

        Assert.StartsWith("VIV", name);
        Assert.EndsWith("7", name);
        // "VIV" plus one separator character plus "7" gives 3 + 1 + 1 = 5; the separator itself
        // goes unchecked.
        Assert.Equal("VIV".Length + 1 + "7".Length, name.Length);
    }

    [Fact]
    public async Task StartResetCountAndStopReachTheAccountForm()
    {
        var plugin = NewPlugin();
        var session = plugin.FrmPlugin.Session;

        await plugin.Start();
        Assert.True(session.IsProcessing);

        // Nonzero counts make the zeros prove that ResetCount cleared them.
        session.JmlInsert = 3;
        session.JmlUpdate = 2;
        session.JmlIgnored = 1;
        plugin.ResetCount();
        Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });

        plugin.Stop();
        Assert.True(plugin.FrmPlugin.IsDisposed);
    }

    [Fact]
    public void SetDataKeepsTheGivenListsAndStampsTheTime()
    {
        // Starting at MinValue makes any time SetData stamps compare greater.
        var session = new AppSession("VIV", "VIV", new AppSettings()) { LastUpdate = DateTime.MinValue };
        var results = new List<Lead> { new Lead() };

        session.SetData(results, null);

        Assert.Same(results, session.Results);
        Assert.Null(session.Logs);
        Assert.True(session.LastUpdate > DateTime.MinValue);
    }
}
