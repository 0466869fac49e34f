/*
 * Runs one buyable income source in a Unity UI scene, using SaveGameFree for storage and DOTween
 * for note animations. Once bought with the shared UIFunctions.Magic balance, a slider fills over
 * Timer seconds, and each full cycle adds ProfitGet's payout to this rug's own Magic; ClickCat
 * then moves that amount into the shared balance and NewCash. Buying levels raises ProfitLevel,
 * and at slider milestones either halves Timer or multiplies ProfitTimes. Once Timer reaches its
 * 0.125 s floor, the slider is parked off screen and an InvokeRepeating loop pays out every 0.125
 * s instead. Most state is static so the sibling Rug classes can refresh it, which means Start
 * must run first to find the UI objects and load saved values. Every change is written to SaveGame
 * under Cat04 keys, and magic and slider saves are throttled to one per two seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using BayatGames.SaveGameFree;
using DG.Tweening;

/// <summary>
/// Unity calls Start once and Update every frame; the public instance methods ClickProfitTimesBuy,
/// ShowCat, ClickCat, ClickLevel, LongClickLevel and MagicingDone are not called within this class.
/// </summary>
public class Rug4 : MonoBehaviour
{
    /// <summary>
    /// Earnings on this rug not yet collected: ProfitGet adds to it, ClickCat moves it into
    /// UIFunctions.Magic and zeroes it, and it is stored as Cat04Magic.
    /// </summary>
    public static double Magic;
    /// <summary>
    /// Scratch value holding Magic divided by the lower bound of its suffix range, used only to
    /// build MagicText.
    /// </summary>
    public static double MagicRewrite;
    public static Text MagicText;

    /// <summary>
    /// Base payout per cycle, loaded from Cat04Profit with a default of 22000; ClearCat leaves it
    /// unchanged.
    /// </summary>
    public static double Profit;
    /// <summary>
    /// Level bought through ClickLevel, starting at 1. It multiplies every payout, and in
    /// ClickLevel it decides whether a milestone halves Timer (levels up to 200) or triples
    /// ProfitTimes (above 200).
    /// </summary>
    public static uint ProfitLevel;
    /// <summary>
    /// Payout multiplier, starting at 1: ClickProfitTimesBuy multiplies it by 4, TimerCutDown by 2
    /// once Timer is at its floor, and ClickLevel by 3 at milestones past level 200.
    /// </summary>
    public static double ProfitTimes;

    public static GameObject ProfitTimesBuy;
    /// <summary>
    /// Price of the next ProfitTimes purchase in shared magic: 3,000,000 by default and 1000 times
    /// higher after each purchase.
    /// </summary>
    public static double ProfitTimesCost;
    public static double ProfitTimesCostRewrite;
    public static Text ProfitTimesCostText;

    /// <summary>
    /// Timer is the length of one payout cycle in seconds, loaded from Cat04Timer with a default of
    /// 60. Only OffLength has an initializer here, so Timer holds 0 until Start loads it. OffLength
    /// is one of ProfitGet's factors.
    /// </summary>
    public static float Timer, OffLength = 1f;
    public static GameObject RugSlider;
    /// <summary>
    /// Off-screen position for the cycle slider, used by IfTimerFast; RugSliderInside is where
    /// ClearCat puts it back.
    /// </summary>
    private Vector2 RugSliderOutside = new Vector2 (-2000,-75);
    public static Vector2 RugSliderInside = new Vector2 (0,-75);
    /// <summary>
    /// Set after the first RugSliderStart call, so the saved slider value is restored once per
    /// instance instead of every frame.
    /// </summary>
    private bool LoadRugSliderValue;
    /// <summary>
    /// SavedRugSlider and SavedMagic mark a pending two-second Invoke, so at most one save of each
    /// is queued at a time even though payouts and slider moves happen every frame.
    /// </summary>
    private bool SavedRugSlider;
    private bool SavedMagic;
    /// <summary>
    /// Set by IfTimerFast once the slider is parked, and cleared by ClearCat; while true,
    /// IfShowedCat stops calling RugSliderStart.
    /// </summary>
    public static bool SliderStoped = false;
    /// <summary>
    /// True once MagicingDoneFast has started the repeating 0.125 s payout, which keeps
    /// IfFastSliderTrue from starting it again; ClearCat sets it back to false.
    /// </summary>
    public static bool MagicOnFast = false;

    /// <summary>
    /// Price of buying the rug, taken from UIFunctions.Magic by ShowCat; nothing in this class
    /// changes it, so RugBuyText shows 44.0K.
    /// </summary>
    private double MagicCost = 44000;
    private double MagicCostRewrite;
    /// <summary>
    /// Mirrors RugBuy's interactable state as set by IfAbleShowCat, and is only written while the
    /// rug is unbought.
    /// </summary>
    public static bool AbleShowCat;
    /// <summary>
    /// Whether the rug has been bought, stored as Cat04ShowedCat; the slow payout, the level button
    /// and the ProfitTimes button all require it.
    /// </summary>
    public static bool ShowedCat;
    public static GameObject RugBuy;
    private Text RugBuyText;
    public static GameObject Rug;
    /// <summary>
    /// RugInside and RugOutside are swapped between Rug and RugBuy, so only one of them is on
    /// screen: the rug after ShowCat, the buy button after ClearCat or on a fresh start.
    /// </summary>
    public static Vector2 RugInside = new Vector2 (0, -60);
    public static Vector2 RugOutside = new Vector2 (-2000, -60);
    public static GameObject Cat;

    public static GameObject LevelBuy;
    public static Text LevelNum;
    /// <summary>
    /// Price of the next level in shared magic: 42,500 by default and 40 percent higher after each
    /// ClickLevel.
    /// </summary>
    public static double LevelCost;
    public static double LevelCostRewrite;
    public static Text LevelCostText;
    /// <summary>
    /// Counts levels toward the next milestone. ClickLevel adds 1 per level, and when value reaches
    /// maxValue it applies the milestone and resets value to 0; maxValue is 25 at first, 50 from
    /// level 50 and 100 from level 100.
    /// </summary>
    public static Slider LevelSlider;
    /// <summary>
    /// Anchor for milestone notes, the note instances last created and the prefabs they are cloned
    /// from, all set in Start or ClickLevel.
    /// </summary>
    private GameObject RugsLevelNote, TimeNote, TimeNotePrefab, ProfitNote, ProfitNotePrefab;

    /// <summary>
    /// Writes Magic to MagicText with one decimal and a suffix per power of 1000: K, M, B, T, then
    /// doubled letters aa to zz and AA to ZZ. For example, 1,234,567 falls in the M branch, 1234567
    /// / 1e6 is 1.234567, and the "0.0" format makes it 1.2M.
    /// </summary>
    public static void MagicUIFormula ()
    {
        // Zero leaves the label blank instead of showing 0.
        if (Magic == 0)
        {
            MagicText.text = null;
        }

        else if (Magic >= 1000 && Magic < 1000000)
        {
            // Each branch divides by its own lower bound, so the shown number lies between 1 and
            // 1000 before rounding; a payout of 22,000 reads 22.0K.
            MagicRewrite = (Magic / 1000);
            MagicText.text = MagicRewrite.ToString("0.0") + "K";
        }

        else if (Magic >= 1000000 && Magic < 1000000000)
        {
            MagicRewrite = (Magic / 1000000);
            MagicText.text = MagicRewrite.ToString("0.0") + "M";
        }

        else if (Magic >= 1000000000 && Magic < 1000000000000)
        {
            MagicRewrite = (Magic / 1000000000);
            MagicText.text = MagicRewrite.ToString("0.0") + "B";
        }

        else if (Magic >= 1000000000000 && Magic < 1000000000000000)
        {
            MagicRewrite = (Magic / 1000000000000);
            MagicText.text = MagicRewrite.ToString("0.0") + "T";
        }

        else if (Magic >= 1000000000000000 && Magic < 1000000000000000000)
        {
            MagicRewrite = (Magic / 1000000000000000);
            MagicText.text = MagicRewrite.ToString("0.0") + "aa";
        }

        else if (Magic >= 1000000000000000000 && Magic < 1e21)
        {
            MagicRewrite = (Magic / 1000000000000000000);
            MagicText.text = MagicRewrite.ToString("0.0") + "bb";
        }

        else if (Magic >= 1e21 && Magic < 1e24)
        {
            MagicRewrite = (Magic / 1e21);
            MagicText.text = MagicRewrite.ToString("0.0") + "cc";
        }

        else if (Magic >= 1e24 && Magic < 1e27)
        {
            MagicRewrite = (Magic / 1e24);
            MagicText.text = MagicRewrite.ToString("0.0") + "dd";
        }

        else if (Magic >= 1e27 && Magic < 1e30)
        {
            MagicRewrite = (Magic / 1e27);
            MagicText.text = MagicRewrite.ToString("0.0") + "ee";
        }

        else if (Magic >= 1e30 && Magic < 1e33)
        {
            MagicRewrite = (Magic / 1e30);
            MagicText.text = MagicRewrite.ToString("0.0") + "ff";
        }

        else if (Magic >= 1e33 && Magic < 1e36)
        {
            MagicRewrite = (Magic / 1e33);
            MagicText.text = MagicRewrite.ToString("0.0") + "gg";
        }

        else if (Magic >= 1e36 && Magic < 1e39)
        {
            MagicRewrite = (Magic / 1e36);
            MagicText.text = MagicRewrite.ToString("0.0") + "hh";
        }

        else if (Magic >= 1e39 && Magic < 1e42)
        {
            MagicRewrite = (Magic / 1e39);
            MagicText.text = MagicRewrite.ToString("0.0") + "ii";
        }

        else if (Magic >= 1e42 && Magic < 1e45)
        {
            MagicRewrite = (Magic / 1e42);
            MagicText.text = MagicRewrite.ToString("0.0") + "jj";
        }

        else if (Magic >= 1e45 && Magic < 1e48)
        {
            MagicRewrite = (Magic / 1e45);
            MagicText.text = MagicRewrite.ToString("0.0") + "kk";
        }

        else if (Magic >= 1e48 && Magic < 1e51)
        {
            MagicRewrite = (Magic / 1e48);
            MagicText.text = MagicRewrite.ToString("0.0") + "ll";
        }

        else if (Magic >= 1e51 && Magic < 1e54)
        {
            MagicRewrite = (Magic / 1e51);
            MagicText.text = MagicRewrite.ToString("0.0") + "mm";
        }

        else if (Magic >= 1e54 && Magic < 1e57)
        {
            MagicRewrite = (Magic / 1e54);
            MagicText.text = MagicRewrite.ToString("0.0") + "nn";
        }

        else if (Magic >= 1e57 && Magic < 1e60)
        {
            MagicRewrite = (Magic / 1e57);
            MagicText.text = MagicRewrite.ToString("0.0") + "oo";
        }

        else if (Magic >= 1e60 && Magic < 1e63)
        {
            MagicRewrite = (Magic / 1e60);
            MagicText.text = MagicRewrite.ToString("0.0") + "pp";
        }

        else if (Magic >= 1e63 && Magic < 1e66)
        {
            MagicRewrite = (Magic / 1e63);
            MagicText.text = MagicRewrite.ToString("0.0") + "qq";
        }

        else if (Magic >= 1e66 && Magic < 1e69)
        {
            MagicRewrite = (Magic / 1e66);
            MagicText.text = MagicRewrite.ToString("0.0") + "rr";
        }

        else if (Magic >= 1e69 && Magic < 1e72)
        {
            MagicRewrite = (Magic / 1e69);
            MagicText.text = MagicRewrite.ToString("0.0") + "ss";
        }

        else if (Magic >= 1e72 && Magic < 1e75)
        {
            MagicRewrite = (Magic / 1e72);
            MagicText.text = MagicRewrite.ToString("0.0") + "tt";
        }

        else if (Magic >= 1e75 && Magic < 1e78)
        {
            MagicRewrite = (Magic / 1e75);
            MagicText.text = MagicRewrite.ToString("0.0") + "uu";
        }

        else if (Magic >= 1e78 && Magic < 1e81)
        {
            MagicRewrite = (Magic / 1e78);
            MagicText.text = MagicRewrite.ToString("0.0") + "vv";
        }

        else if (Magic >= 1e81 && Magic < 1e84)
        {
            MagicRewrite = (Magic / 1e81);
            MagicText.text = MagicRewrite.ToString("0.0") + "ww";
        }

        else if (Magic >= 1e84 && Magic < 1e87)
        {
            MagicRewrite = (Magic / 1e84);
            MagicText.text = MagicRewrite.ToString("0.0") + "xx";
        }

        else if (Magic >= 1e87 && Magic < 1e90)
        {
            MagicRewrite = (Magic / 1e87);
            MagicText.text = MagicRewrite.ToString("0.0") + "yy";
        }

        else if (Magic >= 1e90 && Magic < 1e93)
        {
            MagicRewrite = (Magic / 1e90);
            MagicText.text = MagicRewrite.ToString("0.0") + "zz";
        }

        else if (Magic >= 1e93 && Magic < 1e96)
        {
            MagicRewrite = (Magic / 1e93);
            MagicText.text = MagicRewrite.ToString("0.0") + "AA";
        }

        else if (Magic >= 1e96 && Magic < 1e99)
        {
            MagicRewrite = (Magic / 1e96);
            MagicText.text = MagicRewrite.ToString("0.0") + "BB";
        }

        else if (Magic >= 1e99 && Magic < 1e102)
        {
            MagicRewrite = (Magic / 1e99);
            MagicText.text = MagicRewrite.ToString("0.0") + "CC";
        }

        else if (Magic >= 1e102 && Magic < 1e105)
        {
            MagicRewrite = (Magic / 1e102);
            MagicText.text = MagicRewrite.ToString("0.0") + "DD";
        }

        else if (Magic >= 1e105 && Magic < 1e108)
        {
            MagicRewrite = (Magic / 1e105);
            MagicText.text = MagicRewrite.ToString("0.0") + "EE";
        }

        else if (Magic >= 1e108 && Magic < 1e111)
        {
            MagicRewrite = (Magic / 1e108);
            MagicText.text = MagicRewrite.ToString("0.0") + "FF";
        }

        else if (Magic >= 1e111 && Magic < 1e114)
        {
            MagicRewrite = (Magic / 1e111);
            MagicText.text = MagicRewrite.ToString("0.0") + "GG";
        }

        else if (Magic >= 1e114 && Magic < 1e117)
        {
            MagicRewrite = (Magic / 1e114);
            MagicText.text = MagicRewrite.ToString("0.0") + "HH";
        }

        else if (Magic >= 1e117 && Magic < 1e120)
        {
            MagicRewrite = (Magic / 1e117);
            MagicText.text = MagicRewrite.ToString("0.0") + "II";
        }

        else if (Magic >= 1e120 && Magic < 1e123)
        {
            MagicRewrite = (Magic / 1e120);
            MagicText.text = MagicRewrite.ToString("0.0") + "JJ";
        }

        else if (Magic >= 1e123 && Magic < 1e126)
        {
            MagicRewrite = (Magic / 1e123);
            MagicText.text = MagicRewrite.ToString("0.0") + "KK";
        }

        else if (Magic >= 1e126 && Magic < 1e129)
        {
            MagicRewrite = (Magic / 1e126);
            MagicText.text = MagicRewrite.ToString("0.0") + "LL";
        }

        else if (Magic >= 1e129 && Magic < 1e132)
        {
            MagicRewrite = (Magic / 1e129);
            MagicText.text = MagicRewrite.ToString("0.0") + "MM";
        }

        else if (Magic >= 1e132 && Magic < 1e135)
        {
            MagicRewrite = (Magic / 1e132);
            MagicText.text = MagicRewrite.ToString("0.0") + "NN";
        }

        else if (Magic >= 1e135 && Magic < 1e138)
        {
            MagicRewrite = (Magic / 1e135);
            MagicText.text = MagicRewrite.ToString("0.0") + "OO";
        }

        else if (Magic >= 1e138 && Magic < 1e141)
        {
            MagicRewrite = (Magic / 1e138);
            MagicText.text = MagicRewrite.ToString("0.0") + "PP";
        }

        else if (Magic >= 1e141 && Magic < 1e144)
        {
            MagicRewrite = (Magic / 1e141);
            MagicText.text = MagicRewrite.ToString("0.0") + "QQ";
        }

        else if (Magic >= 1e144 && Magic < 1e147)
        {
            MagicRewrite = (Magic / 1e144);
            MagicText.text = MagicRewrite.ToString("0.0") + "RR";
        }

        else if (Magic >= 1e147 && Magic < 1e150)
        {
            MagicRewrite = (Magic / 1e147);
            MagicText.text = MagicRewrite.ToString("0.0") + "SS";
        }

        else if (Magic >= 1e150 && Magic < 1e153)
        {
            MagicRewrite = (Magic / 1e150);
            MagicText.text = MagicRewrite.ToString("0.0") + "TT";
        }

        else if (Magic >= 1e153 && Magic < 1e156)
        {
            MagicRewrite = (Magic / 1e153);
            MagicText.text = MagicRewrite.ToString("0.0") + "UU";
        }

        else if (Magic >= 1e156 && Magic < 1e159)
        {
            MagicRewrite = (Magic / 1e156);
            MagicText.text = MagicRewrite.ToString("0.0") + "VV";
        }

        else if (Magic >= 1e159 && Magic < 1e162)
        {
            MagicRewrite = (Magic / 1e159);
            MagicText.text = MagicRewrite.ToString("0.0") + "WW";
        }

        else if (Magic >= 1e162 && Magic < 1e165)
        {
            MagicRewrite = (Magic / 1e162);
            MagicText.text = MagicRewrite.ToString("0.0") + "XX";
        }

        else if (Magic >= 1e165 && Magic < 1e168)
        {
            MagicRewrite = (Magic / 1e165);
            MagicText.text = MagicRewrite.ToString("0.0") + "YY";
        }

        else if (Magic >= 1e168 && Magic < 1e171)
        {
            MagicRewrite = (Magic / 1e168);
            MagicText.text = MagicRewrite.ToString("0.0") + "ZZ";
        }

        else
        {
            // Reached for amounts above 0 and below 1000, for negative amounts and for amounts
            // from 1e171 up. These print as whole digits with no suffix, so 523.7 shows as 524 and
            // 0.4 as 0.
            MagicRewrite = Magic;
            MagicText.text = MagicRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Adds one cycle's payout to Magic as the product of six factors: Profit, ProfitLevel,
    /// ProfitTimes, UIHome.FurnitrueProfit, OffLength and UIFunctions.AdsTimesNum. With Profit
    /// 22000, level 3, ProfitTimes 4 and the other three factors at 1, one call adds 22000 × 3 × 4
    /// = 264,000. It only changes the field; callers refresh the text and schedule the save.
    /// </summary>
    public static void ProfitGet()
    {
        Magic += Profit * ProfitLevel * ProfitTimes * UIHome.FurnitrueProfit * OffLength * UIFunctions.AdsTimesNum;
    }

    /// <summary>
    /// Same suffix scaling as MagicUIFormula, written to ProfitTimesCostText but with no zero case.
    /// The default 3,000,000 shows as 3.0M, and after one purchase 3,000,000,000 shows as 3.0B.
    /// </summary>
    public static void ProfitTimesCostUIFormula()
    {
        if (ProfitTimesCost >= 1000 && ProfitTimesCost < 1000000)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1000);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "K";
        }

        else if (ProfitTimesCost >= 1000000 && ProfitTimesCost < 1000000000)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1000000);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "M";
        }

        else if (ProfitTimesCost >= 1000000000 && ProfitTimesCost < 1000000000000)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1000000000);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "B";
        }

        else if (ProfitTimesCost >= 1000000000000 && ProfitTimesCost < 1000000000000000)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1000000000000);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "T";
        }

        else if (ProfitTimesCost >= 1000000000000000 && ProfitTimesCost < 1000000000000000000)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1000000000000000);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "aa";
        }

        else if (ProfitTimesCost >= 1000000000000000000 && ProfitTimesCost < 1e21)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1000000000000000000);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "bb";
        }

        else if (ProfitTimesCost >= 1e21 && ProfitTimesCost < 1e24)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e21);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "cc";
        }

        else if (ProfitTimesCost >= 1e24 && ProfitTimesCost < 1e27)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e24);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "dd";
        }

        else if (ProfitTimesCost >= 1e27 && ProfitTimesCost < 1e30)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e27);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ee";
        }

        else if (ProfitTimesCost >= 1e30 && ProfitTimesCost < 1e33)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e30);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ff";
        }

        else if (ProfitTimesCost >= 1e33 && ProfitTimesCost < 1e36)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e33);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "gg";
        }

        else if (ProfitTimesCost >= 1e36 && ProfitTimesCost < 1e39)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e36);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "hh";
        }

        else if (ProfitTimesCost >= 1e39 && ProfitTimesCost < 1e42)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e39);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ii";
        }

        else if (ProfitTimesCost >= 1e42 && ProfitTimesCost < 1e45)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e42);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "jj";
        }

        else if (ProfitTimesCost >= 1e45 && ProfitTimesCost < 1e48)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e45);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "kk";
        }

        else if (ProfitTimesCost >= 1e48 && ProfitTimesCost < 1e51)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e48);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ll";
        }

        else if (ProfitTimesCost >= 1e51 && ProfitTimesCost < 1e54)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e51);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "mm";
        }

        else if (ProfitTimesCost >= 1e54 && ProfitTimesCost < 1e57)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e54);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "nn";
        }

        else if (ProfitTimesCost >= 1e57 && ProfitTimesCost < 1e60)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e57);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "oo";
        }

        else if (ProfitTimesCost >= 1e60 && ProfitTimesCost < 1e63)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e60);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "pp";
        }

        else if (ProfitTimesCost >= 1e63 && ProfitTimesCost < 1e66)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e63);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "qq";
        }

        else if (ProfitTimesCost >= 1e66 && ProfitTimesCost < 1e69)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e66);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "rr";
        }

        else if (ProfitTimesCost >= 1e69 && ProfitTimesCost < 1e72)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e69);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ss";
        }

        else if (ProfitTimesCost >= 1e72 && ProfitTimesCost < 1e75)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e72);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "tt";
        }

        else if (ProfitTimesCost >= 1e75 && ProfitTimesCost < 1e78)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e75);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "uu";
        }

        else if (ProfitTimesCost >= 1e78 && ProfitTimesCost < 1e81)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e78);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "vv";
        }

        else if (ProfitTimesCost >= 1e81 && ProfitTimesCost < 1e84)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e81);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ww";
        }

        else if (ProfitTimesCost >= 1e84 && ProfitTimesCost < 1e87)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e84);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "xx";
        }

        else if (ProfitTimesCost >= 1e87 && ProfitTimesCost < 1e90)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e87);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "yy";
        }

        else if (ProfitTimesCost >= 1e90 && ProfitTimesCost < 1e93)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e90);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "zz";
        }

        else if (ProfitTimesCost >= 1e93 && ProfitTimesCost < 1e96)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e93);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "AA";
        }

        else if (ProfitTimesCost >= 1e96 && ProfitTimesCost < 1e99)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e96);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "BB";
        }

        else if (ProfitTimesCost >= 1e99 && ProfitTimesCost < 1e102)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e99);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "CC";
        }

        else if (ProfitTimesCost >= 1e102 && ProfitTimesCost < 1e105)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e102);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "DD";
        }

        else if (ProfitTimesCost >= 1e105 && ProfitTimesCost < 1e108)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e105);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "EE";
        }

        else if (ProfitTimesCost >= 1e108 && ProfitTimesCost < 1e111)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e108);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "FF";
        }

        else if (ProfitTimesCost >= 1e111 && ProfitTimesCost < 1e114)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e111);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "GG";
        }

        else if (ProfitTimesCost >= 1e114 && ProfitTimesCost < 1e117)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e114);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "HH";
        }

        else if (ProfitTimesCost >= 1e117 && ProfitTimesCost < 1e120)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e117);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "II";
        }

        else if (ProfitTimesCost >= 1e120 && ProfitTimesCost < 1e123)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e120);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "JJ";
        }

        else if (ProfitTimesCost >= 1e123 && ProfitTimesCost < 1e126)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e123);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "KK";
        }

        else if (ProfitTimesCost >= 1e126 && ProfitTimesCost < 1e129)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e126);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "LL";
        }

        else if (ProfitTimesCost >= 1e129 && ProfitTimesCost < 1e132)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e129);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "MM";
        }

        else if (ProfitTimesCost >= 1e132 && ProfitTimesCost < 1e135)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e132);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "NN";
        }

        else if (ProfitTimesCost >= 1e135 && ProfitTimesCost < 1e138)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e135);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "OO";
        }

        else if (ProfitTimesCost >= 1e138 && ProfitTimesCost < 1e141)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e138);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "PP";
        }

        else if (ProfitTimesCost >= 1e141 && ProfitTimesCost < 1e144)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e141);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "QQ";
        }

        else if (ProfitTimesCost >= 1e144 && ProfitTimesCost < 1e147)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e144);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "RR";
        }

        else if (ProfitTimesCost >= 1e147 && ProfitTimesCost < 1e150)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e147);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "SS";
        }

        else if (ProfitTimesCost >= 1e150 && ProfitTimesCost < 1e153)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e150);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "TT";
        }

        else if (ProfitTimesCost >= 1e153 && ProfitTimesCost < 1e156)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e153);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "UU";
        }

        else if (ProfitTimesCost >= 1e156 && ProfitTimesCost < 1e159)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e156);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "VV";
        }

        else if (ProfitTimesCost >= 1e159 && ProfitTimesCost < 1e162)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e159);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "WW";
        }

        else if (ProfitTimesCost >= 1e162 && ProfitTimesCost < 1e165)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e162);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "XX";
        }

        else if (ProfitTimesCost >= 1e165 && ProfitTimesCost < 1e168)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e165);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "YY";
        }

        else if (ProfitTimesCost >= 1e168 && ProfitTimesCost < 1e171)
        {
            ProfitTimesCostRewrite = (ProfitTimesCost / 1e168);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ZZ";
        }

        else
        {
            // Costs below 1000, negative costs and costs from 1e171 up print as whole digits.
            ProfitTimesCostRewrite = ProfitTimesCost;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Buys one ProfitTimes step. It pays the current cost from the shared UIFunctions.Magic,
    /// multiplies the cost by 1000 and ProfitTimes by 4, and saves all three. The cost is charged
    /// before it is raised, so the first purchase takes 3,000,000, sets the next price to
    /// 3,000,000,000 and moves ProfitTimes from 1 to 4.
    /// </summary>
    public void ClickProfitTimesBuy()
    {
        // The balance is checked by IfAbleProfitTimesCost, which keeps the button disabled while
        // UIFunctions.Magic is below ProfitTimesCost.
        UIFunctions.Magic -= ProfitTimesCost;
        SaveGame.Save<double>("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();
        ProfitTimesCost *= 1000;
        SaveGame.Save<double>("Cat04ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();
        ProfitTimes *= 4;
        SaveGame.Save<double>("Cat04ProfitTimes", ProfitTimes);
        // The shared balance has dropped, so every rug's ProfitTimes button, this one included, is
        // checked again against its own cost; this rug's check also sees the new, higher price.
        Rug1.IfAbleProfitTimesCost();
        Rug2.IfAbleProfitTimesCost();
        Rug3.IfAbleProfitTimesCost();
        IfAbleProfitTimesCost();
        Rug5.IfAbleProfitTimesCost();
        Rug6.IfAbleProfitTimesCost();
        Rug7.IfAbleProfitTimesCost();
        Rug8.IfAbleProfitTimesCost();
        Rug9.IfAbleProfitTimesCost();
    }

    /// <summary>
    /// Enables the ProfitTimes button only when the rug is bought and UIFunctions.Magic covers
    /// ProfitTimesCost; an unbought rug keeps it disabled whatever the balance. It is static so
    /// other rugs' purchases can refresh it.
    /// </summary>
    public static void IfAbleProfitTimesCost()
    {
        if ( ShowedCat == false)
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
    /// Applies one speed milestone. Above the 0.125 s floor it halves Timer, so from 60 the cycle
    /// becomes 30, 15, 7.5, 3.75 and so on, until 0.234375 is halved once more past the floor. From
    /// then on the cycle cannot get shorter, so each milestone doubles ProfitTimes instead and pins
    /// Timer to exactly 0.125.
    /// </summary>
    public static void TimerCutDown()
    {
        if (Timer > 0.125)
        {
            Timer *= 0.5f;
            SaveGame.Save<float>("Cat04Timer", Timer);
        }
        else if (Timer <= 0.125)
        {
            // Setting Timer to 0.125 here also lifts the value left by the last halving back up to
            // the floor, matching the interval MagicingDoneFast repeats at.
            ProfitTimes *= 2;
            SaveGame.Save<double>("Cat04ProfitTimes", ProfitTimes);
            Timer = 0.125f;
            SaveGame.Save<float>("Cat04Timer", Timer);
        }
    }

    /// <summary>
    /// Once the cycle is at or below its 0.125 s floor, the progress slider is moved off screen and
    /// parked at 0.1 of 1. SliderStoped makes this run once and also stops IfShowedCat from
    /// advancing the slider, because payouts now come from MagicingDoneFast.
    /// </summary>
    private void IfTimerFast ()
    {
        // A Timer of 0.1171875, left by the last halving, parks the slider too, because
        // MagicingDoneFast is already paying out at that value.
        if (Timer <= 0.125 && SliderStoped == false)
        {
            // Once SliderStoped is set below, nothing here advances the slider, so these values
            // are only what it holds while hidden; ClearCat moves it back and resets its value to
            // 0.
            RugSlider.transform.localPosition = RugSliderOutside;
            RugSlider.GetComponent<Slider>().maxValue = 1;
            RugSlider.GetComponent<Slider>().value = 0.1f;

            SliderStoped = true;
        }
    }

    /// <summary>
    /// Advances the cycle slider by real elapsed time. maxValue is set to Timer every frame, so a
    /// halved Timer takes effect at once. Because Unity's Slider clamps value to its range, the
    /// value stops at exactly Timer, which is what MagicingDone compares against.
    /// </summary>
    private void RugSliderStart ()
    {
        // Setting maxValue first means the restored value, or one left from a longer cycle, is
        // clamped to the current Timer; for example, 45 s of progress becomes 30 after Timer drops
        // from 60 to 30.
        RugSlider.GetComponent<Slider>().maxValue = Timer;

        if (LoadRugSliderValue == false)
        {
            // With no save present the default is 0, so the first cycle starts empty.
            RugSlider.GetComponent<Slider>().value = SaveGame.Load<float>("Cat04RugSliderValue", 0f);
            LoadRugSliderValue = true;
        }

        // Adding deltaTime makes the value a count of seconds, so a 60 s cycle fills in about a
        // minute regardless of frame rate.
        RugSlider.GetComponent<Slider>().value += 1 * Time.deltaTime;

        // Queues one save two seconds out. SavingRugSlider clears the flag, so another save is
        // queued only after that one has run.
        if (SavedRugSlider == false)
        {
            Invoke("SavingRugSlider", 2);
            SavedRugSlider = true;
        }
    }

    /// <summary>
    /// Invoked by RugSliderStart. It writes the slider's value at the moment it runs, not when it
    /// was queued, and then allows the next save to be queued.
    /// </summary>
    private void SavingRugSlider ()
    {
        SaveGame.Save<float>("Cat04RugSliderValue", RugSlider.GetComponent<Slider>().value);
        SavedRugSlider = false;
    }

    /// <summary>
    /// Invoked two seconds after a payout. It stores Magic as it is then, so payouts made in
    /// between are included, and clears the pending flag.
    /// </summary>
    private void SavingMagic ()
    {
        SaveGame.Save<double>("Cat04Magic", Magic);
        SavedMagic = false;
    }

    /// <summary>
    /// Completes one slow cycle: once the rug is bought and the slider has reached Timer, it pays
    /// out, refreshes the text and resets the slider to 0. Below that point it does nothing, so
    /// repeated calls pay at most once per filled cycle.
    /// </summary>
    public void MagicingDone ()
    {
        if (ShowedCat == true && RugSlider.GetComponent<Slider>().value >= Timer)
        {
            ProfitGet();
            MagicUIFormula();
            // Resetting to 0 starts the next cycle; without it the slider would stay at Timer and
            // every further call would pay again.
            RugSlider.GetComponent<Slider>().value = 0f;

            // Same two-second throttle as the slider save, so Magic is written to storage at most
            // about every two seconds during steady payouts.
            if (SavedMagic == false)
            {
                Invoke("SavingMagic", 2);
                SavedMagic = true;
            }
        }
    }

    /// <summary>
    /// One fast-mode payout: the same steps as MagicingDone without the slider, because the 0.125 s
    /// InvokeRepeating sets the pace. It does not look at ShowedCat.
    /// </summary>
    private void MagicingDoneFastFormula ()
    {
        ProfitGet();
        MagicUIFormula();

        if (SavedMagic == false)
        {
            Invoke("SavingMagic", 2);
            SavedMagic = true;
        }
    }

    /// <summary>
    /// Starts or stops fast payouts. At or below the 0.125 s floor it sets MagicOnFast and starts
    /// MagicingDoneFastFormula at once and then every 0.125 s, eight payouts a second. Above the
    /// floor it cancels any such repeat. IfFastSliderTrue calls it only while MagicOnFast is false,
    /// so the repeat is started once.
    /// </summary>
    private void MagicingDoneFast ()
    {
        if (Timer <= 0.125f)
        {
            MagicOnFast = true;
            InvokeRepeating("MagicingDoneFastFormula", 0f, 0.125f);
        }

        else
        {
            // While MagicOnFast is false this runs every frame, and CancelInvoke does nothing when
            // nothing is scheduled. After ClearCat raises Timer to 60 and clears MagicOnFast, the
            // next frame lands here and stops the fast payouts.
            CancelInvoke("MagicingDoneFastFormula");
        }
    }

    /// <summary>
    /// Called every frame by Update; the MagicOnFast check keeps InvokeRepeating from being started
    /// again each frame once fast mode is running.
    /// </summary>
    private void IfFastSliderTrue ()
    {
        if (MagicOnFast == false)
        {
            MagicingDoneFast();
        }
    }

    /// <summary>
    /// Formats MagicCost into RugBuyText with the same power-of-1000 suffixes, with branches up to
    /// cc. Anything below 1000 or from 1e24 up prints as whole digits. With the fixed 44,000 it
    /// shows 44.0K.
    /// </summary>
    private void MagicCostUIFormula()
    {
        if (MagicCost >= 1000 && MagicCost < 1000000)
        {
            MagicCostRewrite = (MagicCost / 1000);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "K";
        }

        else if (MagicCost >= 1000000 && MagicCost < 1000000000)
        {
            MagicCostRewrite = (MagicCost / 1000000);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "M";
        }

        else if (MagicCost >= 1000000000 && MagicCost < 1000000000000)
        {
            MagicCostRewrite = (MagicCost / 1000000000);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "B";
        }

        else if (MagicCost >= 1000000000000 && MagicCost < 1000000000000000)
        {
            MagicCostRewrite = (MagicCost / 1000000000000);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "T";
        }

        else if (MagicCost >= 1000000000000000 && MagicCost < 1000000000000000000)
        {
            MagicCostRewrite = (MagicCost / 1000000000000000);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "aa";
        }

        else if (MagicCost >= 1000000000000000000 && MagicCost < 1e21)
        {
            MagicCostRewrite = (MagicCost / 1000000000000000000);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "bb";
        }

        else if (MagicCost >= 1e21 && MagicCost < 1e24)
        {
            MagicCostRewrite = (MagicCost / 1e21);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "cc";
        }


        else
        {
            MagicCostRewrite = MagicCost;
            RugBuyText.text = MagicCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Buys the rug. It charges MagicCost to the shared balance, marks the rug bought, adds one to
    /// UIFunctions.RugCount and swaps the buy button off screen and the rug on. From the next
    /// frame, Update advances the slider, and the level and ProfitTimes checks can enable their
    /// buttons. The balance is checked by IfAbleShowCat, which enables RugBuy only when
    /// UIFunctions.Magic is at least MagicCost.
    /// </summary>
    public void ShowCat ()
    {
        UIFunctions.Magic -= MagicCost;
        SaveGame.Save<double>("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();

        ShowedCat = true;
        SaveGame.Save<bool>("Cat04ShowedCat", ShowedCat);

        UIFunctions.RugCount++;
        SaveGame.Save<byte>("RugCount", UIFunctions.RugCount);
        UIFunctions.IfShowRugsSettlement();

        RugBuy.transform.localPosition = RugOutside;
        Rug.transform.localPosition = RugInside;
    }

    /// <summary>
    /// Returns the rug to its unbought state using the defaults Start falls back on: Magic 0, level
    /// 1, level cost 42,500, level slider 1 of 25, ProfitTimes 1, Timer 60 and ProfitTimesCost
    /// 3,000,000. Each value is saved as it is set, so the reset survives a restart. It is static
    /// and writes to the UI references Start fills in, so it works only after Start has run. Profit
    /// and MagicCost are not touched.
    /// </summary>
    public static void ClearCat ()
    {
        Magic = 0;
        SaveGame.Save<double>("Cat04Magic", Magic);
        MagicUIFormula();

        ProfitLevel = 1;
        SaveGame.Save<uint>("Cat04ProfitLevel", ProfitLevel);
        LevelNum.text = ProfitLevel.ToString();

        LevelCost = 42500;
        SaveGame.Save<double>("Cat04LevelCost", LevelCost);
        LevelCostUIFormula();

        LevelSlider.value = 1;
        SaveGame.Save<float>("Cat04LevelSliderValue", LevelSlider.value);
        LevelSlider.maxValue = 25;
        SaveGame.Save<float>("Cat04LevelSliderMaxValue", LevelSlider.maxValue);

        ProfitTimes = 1;
        SaveGame.Save<double>("Cat04ProfitTimes", ProfitTimes);

        // Raising Timer back to 60, together with MagicOnFast = false below, makes the next
        // Update's MagicingDoneFast call take its cancel branch and end the 0.125 s payouts.
        Timer = 60f;
        SaveGame.Save<float>("Cat04Timer", Timer);

        RugSlider.GetComponent<Slider>().value = 0;
        SaveGame.Save<float>("Cat04RugSliderValue", RugSlider.GetComponent<Slider>().value);
        // Undoes IfTimerFast's parking. SliderStoped is cleared at the end, and since Timer is now
        // above the floor, IfTimerFast does not park the slider again.
        RugSlider.transform.localPosition = RugSliderInside;
        MagicOnFast = false;

        ProfitTimesCost = 3000000;
        SaveGame.Save<double>("Cat04ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();

        ShowedCat = false;
        SaveGame.Save<bool>("Cat04ShowedCat", ShowedCat);
        Rug.transform.localPosition = RugOutside;
        RugBuy.transform.localPosition = RugInside;

        // With SliderStoped false, IfShowedCat advances the slider again once the rug is bought
        // anew.
        SliderStoped = false;
    }

    /// <summary>
    /// Runs the slow cycle slider only for a bought rug that is not yet in fast mode.
    /// </summary>
    private void IfShowedCat ()
    {
        if (ShowedCat == true && SliderStoped == false)
        {
            RugSliderStart();
        }
    }

    /// <summary>
    /// Each frame while the rug is unbought, enables RugBuy only when the shared balance covers
    /// MagicCost and records the result in AbleShowCat. Once the rug is bought, neither is touched,
    /// since the button is off screen then.
    /// </summary>
    private void IfAbleShowCat()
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
    /// Collects this rug's earnings. It adds Magic to the shared UIFunctions.Magic and adds Magic
    /// divided by UIFunctions.MagicToCash to NewCash, then zeroes Magic and refreshes both
    /// displays. Both additions read Magic before it is zeroed, so this order is required.
    /// Collecting with Magic at 0 adds nothing and rewrites the same stored values.
    /// </summary>
    public void ClickCat ()
    {
        UIFunctions.Magic += Magic;
        SaveGame.Save<double>("UIMagic", UIFunctions.Magic);

        UIFunctions.NewCash += Magic / UIFunctions.MagicToCash;
        SaveGame.Save<double>("NewCash", UIFunctions.NewCash);

        // Saved at once rather than through the two-second SavingMagic, so the stored Cat04Magic
        // matches the zeroed value immediately.
        Magic = 0;
        SaveGame.Save<double>("Cat04Magic", Magic);
        MagicUIFormula();

        UIFunctions.MagicUIFormula();

        UIFunctions.NewCashUIFormula();
    }

    /// <summary>
    /// Formats LevelCost into LevelCostText with the same suffix table as MagicUIFormula, without
    /// its zero case. The default 42,500 shows as 42.5K, and one level later 59,500 shows as 59.5K.
    /// </summary>
    public static void LevelCostUIFormula()
    {
        if (LevelCost >= 1000 && LevelCost < 1000000)
        {
            LevelCostRewrite = (LevelCost / 1000);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "K";
        }

        else if (LevelCost >= 1000000 && LevelCost < 1000000000)
        {
            LevelCostRewrite = (LevelCost / 1000000);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "M";
        }

        else if (LevelCost >= 1000000000 && LevelCost < 1000000000000)
        {
            LevelCostRewrite = (LevelCost / 1000000000);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "B";
        }

        else if (LevelCost >= 1000000000000 && LevelCost < 1000000000000000)
        {
            LevelCostRewrite = (LevelCost / 1000000000000);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "T";
        }

        else if (LevelCost >= 1000000000000000 && LevelCost < 1000000000000000000)
        {
            LevelCostRewrite = (LevelCost / 1000000000000000);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "aa";
        }

        else if (LevelCost >= 1000000000000000000 && LevelCost < 1e21)
        {
            LevelCostRewrite = (LevelCost / 1000000000000000000);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "bb";
        }

        else if (LevelCost >= 1e21 && LevelCost < 1e24)
        {
            LevelCostRewrite = (LevelCost / 1e21);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "cc";
        }

        else if (LevelCost >= 1e24 && LevelCost < 1e27)
        {
            LevelCostRewrite = (LevelCost / 1e24);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "dd";
        }

        else if (LevelCost >= 1e27 && LevelCost < 1e30)
        {
            LevelCostRewrite = (LevelCost / 1e27);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ee";
        }

        else if (LevelCost >= 1e30 && LevelCost < 1e33)
        {
            LevelCostRewrite = (LevelCost / 1e30);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ff";
        }

        else if (LevelCost >= 1e33 && LevelCost < 1e36)
        {
            LevelCostRewrite = (LevelCost / 1e33);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "gg";
        }

        else if (LevelCost >= 1e36 && LevelCost < 1e39)
        {
            LevelCostRewrite = (LevelCost / 1e36);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "hh";
        }

        else if (LevelCost >= 1e39 && LevelCost < 1e42)
        {
            LevelCostRewrite = (LevelCost / 1e39);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ii";
        }

        else if (LevelCost >= 1e42 && LevelCost < 1e45)
        {
            LevelCostRewrite = (LevelCost / 1e42);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "jj";
        }

        else if (LevelCost >= 1e45 && LevelCost < 1e48)
        {
            LevelCostRewrite = (LevelCost / 1e45);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "kk";
        }

        else if (LevelCost >= 1e48 && LevelCost < 1e51)
        {
            LevelCostRewrite = (LevelCost / 1e48);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ll";
        }

        else if (LevelCost >= 1e51 && LevelCost < 1e54)
        {
            LevelCostRewrite = (LevelCost / 1e51);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "mm";
        }

        else if (LevelCost >= 1e54 && LevelCost < 1e57)
        {
            LevelCostRewrite = (LevelCost / 1e54);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "nn";
        }

        else if (LevelCost >= 1e57 && LevelCost < 1e60)
        {
            LevelCostRewrite = (LevelCost / 1e57);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "oo";
        }

        else if (LevelCost >= 1e60 && LevelCost < 1e63)
        {
            LevelCostRewrite = (LevelCost / 1e60);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "pp";
        }

        else if (LevelCost >= 1e63 && LevelCost < 1e66)
        {
            LevelCostRewrite = (LevelCost / 1e63);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "qq";
        }

        else if (LevelCost >= 1e66 && LevelCost < 1e69)
        {
            LevelCostRewrite = (LevelCost / 1e66);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "rr";
        }

        else if (LevelCost >= 1e69 && LevelCost < 1e72)
        {
            LevelCostRewrite = (LevelCost / 1e69);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ss";
        }

        else if (LevelCost >= 1e72 && LevelCost < 1e75)
        {
            LevelCostRewrite = (LevelCost / 1e72);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "tt";
        }

        else if (LevelCost >= 1e75 && LevelCost < 1e78)
        {
            LevelCostRewrite = (LevelCost / 1e75);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "uu";
        }

        else if (LevelCost >= 1e78 && LevelCost < 1e81)
        {
            LevelCostRewrite = (LevelCost / 1e78);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "vv";
        }

        else if (LevelCost >= 1e81 && LevelCost < 1e84)
        {
            LevelCostRewrite = (LevelCost / 1e81);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ww";
        }

        else if (LevelCost >= 1e84 && LevelCost < 1e87)
        {
            LevelCostRewrite = (LevelCost / 1e84);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "xx";
        }

        else if (LevelCost >= 1e87 && LevelCost < 1e90)
        {
            LevelCostRewrite = (LevelCost / 1e87);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "yy";
        }

        else if (LevelCost >= 1e90 && LevelCost < 1e93)
        {
            LevelCostRewrite = (LevelCost / 1e90);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "zz";
        }

        else if (LevelCost >= 1e93 && LevelCost < 1e96)
        {
            LevelCostRewrite = (LevelCost / 1e93);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "AA";
        }

        else if (LevelCost >= 1e96 && LevelCost < 1e99)
        {
            LevelCostRewrite = (LevelCost / 1e96);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "BB";
        }

        else if (LevelCost >= 1e99 && LevelCost < 1e102)
        {
            LevelCostRewrite = (LevelCost / 1e99);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "CC";
        }

        else if (LevelCost >= 1e102 && LevelCost < 1e105)
        {
            LevelCostRewrite = (LevelCost / 1e102);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "DD";
        }

        else if (LevelCost >= 1e105 && LevelCost < 1e108)
        {
            LevelCostRewrite = (LevelCost / 1e105);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "EE";
        }

        else if (LevelCost >= 1e108 && LevelCost < 1e111)
        {
            LevelCostRewrite = (LevelCost / 1e108);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "FF";
        }

        else if (LevelCost >= 1e111 && LevelCost < 1e114)
        {
            LevelCostRewrite = (LevelCost / 1e111);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "GG";
        }

        else if (LevelCost >= 1e114 && LevelCost < 1e117)
        {
            LevelCostRewrite = (LevelCost / 1e114);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "HH";
        }

        else if (LevelCost >= 1e117 && LevelCost < 1e120)
        {
            LevelCostRewrite = (LevelCost / 1e117);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "II";
        }

        else if (LevelCost >= 1e120 && LevelCost < 1e123)
        {
            LevelCostRewrite = (LevelCost / 1e120);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "JJ";
        }

        else if (LevelCost >= 1e123 && LevelCost < 1e126)
        {
            LevelCostRewrite = (LevelCost / 1e123);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "KK";
        }

        else if (LevelCost >= 1e126 && LevelCost < 1e129)
        {
            LevelCostRewrite = (LevelCost / 1e126);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "LL";
        }

        else if (LevelCost >= 1e129 && LevelCost < 1e132)
        {
            LevelCostRewrite = (LevelCost / 1e129);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "MM";
        }

        else if (LevelCost >= 1e132 && LevelCost < 1e135)
        {
            LevelCostRewrite = (LevelCost / 1e132);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "NN";
        }

        else if (LevelCost >= 1e135 && LevelCost < 1e138)
        {
            LevelCostRewrite = (LevelCost / 1e135);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "OO";
        }

        else if (LevelCost >= 1e138 && LevelCost < 1e141)
        {
            LevelCostRewrite = (LevelCost / 1e138);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "PP";
        }

        else if (LevelCost >= 1e141 && LevelCost < 1e144)
        {
            LevelCostRewrite = (LevelCost / 1e141);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "QQ";
        }

        else if (LevelCost >= 1e144 && LevelCost < 1e147)
        {
            LevelCostRewrite = (LevelCost / 1e144);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "RR";
        }

        else if (LevelCost >= 1e147 && LevelCost < 1e150)
        {
            LevelCostRewrite = (LevelCost / 1e147);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "SS";
        }

        else if (LevelCost >= 1e150 && LevelCost < 1e153)
        {
            LevelCostRewrite = (LevelCost / 1e150);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "TT";
        }

        else if (LevelCost >= 1e153 && LevelCost < 1e156)
        {
            LevelCostRewrite = (LevelCost / 1e153);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "UU";
        }

        else if (LevelCost >= 1e156 && LevelCost < 1e159)
        {
            LevelCostRewrite = (LevelCost / 1e156);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "VV";
        }

        else if (LevelCost >= 1e159 && LevelCost < 1e162)
        {
            LevelCostRewrite = (LevelCost / 1e159);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "WW";
        }

        else if (LevelCost >= 1e162 && LevelCost < 1e165)
        {
            LevelCostRewrite = (LevelCost / 1e162);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "XX";
        }

        else if (LevelCost >= 1e165 && LevelCost < 1e168)
        {
            LevelCostRewrite = (LevelCost / 1e165);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "YY";
        }

        else if (LevelCost >= 1e168 && LevelCost < 1e171)
        {
            LevelCostRewrite = (LevelCost / 1e168);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ZZ";
        }

        else
        {
            LevelCostRewrite = LevelCost;
            LevelCostText.text = LevelCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Buys one level. It pays LevelCost from the shared balance, raises the cost by 40 percent,
    /// adds one to ProfitLevel and the milestone slider, refreshes every rug's level button, and
    /// saves. When the slider reaches its max, a milestone fires: up to level 200 it calls
    /// TimerCutDown and shows a time note, and above 200 it triples ProfitTimes and shows a profit
    /// note. LongClickLevel also drives it through InvokeRepeating.
    /// </summary>
    public void ClickLevel()
    {
        UIFunctions.Magic -= LevelCost;
        UIFunctions.MagicUIFormula();
        
        // Raised after the payment, so the old price is what gets charged: 42,500 is paid and the
        // next price becomes 42,500 + 17,000 = 59,500.
        LevelCost += LevelCost * 0.4f;
        LevelCostUIFormula();

        ProfitLevel ++;
        LevelNum.text = ProfitLevel.ToString();

        // The first segment starts with the value at 1 for level 1, so it reaches the max of 25 at
        // level 25; later segments start at 0 and need maxValue more levels each.
        LevelSlider.value ++;
        
        Rug1.IfAbleLevelCost();
        Rug2.IfAbleLevelCost();
        Rug3.IfAbleLevelCost();
        IfAbleLevelCost();
        Rug5.IfAbleLevelCost();
        Rug6.IfAbleLevelCost();
        Rug7.IfAbleLevelCost();
        Rug8.IfAbleLevelCost();
        Rug9.IfAbleLevelCost();

        // IfAbleLevelCost above has just compared the lowered balance with the raised cost. If
        // this rug's button went disabled, a press-and-hold repeat stops here, so it ends once the
        // next level is out of reach.
        if (LevelBuy.GetComponent<Button>().interactable == false)
        {
            CancelInvoke("ClickLevel");
        }

        SaveGame.Save<double>("UIMagic", UIFunctions.Magic);
        SaveGame.Save<double>("Cat04LevelCost", LevelCost);
        SaveGame.Save<uint>("Cat04ProfitLevel", ProfitLevel);
        SaveGame.Save<float>("Cat04LevelSliderValue", LevelSlider.value);

        // Milestones up to level 200 fall at levels 25, 50, 100 and 200, and each halves Timer
        // through TimerCutDown, taking 60 to 30, 15, 7.5 and then 3.75.
        if (ProfitLevel > 1 && ProfitLevel <= 200 && LevelSlider.value >= LevelSlider.maxValue)
        {
            TimerCutDown();

            // The max is raised before the value is reset, so after level 50 the next milestone
            // needs 50 levels, and after level 100 each needs 100 levels.
            if (ProfitLevel == 50)
            {
                LevelSlider.maxValue = 50;
                SaveGame.Save<float>("Cat04LevelSliderMaxValue", LevelSlider.maxValue);
            }

            else if (ProfitLevel == 100)
            {
                LevelSlider.maxValue = 100;
                SaveGame.Save<float>("Cat04LevelSliderMaxValue", LevelSlider.maxValue);
            }

            LevelSlider.value = 0;
            SaveGame.Save<float>("Cat04LevelSliderValue", LevelSlider.value);

            // The note is cloned under RugsLevelNote, slid to UIFunctions.RugsNotePosition in 0.2
            // s, sent toward RugsNoteKillPosition after 1 s by DelayKillTimeNote, and destroyed
            // after 2 s, which leaves the exit tween one second to play.
            RugsLevelNote.GetComponent<AudioSource>().Play();
            TimeNote = Instantiate(TimeNotePrefab);
            TimeNote.transform.SetParent(RugsLevelNote.transform, false);
            TimeNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
            Destroy(TimeNote, 2);
            Invoke("DelayKillTimeNote", 1);
        }

        // Past level 200 the slider max stays at 100, so this fires at levels 300, 400 and every
        // further 100 levels, tripling ProfitTimes each time. At level 200 the block above has
        // already reset the value to 0, so this one does not fire as well.
        if (ProfitLevel > 200 && LevelSlider.value >= LevelSlider.maxValue)
        {
            ProfitTimes *= 3;
            SaveGame.Save<double>("Cat04ProfitTimes", ProfitTimes);
            
            LevelSlider.value = 0;
            SaveGame.Save<float>("Cat04LevelSliderValue", LevelSlider.value);

            RugsLevelNote.GetComponent<AudioSource>().Play();
            ProfitNote = Instantiate(ProfitNotePrefab);
            ProfitNote.transform.SetParent(RugsLevelNote.transform, false);
            ProfitNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
            Destroy(ProfitNote, 2);
            // Same note sequence as the time note, using the profit prefab and
            // DelayKillProfitNote.
            Invoke("DelayKillProfitNote", 1);
        }
    }

    /// <summary>
    /// Press-and-hold handler. On a press with enough balance it starts ClickLevel after 0.5 s and
    /// repeats it every 0.04 s, 25 levels a second. On release, or on a press without funds, it
    /// cancels the repeat. ClickLevel also cancels itself once its button turns disabled.
    /// </summary>
    public void LongClickLevel (bool IsPressing)
    {
        if (UIFunctions.Magic >= LevelCost && IsPressing == true)
        {
            InvokeRepeating("ClickLevel", 0.5f, 0.04f);
        }

        else
        {
            CancelInvoke("ClickLevel");
        }
    }

    /// <summary>
    /// Enables the level button for a bought rug when UIFunctions.Magic covers LevelCost; an
    /// unbought rug keeps it disabled. It is static so every rug's ClickLevel can refresh it after
    /// the shared balance changes.
    /// </summary>
    public static void IfAbleLevelCost ()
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
    /// Runs one second after a time note appears and slides it toward the exit position; it acts on
    /// whichever instance TimeNote refers to at that moment.
    /// </summary>
    private void DelayKillTimeNote ()
    {
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }

    /// <summary>
    /// Profit-note counterpart of DelayKillTimeNote, run one second after the note appears.
    /// </summary>
    private void DelayKillProfitNote()
    {
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }

    // Use this for initialization
    void Start ()
    {
        // Finds scene objects by full hierarchy path. These assignments fill the static references
        // that every static method here writes to, so those methods depend on Start having run.
        MagicText = GameObject.Find("BackgroundImg/Rugs/Rug4/Rug/MagicText").GetComponent<Text>();
        ProfitTimesBuy = GameObject.Find("UI/Times/Rug4TimesBuy");
        ProfitTimesCostText = GameObject.Find("UI/Times/Rug4TimesBuy/ProfitTimesCostText").GetComponent<Text>();
        RugSlider = GameObject.Find("BackgroundImg/Rugs/Rug4/Rug/RugSlider");
        RugBuy = GameObject.Find("BackgroundImg/Rugs/Rug4/RugBuy");
        RugBuyText = GameObject.Find("BackgroundImg/Rugs/Rug4/RugBuy/RugBuyText").GetComponent<Text>();
        Rug = GameObject.Find("BackgroundImg/Rugs/Rug4/Rug");
        Cat = GameObject.Find("BackgroundImg/Rugs/Rug4/Rug/Cat");
        LevelBuy = GameObject.Find("BackgroundImg/Level/Rug4LevelBuy");
        LevelNum = GameObject.Find("BackgroundImg/Level/Rug4LevelBuy/LevelNum").GetComponent<Text>();
        LevelCostText = GameObject.Find("BackgroundImg/Level/Rug4LevelBuy/LevelCostText").GetComponent<Text>();
        LevelSlider = GameObject.Find("BackgroundImg/Level/Rug4LevelBuy/LevelSlider").GetComponent<Slider>();
        RugsLevelNote = GameObject.Find("UI/RugsLevelNote");
        // Prefabs come from a Resources folder and are cloned by ClickLevel at milestones.
        TimeNotePrefab = Resources.Load("Prefabs/Rug4TimeNote") as GameObject;
        ProfitNotePrefab = Resources.Load("Prefabs/Rug4ProfitNote") as GameObject;

        // Each value falls back to the same default ClearCat writes when no save exists. The cycle
        // slider's own value is loaded later, on the first RugSliderStart call.
        Magic = SaveGame.Load<double>("Cat04Magic", 0);
        Profit = SaveGame.Load<double>("Cat04Profit", 22000);
        ProfitLevel = SaveGame.Load<uint>("Cat04ProfitLevel", 1);
        ProfitTimes = SaveGame.Load<double>("Cat04ProfitTimes", 1);
        ProfitTimesCost = SaveGame.Load<double>("Cat04ProfitTimesCost", 3000000);
        Timer = SaveGame.Load<float>("Cat04Timer", 60);
        ShowedCat = SaveGame.Load<bool>("Cat04ShowedCat", false);
        LevelCost = SaveGame.Load<double>("Cat04LevelCost", 42500);
        // maxValue is loaded before value because Slider clamps value to its range; a saved 40
        // restored before a saved max of 50 would be cut to the old max.
        LevelSlider.maxValue = SaveGame.Load<float>("Cat04LevelSliderMaxValue", 25);
        LevelSlider.value = SaveGame.Load<float>("Cat04LevelSliderValue", 1);

        // A bought rug is shown at once; for an unbought one, the positions are left as the scene
        // sets them.
        if (ShowedCat == true)
        {
            RugBuy.transform.localPosition = RugOutside;
            Rug.transform.localPosition = RugInside;
        }

        // Texts are refreshed after loading, so the saved values show from the first frame.
        MagicUIFormula();
        MagicCostUIFormula();
        ProfitTimesCostUIFormula();
        LevelCostUIFormula();

        LevelNum.text = ProfitLevel.ToString();
    }

    // Update is called once per frame
    void Update ()
    {
        // Each frame: advance the slider, start or stop fast payouts, park the slider once Timer
        // is at the floor, then refresh the buy button. Fast payouts and parking both key on Timer
        // at or below 0.125, so they switch over in the same frame.
        IfShowedCat();
        IfFastSliderTrue();
        IfTimerFast();
        IfAbleShowCat();
    }
}
