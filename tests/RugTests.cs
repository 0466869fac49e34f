/*
 * Covers the rug economy through the Game harness: unlocking rugs, the timer bar that pays magic
 * each cycle, collecting, buying levels by click or by holding, the profit multiplier and
 * settling. Most tests start from Unlocked, add saved values for the case under test, play a
 * script, and then compare the shown text and the saved values. Paid pulls the number out of a
 * shown text line, so a payout can be measured as the difference between two reads of the same
 * label.
 */
using Xunit;

public class RugTests
{
    /// <summary>
    /// Seeds Cat01 as already shown and OldTime as the current time, and tests chain further Save
    /// calls onto the returned Game.
    /// </summary>
    static Game Unlocked() => new Game().Save("Cat01ShowedCat", true).Save("OldTime", Game.Now);

    [Fact]
    public void UnlockingARugChargesItsCostAndSwapsTheBuyPanelForTheRug()
    {
        // The test starts from a fresh save with 100 magic, and unlocking Rug2 leaves 20, so its
        // cost is 80.
        var game = new Game().Save("UIMagic", 100d);
        var output = game.Play("wait 3", "show BackgroundImg/Rugs/Rug3/RugBuy", "show BackgroundImg/Rugs/Rug2/RugBuy",
            "click Rug2.ShowCat", "wait 0.1", "show BackgroundImg/Rugs/Rug2/RugBuy", "show BackgroundImg/Rugs/Rug2/Rug",
            "show UI/Top/Magic", "show BackgroundImg/Buttons/RugsSettlement");
        // Rug3's buy button is disabled while Rug2's is enabled, and Rug2's is checked before the
        // click through After's first occurrence.
        Assert.Equal("at (0, 0), interactable False", Game.Shown(output, "BackgroundImg/Rugs/Rug3/RugBuy"));
        Assert.Equal("BackgroundImg/Rugs/Rug2/RugBuy: at (0, 0), interactable True", Game.After(output, "show BackgroundImg/Rugs/Rug2/RugBuy")[0].Trim());
        // After unlocking, the buy panel moves off to x -2000 and the rug appears at (0, -60). The
        // settlement button shows at the origin and RugCount becomes 1.
        Assert.Equal("at (-2000, -60), interactable True", Game.Shown(output, "BackgroundImg/Rugs/Rug2/RugBuy"));
        Assert.Equal("at (0, -60)", Game.Shown(output, "BackgroundImg/Rugs/Rug2/Rug"));
        Assert.Equal("at (0, 0), text \"20\"", Game.Shown(output, "UI/Top/Magic"));
        Assert.Equal("at (0, 0)", Game.Shown(output, "BackgroundImg/Buttons/RugsSettlement"));
        Assert.Equal(20d, game.Saved<double>("UIMagic"));
        Assert.Equal(1, game.Saved<byte>("RugCount"));
        Assert.True(game.Saved<bool>("Cat02ShowedCat"));
    }

    [Fact]
    public void TheBarPaysOneCycleWhenFullAndTheFastFloorPaysEightTimesASecond()
    {
        // Rug1 runs a 4 s cycle, and Rug2 is given a 0.125 s timer, the fast floor that pays eight
        // times a second.
        var game = Unlocked().Save("Cat01Timer", 4f).Save("Cat02ShowedCat", true).Save("Cat02Timer", 0.125f);
        var output = game.Play("wait 3", "show BackgroundImg/Rugs/Rug1/Rug/MagicText", "show BackgroundImg/Rugs/Rug2/Rug/MagicText",
            "wait 3.5", "show BackgroundImg/Rugs/Rug1/Rug/MagicText", "show BackgroundImg/Rugs/Rug1/Rug/RugSlider",
            "show BackgroundImg/Rugs/Rug2/Rug/MagicText", "show BackgroundImg/Rugs/Rug2/Rug/RugSlider");
        // The first read, after 3 s, shows no payout yet. After 3.5 s more, Rug1 shows 1 and its
        // bar stands at 0.484375 of a 4 s cycle.
        Assert.DoesNotContain("text \"1\"", Game.After(output, "show BackgroundImg/Rugs/Rug1/Rug/MagicText")[0]);
        Assert.Equal("at (0, 0), text \"1\"", Game.Shown(output, "BackgroundImg/Rugs/Rug1/Rug/MagicText"));
        Assert.Equal("at (0, 0), value 0.484375 of 4", Game.Shown(output, "BackgroundImg/Rugs/Rug1/Rug/RugSlider"));
        var fast = Game.After(output, "show BackgroundImg/Rugs/Rug2/Rug/MagicText");
        // The two Rug2 reads are 3.5 s apart, with 8 payouts a second of 16 each, so the text must
        // grow by 16 * 8 * 3.5 = 448.
        Assert.Equal(16 * 8 * 3.5, Paid(fast[1]) - Paid(fast[0]));
        // At the fast floor the bar itself is moved off to x -2000.
        Assert.Equal("at (-2000, -75), value 0.1 of 1", Game.Shown(output, "BackgroundImg/Rugs/Rug2/Rug/RugSlider"));
    }

    /// <summary>
    /// Splits on double quotes and parses the second piece, so a line ending in text "448" returns
    /// 448. It throws if that piece is not a number.
    /// </summary>
    static double Paid(string shown) => double.Parse(shown.Split('"')[1]);

    [Fact]
    public void CollectingMovesTheRugsMagicToTheBalanceAndAThousandthToNewCash()
    {
        // Rug1 holds 5000 magic. One collect moves it all to the balance, shown as 5.0K, adds a
        // thousandth, 5, to NewCash and leaves Rug1's text empty.
        var game = Unlocked().Save("Cat01Magic", 5000d);
        var output = game.Play("wait 2.5", "click Rug1.ClickCat", "show UI/Top/Magic", "show UI/Top/NewCash",
            "show BackgroundImg/Rugs/Rug1/Rug/MagicText");
        Assert.Equal("at (0, 0), text \"5.0K\"", Game.Shown(output, "UI/Top/Magic"));
        Assert.Equal("at (0, 0), text \"5\"", Game.Shown(output, "UI/Top/NewCash"));
        Assert.Equal("at (0, 0), text \"\"", Game.Shown(output, "BackgroundImg/Rugs/Rug1/Rug/MagicText"));
        // The ranges allow a small margin above the exact 5000 and 5.
        Assert.InRange(game.Saved<double>("UIMagic"), 5000, 5001);
        Assert.InRange(game.Saved<double>("NewCash"), 5, 5.001);
        Assert.Equal(0d, game.Saved<double>("Cat01Magic"));
    }

    [Fact]
    public void ALevelCostsTenPercentMoreAndLevelTwentyFiveHalvesTheTimer()
    {
        // Level 24 with its slider at 24 makes the next click reach level 25, and 10000 magic
        // covers the cost.
        var game = Unlocked().Save("UIMagic", 10000d).Save("Cat01ProfitLevel", 24u).Save("Cat01LevelSliderValue", 24f);
        var output = game.Play("wait 2.5", "show BackgroundImg/Level/Rug1LevelBuy", "click Rug1.ClickLevel", "wait 0.5",
            "show BackgroundImg/Level/Rug1LevelBuy/LevelNum", "show BackgroundImg/Level/Rug1LevelBuy/LevelCostText");
        Assert.Equal("at (0, 0), interactable True", Game.Shown(output, "BackgroundImg/Level/Rug1LevelBuy"));
        Assert.Equal("at (0, 0), text \"25\"", Game.Shown(output, "BackgroundImg/Level/Rug1LevelBuy/LevelNum"));
        // The click charged 3, leaving 9997, and saved the next cost as 3.3, ten percent more,
        // while the cost text reads 3.
        Assert.Equal("at (0, 0), text \"3\"", Game.Shown(output, "BackgroundImg/Level/Rug1LevelBuy/LevelCostText"));
        Assert.Contains("sound RugsLevelNote plays", output);
        Assert.Contains("spawned Prefabs/Rug1TimeNote(Clone)", output);
        Assert.Equal(9997d, game.Saved<double>("UIMagic"));
        Assert.Equal(3.3, game.Saved<double>("Cat01LevelCost"), 5);
        Assert.Equal(25u, game.Saved<uint>("Cat01ProfitLevel"));
        // Reaching level 25 sets Cat01Timer to 0.5 and resets the level slider to 0, and the
        // level-up also plays RugsLevelNote and spawns the Rug1TimeNote prefab.
        Assert.Equal(0.5f, game.Saved<float>("Cat01Timer"));
        Assert.Equal(0f, game.Saved<float>("Cat01LevelSliderValue"));
    }

    [Fact]
    public void HoldingTheLevelButtonBuysUntilTheMagicRunsOut()
    {
        // Holding for 2 s with 20 magic buys levels one after another. With a first cost of 3
        // rising ten percent each time, five levels cost 3 + 3.3 + 3.63 + 3.993 + 4.3923 =
        // 18.3153. That leaves about 1.68 at level 6, which is below the next cost of about 4.83,
        // so the button ends disabled.
        var game = Unlocked().Save("UIMagic", 20d);
        var output = game.Play("wait 2.5", "click Rug1.LongClickLevel true", "wait 2", "click Rug1.LongClickLevel false",
            "show BackgroundImg/Level/Rug1LevelBuy", "show BackgroundImg/Level/Rug1LevelBuy/LevelNum");
        Assert.Equal("at (0, 0), text \"6\"", Game.Shown(output, "BackgroundImg/Level/Rug1LevelBuy/LevelNum"));
        Assert.Equal("at (0, 0), interactable False", Game.Shown(output, "BackgroundImg/Level/Rug1LevelBuy"));
        Assert.InRange(game.Saved<double>("UIMagic"), 1.6, 1.8);

        // With only 2 magic, below the first cost of 3, the button is disabled from the start.
        var poor = Unlocked().Save("UIMagic", 2d);
        output = poor.Play("wait 2.5", "show BackgroundImg/Level/Rug1LevelBuy");
        Assert.Equal("at (0, 0), interactable False", Game.Shown(output, "BackgroundImg/Level/Rug1LevelBuy"));
    }

    [Fact]
    public void AHalvingThatLandsBelowTheFloorHidesTheBarAndPaysOnlyEightTimesASecond()
    {
        // Rug9's timer is 12600 / 65536, about 0.192 s, and halving it at level 25 gives about
        // 0.096 s, which is under the 0.125 s floor. 8e9 magic covers the level cost.
        var game = new Game().Save("OldTime", Game.Now).Save("Cat09ShowedCat", true).Save("Cat09Profit", 1d)
            .Save("Cat09Timer", 12600f / 65536).Save("UIMagic", 8e9).Save("Cat09ProfitLevel", 24u).Save("Cat09LevelSliderValue", 24f);
        var output = game.Play("wait 2.5", "click Rug9.ClickLevel", "wait 0.5", "show BackgroundImg/Rugs/Rug9/Rug/MagicText",
            "wait 1", "show BackgroundImg/Rugs/Rug9/Rug/MagicText", "show BackgroundImg/Rugs/Rug9/Rug/RugSlider");
        var paid = Game.After(output, "show BackgroundImg/Rugs/Rug9/Rug/MagicText");
        // The reads are 1 s apart, so the floor allows eight payouts of 25 each, with Profit 1 at
        // level 25, and the text grows by 200. The bar is moved off to x -2000.
        Assert.Equal(8 * 25, Paid(paid[1]) - Paid(paid[0]));
        Assert.StartsWith("at (-2000,", Game.Shown(output, "BackgroundImg/Rugs/Rug9/Rug/RugSlider"));
    }

    [Fact]
    public void TheMultiplierChargesItsCostThenCostsAThousandTimesMore()
    {
        // 300000 magic is exactly Rug1's multiplier cost. After buying, the balance is 0, the next
        // cost is 3e8, a thousand times more and shown as 300.0M, and the multiplier is 4.
        var game = Unlocked().Save("UIMagic", 300000d);
        var output = game.Play("wait 2.5", "show UI/Times/Rug1TimesBuy", "show UI/Times/Rug2TimesBuy",
            "click Rug1.ClickProfitTimesBuy", "wait 0.1", "show UI/Times/Rug1TimesBuy", "show UI/Times/Rug1TimesBuy/ProfitTimesCostText");
        Assert.Equal("UI/Times/Rug1TimesBuy: at (0, 0), interactable True", Game.After(output, "show UI/Times/Rug1TimesBuy")[0].Trim());
        // Rug2's multiplier button is disabled at the same balance, and Rug1's is disabled after
        // the purchase.
        Assert.Equal("at (0, 0), interactable False", Game.Shown(output, "UI/Times/Rug2TimesBuy"));
        Assert.Equal("at (0, 0), interactable False", Game.Shown(output, "UI/Times/Rug1TimesBuy"));
        Assert.Equal("at (0, 0), text \"300.0M\"", Game.Shown(output, "UI/Times/Rug1TimesBuy/ProfitTimesCostText"));
        Assert.Equal(0d, game.Saved<double>("UIMagic"));
        Assert.Equal(3e8, game.Saved<double>("Cat01ProfitTimesCost"));
        Assert.Equal(4d, game.Saved<double>("Cat01ProfitTimes"));
    }

    [Fact]
    public void SettlingTurnsNewCashIntoCashAndReturnsEveryRugToItsFirstRun()
    {
        // Two rugs, 2500 NewCash, 777 magic and Rug2 at level 9 are seeded so that every value the
        // settlement resets can be checked.
        var game = Unlocked().Save("Cat02ShowedCat", true).Save("RugCount", (byte)2).Save("NewCash", 2500d)
            .Save("UIMagic", 777d).Save("Cat02ProfitLevel", 9u);
        var output = game.Play("wait 2.5", "show BackgroundImg/Buttons/RugsSettlement", "click UIFunctions.ClickRugsSettlement",
            "show BackgroundImg/Buttons/RugsSettlement", "show UI/Top/Cash", "show UI/Top/NewCash", "show UI/Top/Magic",
            "show BackgroundImg/Rugs/Rug2/RugBuy", "show BackgroundImg/Rugs/Rug2/Rug");
        Assert.Equal("BackgroundImg/Buttons/RugsSettlement: at (0, 0)", Game.After(output, "show BackgroundImg/Buttons/RugsSettlement")[0].Trim());
        // Settling hides its own button at x -2000, moves the 2500 NewCash into Cash (shown as
        // 2.5K) and zeroes NewCash and magic. Rug2 returns to its locked layout, with the buy
        // panel at (0, -60) and the rug off at x -2000.
        Assert.Equal("at (-2000, 0)", Game.Shown(output, "BackgroundImg/Buttons/RugsSettlement"));
        Assert.Equal("at (0, 0), text \"2.5K\"", Game.Shown(output, "UI/Top/Cash"));
        Assert.Equal("at (0, 0), text \"0\"", Game.Shown(output, "UI/Top/NewCash"));
        Assert.Equal("at (0, 0), text \"0\"", Game.Shown(output, "UI/Top/Magic"));
        Assert.StartsWith("at (0, -60)", Game.Shown(output, "BackgroundImg/Rugs/Rug2/RugBuy"));
        Assert.Equal("at (-2000, -60)", Game.Shown(output, "BackgroundImg/Rugs/Rug2/Rug"));
        Assert.Equal(2500d, game.Saved<double>("Cash"));
        Assert.Equal(0d, game.Saved<double>("NewCash"));
        Assert.Equal(0d, game.Saved<double>("UIMagic"));
        // RugCount, the shown flags and Rug2's level return to their starting values. Rugs 8 and 9
        // were never bought, and they hold multiplier costs of 6.5e14 and 4e16 after the reset.
        Assert.Equal(0, game.Saved<byte>("RugCount"));
        Assert.False(game.Saved<bool>("Cat01ShowedCat"));
        Assert.False(game.Saved<bool>("Cat02ShowedCat"));
        Assert.Equal(1u, game.Saved<uint>("Cat02ProfitLevel"));
        Assert.Equal(6.5e14, game.Saved<double>("Cat08ProfitTimesCost"));
        Assert.Equal(4e16, game.Saved<double>("Cat09ProfitTimesCost"));
    }
}
