/*
 * Starts the game from prepared saves and checks what the loading scene settles before it opens
 * scene 1: offline earnings, the boost, the daily streak, and the panel shown when the time cannot
 * be fetched. Each Game has its own save folder, so what Save writes is what the host reads at
 * start, and Saved reads back what the host wrote.
 */
using System.Threading;
using Xunit;

public class LoadingSceneTests
{
    [Fact]
    public void OfflineEarningsPayEveryUnlockedRugAndOpenTheMainScene()
    {
        var game = new Game().Save("Cat01ShowedCat", true).Save("OldTime", Game.Now - 3600);
        var output = game.Play("wait 3");
        Assert.Contains("scene 1 loaded", output);
        // An hour away pays 1800, which is 3600 s × 0.5 per second; the margin of one covers the
        // seconds that pass while the host starts.
        Assert.InRange(game.Saved<double>("Cat01Magic"), 1800, 1801);
        Assert.InRange(game.Saved<long>("OldTime"), Game.Now - 5, Game.Now);
    }

    [Fact]
    public void BoostedSecondsArePaidTwiceAndTheBoostIsReset()
    {
        var game = new Game().Save("Cat01ShowedCat", true).Save("OldTime", Game.Now - 3600)
            .Save("AdsTime", 600f).Save("AdsTimesNum", 2);
        game.Play("wait 1");
        // The 600 boosted seconds are paid a second time: 1800 + 600 × 0.5 = 2100.
        Assert.InRange(game.Saved<double>("Cat01Magic"), 2100, 2101);
        Assert.Equal(0f, game.Saved<float>("AdsTime"));
        Assert.Equal(1, game.Saved<int>("AdsTimesNum"));
        Assert.False(game.Saved<bool>("StartAdsTime"));
    }

    [Fact]
    public void ABoostOutlastingTheAbsenceKeepsItsRemainder()
    {
        var game = new Game().Save("Cat01ShowedCat", true).Save("OldTime", Game.Now - 3600)
            .Save("AdsTime", 7200f).Save("AdsTimesNum", 2);
        game.Play("wait 1");
        // A 7200 s boost outlasts the hour, so 7200 − 3600 = 3600 s remain and every second is
        // paid twice: 3600 × 0.5 × 2 = 3600.
        Assert.InRange(game.Saved<float>("AdsTime"), 3598, 3600);
        Assert.InRange(game.Saved<double>("Cat01Magic"), 3600, 3602);
    }

    [Fact]
    public void TheDailyStreakOpensMovesOnAndRestarts()
    {
        var first = new Game();
        var output = first.Play("wait 1");
        // 82800 is 86400 − 3600: the warning falls an hour before the day line set 86400 s ahead.
        Assert.Contains("notification in 82800 s: Daily accumulation: Daily accumulation is about to End!", output);
        var day1 = first.Saved<long>("Day1Line");
        Assert.InRange(day1 - Game.Now, 86395, 86400);
        Assert.Equal(day1 + 86400, first.Saved<long>("Day2Line"));
        Assert.Equal(0.01f, first.Saved<float>("DayNum"));

        var inside = new Game().Save("FirstTimeGame1", false).Save("GotDay", true).Save("DayNum", 0.05f)
            .Save("Day1Line", Game.Now - 100).Save("Day2Line", Game.Now + 86300);
        var day2 = inside.Saved<long>("Day2Line");
        Assert.Contains("notification in", inside.Play("wait 1"));
        Assert.Equal(day2, inside.Saved<long>("Day1Line"));
        Assert.Equal(day2 + 86400, inside.Saved<long>("Day2Line"));
        Assert.Equal(0.06f, inside.Saved<float>("DayNum"), 4);
        Assert.False(inside.Saved<bool>("GotDay"));

        var past = new Game().Save("FirstTimeGame1", false).Save("GotDay", true).Save("DayNum", 0.05f)
            .Save("Day1Line", Game.Now - 200000).Save("Day2Line", Game.Now - 100000);
        past.Play("wait 1");
        Assert.InRange(past.Saved<long>("Day1Line") - Game.Now, 86395, 86400);
        Assert.Equal(0.01f, past.Saved<float>("DayNum"));
    }

    [Fact]
    public void WithoutTheTimeTheNoInternetPanelComesInAndRetryTriesAgain()
    {
        var game = new Game();
        // The server is disposed right after its port is read; the time fetch through that address
        // is expected to fail, leaving the loading scene at the NoInternet panel.
        using (var closed = new TimeServer()) game.Settings["http_proxy"] = "http://127.0.0.1:" + closed.Port;
        var output = game.Play("wait 3", "show LoadingBackground/NoInternet", "click LoadScence.RetryStartLoad",
            "show LoadingBackground/NoInternet", "wait 3", "show LoadingBackground/NoInternet");
        Assert.DoesNotContain("scene 1 loaded", output);
        var shown = Game.After(output, "show LoadingBackground/NoInternet");
        Assert.Equal("LoadingBackground/NoInternet: at (0, -410)", shown[0].Trim());
        Assert.Equal("LoadingBackground/NoInternet: at (-1500, -410)", shown[1].Trim());
        Assert.Equal("LoadingBackground/NoInternet: at (0, -410)", shown[2].Trim());

        var offline = new Game();
        offline.Settings["INTERNET_REACHABILITY"] = "NotReachable";
        output = offline.Play("wait 3", "show LoadingBackground/NoInternet");
        Assert.DoesNotContain("scene 1 loaded", output);
        Assert.Equal("at (0, -410)", Game.Shown(output, "LoadingBackground/NoInternet"));
    }

    [Fact]
    public void ASecondStartPaysOnlyTheSecondsSinceTheMainSceneAndKeepsTheDailyWindow()
    {
        var game = new Game().Save("Cat01ShowedCat", true).Save("OldTime", Game.Now - 3600);
        Assert.Contains("scene 1 loaded", game.Play("wait 2.5"));
        Assert.InRange(game.Saved<double>("Cat01Magic"), 1800, 1801);
        var day1 = game.Saved<long>("Day1Line");
        Assert.False(game.Saved<bool>("FirstTimeGame1"));
        // The pause lets at least one whole second pass before the second start, which at 0.5 per
        // second is what the lower bound 1800.5 asks for.
        Thread.Sleep(1500);

        Assert.Contains("scene 1 loaded", game.Play("wait 2.5"));
        Assert.InRange(game.Saved<double>("Cat01Magic"), 1800.5, 1804);
        Assert.Equal(day1, game.Saved<long>("Day1Line"));
    }
}
