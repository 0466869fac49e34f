/*
 * Runs one rug slot of an incremental game. After ShowCat buys the slot, Update drives a slider
 * that fills over Timer seconds. Each full cycle credits ProfitGet's product to this rug's own
 * Magic, and ClickCat moves that into the shared UIFunctions.Magic pool. Level and multiplier
 * purchases draw on the same pool; level milestones halve Timer down to 0.125 s, after which the
 * slider is parked and a repeating 0.125 s invoke pays out instead. Nearly all state is static and
 * saved under 'Cat01' keys with BayatGames SaveGameFree, either at once or after a 2 s delay.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Rug1 : MonoBehaviour {
    /// <summary>
    /// Uncollected amount produced by this rug. It stays apart from UIFunctions.Magic, the pool
    /// that purchases spend, until ClickCat moves it over.
    /// </summary>
    public static double Magic;
    /// <summary>
    /// Scratch value for MagicUIFormula: Magic divided down to the unit of its suffix before
    /// formatting.
    /// </summary>
    public static double MagicRewrite;
    public static Text MagicText;
    /// <summary>
    /// Base payout per cycle. It is loaded from 'Cat01Profit' with default 1, and nothing in this
    /// class changes or saves it, ClearCat included.
    /// </summary>
    public static double Profit;
    /// <summary>
    /// Starts at 1 and gains 1 per level purchase. It is a plain factor in ProfitGet, so each level
    /// adds one more base payout per cycle.
    /// </summary>
    public static uint ProfitLevel;
    /// <summary>
    /// Payout multiplier. It grows x4 per ClickProfitTimesBuy, x2 per TimerCutDown once Timer is at
    /// its floor, and x3 per full level bar above level 200.
    /// </summary>
    public static double ProfitTimes;
    public static GameObject ProfitTimesBuy;
    /// <summary>
    /// Price of the next x4 multiplier. It starts at 300000 and grows x1000 per purchase, giving
    /// 300000, 3e8, 3e11 and so on.
    /// </summary>
    public static double ProfitTimesCost;
    public static double ProfitTimesCostRewrite;
    public static Text ProfitTimesCostText;
    /// <summary>
    /// Seconds per payout cycle, also used as RugSlider's maxValue. TimerCutDown halves it from 1
    /// through 0.5 and 0.25 to a floor of 0.125. These values are exact in binary, so the == checks
    /// against 0.125f hold.
    /// </summary>
    public static float Timer;
    public static GameObject RugSlider;
    /// <summary>
    /// Per-instance flag so the saved slider fill is loaded once, on the first frame RugSliderStart
    /// runs, and not re-applied every frame.
    /// </summary>
    private bool LoadRugSliderValue;
    /// <summary>
    /// True while a SavingRugSlider call is pending, so at most one slider save is queued per 2 s
    /// however many frames pass.
    /// </summary>
    private bool SavedRugSlider;
    /// <summary>
    /// Same throttle for the deferred Magic save queued by both payout paths.
    /// </summary>
    private bool SavedMagic;
    /// <summary>
    /// Price compared by IfAbleShowCat and charged by ShowCat for buying this rug;
    /// MagicCostUIFormula shows it on RugBuyText.
    /// </summary>
    private double MagicCost;
    private double MagicCostRewrite;
    /// <summary>
    /// Mirrors the RugBuy button's interactable state, written only while the rug is still
    /// unbought.
    /// </summary>
    public static bool AbleShowCat;
    /// <summary>
    /// Whether this rug has been bought. It gates the slider, the MagicingDone payout, and the
    /// level and multiplier buttons, and is saved as 'Cat01ShowedCat'.
    /// </summary>
    public static bool ShowedCat;
    /// <summary>
    /// RugBuy is the buy button shown until purchase. Rug is the panel holding the payout slider
    /// and label; ShowCat moves it into the button's place.
    /// </summary>
    public static GameObject RugBuy;
    private Text RugBuyText;
    public static GameObject Rug;
    public static GameObject Cat;
    /// <summary>
    /// Level purchase widgets. LevelSlider is the milestone bar, which ClickLevel fills by one per
    /// level and resets when full.
    /// </summary>
    public static GameObject LevelBuy;
    public static Text LevelNum;
    /// <summary>
    /// Price of the next level. It starts at 3 and is raised by a tenth of itself on each purchase.
    /// </summary>
    public static double LevelCost;
    public static double LevelCostRewrite;
    public static Text LevelCostText;
    public static Slider LevelSlider;
    /// <summary>
    /// RugsLevelNote is the shared parent and audio source for milestone pop-ups. TimeNote and
    /// ProfitNote hold the latest spawned instance of each prefab so the delayed exit tween can
    /// find it.
    /// </summary>
    private GameObject RugsLevelNote;
    private GameObject TimeNote;
    private GameObject TimeNotePrefab;
    private GameObject ProfitNote;
    private GameObject ProfitNotePrefab;
    /// <summary>
    /// Extra factor in ProfitGet; at 1 it leaves the product unchanged, and nothing in this class
    /// changes it.
    /// </summary>
    public static float OffLength = 1;
    /// <summary>
    /// Raised once the slider has been parked for fast payout mode. It stops IfShowedCat from
    /// driving the slider and IfTimerFast from running again; only ClearCat clears it.
    /// </summary>
    public static bool SliderStoped = false;
    /// <summary>
    /// The slider's rest position and a point 2000 units to its left at the same height.
    /// IfTimerFast and ClearCat move it between them.
    /// </summary>
    public static Vector2 RugSliderInside = new Vector2(0f, -75f);
    private Vector2 RugSliderOutside = new Vector2(-2000f, -75f);
    /// <summary>
    /// True once the repeating fast payout has been started, so IfFastSliderTrue does not start
    /// another InvokeRepeating on every frame.
    /// </summary>
    public static bool MagicOnFast = false;
    /// <summary>
    /// Shared rest and hidden positions. ShowCat and ClearCat swap RugBuy and Rug between them, so
    /// only one of the two sits at x 0.
    /// </summary>
    public static Vector2 RugInside = new Vector2(0f, -60f);
    public static Vector2 RugOutside = new Vector2(-2000f, -60f);

    /// <summary>
    /// Writes Magic to MagicText in short form. The ladder picks the band of three decimal digits
    /// that holds the value, divides by that band's base and appends its suffix with one decimal;
    /// for example, 1500 gives '1.5K' and 2345678 gives '2.3M'. Values above 0 and below 1000,
    /// values of 1e171 or more, and negatives all reach the final else.
    /// </summary>
    public static void MagicUIFormula() {
        // Exact zero clears the label instead of showing '0', so a rug with nothing to collect
        // shows no number.
        if (Magic == 0) {
            MagicText.text = null;
        } else if (Magic >= 1000 && Magic < 1000000) {
            MagicRewrite = Magic / 1000;
            MagicText.text = MagicRewrite.ToString("0.0") + "K";
        } else if (Magic >= 1000000 && Magic < 1000000000) {
            MagicRewrite = Magic / 1000000;
            MagicText.text = MagicRewrite.ToString("0.0") + "M";
        } else if (Magic >= 1000000000 && Magic < 1000000000000) {
            MagicRewrite = Magic / 1000000000;
            MagicText.text = MagicRewrite.ToString("0.0") + "B";
        } else if (Magic >= 1000000000000 && Magic < 1000000000000000) {
            MagicRewrite = Magic / 1000000000000;
            MagicText.text = MagicRewrite.ToString("0.0") + "T";
        } else if (Magic >= 1000000000000000 && Magic < 1000000000000000000) {
            MagicRewrite = Magic / 1000000000000000;
            MagicText.text = MagicRewrite.ToString("0.0") + "aa";
        } else if (Magic >= 1000000000000000000 && Magic < 1e21) {
            MagicRewrite = Magic / 1000000000000000000;
            MagicText.text = MagicRewrite.ToString("0.0") + "bb";
        } else if (Magic >= 1e21 && Magic < 1e24) {
            MagicRewrite = Magic / 1e21;
            MagicText.text = MagicRewrite.ToString("0.0") + "cc";
        } else if (Magic >= 1e24 && Magic < 1e27) {
            MagicRewrite = Magic / 1e24;
            MagicText.text = MagicRewrite.ToString("0.0") + "dd";
        } else if (Magic >= 1e27 && Magic < 1e30) {
            MagicRewrite = Magic / 1e27;
            MagicText.text = MagicRewrite.ToString("0.0") + "ee";
        } else if (Magic >= 1e30 && Magic < 1e33) {
            MagicRewrite = Magic / 1e30;
            MagicText.text = MagicRewrite.ToString("0.0") + "ff";
        } else if (Magic >= 1e33 && Magic < 1e36) {
            MagicRewrite = Magic / 1e33;
            MagicText.text = MagicRewrite.ToString("0.0") + "gg";
        } else if (Magic >= 1e36 && Magic < 1e39) {
            MagicRewrite = Magic / 1e36;
            MagicText.text = MagicRewrite.ToString("0.0") + "hh";
        } else if (Magic >= 1e39 && Magic < 1e42) {
            MagicRewrite = Magic / 1e39;
            MagicText.text = MagicRewrite.ToString("0.0") + "ii";
        } else if (Magic >= 1e42 && Magic < 1e45) {
            MagicRewrite = Magic / 1e42;
            MagicText.text = MagicRewrite.ToString("0.0") + "jj";
        } else if (Magic >= 1e45 && Magic < 1e48) {
            MagicRewrite = Magic / 1e45;
            MagicText.text = MagicRewrite.ToString("0.0") + "kk";
        } else if (Magic >= 1e48 && Magic < 1e51) {
            MagicRewrite = Magic / 1e48;
            MagicText.text = MagicRewrite.ToString("0.0") + "ll";
        } else if (Magic >= 1e51 && Magic < 1e54) {
            MagicRewrite = Magic / 1e51;
            MagicText.text = MagicRewrite.ToString("0.0") + "mm";
        } else if (Magic >= 1e54 && Magic < 1e57) {
            MagicRewrite = Magic / 1e54;
            MagicText.text = MagicRewrite.ToString("0.0") + "nn";
        } else if (Magic >= 1e57 && Magic < 1e60) {
            MagicRewrite = Magic / 1e57;
            MagicText.text = MagicRewrite.ToString("0.0") + "oo";
        } else if (Magic >= 1e60 && Magic < 1e63) {
            MagicRewrite = Magic / 1e60;
            MagicText.text = MagicRewrite.ToString("0.0") + "pp";
        } else if (Magic >= 1e63 && Magic < 1e66) {
            MagicRewrite = Magic / 1e63;
            MagicText.text = MagicRewrite.ToString("0.0") + "qq";
        } else if (Magic >= 1e66 && Magic < 1e69) {
            MagicRewrite = Magic / 1e66;
            MagicText.text = MagicRewrite.ToString("0.0") + "rr";
        } else if (Magic >= 1e69 && Magic < 1e72) {
            MagicRewrite = Magic / 1e69;
            MagicText.text = MagicRewrite.ToString("0.0") + "ss";
        } else if (Magic >= 1e72 && Magic < 1e75) {
            MagicRewrite = Magic / 1e72;
            MagicText.text = MagicRewrite.ToString("0.0") + "tt";
        } else if (Magic >= 1e75 && Magic < 1e78) {
            MagicRewrite = Magic / 1e75;
            MagicText.text = MagicRewrite.ToString("0.0") + "uu";
        } else if (Magic >= 1e78 && Magic < 1e81) {
            MagicRewrite = Magic / 1e78;
            MagicText.text = MagicRewrite.ToString("0.0") + "vv";
        } else if (Magic >= 1e81 && Magic < 1e84) {
            MagicRewrite = Magic / 1e81;
            MagicText.text = MagicRewrite.ToString("0.0") + "ww";
        } else if (Magic >= 1e84 && Magic < 1e87) {
            MagicRewrite = Magic / 1e84;
            MagicText.text = MagicRewrite.ToString("0.0") + "xx";
        } else if (Magic >= 1e87 && Magic < 1e90) {
            MagicRewrite = Magic / 1e87;
            MagicText.text = MagicRewrite.ToString("0.0") + "yy";
        } else if (Magic >= 1e90 && Magic < 1e93) {
            MagicRewrite = Magic / 1e90;
            MagicText.text = MagicRewrite.ToString("0.0") + "zz";
        } else if (Magic >= 1e93 && Magic < 1e96) {
            MagicRewrite = Magic / 1e93;
            MagicText.text = MagicRewrite.ToString("0.0") + "AA";
        } else if (Magic >= 1e96 && Magic < 1e99) {
            MagicRewrite = Magic / 1e96;
            MagicText.text = MagicRewrite.ToString("0.0") + "BB";
        } else if (Magic >= 1e99 && Magic < 1e102) {
            MagicRewrite = Magic / 1e99;
            MagicText.text = MagicRewrite.ToString("0.0") + "CC";
        } else if (Magic >= 1e102 && Magic < 1e105) {
            MagicRewrite = Magic / 1e102;
            MagicText.text = MagicRewrite.ToString("0.0") + "DD";
        } else if (Magic >= 1e105 && Magic < 1e108) {
            MagicRewrite = Magic / 1e105;
            MagicText.text = MagicRewrite.ToString("0.0") + "EE";
        } else if (Magic >= 1e108 && Magic < 1e111) {
            MagicRewrite = Magic / 1e108;
            MagicText.text = MagicRewrite.ToString("0.0") + "FF";
        } else if (Magic >= 1e111 && Magic < 1e114) {
            MagicRewrite = Magic / 1e111;
            MagicText.text = MagicRewrite.ToString("0.0") + "GG";
        } else if (Magic >= 1e114 && Magic < 1e117) {
            MagicRewrite = Magic / 1e114;
            MagicText.text = MagicRewrite.ToString("0.0") + "HH";
        } else if (Magic >= 1e117 && Magic < 1e120) {
            MagicRewrite = Magic / 1e117;
            MagicText.text = MagicRewrite.ToString("0.0") + "II";
        } else if (Magic >= 1e120 && Magic < 1e123) {
            MagicRewrite = Magic / 1e120;
            MagicText.text = MagicRewrite.ToString("0.0") + "JJ";
        } else if (Magic >= 1e123 && Magic < 1e126) {
            MagicRewrite = Magic / 1e123;
            MagicText.text = MagicRewrite.ToString("0.0") + "KK";
        } else if (Magic >= 1e126 && Magic < 1e129) {
            MagicRewrite = Magic / 1e126;
            MagicText.text = MagicRewrite.ToString("0.0") + "LL";
        } else if (Magic >= 1e129 && Magic < 1e132) {
            MagicRewrite = Magic / 1e129;
            MagicText.text = MagicRewrite.ToString("0.0") + "MM";
        } else if (Magic >= 1e132 && Magic < 1e135) {
            MagicRewrite = Magic / 1e132;
            MagicText.text = MagicRewrite.ToString("0.0") + "NN";
        } else if (Magic >= 1e135 && Magic < 1e138) {
            MagicRewrite = Magic / 1e135;
            MagicText.text = MagicRewrite.ToString("0.0") + "OO";
        } else if (Magic >= 1e138 && Magic < 1e141) {
            MagicRewrite = Magic / 1e138;
            MagicText.text = MagicRewrite.ToString("0.0") + "PP";
        } else if (Magic >= 1e141 && Magic < 1e144) {
            MagicRewrite = Magic / 1e141;
            MagicText.text = MagicRewrite.ToString("0.0") + "QQ";
        } else if (Magic >= 1e144 && Magic < 1e147) {
            MagicRewrite = Magic / 1e144;
            MagicText.text = MagicRewrite.ToString("0.0") + "RR";
        } else if (Magic >= 1e147 && Magic < 1e150) {
            MagicRewrite = Magic / 1e147;
            MagicText.text = MagicRewrite.ToString("0.0") + "SS";
        } else if (Magic >= 1e150 && Magic < 1e153) {
            MagicRewrite = Magic / 1e150;
            MagicText.text = MagicRewrite.ToString("0.0") + "TT";
        } else if (Magic >= 1e153 && Magic < 1e156) {
            MagicRewrite = Magic / 1e153;
            MagicText.text = MagicRewrite.ToString("0.0") + "UU";
        } else if (Magic >= 1e156 && Magic < 1e159) {
            MagicRewrite = Magic / 1e156;
            MagicText.text = MagicRewrite.ToString("0.0") + "VV";
        } else if (Magic >= 1e159 && Magic < 1e162) {
            MagicRewrite = Magic / 1e159;
            MagicText.text = MagicRewrite.ToString("0.0") + "WW";
        } else if (Magic >= 1e162 && Magic < 1e165) {
            MagicRewrite = Magic / 1e162;
            MagicText.text = MagicRewrite.ToString("0.0") + "XX";
        } else if (Magic >= 1e165 && Magic < 1e168) {
            MagicRewrite = Magic / 1e165;
            MagicText.text = MagicRewrite.ToString("0.0") + "YY";
        } else if (Magic >= 1e168 && Magic < 1e171) {
            MagicRewrite = Magic / 1e168;
            MagicText.text = MagicRewrite.ToString("0.0") + "ZZ";
        } else {
            MagicRewrite = Magic;
            MagicText.text = MagicRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Adds one cycle's payout to this rug's Magic as the product of six factors, so any factor at
    /// 0 gives nothing. With Profit 1, ProfitLevel 3, ProfitTimes 4 and the other three at 1, each
    /// call adds 12. MagicingDone calls it once per full slider, and MagicingDoneFastFormula calls
    /// it every 0.125 s.
    /// </summary>
    public static void ProfitGet() {
        Magic += Profit * ProfitLevel * ProfitTimes * UIHome.FurnitrueProfit * OffLength * UIFunctions.AdsTimesNum;
    }

    /// <summary>
    /// Same band-and-suffix formatting as MagicUIFormula, applied to the multiplier price, but with
    /// no zero case, so 0 prints as '0'. The starting 300000 reads '300.0K', and after one purchase
    /// 3e8 reads '300.0M'.
    /// </summary>
    public static void ProfitTimesCostUIFormula() {
        if (ProfitTimesCost >= 1000 && ProfitTimesCost < 1000000) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "K";
        } else if (ProfitTimesCost >= 1000000 && ProfitTimesCost < 1000000000) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "M";
        } else if (ProfitTimesCost >= 1000000000 && ProfitTimesCost < 1000000000000) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000000000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "B";
        } else if (ProfitTimesCost >= 1000000000000 && ProfitTimesCost < 1000000000000000) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000000000000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "T";
        } else if (ProfitTimesCost >= 1000000000000000 && ProfitTimesCost < 1000000000000000000) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000000000000000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "aa";
        } else if (ProfitTimesCost >= 1000000000000000000 && ProfitTimesCost < 1e21) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000000000000000000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "bb";
        } else if (ProfitTimesCost >= 1e21 && ProfitTimesCost < 1e24) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e21;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "cc";
        } else if (ProfitTimesCost >= 1e24 && ProfitTimesCost < 1e27) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e24;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "dd";
        } else if (ProfitTimesCost >= 1e27 && ProfitTimesCost < 1e30) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e27;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ee";
        } else if (ProfitTimesCost >= 1e30 && ProfitTimesCost < 1e33) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e30;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ff";
        } else if (ProfitTimesCost >= 1e33 && ProfitTimesCost < 1e36) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e33;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "gg";
        } else if (ProfitTimesCost >= 1e36 && ProfitTimesCost < 1e39) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e36;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "hh";
        } else if (ProfitTimesCost >= 1e39 && ProfitTimesCost < 1e42) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e39;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ii";
        } else if (ProfitTimesCost >= 1e42 && ProfitTimesCost < 1e45) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e42;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "jj";
        } else if (ProfitTimesCost >= 1e45 && ProfitTimesCost < 1e48) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e45;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "kk";
        } else if (ProfitTimesCost >= 1e48 && ProfitTimesCost < 1e51) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e48;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ll";
        } else if (ProfitTimesCost >= 1e51 && ProfitTimesCost < 1e54) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e51;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "mm";
        } else if (ProfitTimesCost >= 1e54 && ProfitTimesCost < 1e57) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e54;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "nn";
        } else if (ProfitTimesCost >= 1e57 && ProfitTimesCost < 1e60) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e57;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "oo";
        } else if (ProfitTimesCost >= 1e60 && ProfitTimesCost < 1e63) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e60;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "pp";
        } else if (ProfitTimesCost >= 1e63 && ProfitTimesCost < 1e66) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e63;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "qq";
        } else if (ProfitTimesCost >= 1e66 && ProfitTimesCost < 1e69) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e66;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "rr";
        } else if (ProfitTimesCost >= 1e69 && ProfitTimesCost < 1e72) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e69;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ss";
        } else if (ProfitTimesCost >= 1e72 && ProfitTimesCost < 1e75) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e72;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "tt";
        } else if (ProfitTimesCost >= 1e75 && ProfitTimesCost < 1e78) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e75;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "uu";
        } else if (ProfitTimesCost >= 1e78 && ProfitTimesCost < 1e81) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e78;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "vv";
        } else if (ProfitTimesCost >= 1e81 && ProfitTimesCost < 1e84) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e81;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ww";
        } else if (ProfitTimesCost >= 1e84 && ProfitTimesCost < 1e87) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e84;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "xx";
        } else if (ProfitTimesCost >= 1e87 && ProfitTimesCost < 1e90) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e87;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "yy";
        } else if (ProfitTimesCost >= 1e90 && ProfitTimesCost < 1e93) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e90;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "zz";
        } else if (ProfitTimesCost >= 1e93 && ProfitTimesCost < 1e96) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e93;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "AA";
        } else if (ProfitTimesCost >= 1e96 && ProfitTimesCost < 1e99) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e96;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "BB";
        } else if (ProfitTimesCost >= 1e99 && ProfitTimesCost < 1e102) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e99;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "CC";
        } else if (ProfitTimesCost >= 1e102 && ProfitTimesCost < 1e105) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e102;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "DD";
        } else if (ProfitTimesCost >= 1e105 && ProfitTimesCost < 1e108) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e105;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "EE";
        } else if (ProfitTimesCost >= 1e108 && ProfitTimesCost < 1e111) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e108;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "FF";
        } else if (ProfitTimesCost >= 1e111 && ProfitTimesCost < 1e114) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e111;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "GG";
        } else if (ProfitTimesCost >= 1e114 && ProfitTimesCost < 1e117) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e114;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "HH";
        } else if (ProfitTimesCost >= 1e117 && ProfitTimesCost < 1e120) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e117;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "II";
        } else if (ProfitTimesCost >= 1e120 && ProfitTimesCost < 1e123) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e120;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "JJ";
        } else if (ProfitTimesCost >= 1e123 && ProfitTimesCost < 1e126) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e123;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "KK";
        } else if (ProfitTimesCost >= 1e126 && ProfitTimesCost < 1e129) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e126;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "LL";
        } else if (ProfitTimesCost >= 1e129 && ProfitTimesCost < 1e132) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e129;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "MM";
        } else if (ProfitTimesCost >= 1e132 && ProfitTimesCost < 1e135) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e132;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "NN";
        } else if (ProfitTimesCost >= 1e135 && ProfitTimesCost < 1e138) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e135;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "OO";
        } else if (ProfitTimesCost >= 1e138 && ProfitTimesCost < 1e141) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e138;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "PP";
        } else if (ProfitTimesCost >= 1e141 && ProfitTimesCost < 1e144) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e141;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "QQ";
        } else if (ProfitTimesCost >= 1e144 && ProfitTimesCost < 1e147) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e144;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "RR";
        } else if (ProfitTimesCost >= 1e147 && ProfitTimesCost < 1e150) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e147;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "SS";
        } else if (ProfitTimesCost >= 1e150 && ProfitTimesCost < 1e153) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e150;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "TT";
        } else if (ProfitTimesCost >= 1e153 && ProfitTimesCost < 1e156) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e153;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "UU";
        } else if (ProfitTimesCost >= 1e156 && ProfitTimesCost < 1e159) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e156;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "VV";
        } else if (ProfitTimesCost >= 1e159 && ProfitTimesCost < 1e162) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e159;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "WW";
        } else if (ProfitTimesCost >= 1e162 && ProfitTimesCost < 1e165) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e162;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "XX";
        } else if (ProfitTimesCost >= 1e165 && ProfitTimesCost < 1e168) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e165;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "YY";
        } else if (ProfitTimesCost >= 1e168 && ProfitTimesCost < 1e171) {
            ProfitTimesCostRewrite = ProfitTimesCost / 1e168;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ZZ";
        } else {
            ProfitTimesCostRewrite = ProfitTimesCost;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Buys a x4 multiplier from the shared pool. It does not compare funds itself; the button's
    /// interactable state, set by IfAbleProfitTimesCost, decides whether the click can happen. Each
    /// value is saved right after it changes.
    /// </summary>
    public void ClickProfitTimesBuy() {
        UIFunctions.Magic -= ProfitTimesCost;
        BayatGames.SaveGameFree.SaveGame.Save<double>("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();

        // The new price is stored and shown before the button checks below, so those checks
        // compare the pool against the raised price.
        ProfitTimesCost *= 1000;
        BayatGames.SaveGameFree.SaveGame.Save<double>("Cat01ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();

        ProfitTimes *= 4;
        BayatGames.SaveGameFree.SaveGame.Save<double>("Cat01ProfitTimes", ProfitTimes);

        // The shared pool just fell, so every rug's multiplier button is rechecked against its own
        // price, not only this one.
        IfAbleProfitTimesCost();
        Rug2.IfAbleProfitTimesCost();
        Rug3.IfAbleProfitTimesCost();
        Rug4.IfAbleProfitTimesCost();
        Rug5.IfAbleProfitTimesCost();
        Rug6.IfAbleProfitTimesCost();
        Rug7.IfAbleProfitTimesCost();
        Rug8.IfAbleProfitTimesCost();
        Rug9.IfAbleProfitTimesCost();
    }

    /// <summary>
    /// Enables the multiplier button only when this rug is bought and the shared pool covers
    /// ProfitTimesCost. An unbought rug stays disabled whatever the funds.
    /// </summary>
    public static void IfAbleProfitTimesCost() {
        if (!ShowedCat) {
            ProfitTimesBuy.GetComponent<Button>().interactable = false;
        } else if (UIFunctions.Magic >= ProfitTimesCost) {
            ProfitTimesBuy.GetComponent<Button>().interactable = true;
        } else {
            ProfitTimesBuy.GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Called at each level milestone from ClickLevel. Above the 0.125 s floor it halves Timer; at
    /// the floor it doubles ProfitTimes instead and re-saves Timer as 0.125. From the default 1,
    /// the first three calls give 0.5, 0.25 and 0.125, and every later call doubles the multiplier.
    /// </summary>
    public static void TimerCutDown() {
        if (Timer > 0.125f) {
            Timer *= 0.5f;
            BayatGames.SaveGameFree.SaveGame.Save<float>("Cat01Timer", Timer);
        } else if (Timer <= 0.125f) {
            ProfitTimes *= 2;
            BayatGames.SaveGameFree.SaveGame.Save<double>("Cat01ProfitTimes", ProfitTimes);
            Timer = 0.125f;
            BayatGames.SaveGameFree.SaveGame.Save<float>("Cat01Timer", Timer);
        }
    }

    /// <summary>
    /// Runs every frame. On the first frame Timer equals the floor, it parks the slider 2000 units
    /// left, fixes it at 0.1 of a max of 1, and raises SliderStoped, which ends the frame-by-frame
    /// fill in IfShowedCat. Exact equality works because, in this class, Timer reaches 0.125 only
    /// by halving from 1 or by being set to 0.125f.
    /// </summary>
    void IfTimerFast() {
        if (Timer == 0.125f && SliderStoped == false) {
            RugSlider.transform.localPosition = RugSliderOutside;
            RugSlider.GetComponent<Slider>().maxValue = 1;
            RugSlider.GetComponent<Slider>().value = 0.1f;
            SliderStoped = true;
        }
    }

    /// <summary>
    /// Advances the payout slider by real seconds on each frame it is called, which is from
    /// IfShowedCat while the rug is bought and the slider not stopped. maxValue is reset to Timer
    /// every frame, so a change from TimerCutDown applies at once. A Slider keeps its value within
    /// min and max, so the fill stops at Timer and MagicingDone's &gt;= Timer check can then
    /// succeed.
    /// </summary>
    void RugSliderStart() {
        RugSlider.GetComponent<Slider>().maxValue = Timer;

        // On the first call the saved fill is restored, so a cycle in progress resumes where the
        // last save left it.
        if (LoadRugSliderValue == false) {
            RugSlider.GetComponent<Slider>().value = BayatGames.SaveGameFree.SaveGame.Load<float>("Cat01RugSliderValue");
            LoadRugSliderValue = true;
        }

        // Adds elapsed seconds, so a Timer of 0.5 fills in half a second regardless of frame rate.
        RugSlider.GetComponent<Slider>().value += 1 * Time.deltaTime;

        // Throttled save: one Invoke is queued, and SavingRugSlider clears the flag when it runs.
        // This gives at most one save per 2 s while the slider moves.
        if (SavedRugSlider == false) {
            Invoke("SavingRugSlider", 2);
            SavedRugSlider = true;
        }
    }

    /// <summary>
    /// Writes the slider fill as it stands when this runs, 2 s after being queued, then lets the
    /// next save be queued.
    /// </summary>
    void SavingRugSlider() {
        BayatGames.SaveGameFree.SaveGame.Save<float>("Cat01RugSliderValue", RugSlider.GetComponent<Slider>().value);
        SavedRugSlider = false;
    }

    /// <summary>
    /// Writes Magic as it stands after every payout made in the last 2 s, then clears the flag so
    /// the next payout can queue another save.
    /// </summary>
    void SavingMagic() {
        BayatGames.SaveGameFree.SaveGame.Save<double>("Cat01Magic", Magic);
        SavedMagic = false;
    }

    /// <summary>
    /// Completes a cycle when the rug is bought and the slider has reached Timer. It credits
    /// ProfitGet, refreshes the label, and sets the slider back to 0 so the next cycle starts. The
    /// save is deferred up to 2 s and shared with any other payouts in that window.
    /// </summary>
    public void MagicingDone() {
        if (ShowedCat == true && RugSlider.GetComponent<Slider>().value >= Timer) {
            ProfitGet();
            MagicUIFormula();
            RugSlider.GetComponent<Slider>().value = 0;

            if (SavedMagic == false) {
                Invoke("SavingMagic", 2);
                SavedMagic = true;
            }
        }
    }

    /// <summary>
    /// One payout in fast mode. Unlike MagicingDone it checks neither ShowedCat nor the slider; the
    /// InvokeRepeating in MagicingDoneFast runs it.
    /// </summary>
    void MagicingDoneFastFormula() {
        ProfitGet();
        MagicUIFormula();

        if (SavedMagic == false) {
            Invoke("SavingMagic", 2);
            SavedMagic = true;
        }
    }

    /// <summary>
    /// Once Timer is at or below 0.125 s, starts a payout every 0.125 s with no initial delay (8
    /// per second) and sets MagicOnFast so it starts only once. Otherwise it cancels any such
    /// repeat: after ClearCat puts Timer back to 1 and MagicOnFast to false, the next Update
    /// reaches this branch and stops the fast payouts.
    /// </summary>
    void MagicingDoneFast() {
        if (Timer <= 0.125f) {
            MagicOnFast = true;
            InvokeRepeating("MagicingDoneFastFormula", 0, 0.125f);
        } else {
            CancelInvoke("MagicingDoneFastFormula");
        }
    }

    /// <summary>
    /// Called each frame from Update. While fast mode is off it keeps testing Timer through
    /// MagicingDoneFast; once fast mode is on it does nothing.
    /// </summary>
    void IfFastSliderTrue() {
        if (MagicOnFast == false) {
            MagicingDoneFast();
        }
    }

    /// <summary>
    /// Formats the rug price into RugBuyText with the same bands, but only up to 'cc' (below 1e24).
    /// Anything below 1000, or from 1e24 up, prints as a whole number. Only Start calls it, so the
    /// label shows MagicCost as it was at that moment.
    /// </summary>
    private void MagicCostUIFormula() {
        if (MagicCost >= 1000 && MagicCost < 1000000) {
            MagicCostRewrite = MagicCost / 1000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "K";
        } else if (MagicCost >= 1000000 && MagicCost < 1000000000) {
            MagicCostRewrite = MagicCost / 1000000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "M";
        } else if (MagicCost >= 1000000000 && MagicCost < 1000000000000) {
            MagicCostRewrite = MagicCost / 1000000000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "B";
        } else if (MagicCost >= 1000000000000 && MagicCost < 1000000000000000) {
            MagicCostRewrite = MagicCost / 1000000000000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "T";
        } else if (MagicCost >= 1000000000000000 && MagicCost < 1000000000000000000) {
            MagicCostRewrite = MagicCost / 1000000000000000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "aa";
        } else if (MagicCost >= 1000000000000000000 && MagicCost < 1e21) {
            MagicCostRewrite = MagicCost / 1000000000000000000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "bb";
        } else if (MagicCost >= 1e21 && MagicCost < 1e24) {
            MagicCostRewrite = MagicCost / 1e21;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "cc";
        } else {
            MagicCostRewrite = MagicCost;
            RugBuyText.text = MagicCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Buys this rug from the shared pool; like the other purchases it does not compare funds,
    /// leaving that to IfAbleShowCat's button state. It saves the lower pool, marks the rug bought,
    /// increments and saves the bought-rug count as a byte, and lets UIFunctions react to the new
    /// count.
    /// </summary>
    public void ShowCat() {
        UIFunctions.Magic -= MagicCost;
        BayatGames.SaveGameFree.SaveGame.Save<double>("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();

        ShowedCat = true;
        BayatGames.SaveGameFree.SaveGame.Save<bool>("Cat01ShowedCat", ShowedCat);

        UIFunctions.RugCount++;
        BayatGames.SaveGameFree.SaveGame.Save<byte>("RugCount", UIFunctions.RugCount);

        UIFunctions.IfShowRugsSettlement();

        // Swaps the panels so the rug takes the buy button's place. From the next frame,
        // IfShowedCat starts the slider and IfAbleShowCat stops updating RugBuy.
        RugBuy.transform.localPosition = RugOutside;
        Rug.transform.localPosition = RugInside;
    }

    /// <summary>
    /// Resets this rug to the unbought state, saving each value at once. The defaults match those
    /// Start uses when no save exists: level 1, level cost 3, level bar 1 of 25, multiplier 1,
    /// Timer 1 and multiplier price 300000. Magic is zeroed without being collected, and Profit is
    /// left as it is.
    /// </summary>
    public static void ClearCat() {
        Magic = 0;
        BayatGames.SaveGameFree.SaveGame.Save<double>("Cat01Magic", Magic);
        MagicUIFormula();

        ProfitLevel = 1;
        BayatGames.SaveGameFree.SaveGame.Save<uint>("Cat01ProfitLevel", ProfitLevel);
        LevelNum.text = ProfitLevel.ToString();

        LevelCost = 3;
        BayatGames.SaveGameFree.SaveGame.Save<double>("Cat01LevelCost", LevelCost);
        LevelCostUIFormula();

        LevelSlider.value = 1;
        BayatGames.SaveGameFree.SaveGame.Save<float>("Cat01LevelSliderValue", LevelSlider.value);
        LevelSlider.maxValue = 25;
        BayatGames.SaveGameFree.SaveGame.Save<float>("Cat01LevelSliderMaxValue", LevelSlider.maxValue);

        ProfitTimes = 1;
        BayatGames.SaveGameFree.SaveGame.Save<double>("Cat01ProfitTimes", ProfitTimes);

        Timer = 1;
        BayatGames.SaveGameFree.SaveGame.Save<float>("Cat01Timer", Timer);
        // Parks the slider back at rest with no fill and clears MagicOnFast. With Timer back at 1,
        // the next Update then cancels any fast-mode repeat rather than restarting it.
        RugSlider.GetComponent<Slider>().value = 0;
        BayatGames.SaveGameFree.SaveGame.Save<float>("Cat01RugSliderValue", RugSlider.GetComponent<Slider>().value);
        RugSlider.transform.localPosition = RugSliderInside;
        MagicOnFast = false;

        ProfitTimesCost = 300000;
        BayatGames.SaveGameFree.SaveGame.Save<double>("Cat01ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();

        // With ShowedCat false, the level and multiplier buttons disable at their next IfAble
        // check, IfShowedCat stops driving the slider, and IfAbleShowCat resumes updating RugBuy.
        ShowedCat = false;
        BayatGames.SaveGameFree.SaveGame.Save<bool>("Cat01ShowedCat", ShowedCat);

        Rug.transform.localPosition = RugOutside;
        RugBuy.transform.localPosition = RugInside;
        // Cleared last so IfTimerFast can park the slider again once Timer next reaches the floor.
        SliderStoped = false;
    }

    /// <summary>
    /// Drives the slider only for a bought rug still in slider mode; in fast mode, payouts come
    /// from the repeating invoke instead.
    /// </summary>
    private void IfShowedCat() {
        if (ShowedCat == true && SliderStoped == false) {
            RugSliderStart();
        }
    }

    /// <summary>
    /// Updates the buy button each frame while the rug is unbought, enabling it when the shared
    /// pool covers MagicCost. Once the rug is bought, the button's last state is left untouched.
    /// </summary>
    private void IfAbleShowCat() {
        if (ShowedCat == false) {
            if (UIFunctions.Magic >= MagicCost) {
                AbleShowCat = true;
                RugBuy.GetComponent<Button>().interactable = true;
            } else {
                AbleShowCat = false;
                RugBuy.GetComponent<Button>().interactable = false;
            }
        }
    }

    /// <summary>
    /// Collects this rug. It adds Magic to the shared pool, adds Magic divided by
    /// UIFunctions.MagicToCash to NewCash, then zeroes Magic. All three values are saved at once
    /// and all three labels refreshed; with Magic at 0, the rug's own label is cleared.
    /// </summary>
    public void ClickCat() {
        UIFunctions.Magic += Magic;
        BayatGames.SaveGameFree.SaveGame.Save<double>("UIMagic", UIFunctions.Magic);

        // Must run before Magic is zeroed below, or it would add nothing to NewCash.
        UIFunctions.NewCash += Magic / UIFunctions.MagicToCash;
        BayatGames.SaveGameFree.SaveGame.Save<double>("NewCash", UIFunctions.NewCash);

        Magic = 0;
        BayatGames.SaveGameFree.SaveGame.Save<double>("Cat01Magic", Magic);

        MagicUIFormula();
        UIFunctions.MagicUIFormula();
        UIFunctions.NewCashUIFormula();
    }

    /// <summary>
    /// Formats the level price like MagicUIFormula, but without the zero case. Prices below 1000
    /// print rounded to whole numbers, so the default 3 shows '3', and 3.3 after one purchase still
    /// shows '3'.
    /// </summary>
    public static void LevelCostUIFormula() {
        if (LevelCost >= 1000 && LevelCost < 1000000) {
            LevelCostRewrite = LevelCost / 1000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "K";
        } else if (LevelCost >= 1000000 && LevelCost < 1000000000) {
            LevelCostRewrite = LevelCost / 1000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "M";
        } else if (LevelCost >= 1000000000 && LevelCost < 1000000000000) {
            LevelCostRewrite = LevelCost / 1000000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "B";
        } else if (LevelCost >= 1000000000000 && LevelCost < 1000000000000000) {
            LevelCostRewrite = LevelCost / 1000000000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "T";
        } else if (LevelCost >= 1000000000000000 && LevelCost < 1000000000000000000) {
            LevelCostRewrite = LevelCost / 1000000000000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "aa";
        } else if (LevelCost >= 1000000000000000000 && LevelCost < 1e21) {
            LevelCostRewrite = LevelCost / 1000000000000000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "bb";
        } else if (LevelCost >= 1e21 && LevelCost < 1e24) {
            LevelCostRewrite = LevelCost / 1e21;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "cc";
        } else if (LevelCost >= 1e24 && LevelCost < 1e27) {
            LevelCostRewrite = LevelCost / 1e24;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "dd";
        } else if (LevelCost >= 1e27 && LevelCost < 1e30) {
            LevelCostRewrite = LevelCost / 1e27;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ee";
        } else if (LevelCost >= 1e30 && LevelCost < 1e33) {
            LevelCostRewrite = LevelCost / 1e30;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ff";
        } else if (LevelCost >= 1e33 && LevelCost < 1e36) {
            LevelCostRewrite = LevelCost / 1e33;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "gg";
        } else if (LevelCost >= 1e36 && LevelCost < 1e39) {
            LevelCostRewrite = LevelCost / 1e36;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "hh";
        } else if (LevelCost >= 1e39 && LevelCost < 1e42) {
            LevelCostRewrite = LevelCost / 1e39;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ii";
        } else if (LevelCost >= 1e42 && LevelCost < 1e45) {
            LevelCostRewrite = LevelCost / 1e42;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "jj";
        } else if (LevelCost >= 1e45 && LevelCost < 1e48) {
            LevelCostRewrite = LevelCost / 1e45;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "kk";
        } else if (LevelCost >= 1e48 && LevelCost < 1e51) {
            LevelCostRewrite = LevelCost / 1e48;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ll";
        } else if (LevelCost >= 1e51 && LevelCost < 1e54) {
            LevelCostRewrite = LevelCost / 1e51;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "mm";
        } else if (LevelCost >= 1e54 && LevelCost < 1e57) {
            LevelCostRewrite = LevelCost / 1e54;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "nn";
        } else if (LevelCost >= 1e57 && LevelCost < 1e60) {
            LevelCostRewrite = LevelCost / 1e57;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "oo";
        } else if (LevelCost >= 1e60 && LevelCost < 1e63) {
            LevelCostRewrite = LevelCost / 1e60;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "pp";
        } else if (LevelCost >= 1e63 && LevelCost < 1e66) {
            LevelCostRewrite = LevelCost / 1e63;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "qq";
        } else if (LevelCost >= 1e66 && LevelCost < 1e69) {
            LevelCostRewrite = LevelCost / 1e66;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "rr";
        } else if (LevelCost >= 1e69 && LevelCost < 1e72) {
            LevelCostRewrite = LevelCost / 1e69;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ss";
        } else if (LevelCost >= 1e72 && LevelCost < 1e75) {
            LevelCostRewrite = LevelCost / 1e72;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "tt";
        } else if (LevelCost >= 1e75 && LevelCost < 1e78) {
            LevelCostRewrite = LevelCost / 1e75;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "uu";
        } else if (LevelCost >= 1e78 && LevelCost < 1e81) {
            LevelCostRewrite = LevelCost / 1e78;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "vv";
        } else if (LevelCost >= 1e81 && LevelCost < 1e84) {
            LevelCostRewrite = LevelCost / 1e81;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ww";
        } else if (LevelCost >= 1e84 && LevelCost < 1e87) {
            LevelCostRewrite = LevelCost / 1e84;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "xx";
        } else if (LevelCost >= 1e87 && LevelCost < 1e90) {
            LevelCostRewrite = LevelCost / 1e87;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "yy";
        } else if (LevelCost >= 1e90 && LevelCost < 1e93) {
            LevelCostRewrite = LevelCost / 1e90;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "zz";
        } else if (LevelCost >= 1e93 && LevelCost < 1e96) {
            LevelCostRewrite = LevelCost / 1e93;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "AA";
        } else if (LevelCost >= 1e96 && LevelCost < 1e99) {
            LevelCostRewrite = LevelCost / 1e96;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "BB";
        } else if (LevelCost >= 1e99 && LevelCost < 1e102) {
            LevelCostRewrite = LevelCost / 1e99;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "CC";
        } else if (LevelCost >= 1e102 && LevelCost < 1e105) {
            LevelCostRewrite = LevelCost / 1e102;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "DD";
        } else if (LevelCost >= 1e105 && LevelCost < 1e108) {
            LevelCostRewrite = LevelCost / 1e105;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "EE";
        } else if (LevelCost >= 1e108 && LevelCost < 1e111) {
            LevelCostRewrite = LevelCost / 1e108;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "FF";
        } else if (LevelCost >= 1e111 && LevelCost < 1e114) {
            LevelCostRewrite = LevelCost / 1e111;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "GG";
        } else if (LevelCost >= 1e114 && LevelCost < 1e117) {
            LevelCostRewrite = LevelCost / 1e114;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "HH";
        } else if (LevelCost >= 1e117 && LevelCost < 1e120) {
            LevelCostRewrite = LevelCost / 1e117;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "II";
        } else if (LevelCost >= 1e120 && LevelCost < 1e123) {
            LevelCostRewrite = LevelCost / 1e120;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "JJ";
        } else if (LevelCost >= 1e123 && LevelCost < 1e126) {
            LevelCostRewrite = LevelCost / 1e123;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "KK";
        } else if (LevelCost >= 1e126 && LevelCost < 1e129) {
            LevelCostRewrite = LevelCost / 1e126;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "LL";
        } else if (LevelCost >= 1e129 && LevelCost < 1e132) {
            LevelCostRewrite = LevelCost / 1e129;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "MM";
        } else if (LevelCost >= 1e132 && LevelCost < 1e135) {
            LevelCostRewrite = LevelCost / 1e132;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "NN";
        } else if (LevelCost >= 1e135 && LevelCost < 1e138) {
            LevelCostRewrite = LevelCost / 1e135;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "OO";
        } else if (LevelCost >= 1e138 && LevelCost < 1e141) {
            LevelCostRewrite = LevelCost / 1e138;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "PP";
        } else if (LevelCost >= 1e141 && LevelCost < 1e144) {
            LevelCostRewrite = LevelCost / 1e141;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "QQ";
        } else if (LevelCost >= 1e144 && LevelCost < 1e147) {
            LevelCostRewrite = LevelCost / 1e144;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "RR";
        } else if (LevelCost >= 1e147 && LevelCost < 1e150) {
            LevelCostRewrite = LevelCost / 1e147;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "SS";
        } else if (LevelCost >= 1e150 && LevelCost < 1e153) {
            LevelCostRewrite = LevelCost / 1e150;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "TT";
        } else if (LevelCost >= 1e153 && LevelCost < 1e156) {
            LevelCostRewrite = LevelCost / 1e153;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "UU";
        } else if (LevelCost >= 1e156 && LevelCost < 1e159) {
            LevelCostRewrite = LevelCost / 1e156;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "VV";
        } else if (LevelCost >= 1e159 && LevelCost < 1e162) {
            LevelCostRewrite = LevelCost / 1e159;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "WW";
        } else if (LevelCost >= 1e162 && LevelCost < 1e165) {
            LevelCostRewrite = LevelCost / 1e162;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "XX";
        } else if (LevelCost >= 1e165 && LevelCost < 1e168) {
            LevelCostRewrite = LevelCost / 1e165;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "YY";
        } else if (LevelCost >= 1e168 && LevelCost < 1e171) {
            LevelCostRewrite = LevelCost / 1e168;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ZZ";
        } else {
            LevelCostRewrite = LevelCost;
            LevelCostText.text = LevelCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Buys one level. It takes LevelCost from the shared pool, raises the price by a tenth (3,
    /// 3.3, 3.63, about 3.99, and so on), and adds 1 both to ProfitLevel and to the milestone bar.
    /// It runs from the button and also every 0.04 s under LongClickLevel's repeat.
    /// </summary>
    public void ClickLevel() {
        UIFunctions.Magic -= LevelCost;
        UIFunctions.MagicUIFormula();

        LevelCost += LevelCost * 0.10f;
        LevelCostUIFormula();

        ProfitLevel++;
        LevelNum.text = ProfitLevel.ToString();

        LevelSlider.value++;

        // Spending lowered the shared pool, so all nine rugs' level buttons are rechecked. This
        // rug's result then decides below whether the hold-to-buy repeat continues.
        IfAbleLevelCost();
        Rug2.IfAbleLevelCost();
        Rug3.IfAbleLevelCost();
        Rug4.IfAbleLevelCost();
        Rug5.IfAbleLevelCost();
        Rug6.IfAbleLevelCost();
        Rug7.IfAbleLevelCost();
        Rug8.IfAbleLevelCost();
        Rug9.IfAbleLevelCost();

        // Stops the hold-to-buy repeat as soon as the next level can no longer be bought, so
        // ClickLevel is not called again without funds.
        if (!LevelBuy.GetComponent<Button>().interactable) {
            CancelInvoke("ClickLevel");
        }

        // Saved after the button checks; the milestone branches below save their own changes.
        BayatGames.SaveGameFree.SaveGame.Save<double>("UIMagic", UIFunctions.Magic);
        BayatGames.SaveGameFree.SaveGame.Save<double>("Cat01LevelCost", LevelCost);
        BayatGames.SaveGameFree.SaveGame.Save<uint>("Cat01ProfitLevel", ProfitLevel);
        BayatGames.SaveGameFree.SaveGame.Save<float>("Cat01LevelSliderValue", LevelSlider.value);

        // Milestone up to level 200: a full bar cuts the cycle time. The bar starts at 1 of 25 and
        // gains 1 per level, and its max grows to 50 at level 50 and to 100 at level 100. It
        // therefore fills at levels 25, 50, 100 and 200, and those four calls take Timer from 1 to
        // 0.125, then double ProfitTimes.
        if (ProfitLevel > 1 && ProfitLevel <= 200 && LevelSlider.value >= LevelSlider.maxValue) {
            TimerCutDown();

            // The longer bar is set after this level's milestone has counted, so it applies to the
            // next stretch: 25 levels up to 50, 50 up to 100, then 100 per milestone.
            if (ProfitLevel == 50) {
                LevelSlider.maxValue = 50;
                BayatGames.SaveGameFree.SaveGame.Save<float>("Cat01LevelSliderMaxValue", LevelSlider.maxValue);
            } else if (ProfitLevel == 100) {
                LevelSlider.maxValue = 100;
                BayatGames.SaveGameFree.SaveGame.Save<float>("Cat01LevelSliderMaxValue", LevelSlider.maxValue);
            }

            // The bar restarts at 0, so the next milestone needs exactly maxValue more levels.
            LevelSlider.value = 0;
            BayatGames.SaveGameFree.SaveGame.Save<float>("Cat01LevelSliderValue", LevelSlider.value);

            // Plays the shared sound and spawns a pop-up under RugsLevelNote that slides in over
            // 0.2 s. Its exit slide starts at 1 s through DelayKillTimeNote, and it is destroyed
            // at 2 s.
            RugsLevelNote.GetComponent<AudioSource>().Play();
            TimeNote = Instantiate(TimeNotePrefab);
            TimeNote.transform.SetParent(RugsLevelNote.transform, false);
            TimeNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
            Destroy(TimeNote, 2);
            Invoke("DelayKillTimeNote", 1);
        }

        // Above level 200, each full bar (levels 300, 400 and so on) triples ProfitTimes instead
        // of touching Timer. The two milestone branches never both run in one call, because their
        // level ranges do not overlap.
        if (ProfitLevel > 200 && LevelSlider.value >= LevelSlider.maxValue) {
            ProfitTimes *= 3;
            BayatGames.SaveGameFree.SaveGame.Save<double>("Cat01ProfitTimes", ProfitTimes);

            LevelSlider.value = 0;
            BayatGames.SaveGameFree.SaveGame.Save<float>("Cat01LevelSliderValue", LevelSlider.value);

            RugsLevelNote.GetComponent<AudioSource>().Play();
            ProfitNote = Instantiate(ProfitNotePrefab);
            ProfitNote.transform.SetParent(RugsLevelNote.transform, false);
            ProfitNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
            Destroy(ProfitNote, 2);
            Invoke("DelayKillProfitNote", 1);
        }
    }

    /// <summary>
    /// Press-and-hold buying. With IsPressing true and enough funds, ClickLevel repeats after 0.5
    /// s, then every 0.04 s (25 per second); release or a lack of funds cancels it.
    /// </summary>
    public void LongClickLevel(bool IsPressing) {
        if (UIFunctions.Magic >= LevelCost && IsPressing) {
            InvokeRepeating("ClickLevel", 0.5f, 0.04f);
        } else {
            CancelInvoke("ClickLevel");
        }
    }

    /// <summary>
    /// The level button is enabled only for a bought rug whose shared pool covers LevelCost.
    /// </summary>
    public static void IfAbleLevelCost() {
        if (ShowedCat == true) {
            if (UIFunctions.Magic >= LevelCost) {
                LevelBuy.GetComponent<Button>().interactable = true;
            } else {
                LevelBuy.GetComponent<Button>().interactable = false;
            }
        } else {
            LevelBuy.GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Moves the most recent time pop-up toward the exit position over 0.3 s, ahead of its Destroy
    /// at 2 s.
    /// </summary>
    void DelayKillTimeNote() {
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }

    /// <summary>
    /// Same exit slide for the most recent profit pop-up.
    /// </summary>
    void DelayKillProfitNote() {
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }

    /// <summary>
    /// Finds UI objects by hierarchy path. GameObject.Find returns null for a missing or inactive
    /// object, so a renamed path makes the following GetComponent or later use throw. The static
    /// methods here read these static references, so they need Start to have run first.
    /// </summary>
    void Start() {
        MagicText = GameObject.Find("BackgroundImg/Rugs/Rug1/Rug/MagicText").GetComponent<Text>();

        ProfitTimesBuy = GameObject.Find("UI/Times/Rug1TimesBuy");
        ProfitTimesCostText = GameObject.Find("UI/Times/Rug1TimesBuy/ProfitTimesCostText").GetComponent<Text>();

        RugSlider = GameObject.Find("BackgroundImg/Rugs/Rug1/Rug/RugSlider");

        RugBuy = GameObject.Find("BackgroundImg/Rugs/Rug1/RugBuy");
        RugBuyText = GameObject.Find("BackgroundImg/Rugs/Rug1/RugBuy/RugBuyText").GetComponent<Text>();

        Rug = GameObject.Find("BackgroundImg/Rugs/Rug1/Rug");
        Cat = GameObject.Find("BackgroundImg/Rugs/Rug1/Rug/Cat");

        LevelBuy = GameObject.Find("BackgroundImg/Level/Rug1LevelBuy");
        LevelNum = GameObject.Find("BackgroundImg/Level/Rug1LevelBuy/LevelNum").GetComponent<Text>();
        LevelCostText = GameObject.Find("BackgroundImg/Level/Rug1LevelBuy/LevelCostText").GetComponent<Text>();
        LevelSlider = GameObject.Find("BackgroundImg/Level/Rug1LevelBuy/LevelSlider").GetComponent<Slider>();

        RugsLevelNote = GameObject.Find("UI/RugsLevelNote");

        // Pop-up prefabs come from a Resources folder; ClickLevel instantiates them at milestones.
        TimeNotePrefab = Resources.Load("Prefabs/Rug1TimeNote") as GameObject;
        ProfitNotePrefab = Resources.Load("Prefabs/Rug1ProfitNote") as GameObject;

        // Restores saved state. The second argument is the value used when no save exists, and
        // these defaults match what ClearCat writes. Magic and ShowedCat pass no default.
        Magic = BayatGames.SaveGameFree.SaveGame.Load<double>("Cat01Magic");
        Profit = BayatGames.SaveGameFree.SaveGame.Load<double>("Cat01Profit", 1);
        ProfitLevel = BayatGames.SaveGameFree.SaveGame.Load<uint>("Cat01ProfitLevel", 1);
        ProfitTimes = BayatGames.SaveGameFree.SaveGame.Load<double>("Cat01ProfitTimes", 1);
        ProfitTimesCost = BayatGames.SaveGameFree.SaveGame.Load<double>("Cat01ProfitTimesCost", 300000);

        Timer = BayatGames.SaveGameFree.SaveGame.Load<float>("Cat01Timer", 1);

        ShowedCat = BayatGames.SaveGameFree.SaveGame.Load<bool>("Cat01ShowedCat");
        LevelCost = BayatGames.SaveGameFree.SaveGame.Load<double>("Cat01LevelCost", 3);
    
        // maxValue is set before value, so a saved fill above the slider's previous max is not
        // clamped down to it.
        LevelSlider.maxValue = BayatGames.SaveGameFree.SaveGame.Load<float>("Cat01LevelSliderMaxValue", 25);
        LevelSlider.value = BayatGames.SaveGameFree.SaveGame.Load<float>("Cat01LevelSliderValue", 1);

        // A bought rug starts with its rug panel in place and its buy button moved away; otherwise
        // both keep their scene positions.
        if (ShowedCat == true) {
            RugBuy.transform.localPosition = RugOutside;
            Rug.transform.localPosition = RugInside;
        }

        // Labels are filled once from the loaded values; after that, each change refreshes its
        // label where it happens.
        MagicUIFormula();
        MagicCostUIFormula();
        ProfitTimesCostUIFormula();
        LevelCostUIFormula();
        LevelNum.text = ProfitLevel.ToString();
    }

    /// <summary>
    /// Each frame, in this order: drive the slider if the rug is bought and the slider not stopped,
    /// start or cancel fast payouts by Timer, park the slider on the first frame Timer hits the
    /// floor, then refresh the buy button. Because IfTimerFast runs after IfShowedCat, the slider
    /// still advances once on the frame Timer reaches 0.125.
    /// </summary>
    void Update() {
        IfShowedCat();
        IfFastSliderTrue();
        IfTimerFast();
        IfAbleShowCat();
    }
}
