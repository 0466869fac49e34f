/*
 * Drives the game's side features through the Game harness: fruit trading, the photo album, cat
 * sound sets, the purr limit, the long-press set chooser and the mute toggle. Each test seeds
 * saved values with chained Save calls, then runs a script of wait, click and show commands
 * through Play, and checks the text output. Game.After returns, in order, the output that follows
 * each occurrence of a command, with the path prefix. Game.Shown returns the state printed by the
 * last show of a path, without that prefix. Saved values stay on the same Game across Play calls,
 * so later scripts start from earlier results.
 */
using System.Linq;
using Xunit;

public class ExtrasTests
{
    [Fact]
    public void AHundredFruitBuyTenStones()
    {
        // Fruit_A starts at 130 and Fruit_B at 99, on either side of the 100 fruit one purchase
        // spends, so only Fruit_A's buy button is enabled at first.
        var game = new Game().Save("Fruit_A", 130).Save("Fruit_B", 99);
        // The first shows capture the opened panel and both buy buttons before buying, and the
        // later shows capture the state after the purchase and after closing the panel.
        var output = game.Play("wait 2.5", "click UIFruits.FruitsInside", "show UI/Fruits", "show UI/Fruits/Fruit_A/FruitBuyStone",
            "show UI/Fruits/Fruit_B/FruitBuyStone", "click UIFruits.ClickFruit_ABuyStone", "show UI/Fruits/Fruit_A/FruitBuyStone",
            "show UI/Fruits/Fruit_A/FruitNum", "show UI/Top/Stone", "click UIFruits.FruitsOutside", "show UI/Fruits", "show BackgroundImg/Rugs");
        Assert.Equal("UI/Fruits: at (0, 0)", Game.After(output, "show UI/Fruits")[0].Trim());
        // After's first occurrence is the read taken before buying, so this sees the button still
        // enabled, while Shown below reads the last show of the same path.
        Assert.Equal("UI/Fruits/Fruit_A/FruitBuyStone: at (0, 0), interactable True", Game.After(output, "show UI/Fruits/Fruit_A/FruitBuyStone")[0].Trim());
        Assert.Equal("at (0, 0), interactable False", Game.Shown(output, "UI/Fruits/Fruit_B/FruitBuyStone"));
        // Buying spent 100 of Fruit_A's 130, leaving 30, which is below the price, so the same
        // button is now disabled.
        Assert.Equal("at (0, 0), interactable False", Game.Shown(output, "UI/Fruits/Fruit_A/FruitBuyStone"));
        Assert.Equal("at (0, 0), text \"30\"", Game.Shown(output, "UI/Fruits/Fruit_A/FruitNum"));
        Assert.Equal("at (0, 0), text \"10\"", Game.Shown(output, "UI/Top/Stone"));
        // Closing the panel moves it to x 2000 instead of removing it, and the rugs stay at the
        // origin.
        Assert.Equal("at (2000, 0)", Game.Shown(output, "UI/Fruits"));
        Assert.Equal("at (0, 0)", Game.Shown(output, "BackgroundImg/Rugs"));
        Assert.Equal(30, game.Saved<int>("Fruit_A"));
        Assert.Equal(10d, game.Saved<double>("Stone"));

        // A second Play on the same Game starts from the saves above, and opening fruits from home
        // and leaving through the new-fruits exit must also leave the rugs at the origin.
        output = game.Play("wait 2.5", "click UIHome.ClickBackedFruits", "click UIFruits.NewFruitsOutside", "show BackgroundImg/Rugs");
        Assert.Equal("at (0, 0)", Game.Shown(output, "BackgroundImg/Rugs"));
    }

    [Fact]
    public void TheAlbumSlidesBetweenItsStopsAndShowsUnlockedPhotos()
    {
        // Only BtnN01 is saved as unlocked, so its button is enabled and BtnN02 stays disabled.
        var game = new Game().Save("BtnN01", true);
        // Each move click is followed by a 0.3 s wait before the page is read, and Photo_R is read
        // after switching to the R page and moving right once.
        var output = game.Play("wait 2.5", "click UIPhotos.PhotosShow", "show UI/Photos", "show UI/Photos/Photo_N",
            "click UIPhotos.ClickPhotoMoveR", "wait 0.3", "click UIPhotos.ClickPhotoMoveR", "wait 0.3", "show UI/Photos/Photo_N",
            "click UIPhotos.ClickPhotoMoveL", "wait 0.3", "show UI/Photos/Photo_N",
            "click UIPhotos.Photo_RShow", "click UIPhotos.ClickPhotoMoveR", "wait 0.3", "show UI/Photos/Photo_R",
            "click UIPhotos.Photo_SRShow", "show UI/Photos/Photo_SR", "show UI/Photos/Photo_N/BtnN01", "show UI/Photos/Photo_N/BtnN02",
            "click UIPhotoShow.ShowPhotoN01", "show UI/PhotoKill", "click UIPhotoShow.ClickPhotoKill", "show UI/PhotoKill",
            "click UIPhotos.PhotosHide", "show UI/Photos");
        // The three Photo_N reads come from opening the album, then two right moves, then one left
        // move, and each move shifts the page by 1125: 1687.5 - 2 * 1125 = -562.5, then -562.5 +
        // 1125 = 562.5.
        var n = Game.After(output, "show UI/Photos/Photo_N").Select(s => s.Trim()).ToList();
        Assert.Equal(new[] { "UI/Photos/Photo_N: at (1687.5, 0)", "UI/Photos/Photo_N: at (-562.5, 0)", "UI/Photos/Photo_N: at (562.5, 0)" }, n);
        Assert.Equal("at (-562.5, 0)", Game.Shown(output, "UI/Photos/Photo_R"));
        Assert.Equal("at (0, 0)", Game.Shown(output, "UI/Photos/Photo_SR"));
        Assert.Equal("at (0, 0), interactable True", Game.Shown(output, "UI/Photos/Photo_N/BtnN01"));
        Assert.Equal("at (0, 0), interactable False", Game.Shown(output, "UI/Photos/Photo_N/BtnN02"));
        // Showing photo N01 spawns the image prefab and brings PhotoKill to the origin, and
        // clicking PhotoKill moves it to x -6000.
        Assert.Equal("UI/PhotoKill: at (0, 0)", Game.After(output, "show UI/PhotoKill")[0].Trim());
        Assert.Equal("at (-6000, 0)", Game.Shown(output, "UI/PhotoKill"));
        Assert.Contains("spawned Prefabs/PhotoImagePrefab(Clone)", output);
        // Hiding the album moves it up to y 5000.
        Assert.Equal("at (0, 5000)", Game.Shown(output, "UI/Photos"));
    }

    [Fact]
    public void CatSoundsPlayTheChosenSetWithAStarAndTheHintOnce()
    {
        var game = new Game().Save("Cat01ShowedCat", true).Save("OldTime", Game.Now).Save("UIMagic", 100d);
        // The script walks three sets: the default set for Meow1, Piano for Meow2 and Guitar for
        // MeowE, and each click is checked for the sound prefab and star it spawns.
        var output = game.Play("wait 2.5", "click RugsSound.Meow1Show", "click RugsSound.ToPiano", "click RugsSound.Meow2Show",
            "click RugsSound.ToGuitar", "click RugsSound.MeowEShow", "click RugsSound.MeowEShow",
            "click RugsSound.ClickLevelBuy1", "click RugsSound.ClickLevelBuy2");
        Assert.Contains("spawned Prefabs/Meows/1(Clone)", Game.After(output, "click RugsSound.Meow1Show")[0]);
        Assert.Contains("spawned Prefabs/Star1(Clone)", Game.After(output, "click RugsSound.Meow1Show")[0]);
        Assert.Contains("spawned Prefabs/Meows/Piano/2(Clone)", Game.After(output, "click RugsSound.Meow2Show")[0]);
        Assert.Contains("spawned Prefabs/Star2(Clone)", Game.After(output, "click RugsSound.Meow2Show")[0]);
        // MeowE is clicked twice, and only the first click spawns the LongTapTell hint.
        var e = Game.After(output, "click RugsSound.MeowEShow");
        Assert.Contains("spawned Prefabs/Meows/Guitar/E(Clone)", e[0]);
        Assert.Contains("spawned Prefabs/LongTapTell(Clone)", e[0]);
        Assert.DoesNotContain("LongTapTell", e[1]);
        // ClickLevelBuy1 plays the LevelBuy sound, while ClickLevelBuy2 produces no sound line at
        // all.
        Assert.Contains("sound LevelBuy plays", Game.After(output, "click RugsSound.ClickLevelBuy1")[0]);
        Assert.DoesNotContain("sound", Game.After(output, "click RugsSound.ClickLevelBuy2")[0]);
        Assert.Equal(3, game.Saved<int>("MusicNum"));
        Assert.False(game.Saved<bool>("NewGamer"));
    }

    [Fact]
    public void EggyPurrsFiveTimesThenRestsAndALongPressOpensTheSetChooser()
    {
        var game = new Game();
        // Six pets in a row: the first five spawn an Eggy PT prefab and the sixth does not, and
        // after a 16 s wait a seventh pet spawns one again, giving the pattern checked below.
        var pets = Enumerable.Repeat("click RugsSound.HowPTNum", 6).ToList();
        // The chooser is pressed for 0.5 s and released, then held for 1.1 s, and it is read after
        // each press and again after HideMeowChange.
        var output = game.Play(new[] { "wait 2.5" }.Concat(pets).Concat(new[] { "wait 16", "click RugsSound.HowPTNum",
            "click RugsSound.PressShowMeowChange true", "wait 0.5", "click RugsSound.PressShowMeowChange false", "wait 1", "show UI/MeowChange",
            "click RugsSound.PressShowMeowChange true", "wait 1.1", "show UI/MeowChange", "show BackgroundImg/Rugs",
            "click RugsSound.HideMeowChange", "show UI/MeowChange" }).ToArray());
        var purrs = Game.After(output, "click RugsSound.HowPTNum").Select(s => s.Contains("spawned Prefabs/Eggy/PT")).ToList();
        Assert.Equal(new[] { true, true, true, true, true, false, true }, purrs);
        var chooser = Game.After(output, "show UI/MeowChange").Select(s => s.Trim()).ToList();
        // Both reads after the presses find the chooser at the origin, and the rugs, read while it
        // is open, are shifted to x -3000. Hiding moves the chooser to (-3000, -3000).
        Assert.Equal(new[] { "UI/MeowChange: at (0, 0)", "UI/MeowChange: at (0, 0)", "UI/MeowChange: at (-3000, -3000)" }, chooser);
        Assert.Equal("at (-3000, 0)", Game.Shown(output, "BackgroundImg/Rugs"));
    }

    [Fact]
    public void TheSoundToggleSilencesTheCatsAndIsSaved()
    {
        var game = new Game();
        // ClickSound toggles mute: after the first click, Meow1 still spawns its star but no meow,
        // and the second click brings the meow back.
        var output = game.Play("wait 2.5", "click UIFunctions.ClickSound", "click RugsSound.Meow1Show", "click UIFunctions.ClickSound",
            "click RugsSound.Meow1Show");
        var meows = Game.After(output, "click RugsSound.Meow1Show");
        Assert.DoesNotContain("Prefabs/Meows/1(Clone)", meows[0]);
        Assert.Contains("Prefabs/Star1(Clone)", meows[0]);
        Assert.Contains("Prefabs/Meows/1(Clone)", meows[1]);
        // Two toggles cancel out, so SoundMute is saved as false.
        Assert.False(game.Saved<bool>("SoundMute"));

        // Three toggles from an unmuted save leave SoundMute true, and the next Play starts from
        // that save and spawns no Meows/3 prefab.
        output = game.Play("wait 2.5", "click UIFunctions.ClickSound", "click UIFunctions.ClickSound", "click UIFunctions.ClickSound");
        Assert.True(game.Saved<bool>("SoundMute"));
        output = game.Play("wait 2.5", "click RugsSound.Meow3Show");
        Assert.DoesNotContain("Prefabs/Meows/3(Clone)", output);
    }
}
