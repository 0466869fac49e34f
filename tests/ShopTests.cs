/*
 * Plays the shop and the bag through the host's commands and checks both what is shown and what is
 * saved, often over several runs on one save folder so that what one run bought is read by the
 * next. Game.After picks what a show printed the first time, before a click, and Game.Shown what
 * was printed last, which together give the state before and after.
 */
using Xunit;

public class ShopTests
{
    [Fact]
    public void FurnitureLevelsRaiseTheProfitAndUnlockTheNextPieceAcrossRestarts()
    {
        var game = new Game().Save("Cash", 2001000d);
        var output = game.Play("wait 2.5", "show BackgroundImg/Level/Furnitrue1LevelBuy", "show BackgroundImg/Level/Furnitrue4LevelBuy",
            "click Furnitrue1LevelBuy.ClickLevel", "wait 0.1", "show BackgroundImg/Level/Furnitrue4LevelBuy",
            "show BackgroundImg/Level/CatsProfitTotal/CatsProfitTotalText", "show BackgroundImg/Level/Furnitrue1LevelBuy/LevelNum");
        // The fourth piece is expected locked before the click and open after it.
        Assert.Equal("BackgroundImg/Level/Furnitrue4LevelBuy: at (0, 0), interactable False", Game.After(output, "show BackgroundImg/Level/Furnitrue4LevelBuy")[0].Trim());
        Assert.Equal("at (0, 0), interactable True", Game.Shown(output, "BackgroundImg/Level/Furnitrue4LevelBuy"));
        Assert.Equal("at (0, 0), text \"1\"", Game.Shown(output, "BackgroundImg/Level/CatsProfitTotal/CatsProfitTotalText"));
        Assert.Equal("at (0, 0), text \"1\"", Game.Shown(output, "BackgroundImg/Level/Furnitrue1LevelBuy/LevelNum"));
        Assert.Contains("spawned Prefabs/Furnitrues/Furnitrue11(Clone)", output);
        // One level of the first piece costs 2001000 − 2000000 = 1000 and lifts the saved profit
        // to 2.
        Assert.Equal(2000000d, game.Saved<double>("Cash"));
        Assert.Equal(2d, game.Saved<double>("FurnitrueProfit"));
        Assert.Equal(48.1f, game.Saved<float>("RateR"), 3);
        Assert.Equal(8.1f, game.Saved<float>("RateSR"), 3);

        // A new run reads the level back; buying the fourth piece adds 3 to the profit, from 2 to
        // 5, and leaves the fifth locked.
        output = game.Play("wait 2.5", "click Furnitrue4LevelBuy.ClickLevel", "wait 0.1", "show BackgroundImg/Level/Furnitrue5LevelBuy");
        Assert.Equal(5d, game.Saved<double>("FurnitrueProfit"));
        Assert.Equal(1u, game.Saved<uint>("Furnitrue04LevelNum"));
        Assert.Equal("at (0, 0), interactable False", Game.Shown(output, "BackgroundImg/Level/Furnitrue5LevelBuy"));

        // Saving into the same folder between runs changes only Cash; with 1e13 the fifth piece is
        // open at start and its purchase opens the sixth.
        game.Save("Cash", 1e13);
        output = game.Play("wait 2.5", "show BackgroundImg/Level/Furnitrue5LevelBuy", "show BackgroundImg/Level/Furnitrue6LevelBuy",
            "click Furnitrue5LevelBuy.ClickLevel", "wait 0.1", "show BackgroundImg/Level/Furnitrue6LevelBuy");
        Assert.Equal("BackgroundImg/Level/Furnitrue6LevelBuy: at (0, 0), interactable False", Game.After(output, "show BackgroundImg/Level/Furnitrue6LevelBuy")[0].Trim());
        Assert.Equal("at (0, 0), interactable True", Game.Shown(output, "BackgroundImg/Level/Furnitrue5LevelBuy"));
        Assert.Equal("at (0, 0), interactable True", Game.Shown(output, "BackgroundImg/Level/Furnitrue6LevelBuy"));
    }

    [Fact]
    public void FurnitureOneAtLevelThirtyHalvesEveryRugsTimer()
    {
        // Level 29 plus one click reaches level 30, the case under check; the saved 12600 timer
        // halves to 6300 and the level slider goes back to 0.
        var game = new Game().Save("Cash", 5000d).Save("Furnitrue01LevelNum", 29u).Save("Furnitrue01SliderValue", 29f)
            .Save("Cat09Timer", 12600f);
        var output = game.Play("wait 2.5", "click Furnitrue1LevelBuy.ClickLevel", "wait 3");
        Assert.Contains("spawned Prefabs/FurnitruesTimeNote(Clone)", output);
        Assert.Contains("spawned Prefabs/Furnitrues/Furnitrue12(Clone)", output);
        Assert.Equal(0.5f, game.Saved<float>("Cat01Timer"));
        Assert.Equal(4f, game.Saved<float>("Cat02Timer"));
        Assert.Equal(6300f, game.Saved<float>("Cat09Timer"));
        Assert.Equal(0f, game.Saved<float>("Furnitrue01SliderValue"));
    }

    [Fact]
    public void ANewGamePacksTheFreeFoodAndSendsEggyOnATrip()
    {
        var game = new Game();
        // Opens the bag, buys the A1 food, confirms the pack and closes the bag again.
        var output = game.Play("wait 2.5", "click UIHome.ShowBag", "show UI/Bag", "click UIHome.ShowFoodA",
            "show UI/Bag/FoodA/A1", "show UI/Bag/FoodA/A2", "click FoodA1.FoodBuy", "show UI/Bag/FoodA",
            "wait 0.1", "show UI/Bag/BagPacks/PackA", "show UI/Bag/BagPacks/BagConfirm", "click UIHome.ClickConfirm",
            "show UI/Bag/BagPacks/BagConfirmed", "click UIHome.HideBag", "show UI/Bag", "show BackgroundImg/Eggy");
        Assert.StartsWith("at (0, 0), interactable True, sprite A1", Game.Shown(output, "UI/Bag/FoodA/A1"));
        Assert.StartsWith("at (0, 0), interactable False", Game.Shown(output, "UI/Bag/FoodA/A2"));
        Assert.Equal("at (2000, 0)", Game.Shown(output, "UI/Bag/FoodA"));
        Assert.Equal("at (0, 0), interactable False, sprite A1", Game.Shown(output, "UI/Bag/BagPacks/PackA"));
        Assert.StartsWith("at (0, 0), interactable True", Game.Shown(output, "UI/Bag/BagPacks/BagConfirm"));
        Assert.Equal("at (0, -190)", Game.Shown(output, "UI/Bag/BagPacks/BagConfirmed"));
        Assert.Equal("at (2000, 0)", Game.Shown(output, "UI/Bag"));
        Assert.Equal("at (0, 0)", Game.Shown(output, "BackgroundImg/Eggy"));
        Assert.Equal("A1", game.Saved<string>("FoodA_Id"));
        // Each food slot is saved as its letter and an id, 0 for empty: here only slot A holds
        // food.
        Assert.Equal("A1B0C0", game.Saved<string>("Foods_Id"));
        Assert.True(game.Saved<bool>("BagPackDone"));
        var trip = game.Saved<long>("EggyBackTime") - game.Saved<long>("OldTime");
        // The trip lasts from 25200 s, seven hours, to 28799 s, one second short of eight; the
        // return notification is expected with that exact delay.
        Assert.InRange(trip, 25200, 28799);
        Assert.Contains("notification in " + trip + " s: Eggy is Backed:", output);
    }

    [Fact]
    public void EggyComesBackWithFruitAndAPhotoAndTheBagIsEmptied()
    {
        // Back prepares a bag sent out 30000 s ago and due back 100 s ago, so the return is ready
        // at start.
        var game = Back("A1B0C0", "C0");
        var output = game.Play("wait 2.5", "show UI/BackedFruits", "show BackgroundImg/Rugs", "click UIHome.ClickBackedFruits",
            "show UI/BackedFruits", "show UI/Fruits/NewFruits", "show UI/Fruits/NewFruits/NewFruit_A/Text",
            "click UIPhotoShow.GetPhoto", "wait 0.1", "show UI/PhotoKill", "show UI/Photos/Photo_N/BtnN01", "show UI/Bag/BagPacks/PackA");
        Assert.Equal("UI/BackedFruits: at (0, 0)", Game.After(output, "show UI/BackedFruits")[0].Trim());
        Assert.Equal("at (-3000, 0)", Game.Shown(output, "BackgroundImg/Rugs"));
        Assert.Equal("at (2000, 0)", Game.Shown(output, "UI/BackedFruits"));
        Assert.Equal("at (0, 0)", Game.Shown(output, "UI/Fruits/NewFruits"));
        var gift = int.Parse(Game.Shown(output, "UI/Fruits/NewFruits/NewFruit_A/Text").Split('"')[1]);
        Assert.InRange(gift, 5, 19);
        // The gift is read from the shown text, e.g. text "12" gives 12, and the fruit count is
        // expected at 85 plus it.
        Assert.Equal(85 + gift, game.Saved<int>("Fruit_A"));
        Assert.Equal("at (0, 0)", Game.Shown(output, "UI/PhotoKill"));
        Assert.Contains("spawned Prefabs/PhotoImagePrefab(Clone)", output);
        Assert.Equal("at (0, 0), interactable True", Game.Shown(output, "UI/Photos/Photo_N/BtnN01"));
        // After the photo the pack is emptied: slot A shows EmptyPack and the saved ids go back to
        // zero.
        Assert.Equal("at (0, 0), interactable True, sprite EmptyPack", Game.Shown(output, "UI/Bag/BagPacks/PackA"));
        Assert.True(game.Saved<bool>("BtnN01"));
        Assert.Equal("A0B0C0", game.Saved<string>("Foods_Id"));
        Assert.Equal("A0", game.Saved<string>("FoodA_Id"));
        Assert.False(game.Saved<bool>("BagPackDone"));

        var unlisted = Back("A1B0C2", "C2");
        output = unlisted.Play("wait 2.5", "click UIHome.ClickBackedFruits", "show UI/Fruits/NewFruits/NewFruit_B/Text",
            "click UIPhotoShow.GetPhoto", "show UI/PhotoKill", "show BackgroundImg/Rugs");
        gift = int.Parse(Game.Shown(output, "UI/Fruits/NewFruits/NewFruit_B/Text").Split('"')[1]);
        // Three times a roll of 5 to 19 can only be a multiple of 3 from 15 to 57.
        Assert.True(gift % 3 == 0 && gift >= 15 && gift <= 57, "a C2 trip gifts three times a roll of 5 to 19, not " + gift);
        Assert.Equal("at (0, 0)", Game.Shown(output, "BackgroundImg/Rugs"));
        // With C2 no photo prefab is spawned and the rugs stay at (0, 0), unlike the C0 trip
        // above, after which they are shown at (-3000, 0).
        Assert.DoesNotContain("PhotoImagePrefab", output);
        Assert.Equal("A0B0C0", unlisted.Saved<string>("Foods_Id"));
    }

    static Game Back(string foods, string foodC)
    {
        // OldTime is now, so offline earnings play no part; the trip's times put the return 100 s
        // in the past.
        return new Game().Save("OldTime", Game.Now).Save("BagPackDone", true).Save("Foods_Id", foods)
            .Save("FoodA_Id", "A1").Save("FoodC_Id", foodC).Save("EggyLeaveTime", Game.Now - 30000).Save("EggyBackTime", Game.Now - 100);
    }
}
