/*
 * Runs one rug in an idle game. Once the rug is bought, a slider fills over Timer seconds, each
 * full cycle adds a payout to this rug's own Magic, and clicking the cat moves that Magic into the
 * shared UIFunctions.Magic wallet. Level and multiplier purchases spend from the shared wallet and
 * change the payout formula. At level milestones the cycle time is halved down to a floor, and at
 * the floor the slider is hidden and payouts come from a repeating 0.125 s invoke instead. Start
 * looks up the scene objects and loads saved state into static fields that other rug scripts and
 * UI code read and call. Every persisted value uses a "Cat03" SaveGame key, except the shared
 * wallet and rug count.
 */
using UnityEngine;
using UnityEngine.UI;
using BayatGames.SaveGameFree;
using DG.Tweening;

public class Rug3: MonoBehaviour
{
    /// <summary>
    /// Magic collected by this rug and not yet claimed. It is kept apart from UIFunctions.Magic and
    /// only reaches that wallet through ClickCat.
    /// </summary>
    public static double Magic = 0;
    /// <summary>
    /// Scratch value holding Magic divided down to its display unit. MagicUIFormula overwrites it
    /// on every call, so it carries no state between calls.
    /// </summary>
    public static double MagicRewrite = 0;
    /// <summary>
    /// Label under the rug that shows Magic. Start finds it, so MagicUIFormula can't be called
    /// before Start has run.
    /// </summary>
    public static Text MagicText = null;

    /// <summary>
    /// Base payout per cycle. Start loads it with a default of 190, and it is one of the factors
    /// ProfitGet multiplies together.
    /// </summary>
    public static double Profit;
    /// <summary>
    /// Purchased level, starting at 1. ClickLevel raises it by one per purchase, ClearCat resets it
    /// to 1, and it multiplies every payout.
    /// </summary>
    public static uint ProfitLevel = 1;
    /// <summary>
    /// Payout multiplier. ClickProfitTimesBuy multiplies it by 4, TimerCutDown by 2 once the timer
    /// is at its floor, and ClickLevel by 3 at milestones past level 200.
    /// </summary>
    public static double ProfitTimes = 1;

    /// <summary>
    /// Button for the multiplier purchase. IfAbleProfitTimesCost toggles whether it can be clicked.
    /// </summary>
    public static GameObject ProfitTimesBuy = null;

    /// <summary>
    /// Price of the next multiplier purchase, 800000 by default. Each purchase multiplies it by
    /// 1000.
    /// </summary>
    public static double ProfitTimesCost = 0;
    public static double ProfitTimesCostRewrite = 0;
    public static Text ProfitTimesCostText = null;

    /// <summary>
    /// Extra payout factor used by ProfitGet. It starts at 1, and nothing in this class changes it.
    /// </summary>
    public static float OffLength = 1;

    /// <summary>
    /// Seconds per payout cycle, 20 by default. RugSliderStart copies it into the slider's maxValue
    /// every frame, and values at or below 0.125 switch the rug into fast mode.
    /// </summary>
    public static float Timer;
    /// <summary>
    /// Set by IfTimerFast once fast mode hides the slider, so that IfShowedCat stops advancing it.
    /// ClearCat clears it.
    /// </summary>
    public static bool SliderStoped = false;
    /// <summary>
    /// Progress slider whose value counts seconds toward Timer.
    /// </summary>
    public static GameObject RugSlider = null;
    /// <summary>
    /// Hidden position for the slider, at x = -2000. IfTimerFast moves it here in fast mode, and
    /// ClearCat moves it back to RugSliderInside.
    /// </summary>
    Vector2 RugSliderOutside = new Vector2(-2000, -75);
    public static Vector2 RugSliderInside = new Vector2(0, -75);
    /// <summary>
    /// Ensures the saved slider value is loaded only once per component, on the first frame the
    /// slider runs. Later frames keep adding to the live value.
    /// </summary>
    bool LoadRugSliderValue = false;
    /// <summary>
    /// True while a delayed SavingRugSlider call is pending. This limits slider saves to one every
    /// two seconds instead of one per frame.
    /// </summary>
    bool SavedRugSlider = false;
    /// <summary>
    /// True while a delayed SavingMagic call is pending. Payouts in the same two-second window then
    /// share a single save.
    /// </summary>
    bool SavedMagic = false;

    /// <summary>
    /// True once the 0.125 s repeating payout has been started. IfFastSliderTrue checks it so that
    /// InvokeRepeating is not stacked again each frame.
    /// </summary>
    public static bool MagicOnFast = false;

    /// <summary>
    /// Price of buying the rug itself. The float literal widens exactly to 850, and nothing in this
    /// class changes it.
    /// </summary>
    double MagicCost = 850f;
    double MagicCostRewrite = 0;
    /// <summary>
    /// Mirrors whether the buy button is enabled. IfAbleShowCat sets it only while the rug is not
    /// yet owned.
    /// </summary>
    public static bool AbleShowCat = false;
    /// <summary>
    /// Whether the rug has been bought. It gates slider progress, payouts through MagicingDone, and
    /// the level and multiplier buttons, and it is saved as "Cat03ShowedCat".
    /// </summary>
    public static bool ShowedCat = false;
    public static GameObject RugBuy = null;
    Text RugBuyText = null;
    /// <summary>
    /// The owned-rug panel. ShowCat and ClearCat swap it with RugBuy between RugInside and
    /// RugOutside, so only one of the two is in view.
    /// </summary>
    public static GameObject Rug = null;
    public static GameObject Cat = null;
    public static Vector2 RugInside = new Vector2(0, -60);
    public static Vector2 RugOutside = new Vector2(-2000, -60);

    /// <summary>
    /// Level purchase button. IfAbleLevelCost toggles it, and ClickLevel reads its interactable
    /// flag to stop a held repeat.
    /// </summary>
    public static GameObject LevelBuy = null;
    public static Text LevelNum = null;
    public static double LevelCost = 0;
    public static double LevelCostRewrite = 0;
    public static Text LevelCostText = null;
    /// <summary>
    /// Progress toward the next level milestone. ClickLevel raises its value by one per level, and
    /// a milestone fires once value reaches maxValue, which is 25, then 50, then 100.
    /// </summary>
    public static Slider LevelSlider = null;
    /// <summary>
    /// Parent object whose AudioSource plays on milestones. The spawned note objects are parented
    /// under it.
    /// </summary>
    GameObject RugsLevelNote = null;
    GameObject TimeNote = null;
    GameObject TimeNotePrefab = null;
    GameObject ProfitNote = null;
    GameObject ProfitNotePrefab = null;

    /// <summary>
    /// Formats Magic into MagicText as value / 1000^k with one decimal and a suffix. K, M, B and T
    /// are followed by doubled letters "aa" to "zz" and then "AA" to "ZZ". For example, 12345 shows
    /// as "12.3K" and 2.5e9 as "2.5B".
    /// </summary>
    public static void MagicUIFormula()
    {
        // Zero is special-cased so an empty rug shows no number rather than "0".
        if (Magic == 0)
        {
            MagicText.text = null;
        }
        else if (Magic >= 1000 && Magic < 1000000)
        {
            // Each branch is a half-open range [1000^k, 1000^(k+1)), so no value matches two
            // branches and the chain order does not affect the result.
            MagicRewrite = Magic / 1000;
            MagicText.text = MagicRewrite.ToString("0.0") + "K";
        }
        else if (Magic >= 1000000 && Magic < 1000000000)
        {
            MagicRewrite = Magic / 1000000;
            MagicText.text = MagicRewrite.ToString("0.0") + "M";
        }
        else if (Magic >= 1000000000 && Magic < 1000000000000)
        {
            MagicRewrite = Magic / 1000000000;
            MagicText.text = MagicRewrite.ToString("0.0") + "B";
        }
        else if (Magic >= 1000000000000 && Magic < 1000000000000000)
        {
            MagicRewrite = Magic / 1000000000000;
            MagicText.text = MagicRewrite.ToString("0.0") + "T";
        }
        else if (Magic >= 1000000000000000 && Magic < 1000000000000000000)
        {
            MagicRewrite = Magic / 1000000000000000;
            MagicText.text = MagicRewrite.ToString("0.0") + "aa";
        }
        else if (Magic >= 1000000000000000000 && Magic < 1e21)
        {
            MagicRewrite = Magic / 1000000000000000000;
            MagicText.text = MagicRewrite.ToString("0.0") + "bb";
        }
        else if (Magic >= 1e21 && Magic < 1e24)
        {
            MagicRewrite = Magic / 1e21;
            MagicText.text = MagicRewrite.ToString("0.0") + "cc";
        }
        else if (Magic >= 1e24 && Magic < 1e27)
        {
            MagicRewrite = Magic / 1e24;
            MagicText.text = MagicRewrite.ToString("0.0") + "dd";
        }
        else if (Magic >= 1e27 && Magic < 1e30)
        {
            MagicRewrite = Magic / 1e27;
            MagicText.text = MagicRewrite.ToString("0.0") + "ee";
        }
        else if (Magic >= 1e30 && Magic < 1e33)
        {
            MagicRewrite = Magic / 1e30;
            MagicText.text = MagicRewrite.ToString("0.0") + "ff";
        }
        else if (Magic >= 1e33 && Magic < 1e36)
        {
            MagicRewrite = Magic / 1e33;
            MagicText.text = MagicRewrite.ToString("0.0") + "gg";
        }
        else if (Magic >= 1e36 && Magic < 1e39)
        {
            MagicRewrite = Magic / 1e36;
            MagicText.text = MagicRewrite.ToString("0.0") + "hh";
        }
        else if (Magic >= 1e39 && Magic < 1e42)
        {
            MagicRewrite = Magic / 1e39;
            MagicText.text = MagicRewrite.ToString("0.0") + "ii";
        }
        else if (Magic >= 1e42 && Magic < 1e45)
        {
            MagicRewrite = Magic / 1e42;
            MagicText.text = MagicRewrite.ToString("0.0") + "jj";
        }
        else if (Magic >= 1e45 && Magic < 1e48)
        {
            MagicRewrite = Magic / 1e45;
            MagicText.text = MagicRewrite.ToString("0.0") + "kk";
        }
        else if (Magic >= 1e48 && Magic < 1e51)
        {
            MagicRewrite = Magic / 1e48;
            MagicText.text = MagicRewrite.ToString("0.0") + "ll";
        }
        else if (Magic >= 1e51 && Magic < 1e54)
        {
            MagicRewrite = Magic / 1e51;
            MagicText.text = MagicRewrite.ToString("0.0") + "mm";
        }
        else if (Magic >= 1e54 && Magic < 1e57)
        {
            MagicRewrite = Magic / 1e54;
            MagicText.text = MagicRewrite.ToString("0.0") + "nn";
        }
        else if (Magic >= 1e57 && Magic < 1e60)
        {
            MagicRewrite = Magic / 1e57;
            MagicText.text = MagicRewrite.ToString("0.0") + "oo";
        }
        else if (Magic >= 1e60 && Magic < 1e63)
        {
            MagicRewrite = Magic / 1e60;
            MagicText.text = MagicRewrite.ToString("0.0") + "pp";
        }
        else if (Magic >= 1e63 && Magic < 1e66)
        {
            MagicRewrite = Magic / 1e63;
            MagicText.text = MagicRewrite.ToString("0.0") + "qq";
        }
        else if (Magic >= 1e66 && Magic < 1e69)
        {
            MagicRewrite = Magic / 1e66;
            MagicText.text = MagicRewrite.ToString("0.0") + "rr";
        }
        else if (Magic >= 1e69 && Magic < 1e72)
        {
            MagicRewrite = Magic / 1e69;
            MagicText.text = MagicRewrite.ToString("0.0") + "ss";
        }
        else if (Magic >= 1e72 && Magic < 1e75)
        {
            MagicRewrite = Magic / 1e72;
            MagicText.text = MagicRewrite.ToString("0.0") + "tt";
        }
        else if (Magic >= 1e75 && Magic < 1e78)
        {
            MagicRewrite = Magic / 1e75;
            MagicText.text = MagicRewrite.ToString("0.0") + "uu";
        }
        else if (Magic >= 1e78 && Magic < 1e81)
        {
            MagicRewrite = Magic / 1e78;
            MagicText.text = MagicRewrite.ToString("0.0") + "vv";
        }
        else if (Magic >= 1e81 && Magic < 1e84)
        {
            MagicRewrite = Magic / 1e81;
            MagicText.text = MagicRewrite.ToString("0.0") + "ww";
        }
        else if (Magic >= 1e84 && Magic < 1e87)
        {
            MagicRewrite = Magic / 1e84;
            MagicText.text = MagicRewrite.ToString("0.0") + "xx";
        }
        else if (Magic >= 1e87 && Magic < 1e90)
        {
            MagicRewrite = Magic / 1e87;
            MagicText.text = MagicRewrite.ToString("0.0") + "yy";
        }
        else if (Magic >= 1e90 && Magic < 1e93)
        {
            MagicRewrite = Magic / 1e90;
            MagicText.text = MagicRewrite.ToString("0.0") + "zz";
        }
        else if (Magic >= 1e93 && Magic < 1e96)
        {
            MagicRewrite = Magic / 1e93;
            MagicText.text = MagicRewrite.ToString("0.0") + "AA";
        }
        else if (Magic >= 1e96 && Magic < 1e99)
        {
            MagicRewrite = Magic / 1e96;
            MagicText.text = MagicRewrite.ToString("0.0") + "BB";
        }
        else if (Magic >= 1e99 && Magic < 1e102)
        {
            MagicRewrite = Magic / 1e99;
            MagicText.text = MagicRewrite.ToString("0.0") + "CC";
        }
        else if (Magic >= 1e102 && Magic < 1e105)
        {
            MagicRewrite = Magic / 1e102;
            MagicText.text = MagicRewrite.ToString("0.0") + "DD";
        }
        else if (Magic >= 1e105 && Magic < 1e108)
        {
            MagicRewrite = Magic / 1e105;
            MagicText.text = MagicRewrite.ToString("0.0") + "EE";
        }
        else if (Magic >= 1e108 && Magic < 1e111)
        {
            MagicRewrite = Magic / 1e108;
            MagicText.text = MagicRewrite.ToString("0.0") + "FF";
        }
        else if (Magic >= 1e111 && Magic < 1e114)
        {
            MagicRewrite = Magic / 1e111;
            MagicText.text = MagicRewrite.ToString("0.0") + "GG";
        }
        else if (Magic >= 1e114 && Magic < 1e117)
        {
            MagicRewrite = Magic / 1e114;
            MagicText.text = MagicRewrite.ToString("0.0") + "HH";
        }
        else if (Magic >= 1e117 && Magic < 1e120)
        {
            MagicRewrite = Magic / 1e117;
            MagicText.text = MagicRewrite.ToString("0.0") + "II";
        }
        else if (Magic >= 1e120 && Magic < 1e123)
        {
            MagicRewrite = Magic / 1e120;
            MagicText.text = MagicRewrite.ToString("0.0") + "JJ";
        }
        else if (Magic >= 1e123 && Magic < 1e126)
        {
            MagicRewrite = Magic / 1e123;
            MagicText.text = MagicRewrite.ToString("0.0") + "KK";
        }
        else if (Magic >= 1e126 && Magic < 1e129)
        {
            MagicRewrite = Magic / 1e126;
            MagicText.text = MagicRewrite.ToString("0.0") + "LL";
        }
        else if (Magic >= 1e129 && Magic < 1e132)
        {
            MagicRewrite = Magic / 1e129;
            MagicText.text = MagicRewrite.ToString("0.0") + "MM";
        }
        else if (Magic >= 1e132 && Magic < 1e135)
        {
            MagicRewrite = Magic / 1e132;
            MagicText.text = MagicRewrite.ToString("0.0") + "NN";
        }
        else if (Magic >= 1e135 && Magic < 1e138)
        {
            MagicRewrite = Magic / 1e135;
            MagicText.text = MagicRewrite.ToString("0.0") + "OO";
        }
        else if (Magic >= 1e138 && Magic < 1e141)
        {
            MagicRewrite = Magic / 1e138;
            MagicText.text = MagicRewrite.ToString("0.0") + "PP";
        }
        else if (Magic >= 1e141 && Magic < 1e144)
        {
            MagicRewrite = Magic / 1e141;
            MagicText.text = MagicRewrite.ToString("0.0") + "QQ";
        }
        else if (Magic >= 1e144 && Magic < 1e147)
        {
            MagicRewrite = Magic / 1e144;
            MagicText.text = MagicRewrite.ToString("0.0") + "RR";
        }
        else if (Magic >= 1e147 && Magic < 1e150)
        {
            MagicRewrite = Magic / 1e147;
            MagicText.text = MagicRewrite.ToString("0.0") + "SS";
        }
        else if (Magic >= 1e150 && Magic < 1e153)
        {
            MagicRewrite = Magic / 1e150;
            MagicText.text = MagicRewrite.ToString("0.0") + "TT";
        }
        else if (Magic >= 1e153 && Magic < 1e156)
        {
            MagicRewrite = Magic / 1e153;
            MagicText.text = MagicRewrite.ToString("0.0") + "UU";
        }
        else if (Magic >= 1e156 && Magic < 1e159)
        {
            MagicRewrite = Magic / 1e156;
            MagicText.text = MagicRewrite.ToString("0.0") + "VV";
        }
        else if (Magic >= 1e159 && Magic < 1e162)
        {
            MagicRewrite = Magic / 1e159;
            MagicText.text = MagicRewrite.ToString("0.0") + "WW";
        }
        else if (Magic >= 1e162 && Magic < 1e165)
        {
            MagicRewrite = Magic / 1e162;
            MagicText.text = MagicRewrite.ToString("0.0") + "XX";
        }
        else if (Magic >= 1e165 && Magic < 1e168)
        {
            MagicRewrite = Magic / 1e165;
            MagicText.text = MagicRewrite.ToString("0.0") + "YY";
        }
        else if (Magic >= 1e168 && Magic < 1e171)
        {
            MagicRewrite = Magic / 1e168;
            MagicText.text = MagicRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            MagicRewrite = Magic;
            MagicText.text = MagicRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Adds one cycle's payout to Magic. The payout is the product of base profit, level,
    /// multiplier, UIHome.FurnitrueProfit, OffLength and UIFunctions.AdsTimesNum. With the other
    /// factors at 1, Profit 190 at level 3 with ProfitTimes 4 adds 2280.
    /// </summary>
    public static void ProfitGet()
    {
        Magic += (Profit * ProfitLevel * ProfitTimes * UIHome.FurnitrueProfit * OffLength * UIFunctions.AdsTimesNum);
    }

    /// <summary>
    /// Same suffix ladder as MagicUIFormula, applied to the multiplier price. There is no zero
    /// case, so a zero cost falls through and shows "0". The default of 800000 shows as "800.0K".
    /// </summary>
    public static void ProfitTimesCostUIFormula()
    {
        if (ProfitTimesCost >= 1000 && ProfitTimesCost < 1000000)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "K";
        }
        else if (ProfitTimesCost >= 1000000 && ProfitTimesCost < 1000000000)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "M";
        }
        else if (ProfitTimesCost >= 1000000000 && ProfitTimesCost < 1000000000000)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000000000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "B";
        }
        else if (ProfitTimesCost >= 1000000000000 && ProfitTimesCost < 1000000000000000)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000000000000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "T";
        }
        else if (ProfitTimesCost >= 1000000000000000 && ProfitTimesCost < 1000000000000000000)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000000000000000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "aa";
        }
        else if (ProfitTimesCost >= 1000000000000000000 && ProfitTimesCost < 1e21)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000000000000000000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "bb";
        }
        else if (ProfitTimesCost >= 1e21 && ProfitTimesCost < 1e24)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e21;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "cc";
        }
        else if (ProfitTimesCost >= 1e24 && ProfitTimesCost < 1e27)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e24;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "dd";
        }
        else if (ProfitTimesCost >= 1e27 && ProfitTimesCost < 1e30)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e27;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ee";
        }
        else if (ProfitTimesCost >= 1e30 && ProfitTimesCost < 1e33)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e30;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ff";
        }
        else if (ProfitTimesCost >= 1e33 && ProfitTimesCost < 1e36)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e33;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "gg";
        }
        else if (ProfitTimesCost >= 1e36 && ProfitTimesCost < 1e39)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e36;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "hh";
        }
        else if (ProfitTimesCost >= 1e39 && ProfitTimesCost < 1e42)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e39;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ii";
        }
        else if (ProfitTimesCost >= 1e42 && ProfitTimesCost < 1e45)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e42;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "jj";
        }
        else if (ProfitTimesCost >= 1e45 && ProfitTimesCost < 1e48)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e45;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "kk";
        }
        else if (ProfitTimesCost >= 1e48 && ProfitTimesCost < 1e51)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e48;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ll";
        }
        else if (ProfitTimesCost >= 1e51 && ProfitTimesCost < 1e54)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e51;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "mm";
        }
        else if (ProfitTimesCost >= 1e54 && ProfitTimesCost < 1e57)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e54;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "nn";
        }
        else if (ProfitTimesCost >= 1e57 && ProfitTimesCost < 1e60)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e57;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "oo";
        }
        else if (ProfitTimesCost >= 1e60 && ProfitTimesCost < 1e63)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e60;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "pp";
        }
        else if (ProfitTimesCost >= 1e63 && ProfitTimesCost < 1e66)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e63;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "qq";
        }
        else if (ProfitTimesCost >= 1e66 && ProfitTimesCost < 1e69)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e66;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "rr";
        }
        else if (ProfitTimesCost >= 1e69 && ProfitTimesCost < 1e72)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e69;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ss";
        }
        else if (ProfitTimesCost >= 1e72 && ProfitTimesCost < 1e75)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e72;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "tt";
        }
        else if (ProfitTimesCost >= 1e75 && ProfitTimesCost < 1e78)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e75;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "uu";
        }
        else if (ProfitTimesCost >= 1e78 && ProfitTimesCost < 1e81)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e78;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "vv";
        }
        else if (ProfitTimesCost >= 1e81 && ProfitTimesCost < 1e84)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e81;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ww";
        }
        else if (ProfitTimesCost >= 1e84 && ProfitTimesCost < 1e87)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e84;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "xx";
        }
        else if (ProfitTimesCost >= 1e87 && ProfitTimesCost < 1e90)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e87;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "yy";
        }
        else if (ProfitTimesCost >= 1e90 && ProfitTimesCost < 1e93)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e90;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "zz";
        }
        else if (ProfitTimesCost >= 1e93 && ProfitTimesCost < 1e96)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e93;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "AA";
        }
        else if (ProfitTimesCost >= 1e96 && ProfitTimesCost < 1e99)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e96;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "BB";
        }
        else if (ProfitTimesCost >= 1e99 && ProfitTimesCost < 1e102)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e99;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "CC";
        }
        else if (ProfitTimesCost >= 1e102 && ProfitTimesCost < 1e105)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e102;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "DD";
        }
        else if (ProfitTimesCost >= 1e105 && ProfitTimesCost < 1e108)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e105;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "EE";
        }
        else if (ProfitTimesCost >= 1e108 && ProfitTimesCost < 1e111)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e108;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "FF";
        }
        else if (ProfitTimesCost >= 1e111 && ProfitTimesCost < 1e114)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e111;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "GG";
        }
        else if (ProfitTimesCost >= 1e114 && ProfitTimesCost < 1e117)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e114;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "HH";
        }
        else if (ProfitTimesCost >= 1e117 && ProfitTimesCost < 1e120)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e117;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "II";
        }
        else if (ProfitTimesCost >= 1e120 && ProfitTimesCost < 1e123)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e120;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "JJ";
        }
        else if (ProfitTimesCost >= 1e123 && ProfitTimesCost < 1e126)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e123;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "KK";
        }
        else if (ProfitTimesCost >= 1e126 && ProfitTimesCost < 1e129)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e126;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "LL";
        }
        else if (ProfitTimesCost >= 1e129 && ProfitTimesCost < 1e132)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e129;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "MM";
        }
        else if (ProfitTimesCost >= 1e132 && ProfitTimesCost < 1e135)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e132;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "NN";
        }
        else if (ProfitTimesCost >= 1e135 && ProfitTimesCost < 1e138)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e135;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "OO";
        }
        else if (ProfitTimesCost >= 1e138 && ProfitTimesCost < 1e141)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e138;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "PP";
        }
        else if (ProfitTimesCost >= 1e141 && ProfitTimesCost < 1e144)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e141;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "QQ";
        }
        else if (ProfitTimesCost >= 1e144 && ProfitTimesCost < 1e147)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e144;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "RR";
        }
        else if (ProfitTimesCost >= 1e147 && ProfitTimesCost < 1e150)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e147;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "SS";
        }
        else if (ProfitTimesCost >= 1e150 && ProfitTimesCost < 1e153)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e150;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "TT";
        }
        else if (ProfitTimesCost >= 1e153 && ProfitTimesCost < 1e156)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e153;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "UU";
        }
        else if (ProfitTimesCost >= 1e156 && ProfitTimesCost < 1e159)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e156;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "VV";
        }
        else if (ProfitTimesCost >= 1e159 && ProfitTimesCost < 1e162)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e159;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "WW";
        }
        else if (ProfitTimesCost >= 1e162 && ProfitTimesCost < 1e165)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e162;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "XX";
        }
        else if (ProfitTimesCost >= 1e165 && ProfitTimesCost < 1e168)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e165;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "YY";
        }
        else if (ProfitTimesCost >= 1e168 && ProfitTimesCost < 1e171)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e168;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            // Costs below 1000 or at 1e171 and above are printed as rounded whole numbers.
            ProfitTimesCostRewrite = ProfitTimesCost;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Buys a multiplier upgrade with the shared wallet. It then re-evaluates every rug's
    /// multiplier button, because the wallet they all compare against has just dropped.
    /// </summary>
    public void ClickProfitTimesBuy()
    {
        // The wallet is charged before the price is raised, so the current cost is what gets
        // deducted.
        UIFunctions.Magic -= ProfitTimesCost;
        SaveGame.Save<double>("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();

        // The price grows a thousandfold per purchase, for example 800000 → 8e8, shown as
        // "800.0M".
        ProfitTimesCost *= 1e3;
        SaveGame.Save<double>("Cat03ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();

        // Each purchase quadruples the payout, so two purchases give ProfitTimes 16.
        ProfitTimes *= 4;
        SaveGame.Save<double>("Cat03ProfitTimes", ProfitTimes);
        // Every rug's button depends on UIFunctions.Magic, so every rug's button is rechecked,
        // this one included, after the wallet changes.
        Rug1.IfAbleProfitTimesCost();
        Rug2.IfAbleProfitTimesCost();
        IfAbleProfitTimesCost();
        Rug4.IfAbleProfitTimesCost();
        Rug5.IfAbleProfitTimesCost();
        Rug6.IfAbleProfitTimesCost();
        Rug7.IfAbleProfitTimesCost();
        Rug8.IfAbleProfitTimesCost();
        Rug9.IfAbleProfitTimesCost();
    }

    /// <summary>
    /// Sets whether the multiplier button can be clicked. It stays disabled until the rug is owned,
    /// and after that it is enabled exactly when the shared wallet covers ProfitTimesCost. This
    /// rug's own unclaimed Magic does not count.
    /// </summary>
    public static void IfAbleProfitTimesCost()
    {
        if (ShowedCat == false)
        {
            ProfitTimesBuy.GetComponent<Button>().interactable = false;
        }
        else if (UIFunctions.Magic >= ProfitTimesCost)
        {
            ProfitTimesBuy.GetComponent<Button>().interactable = true;
        }
        else
        {
            ProfitTimesBuy.GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Halves Timer while it is above 0.125 s. From the default 20 the values run 10, 5, 2.5, 1.25,
    /// 0.625, 0.3125, 0.15625, 0.078125, because 0.15625 still passes the test and is halved once
    /// more. After that, each call doubles ProfitTimes and pins Timer at 0.125.
    /// </summary>
    public static void TimerCutDown()
    {
        if (Timer > 0.125f)
        {
            Timer *= 0.5f;
            SaveGame.Save<float>("Cat03Timer", Timer);
        }
        else if (Timer <= 0.125f)
        {
            // Once the cycle can't get shorter, a milestone's reward becomes a doubled payout
            // instead of a faster one.
            ProfitTimes *= 2;
            SaveGame.Save<double>("Cat03ProfitTimes", ProfitTimes);
            // Clamps any value already below the floor, such as 0.078125, back up to 0.125.
            Timer = 0.125f;
            SaveGame.Save<float>("Cat03Timer", Timer);
        }
    }

    /// <summary>
    /// Switches the slider into its parked fast-mode state once, the first frame the timer is at
    /// its floor.
    /// </summary>
    void IfTimerFast()
    {
        // Once the timer is at or below its floor, the fill bar is parked off screen with a fixed value of
        // 0.1 out of 1. SliderStoped then keeps IfShowedCat from advancing it, and magic comes
        // from MagicingDoneFast instead.
        if (Timer <= 0.125f && SliderStoped == false)
        {
            RugSlider.transform.localPosition = RugSliderOutside;
            RugSlider.GetComponent<Slider>().maxValue = 1;
            RugSlider.GetComponent<Slider>().value = 0.1f;
            SliderStoped = true;
        }
    }

    /// <summary>
    /// Advances the payout slider by real elapsed time. A slider value of N means N seconds have
    /// passed in the current cycle.
    /// </summary>
    void RugSliderStart()
    {
        // Reassigning maxValue every frame lets a Timer change from TimerCutDown show up right
        // away in the bar's scale.
        RugSlider.GetComponent<Slider>().maxValue = Timer;
        if (LoadRugSliderValue == false)
        {
            // Restores progress from the last session on the first running frame, defaulting to 0.
            RugSlider.GetComponent<Slider>().value = SaveGame.Load<float>("Cat03RugSliderValue", 0);
            LoadRugSliderValue = true;
        }
        // Adds one unit per second. With Timer 20 the bar fills after about 20 s, and MagicingDone
        // pays out when value reaches Timer.
        RugSlider.GetComponent<Slider>().value += 1f * Time.deltaTime;
        if (SavedRugSlider == false)
        {
            // Schedules a save two seconds out instead of writing every frame. The flag keeps at
            // most one save pending.
            Invoke("SavingRugSlider", 2f);
            SavedRugSlider = true;
        }
    }

    /// <summary>
    /// Stores the current slider value and clears the flag, so the next frame can schedule another
    /// save.
    /// </summary>
    void SavingRugSlider()
    {
        BayatGames.SaveGameFree.SaveGame.Save<float>("Cat03RugSliderValue", RugSlider.GetComponent<Slider>().value);
        SavedRugSlider = false;
    }

    /// <summary>
    /// Delayed save of this rug's Magic. Clearing the flag allows the next payout to schedule
    /// another save.
    /// </summary>
    void SavingMagic()
    {
        SaveGame.Save<double>("Cat03Magic", Magic);
        SavedMagic = false;
    }

    /// <summary>
    /// Pays out one cycle when the rug is owned and the slider has reached Timer. It then restarts
    /// the bar at 0, so the next cycle takes Timer seconds again.
    /// </summary>
    public void MagicingDone()
    {
        // Both checks are needed. An unowned rug never pays, and a partly filled bar does nothing.
        if (ShowedCat == true && RugSlider.GetComponent<Slider>().value >= Timer)
        {
            ProfitGet();
            MagicUIFormula();
            RugSlider.GetComponent<Slider>().value = 0;
            // Payouts inside an already pending two-second window are written by that same
            // SavingMagic call.
            if (SavedMagic == false)
            {
                Invoke("SavingMagic", 2f);
                SavedMagic = true;
            }
        }
    }

    /// <summary>
    /// One fast-mode payout. InvokeRepeating calls it every 0.125 s, which is eight payouts per
    /// second, and it does not look at the slider or at ShowedCat.
    /// </summary>
    void MagicingDoneFastFormula()
    {
        ProfitGet();
        MagicUIFormula();
        if (SavedMagic == false)
        {
            Invoke("SavingMagic", 2f);
            SavedMagic = true;
        }
    }

    /// <summary>
    /// Starts the 0.125 s repeating payout when the timer is at its floor. Otherwise it cancels any
    /// running one.
    /// </summary>
    void MagicingDoneFast()
    {
        if (Timer <= 0.125f)
        {
            MagicOnFast = true;
            // The first call happens immediately, at 0 s delay. MagicOnFast, set just above, keeps
            // IfFastSliderTrue from starting a second repeat on the next frame.
            InvokeRepeating("MagicingDoneFastFormula", 0f, 0.125f);
        }
        else
        {
            // This branch runs every frame while the timer is above the floor. That is how fast
            // payouts stop after ClearCat resets Timer to 20 and clears MagicOnFast.
            CancelInvoke("MagicingDoneFastFormula");
        }
    }

    /// <summary>
    /// Calls MagicingDoneFast only until fast mode has started. This avoids stacking
    /// InvokeRepeating each frame once it is running.
    /// </summary>
    void IfFastSliderTrue()
    {
        if (MagicOnFast == false)
        {
            MagicingDoneFast();
        }
    }

    /// <summary>
    /// Suffix formatter for the rug's purchase price. The ladder stops at "cc" (below 1e24), and
    /// anything under 1000 or at 1e24 and above prints as a whole number, so the 850 default shows
    /// as "850".
    /// </summary>
    void MagicCostUIFormula()
    {
        if (MagicCost >= 1000 && MagicCost < 1000000)
        {
            MagicCostRewrite = MagicCost / 1000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "K";
        }
        else if (MagicCost >= 1000000 && MagicCost < 1000000000)
        {
            MagicCostRewrite = MagicCost / 1000000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "M";
        }
        else if (MagicCost >= 1000000000 && MagicCost < 1000000000000)
        {
            MagicCostRewrite = MagicCost / 1000000000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "B";
        }
        else if (MagicCost >= 1000000000000 && MagicCost < 1000000000000000)
        {
            MagicCostRewrite = MagicCost / 1000000000000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "T";
        }
        else if (MagicCost >= 1000000000000000 && MagicCost < 1000000000000000000)
        {
            MagicCostRewrite = MagicCost / 1000000000000000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "aa";
        }
        else if (MagicCost >= 1000000000000000000 && MagicCost < 1e21)
        {
            MagicCostRewrite = MagicCost / 1000000000000000000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "bb";
        }
        else if (MagicCost >= 1e21 && MagicCost < 1e24)
        {
            MagicCostRewrite = MagicCost / 1e21;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "cc";
        }
        else
        {
            MagicCostRewrite = MagicCost;
            RugBuyText.text = MagicCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Buys the rug from the shared wallet, marks it owned, counts it in UIFunctions.RugCount and
    /// swaps the buy button out for the rug panel.
    /// </summary>
    public void ShowCat()
    {
        // The price is deducted and the wallet saved before ownership is set. There is no
        // affordability check here, and IfAbleShowCat controls whether the button can be clicked.
        UIFunctions.Magic -= MagicCost;
        SaveGame.Save<double>("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();

        ShowedCat = true;
        SaveGame.Save<bool>("Cat03ShowedCat", ShowedCat);

        // RugCount is saved as a byte, so it wraps after 255 increments.
        UIFunctions.RugCount++;
        SaveGame.Save<byte>("RugCount", UIFunctions.RugCount);
        UIFunctions.IfShowRugsSettlement();

        // The buy button goes to the hidden position and the rug panel takes its visible slot.
        RugBuy.transform.localPosition = RugOutside;
        Rug.transform.localPosition = RugInside;
    }

    /// <summary>
    /// Resets this rug to its unowned starting state and saves every value. The defaults written
    /// (730, 25, 1, 20, 800000) match the fallbacks Start uses when loading, so a reset rug reloads
    /// the same way as a new one. Profit is left unchanged.
    /// </summary>
    public static void ClearCat()
    {
        // Any unclaimed Magic is thrown away rather than moved to the wallet.
        Magic = 0;
        SaveGame.Save<double>("Cat03Magic", Magic);
        MagicUIFormula();

        ProfitLevel = 1;
        SaveGame.Save<uint>("Cat03ProfitLevel", ProfitLevel);
        LevelNum.text = ProfitLevel.ToString();
        // The slider is reset to value 1 with maxValue 25, the same pair Start falls back to. The
        // first milestone therefore comes again at level 25.
        LevelCost = 730;
        SaveGame.Save<double>("Cat03LevelCost", LevelCost);
        LevelCostUIFormula();
        LevelSlider.value = 1;
        SaveGame.Save<float>("Cat03LevelSliderValue", LevelSlider.value);
        LevelSlider.maxValue = 25;
        SaveGame.Save<float>("Cat03LevelSliderMaxValue", LevelSlider.maxValue);

        ProfitTimes = 1;
        SaveGame.Save<double>("Cat03ProfitTimes", ProfitTimes);

        // Putting Timer back above 0.125 makes the next Update cancel the fast repeating payout
        // through MagicingDoneFast.
        Timer = 20;
        SaveGame.Save<float>("Cat03Timer", Timer);

        // The bar is emptied and moved back into view, because fast mode may have hidden it.
        RugSlider.GetComponent<Slider>().value = 0;
        SaveGame.Save<float>("Cat03RugSliderValue", RugSlider.GetComponent<Slider>().value);
        RugSlider.transform.localPosition = RugSliderInside;

        // Clearing this lets IfFastSliderTrue call MagicingDoneFast again. That call cancels the
        // repeat now that Timer is 20.
        MagicOnFast = false;

        ProfitTimesCost = 800000;
        SaveGame.Save<double>("Cat03ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();

        // Ownership is cleared and saved, and the rug panel is swapped back out for the buy
        // button.
        ShowedCat = false;
        SaveGame.Save<bool>("Cat03ShowedCat", ShowedCat);
        Rug.transform.localPosition = RugOutside;
        RugBuy.transform.localPosition = RugInside;
        // Lets IfShowedCat resume advancing the slider once the rug is bought again.
        SliderStoped = false;
    }

    /// <summary>
    /// Advances the slider only when the rug is owned and not in fast mode. A parked slider is
    /// never advanced.
    /// </summary>
    void IfShowedCat()
    {
        if (ShowedCat == true && SliderStoped == false)
        {
            RugSliderStart();
        }
    }

    /// <summary>
    /// Keeps the rug's buy button in step with the shared wallet every frame. Once the rug is owned
    /// the button is left alone, and ShowCat has already moved it away.
    /// </summary>
    void IfAbleShowCat()
    {
        if (ShowedCat == false)
        {
            if (UIFunctions.Magic >= MagicCost)
            {
                AbleShowCat = true;
                RugBuy.GetComponent<Button>().interactable = true;
            }
            else
            {
                AbleShowCat = false;
                RugBuy.GetComponent<Button>().interactable = false;
            }
        }
    }

    /// <summary>
    /// Claims this rug's Magic. The full amount goes into the shared wallet, and NewCash gets Magic
    /// divided by UIFunctions.MagicToCash.
    /// </summary>
    public void ClickCat()
    {
        UIFunctions.Magic += Magic;
        SaveGame.Save<double>("UIMagic", UIFunctions.Magic);
        // This must run before Magic is zeroed. With Magic 5000 and MagicToCash 100, NewCash rises
        // by 50.
        UIFunctions.NewCash += Magic / UIFunctions.MagicToCash;
        SaveGame.Save<double>("NewCash", UIFunctions.NewCash);

        // Zeroing and saving right away keeps a reload from paying the same Magic twice.
        Magic = 0;
        SaveGame.Save<double>("Cat03Magic", Magic);
        MagicUIFormula();
        UIFunctions.MagicUIFormula();
        UIFunctions.NewCashUIFormula();
    }

    /// <summary>
    /// Suffix formatter for the level price, using the same ladder as MagicUIFormula. The 730
    /// default is below 1000 and shows as "730".
    /// </summary>
    public static void LevelCostUIFormula()
    {
        if (LevelCost >= 1000 && LevelCost < 1000000)
        {
            LevelCostRewrite = LevelCost / 1000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "K";
        }
        else if (LevelCost >= 1000000 && LevelCost < 1000000000)
        {
            LevelCostRewrite = LevelCost / 1000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "M";
        }
        else if (LevelCost >= 1000000000 && LevelCost < 1000000000000)
        {
            LevelCostRewrite = LevelCost / 1000000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "B";
        }
        else if (LevelCost >= 1000000000000 && LevelCost < 1000000000000000)
        {
            LevelCostRewrite = LevelCost / 1000000000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "T";
        }
        else if (LevelCost >= 1000000000000000 && LevelCost < 1000000000000000000)
        {
            LevelCostRewrite = LevelCost / 1000000000000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "aa";
        }
        else if (LevelCost >= 1000000000000000000 && LevelCost < 1e21)
        {
            LevelCostRewrite = LevelCost / 1000000000000000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "bb";
        }
        else if (LevelCost >= 1e21 && LevelCost < 1e24)
        {
            LevelCostRewrite = LevelCost / 1e21;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "cc";
        }
        else if (LevelCost >= 1e24 && LevelCost < 1e27)
        {
            LevelCostRewrite = LevelCost / 1e24;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "dd";
        }
        else if (LevelCost >= 1e27 && LevelCost < 1e30)
        {
            LevelCostRewrite = LevelCost / 1e27;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ee";
        }
        else if (LevelCost >= 1e30 && LevelCost < 1e33)
        {
            LevelCostRewrite = LevelCost / 1e30;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ff";
        }
        else if (LevelCost >= 1e33 && LevelCost < 1e36)
        {
            LevelCostRewrite = LevelCost / 1e33;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "gg";
        }
        else if (LevelCost >= 1e36 && LevelCost < 1e39)
        {
            LevelCostRewrite = LevelCost / 1e36;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "hh";
        }
        else if (LevelCost >= 1e39 && LevelCost < 1e42)
        {
            LevelCostRewrite = LevelCost / 1e39;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ii";
        }
        else if (LevelCost >= 1e42 && LevelCost < 1e45)
        {
            LevelCostRewrite = LevelCost / 1e42;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "jj";
        }
        else if (LevelCost >= 1e45 && LevelCost < 1e48)
        {
            LevelCostRewrite = LevelCost / 1e45;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "kk";
        }
        else if (LevelCost >= 1e48 && LevelCost < 1e51)
        {
            LevelCostRewrite = LevelCost / 1e48;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ll";
        }
        else if (LevelCost >= 1e51 && LevelCost < 1e54)
        {
            LevelCostRewrite = LevelCost / 1e51;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "mm";
        }
        else if (LevelCost >= 1e54 && LevelCost < 1e57)
        {
            LevelCostRewrite = LevelCost / 1e54;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "nn";
        }
        else if (LevelCost >= 1e57 && LevelCost < 1e60)
        {
            LevelCostRewrite = LevelCost / 1e57;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "oo";
        }
        else if (LevelCost >= 1e60 && LevelCost < 1e63)
        {
            LevelCostRewrite = LevelCost / 1e60;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "pp";
        }
        else if (LevelCost >= 1e63 && LevelCost < 1e66)
        {
            LevelCostRewrite = LevelCost / 1e63;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "qq";
        }
        else if (LevelCost >= 1e66 && LevelCost < 1e69)
        {
            LevelCostRewrite = LevelCost / 1e66;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "rr";
        }
        else if (LevelCost >= 1e69 && LevelCost < 1e72)
        {
            LevelCostRewrite = LevelCost / 1e69;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ss";
        }
        else if (LevelCost >= 1e72 && LevelCost < 1e75)
        {
            LevelCostRewrite = LevelCost / 1e72;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "tt";
        }
        else if (LevelCost >= 1e75 && LevelCost < 1e78)
        {
            LevelCostRewrite = LevelCost / 1e75;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "uu";
        }
        else if (LevelCost >= 1e78 && LevelCost < 1e81)
        {
            LevelCostRewrite = LevelCost / 1e78;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "vv";
        }
        else if (LevelCost >= 1e81 && LevelCost < 1e84)
        {
            LevelCostRewrite = LevelCost / 1e81;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ww";
        }
        else if (LevelCost >= 1e84 && LevelCost < 1e87)
        {
            LevelCostRewrite = LevelCost / 1e84;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "xx";
        }
        else if (LevelCost >= 1e87 && LevelCost < 1e90)
        {
            LevelCostRewrite = LevelCost / 1e87;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "yy";
        }
        else if (LevelCost >= 1e90 && LevelCost < 1e93)
        {
            LevelCostRewrite = LevelCost / 1e90;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "zz";
        }
        else if (LevelCost >= 1e93 && LevelCost < 1e96)
        {
            LevelCostRewrite = LevelCost / 1e93;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "AA";
        }
        else if (LevelCost >= 1e96 && LevelCost < 1e99)
        {
            LevelCostRewrite = LevelCost / 1e96;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "BB";
        }
        else if (LevelCost >= 1e99 && LevelCost < 1e102)
        {
            LevelCostRewrite = LevelCost / 1e99;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "CC";
        }
        else if (LevelCost >= 1e102 && LevelCost < 1e105)
        {
            LevelCostRewrite = LevelCost / 1e102;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "DD";
        }
        else if (LevelCost >= 1e105 && LevelCost < 1e108)
        {
            LevelCostRewrite = LevelCost / 1e105;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "EE";
        }
        else if (LevelCost >= 1e108 && LevelCost < 1e111)
        {
            LevelCostRewrite = LevelCost / 1e108;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "FF";
        }
        else if (LevelCost >= 1e111 && LevelCost < 1e114)
        {
            LevelCostRewrite = LevelCost / 1e111;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "GG";
        }
        else if (LevelCost >= 1e114 && LevelCost < 1e117)
        {
            LevelCostRewrite = LevelCost / 1e114;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "HH";
        }
        else if (LevelCost >= 1e117 && LevelCost < 1e120)
        {
            LevelCostRewrite = LevelCost / 1e117;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "II";
        }
        else if (LevelCost >= 1e120 && LevelCost < 1e123)
        {
            LevelCostRewrite = LevelCost / 1e120;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "JJ";
        }
        else if (LevelCost >= 1e123 && LevelCost < 1e126)
        {
            LevelCostRewrite = LevelCost / 1e123;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "KK";
        }
        else if (LevelCost >= 1e126 && LevelCost < 1e129)
        {
            LevelCostRewrite = LevelCost / 1e126;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "LL";
        }
        else if (LevelCost >= 1e129 && LevelCost < 1e132)
        {
            LevelCostRewrite = LevelCost / 1e129;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "MM";
        }
        else if (LevelCost >= 1e132 && LevelCost < 1e135)
        {
            LevelCostRewrite = LevelCost / 1e132;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "NN";
        }
        else if (LevelCost >= 1e135 && LevelCost < 1e138)
        {
            LevelCostRewrite = LevelCost / 1e135;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "OO";
        }
        else if (LevelCost >= 1e138 && LevelCost < 1e141)
        {
            LevelCostRewrite = LevelCost / 1e138;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "PP";
        }
        else if (LevelCost >= 1e141 && LevelCost < 1e144)
        {
            LevelCostRewrite = LevelCost / 1e141;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "QQ";
        }
        else if (LevelCost >= 1e144 && LevelCost < 1e147)
        {
            LevelCostRewrite = LevelCost / 1e144;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "RR";
        }
        else if (LevelCost >= 1e147 && LevelCost < 1e150)
        {
            LevelCostRewrite = LevelCost / 1e147;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "SS";
        }
        else if (LevelCost >= 1e150 && LevelCost < 1e153)
        {
            LevelCostRewrite = LevelCost / 1e150;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "TT";
        }
        else if (LevelCost >= 1e153 && LevelCost < 1e156)
        {
            LevelCostRewrite = LevelCost / 1e153;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "UU";
        }
        else if (LevelCost >= 1e156 && LevelCost < 1e159)
        {
            LevelCostRewrite = LevelCost / 1e156;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "VV";
        }
        else if (LevelCost >= 1e159 && LevelCost < 1e162)
        {
            LevelCostRewrite = LevelCost / 1e159;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "WW";
        }
        else if (LevelCost >= 1e162 && LevelCost < 1e165)
        {
            LevelCostRewrite = LevelCost / 1e162;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "XX";
        }
        else if (LevelCost >= 1e165 && LevelCost < 1e168)
        {
            LevelCostRewrite = LevelCost / 1e165;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "YY";
        }
        else if (LevelCost >= 1e168 && LevelCost < 1e171)
        {
            LevelCostRewrite = LevelCost / 1e168;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            // Prices under 1000 or at 1e171 and above print rounded to a whole number.
            LevelCostRewrite = LevelCost;
            LevelCostText.text = LevelCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Buys one level. It charges the wallet, raises the price, advances the level and the
    /// milestone slider, refreshes every rug's level button, saves, and then checks for a milestone
    /// reward. LongClickLevel can also call it repeatedly.
    /// </summary>
    public void ClickLevel()
    {
        // There is no affordability check here. A held repeat is stopped further down once this
        // rug's button turns off.
        UIFunctions.Magic -= LevelCost;
        UIFunctions.MagicUIFormula();
        // The 0.3f float literal widens to about 0.30000001, so the price grows by a factor of
        // about 1.3 per level, for example 730 → about 949.
        LevelCost += (LevelCost * 0.3f);
        LevelCostUIFormula();
        ProfitLevel++;
        LevelNum.text = ProfitLevel.ToString();
        // The slider counts levels since the last milestone and starts from 1. From the defaults
        // the milestones land at levels 25, 50, 100 and 200, and then every 100 levels.
        LevelSlider.value++;
        // Every rug's level button compares against the shared wallet, so every one is rechecked
        // after the wallet drops, this one included.
        Rug1.IfAbleLevelCost();
        Rug2.IfAbleLevelCost();
        IfAbleLevelCost();
        Rug4.IfAbleLevelCost();
        Rug5.IfAbleLevelCost();
        Rug6.IfAbleLevelCost();
        Rug7.IfAbleLevelCost();
        Rug8.IfAbleLevelCost();
        Rug9.IfAbleLevelCost();
        // Stops a long-press repeat as soon as this rug can no longer afford the next level. The
        // just-completed purchase still saves below.
        if (LevelBuy.GetComponent<Button>().interactable == false)
        {
            CancelInvoke("ClickLevel");
        }
        // The wallet, price, level and slider value are saved only after the button refresh, which
        // is why saving comes after the cancel check.
        SaveGame.Save<double>("UIMagic", UIFunctions.Magic);
        SaveGame.Save<double>("Cat03LevelCost", LevelCost);
        SaveGame.Save<uint>("Cat03ProfitLevel", ProfitLevel);
        SaveGame.Save<float>("Cat03LevelSliderValue", LevelSlider.value);

        // A milestone for levels 2 through 200. Each one calls TimerCutDown, so from the defaults
        // the four milestones take Timer from 20 to 1.25 s.
        if (ProfitLevel > 1 && ProfitLevel <= 200 && LevelSlider.value >= LevelSlider.maxValue)
        {
            TimerCutDown();
            // The milestone gap widens at level 50 (to 50 levels) and at level 100 (to 100
            // levels). At level 200 maxValue stays 100.
            if (ProfitLevel == 50)
            {
                LevelSlider.maxValue = 50;
                SaveGame.Save<float>("Cat03LevelSliderMaxValue", LevelSlider.maxValue);
            }
            else if (ProfitLevel == 100)
            {
                LevelSlider.maxValue = 100;
                SaveGame.Save<float>("Cat03LevelSliderMaxValue", LevelSlider.maxValue);
            }
            // Resetting to 0 instead of 1 makes the next milestone need exactly maxValue more
            // levels. It also keeps the second block below from also firing on the same click at
            // level 200.
            LevelSlider.value = 0;
            SaveGame.Save<float>("Cat03LevelSliderValue", LevelSlider.value);
            // Plays the milestone sound and spawns a time note under RugsLevelNote. The note
            // slides to RugsNotePosition over 0.2 s and is destroyed after 2 s.
            RugsLevelNote.GetComponent<AudioSource>().Play();
            TimeNote = Instantiate(TimeNotePrefab);
            TimeNote.transform.SetParent(RugsLevelNote.transform, false);
            TimeNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f, false);
            Destroy(TimeNote, 2f);
            // After 1 s, DelayKillTimeNote slides the note toward the exit position, before the 2
            // s Destroy removes it.
            Invoke("DelayKillTimeNote", 1f);
        }
        // Past level 200 a milestone can no longer shorten the cycle through this path, so every
        // 100 levels it triples ProfitTimes instead, first at level 300.
        if (ProfitLevel > 200 && LevelSlider.value >= LevelSlider.maxValue)
        {
            // The tripling stacks with the multiplier purchases, so ProfitTimes 4 becomes 12.
            ProfitTimes *= 3;
            SaveGame.Save<double>("Cat03ProfitTimes", ProfitTimes);
            LevelSlider.value = 0;
            SaveGame.Save<float>("Cat03LevelSliderValue", LevelSlider.value);
            RugsLevelNote.GetComponent<AudioSource>().Play();
            // Same spawn, slide and destroy sequence as the time note, using the profit-note
            // prefab.
            ProfitNote = Instantiate(ProfitNotePrefab);
            ProfitNote.transform.SetParent(RugsLevelNote.transform, false);
            ProfitNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f, false);
            Destroy(ProfitNote, 2f);
            Invoke("DelayKillProfitNote", 1f);
        }
    }

    /// <summary>
    /// Press-and-hold handler. Holding starts repeated purchases after 0.5 s, then one every 0.04 s
    /// (25 per second), and releasing cancels them.
    /// </summary>
    public void LongClickLevel(bool IsPressing)
    {
        // The repeat starts only if the first level is affordable at the moment of the press.
        // Otherwise the press just cancels any existing repeat.
        if (UIFunctions.Magic >= LevelCost && IsPressing == true)
        {
            InvokeRepeating("ClickLevel", 0.5f, 0.04f);
        }
        else
        {
            // Also runs on release, stopping the ClickLevel repeat.
            CancelInvoke("ClickLevel");
        }
    }

    /// <summary>
    /// Sets whether the level button can be clicked. It stays disabled until the rug is owned, and
    /// after that it is enabled exactly when the shared wallet covers LevelCost.
    /// </summary>
    public static void IfAbleLevelCost()
    {
        if (ShowedCat == true)
        {
            if (UIFunctions.Magic >= LevelCost)
            {
                LevelBuy.GetComponent<Button>().interactable = true;
            }
            else
            {
                LevelBuy.GetComponent<Button>().interactable = false;
            }
        }
        else
        {
            LevelBuy.GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Starts the 0.3 s slide-out of whichever time note the field holds one second after the
    /// milestone. The 2 s Destroy scheduled in ClickLevel removes it after that.
    /// </summary>
    void DelayKillTimeNote()
    {
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f, false);
    }

    /// <summary>
    /// Profit-note counterpart of DelayKillTimeNote, with the same 0.3 s slide-out.
    /// </summary>
    void DelayKillProfitNote()
    {
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f, false);
    }

    // Start is called before the first frame update
    void Start()
    {
        // Looks up scene objects by hierarchy path. The static fields assigned here are shared, so
        // the static methods called from other scripts depend on this Start having run.
        MagicText = GameObject.Find("BackgroundImg/Rugs/Rug3/Rug/MagicText").GetComponent<Text>();

        ProfitTimesBuy = GameObject.Find("UI/Times/Rug3TimesBuy");
        ProfitTimesCostText = GameObject.Find("UI/Times/Rug3TimesBuy/ProfitTimesCostText").GetComponent<Text>();

        RugSlider = GameObject.Find("BackgroundImg/Rugs/Rug3/Rug/RugSlider");

        RugBuy = GameObject.Find("BackgroundImg/Rugs/Rug3/RugBuy");
        RugBuyText = GameObject.Find("BackgroundImg/Rugs/Rug3/RugBuy/RugBuyText").GetComponent<Text>();
        Rug = GameObject.Find("BackgroundImg/Rugs/Rug3/Rug");
        Cat = GameObject.Find("BackgroundImg/Rugs/Rug3/Rug/Cat");

        LevelBuy = GameObject.Find("BackgroundImg/Level/Rug3LevelBuy");
        LevelNum = GameObject.Find("BackgroundImg/Level/Rug3LevelBuy/LevelNum").GetComponent<Text>();
        LevelCostText = GameObject.Find("BackgroundImg/Level/Rug3LevelBuy/LevelCostText").GetComponent<Text>();
        LevelSlider = GameObject.Find("BackgroundImg/Level/Rug3LevelBuy/LevelSlider").GetComponent<Slider>();

        RugsLevelNote = GameObject.Find("UI/RugsLevelNote");
        // Loads the milestone note prefabs from a Resources folder. ClickLevel instantiates them.
        TimeNotePrefab = (GameObject)Resources.Load("Prefabs/Rug3TimeNote");
        ProfitNotePrefab = (GameObject)Resources.Load("Prefabs/Rug3ProfitNote");

        // Restores saved state, with the second argument as the first-run default. These defaults
        // are the same values ClearCat writes back.
        Magic = SaveGame.Load<double>("Cat03Magic", 0);
        Profit = SaveGame.Load<double>("Cat03Profit", 190);
        ProfitLevel = SaveGame.Load<uint>("Cat03ProfitLevel", 1);
        ProfitTimes = SaveGame.Load<double>("Cat03ProfitTimes", 1);
        ProfitTimesCost = SaveGame.Load<double>("Cat03ProfitTimesCost", 800000);
        Timer = SaveGame.Load<float>("Cat03Timer", 20);
        ShowedCat = SaveGame.Load<bool>("Cat03ShowedCat", false);
        LevelCost = SaveGame.Load<double>("Cat03LevelCost", (730));
        // maxValue is set before value so the saved value is not clamped against the slider's
        // scene default maximum.
        LevelSlider.maxValue = SaveGame.Load<float>("Cat03LevelSliderMaxValue", 25);
        LevelSlider.value = SaveGame.Load<float>("Cat03LevelSliderValue", 1);

        // An owned rug starts with its panel in view and the buy button hidden. Otherwise the
        // scene's initial placement is kept.
        if (ShowedCat == true)
        {
            RugBuy.transform.localPosition = RugOutside;
            Rug.transform.localPosition = RugInside;
        }

        // Refreshes every label from the loaded values, because none of the formatters has run yet
        // at this point.
        MagicUIFormula();
        MagicCostUIFormula();
        ProfitTimesCostUIFormula();
        LevelCostUIFormula();
        LevelNum.text = ProfitLevel.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        // Each frame the slider is advanced first, then fast mode is started or cancelled, then
        // the slider is parked if the timer has reached its floor. Finally the buy button's state
        // is refreshed.
        IfShowedCat();
        // Once MagicOnFast is true this call does nothing, so a running fast repeat is left alone
        // until ClearCat clears the flag.
        IfFastSliderTrue();
        // Runs after IfShowedCat, so on the first frame at the floor the slider can still advance
        // once before it is parked.
        IfTimerFast();
        // Keeps the buy button enabled only while the shared wallet covers MagicCost.
        IfAbleShowCat();
    }
}
