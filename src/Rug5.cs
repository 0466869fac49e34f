/*
 * Runs one rug slot of an idle game. Buying it spends MagicCost from the shared UIFunctions.Magic
 * balance. After that, a slider fills over Timer seconds, and each full bar adds one payout to
 * this rug's own Magic; clicking the cat moves that stored amount into the shared balance and into
 * NewCash. Level and multiplier purchases raise the payout, and full level bars shorten Timer. At
 * 0.125 seconds or less, the slider is hidden and a repeating 0.125-second invoke pays out
 * instead. Most state is static so UIFunctions and Rug1–Rug9 can refresh it, and every change is
 * saved under "Cat05…" keys that Start loads.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using BayatGames.SaveGameFree;

public class Rug5 : MonoBehaviour
{
    /// <summary>
    /// Off-screen spot for the rug slider. IfTimerFast moves the slider here once fast payouts take
    /// over.
    /// </summary>
    private Vector2 RugSliderOutside = new Vector2(-2000.0f, -75.0f);
    /// <summary>
    /// On-screen slider position that ClearCat puts back.
    /// </summary>
    public static Vector2 RugSliderInside = new Vector2(0, -75.0f);
    /// <summary>
    /// RugInside and RugOutside are shared by RugBuy and Rug. ShowCat moves RugBuy out and Rug in,
    /// ClearCat reverses that, and Start reapplies it when the rug is already bought.
    /// </summary>
    public static Vector2 RugInside = new Vector2(0.0f, -60.0f);
    public static Vector2 RugOutside = new Vector2(-2000.0f, -60.0f);
    /// <summary>
    /// Payout collected on this rug but not yet claimed. ProfitGet adds to it, ClickCat empties it
    /// into the shared balance, and it persists as "Cat05Magic".
    /// </summary>
    public static double Magic;
    /// <summary>
    /// Scratch value for MagicUIFormula. It holds Magic scaled into its display band.
    /// </summary>
    public static double MagicRewrite;
    public static Text MagicText;
    /// <summary>
    /// Base amount of one payout, loaded from "Cat05Profit" with a default of 1,000,000. Nothing in
    /// this class assigns it after Start.
    /// </summary>
    public static double Profit;
    /// <summary>
    /// Level count as a uint. It starts at 1 and grows by one per ClickLevel. It is a factor in
    /// every payout, and it drives the level-bar milestones.
    /// </summary>
    public static uint ProfitLevel;
    /// <summary>
    /// Payout multiplier. It is multiplied by 4 per ClickProfitTimesBuy, by 2 when TimerCutDown
    /// runs at the 0.125 floor, and by 3 at each full level bar past level 200.
    /// </summary>
    public static double ProfitTimes;
    public static GameObject ProfitTimesBuy;
    /// <summary>
    /// Price of the next ×4 multiplier. It starts at 1.1E+09 and grows a thousandfold per purchase.
    /// </summary>
    public static double ProfitTimesCost;
    public static double ProfitTimesCostRewrite;
    public static Text ProfitTimesCostText;
    /// <summary>
    /// Seconds for one slider fill. It starts at 180, and TimerCutDown halves it until it reaches
    /// the 0.125 floor.
    /// </summary>
    public static float Timer;
    public static GameObject RugSlider;
    /// <summary>
    /// Makes RugSliderStart read the saved slider progress only on its first call.
    /// </summary>
    private bool LoadRugSliderValue;
    /// <summary>
    /// Debounce flag. While true, a SavingRugSlider call is already queued 2 seconds ahead, so
    /// per-frame progress is written at most once per 2 seconds.
    /// </summary>
    private bool SavedRugSlider = false;
    /// <summary>
    /// Same debounce for Magic. A payout schedules SavingMagic only if none is pending, so fast
    /// 0.125-second payouts do not write on every tick.
    /// </summary>
    private bool SavedMagic = false;
    /// <summary>
    /// Unlock price for this rug, formatted by MagicCostUIFormula as "22.0M". It is instance state
    /// and never changes.
    /// </summary>
    private double MagicCost = 22000000.0f;
    private double MagicCostRewrite;
    /// <summary>
    /// Set by IfAbleShowCat to mirror whether the balance covers MagicCost while the rug is still
    /// unbought.
    /// </summary>
    public static bool AbleShowCat = false;
    /// <summary>
    /// Whether the rug has been bought. It gates slider progress, slider payouts, and the level and
    /// multiplier buttons. ShowCat sets it, and ClearCat and Start reset or restore it.
    /// </summary>
    public static bool ShowedCat = false;
    public static GameObject RugBuy;
    private Text RugBuyText;
    public static GameObject Rug;
    public static GameObject Cat;
    public static GameObject LevelBuy;
    public static Text LevelNum;
    public static double LevelCost;
    public static double LevelCostRewrite;
    public static Text LevelCostText;
    public static Slider LevelSlider;
    /// <summary>
    /// Extra factor in every payout, starting at 1.
    /// </summary>
    public static float OffLength = 1;
    /// <summary>
    /// Parent for level-up popups, and the source of the AudioSource played at each full level bar.
    /// </summary>
    GameObject RugsLevelNote;
    GameObject TimeNote;
    /// <summary>
    /// Popup prefabs loaded from Resources in Start. TimeNote and ProfitNote hold the most recent
    /// instance of each.
    /// </summary>
    GameObject TimeNotePrefab;
    GameObject ProfitNote;
    GameObject ProfitNotePrefab;
    /// <summary>
    /// Set once IfTimerFast has parked the slider. It stops RugSliderStart and keeps the parking
    /// from repeating each frame, and ClearCat resets it.
    /// </summary>
    public static bool SliderStoped = false;
    /// <summary>
    /// True once the repeating fast payout has started. It keeps IfFastSliderTrue from calling
    /// MagicingDoneFast on later frames, so InvokeRepeating is not issued again every frame.
    /// </summary>
    public static bool MagicOnFast = false;

    /// <summary>
    /// Writes Magic to MagicText, scaled down by its band's power of 1000 and shown with one
    /// decimal and a suffix. The suffixes run K, M, B, T, then lowercase pairs aa..zz, then
    /// uppercase pairs AA..ZZ. Each band is half-open, from 10^(3k) up to but not including
    /// 10^(3k+3). Example: Magic = 2,500,000 falls in [1e6, 1e9), is divided by 1e6 to 2.5, and is
    /// shown as "2.5M".
    /// </summary>
    public static void MagicUIFormula()
    {
        // Exactly zero blanks the label, so an emptied rug shows no number at all.
        if (Magic == 0)
        {
            MagicText.text = null;
        }
        else if (Magic >= 1000 && Magic < 1000000)
        {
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
            // After T the suffixes become doubled letters. Magic = 1e15 is shown as "1.0aa", and
            // 3.2e17 as "320.0aa".
            MagicText.text = MagicRewrite.ToString("0.0") + "aa";
        }
        else if (Magic >= 1000000000000000000 && Magic < 1.0E+21)
        {
            MagicRewrite = Magic / 1000000000000000000;
            MagicText.text = MagicRewrite.ToString("0.0") + "bb";
        }
        else if (Magic >= 1.0E+21 && Magic < 1.0E+24)
        {
            MagicRewrite = Magic / 1.0E+21;
            MagicText.text = MagicRewrite.ToString("0.0") + "cc";
        }
        else if (Magic >= 1.0E+24 && Magic < 1.0E+27)
        {
            MagicRewrite = Magic / 1.0E+24;
            MagicText.text = MagicRewrite.ToString("0.0") + "dd";
        }
        else if (Magic >= 1.0E+27 && Magic < 1.0E+30)
        {
            MagicRewrite = Magic / 1.0E+27;
            MagicText.text = MagicRewrite.ToString("0.0") + "ee";
        }
        else if (Magic >= 1.0E+30 && Magic < 1.0E+33)
        {
            MagicRewrite = Magic / 1.0E+30;
            MagicText.text = MagicRewrite.ToString("0.0") + "ff";
        }
        else if (Magic >= 1.0E+33 && Magic < 1.0E+36)
        {
            MagicRewrite = Magic / 1.0E+33;
            MagicText.text = MagicRewrite.ToString("0.0") + "gg";
        }
        else if (Magic >= 1.0E+36 && Magic < 1.0E+39)
        {
            MagicRewrite = Magic / 1.0E+36;
            MagicText.text = MagicRewrite.ToString("0.0") + "hh";
        }
        else if (Magic >= 1.0E+39 && Magic < 1.0E+42)
        {
            MagicRewrite = Magic / 1.0E+39;
            MagicText.text = MagicRewrite.ToString("0.0") + "ii";
        }
        else if (Magic >= 1.0E+42 && Magic < 1.0E+45)
        {
            MagicRewrite = Magic / 1.0E+42;
            MagicText.text = MagicRewrite.ToString("0.0") + "jj";
        }
        else if (Magic >= 1.0E+45 && Magic < 1.0E+48)
        {
            MagicRewrite = Magic / 1.0E+45;
            MagicText.text = MagicRewrite.ToString("0.0") + "kk";
        }
        else if (Magic >= 1.0E+48 && Magic < 1.0E+51)
        {
            MagicRewrite = Magic / 1.0E+48;
            MagicText.text = MagicRewrite.ToString("0.0") + "ll";
        }
        else if (Magic >= 1.0E+51 && Magic < 1.0E+54)
        {
            MagicRewrite = Magic / 1.0E+51;
            MagicText.text = MagicRewrite.ToString("0.0") + "mm";
        }
        else if (Magic >= 1.0E+54 && Magic < 1.0E+57)
        {
            MagicRewrite = Magic / 1.0E+54;
            MagicText.text = MagicRewrite.ToString("0.0") + "nn";
        }
        else if (Magic >= 1.0E+57 && Magic < 1.0E+60)
        {
            MagicRewrite = Magic / 1.0E+57;
            MagicText.text = MagicRewrite.ToString("0.0") + "oo";
        }
        else if (Magic >= 1.0E+60 && Magic < 1.0E+63)
        {
            MagicRewrite = Magic / 1.0E+60;
            MagicText.text = MagicRewrite.ToString("0.0") + "pp";
        }
        else if (Magic >= 1.0E+63 && Magic < 1.0E+66)
        {
            MagicRewrite = Magic / 1.0E+63;
            MagicText.text = MagicRewrite.ToString("0.0") + "qq";
        }
        else if (Magic >= 1.0E+66 && Magic < 1.0E+69)
        {
            MagicRewrite = Magic / 1.0E+66;
            MagicText.text = MagicRewrite.ToString("0.0") + "rr";
        }
        else if (Magic >= 1.0E+69 && Magic < 1.0E+72)
        {
            MagicRewrite = Magic / 1.0E+69;
            MagicText.text = MagicRewrite.ToString("0.0") + "ss";
        }
        else if (Magic >= 1.0E+72 && Magic < 1.0E+75)
        {
            MagicRewrite = Magic / 1.0E+72;
            MagicText.text = MagicRewrite.ToString("0.0") + "tt";
        }
        else if (Magic >= 1.0E+75 && Magic < 1.0E+78)
        {
            MagicRewrite = Magic / 1.0E+75;
            MagicText.text = MagicRewrite.ToString("0.0") + "uu";
        }
        else if (Magic >= 1.0E+78 && Magic < 1.0E+81)
        {
            MagicRewrite = Magic / 1.0E+78;
            MagicText.text = MagicRewrite.ToString("0.0") + "vv";
        }
        else if (Magic >= 1.0E+81 && Magic < 1.0E+84)
        {
            MagicRewrite = Magic / 1.0E+81;
            MagicText.text = MagicRewrite.ToString("0.0") + "ww";
        }
        else if (Magic >= 1.0E+84 && Magic < 1.0E+87)
        {
            MagicRewrite = Magic / 1.0E+84;
            MagicText.text = MagicRewrite.ToString("0.0") + "xx";
        }
        else if (Magic >= 1.0E+87 && Magic < 1.0E+90)
        {
            MagicRewrite = Magic / 1.0E+87;
            MagicText.text = MagicRewrite.ToString("0.0") + "yy";
        }
        else if (Magic >= 1.0E+90 && Magic < 1.0E+93)
        {
            MagicRewrite = Magic / 1.0E+90;
            MagicText.text = MagicRewrite.ToString("0.0") + "zz";
        }
        else if (Magic >= 1.0E+93 && Magic < 1.0E+96)
        {
            MagicRewrite = Magic / 1.0E+93;
            // The lowercase run ends at zz (1e90 to 1e93), and uppercase pairs begin here. For
            // example, 5e94 is shown as "50.0AA".
            MagicText.text = MagicRewrite.ToString("0.0") + "AA";
        }
        else if (Magic >= 1.0E+96 && Magic < 1.0E+99)
        {
            MagicRewrite = Magic / 1.0E+96;
            MagicText.text = MagicRewrite.ToString("0.0") + "BB";
        }
        else if (Magic >= 1.0E+99 && Magic < 1.0E+102)
        {
            MagicRewrite = Magic / 1.0E+99;
            MagicText.text = MagicRewrite.ToString("0.0") + "CC";
        }
        else if (Magic >= 1.0E+102 && Magic < 1.0E+105)
        {
            MagicRewrite = Magic / 1.0E+102;
            MagicText.text = MagicRewrite.ToString("0.0") + "DD";
        }
        else if (Magic >= 1.0E+105 && Magic < 1.0E+108)
        {
            MagicRewrite = Magic / 1.0E+105;
            MagicText.text = MagicRewrite.ToString("0.0") + "EE";
        }
        else if (Magic >= 1.0E+108 && Magic < 1.0E+111)
        {
            MagicRewrite = Magic / 1.0E+108;
            MagicText.text = MagicRewrite.ToString("0.0") + "FF";
        }
        else if (Magic >= 1.0E+111 && Magic < 1.0E+114)
        {
            MagicRewrite = Magic / 1.0E+111;
            MagicText.text = MagicRewrite.ToString("0.0") + "GG";
        }
        else if (Magic >= 1.0E+114 && Magic < 1.0E+117)
        {
            MagicRewrite = Magic / 1.0E+114;
            MagicText.text = MagicRewrite.ToString("0.0") + "HH";
        }
        else if (Magic >= 1.0E+117 && Magic < 1.0E+120)
        {
            MagicRewrite = Magic / 1.0E+117;
            MagicText.text = MagicRewrite.ToString("0.0") + "II";
        }
        else if (Magic >= 1.0E+120 && Magic < 1.0E+123)
        {
            MagicRewrite = Magic / 1.0E+120;
            MagicText.text = MagicRewrite.ToString("0.0") + "JJ";
        }
        else if (Magic >= 1.0E+123 && Magic < 1.0E+126)
        {
            MagicRewrite = Magic / 1.0E+123;
            MagicText.text = MagicRewrite.ToString("0.0") + "KK";
        }
        else if (Magic >= 1.0E+126 && Magic < 1.0E+129)
        {
            MagicRewrite = Magic / 1.0E+126;
            MagicText.text = MagicRewrite.ToString("0.0") + "LL";
        }
        else if (Magic >= 1.0E+129 && Magic < 1.0E+132)
        {
            MagicRewrite = Magic / 1.0E+129;
            MagicText.text = MagicRewrite.ToString("0.0") + "MM";
        }
        else if (Magic >= 1.0E+132 && Magic < 1.0E+135)
        {
            MagicRewrite = Magic / 1.0E+132;
            MagicText.text = MagicRewrite.ToString("0.0") + "NN";
        }
        else if (Magic >= 1.0E+135 && Magic < 1.0E+138)
        {
            MagicRewrite = Magic / 1.0E+135;
            MagicText.text = MagicRewrite.ToString("0.0") + "OO";
        }
        else if (Magic >= 1.0E+138 && Magic < 1.0E+141)
        {
            MagicRewrite = Magic / 1.0E+138;
            MagicText.text = MagicRewrite.ToString("0.0") + "PP";
        }
        else if (Magic >= 1.0E+141 && Magic < 1.0E+144)
        {
            MagicRewrite = Magic / 1.0E+141;
            MagicText.text = MagicRewrite.ToString("0.0") + "QQ";
        }
        else if (Magic >= 1.0E+144 && Magic < 1.0E+147)
        {
            MagicRewrite = Magic / 1.0E+144;
            MagicText.text = MagicRewrite.ToString("0.0") + "RR";
        }
        else if (Magic >= 1.0E+147 && Magic < 1.0E+150)
        {
            MagicRewrite = Magic / 1.0E+147;
            MagicText.text = MagicRewrite.ToString("0.0") + "SS";
        }
        else if (Magic >= 1.0E+150 && Magic < 1.0E+153)
        {
            MagicRewrite = Magic / 1.0E+150;
            MagicText.text = MagicRewrite.ToString("0.0") + "TT";
        }
        else if (Magic >= 1.0E+153 && Magic < 1.0E+156)
        {
            MagicRewrite = Magic / 1.0E+153;
            MagicText.text = MagicRewrite.ToString("0.0") + "UU";
        }
        else if (Magic >= 1.0E+156 && Magic < 1.0E+159)
        {
            MagicRewrite = Magic / 1.0E+156;
            MagicText.text = MagicRewrite.ToString("0.0") + "VV";
        }
        else if (Magic >= 1.0E+159 && Magic < 1.0E+162)
        {
            MagicRewrite = Magic / 1.0E+159;
            MagicText.text = MagicRewrite.ToString("0.0") + "WW";
        }
        else if (Magic >= 1.0E+162 && Magic < 1.0E+165)
        {
            MagicRewrite = Magic / 1.0E+162;
            MagicText.text = MagicRewrite.ToString("0.0") + "XX";
        }
        else if (Magic >= 1.0E+165 && Magic < 1.0E+168)
        {
            MagicRewrite = Magic / 1.0E+165;
            MagicText.text = MagicRewrite.ToString("0.0") + "YY";
        }
        else if (Magic >= 1.0E+168 && Magic < 1.0E+171)
        {
            MagicRewrite = Magic / 1.0E+168;
            // The last named band ends just below 1e171. Anything at or above that goes to the
            // else branch.
            MagicText.text = MagicRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            // The fallback covers values between 0 and 1000 (and negatives or values of 1e171 and
            // above). They are shown unscaled and rounded to a whole number, so 750.4 is shown as
            // "750".
            MagicRewrite = Magic;
            MagicText.text = MagicRewrite.ToString("0");
        }
    }
    /// <summary>
    /// Adds one payout to Magic: Profit × ProfitLevel × ProfitTimes × UIHome.FurnitrueProfit ×
    /// OffLength × UIFunctions.AdsTimesNum. With defaults Profit 1,000,000, level 1, ProfitTimes 1
    /// and the outside factors at 1, each payout is 1,000,000. Level 10 with ProfitTimes 4 gives
    /// 40,000,000. Any factor of zero makes the payout zero.
    /// </summary>
    public static void ProfitGet()
    {
        Magic += Profit * ProfitLevel * ProfitTimes * UIHome.FurnitrueProfit * OffLength * UIFunctions.AdsTimesNum;
    }
    /// <summary>
    /// Same banded formatting as MagicUIFormula, but applied to ProfitTimesCost and written to
    /// ProfitTimesCostText. Zero has no special case, so it reads "0". The default 1.1E+09 is shown
    /// as "1.1B", and after one purchase 1.1E+12 is shown as "1.1T".
    /// </summary>
    public static void ProfitTimesCostUIFormula()
    {
        if (ProfitTimesCost >= 1000 && ProfitTimesCost < 1000000)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000;
            // A cost of 1,500 lands here as 1.5 and is shown as "1.5K".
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
        else if (ProfitTimesCost >= 1000000000000000000 && ProfitTimesCost < 1.0E+21)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000000000000000000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "bb";
        }
        else if (ProfitTimesCost >= 1.0E+21 && ProfitTimesCost < 1.0E+24)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+21;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "cc";
        }
        else if (ProfitTimesCost >= 1.0E+24 && ProfitTimesCost < 1.0E+27)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+24;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "dd";
        }
        else if (ProfitTimesCost >= 1.0E+27 && ProfitTimesCost < 1.0E+30)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+27;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ee";
        }
        else if (ProfitTimesCost >= 1.0E+30 && ProfitTimesCost < 1.0E+33)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+30;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ff";
        }
        else if (ProfitTimesCost >= 1.0E+33 && ProfitTimesCost < 1.0E+36)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+33;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "gg";
        }
        else if (ProfitTimesCost >= 1.0E+36 && ProfitTimesCost < 1.0E+39)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+36;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "hh";
        }
        else if (ProfitTimesCost >= 1.0E+39 && ProfitTimesCost < 1.0E+42)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+39;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ii";
        }
        else if (ProfitTimesCost >= 1.0E+42 && ProfitTimesCost < 1.0E+45)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+42;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "jj";
        }
        else if (ProfitTimesCost >= 1.0E+45 && ProfitTimesCost < 1.0E+48)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+45;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "kk";
        }
        else if (ProfitTimesCost >= 1.0E+48 && ProfitTimesCost < 1.0E+51)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+48;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ll";
        }
        else if (ProfitTimesCost >= 1.0E+51 && ProfitTimesCost < 1.0E+54)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+51;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "mm";
        }
        else if (ProfitTimesCost >= 1.0E+54 && ProfitTimesCost < 1.0E+57)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+54;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "nn";
        }
        else if (ProfitTimesCost >= 1.0E+57 && ProfitTimesCost < 1.0E+60)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+57;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "oo";
        }
        else if (ProfitTimesCost >= 1.0E+60 && ProfitTimesCost < 1.0E+63)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+60;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "pp";
        }
        else if (ProfitTimesCost >= 1.0E+63 && ProfitTimesCost < 1.0E+66)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+63;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "qq";
        }
        else if (ProfitTimesCost >= 1.0E+66 && ProfitTimesCost < 1.0E+69)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+66;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "rr";
        }
        else if (ProfitTimesCost >= 1.0E+69 && ProfitTimesCost < 1.0E+72)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+69;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ss";
        }
        else if (ProfitTimesCost >= 1.0E+72 && ProfitTimesCost < 1.0E+75)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+72;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "tt";
        }
        else if (ProfitTimesCost >= 1.0E+75 && ProfitTimesCost < 1.0E+78)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+75;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "uu";
        }
        else if (ProfitTimesCost >= 1.0E+78 && ProfitTimesCost < 1.0E+81)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+78;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "vv";
        }
        else if (ProfitTimesCost >= 1.0E+81 && ProfitTimesCost < 1.0E+84)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+81;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ww";
        }
        else if (ProfitTimesCost >= 1.0E+84 && ProfitTimesCost < 1.0E+87)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+84;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "xx";
        }
        else if (ProfitTimesCost >= 1.0E+87 && ProfitTimesCost < 1.0E+90)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+87;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "yy";
        }
        else if (ProfitTimesCost >= 1.0E+90 && ProfitTimesCost < 1.0E+93)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+90;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "zz";
        }
        else if (ProfitTimesCost >= 1.0E+93 && ProfitTimesCost < 1.0E+96)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+93;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "AA";
        }
        else if (ProfitTimesCost >= 1.0E+96 && ProfitTimesCost < 1.0E+99)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+96;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "BB";
        }
        else if (ProfitTimesCost >= 1.0E+99 && ProfitTimesCost < 1.0E+102)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+99;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "CC";
        }
        else if (ProfitTimesCost >= 1.0E+102 && ProfitTimesCost < 1.0E+105)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+102;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "DD";
        }
        else if (ProfitTimesCost >= 1.0E+105 && ProfitTimesCost < 1.0E+108)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+105;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "EE";
        }
        else if (ProfitTimesCost >= 1.0E+108 && ProfitTimesCost < 1.0E+111)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+108;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "FF";
        }
        else if (ProfitTimesCost >= 1.0E+111 && ProfitTimesCost < 1.0E+114)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+111;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "GG";
        }
        else if (ProfitTimesCost >= 1.0E+114 && ProfitTimesCost < 1.0E+117)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+114;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "HH";
        }
        else if (ProfitTimesCost >= 1.0E+117 && ProfitTimesCost < 1.0E+120)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+117;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "II";
        }
        else if (ProfitTimesCost >= 1.0E+120 && ProfitTimesCost < 1.0E+123)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+120;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "JJ";
        }
        else if (ProfitTimesCost >= 1.0E+123 && ProfitTimesCost < 1.0E+126)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+123;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "KK";
        }
        else if (ProfitTimesCost >= 1.0E+126 && ProfitTimesCost < 1.0E+129)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+126;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "LL";
        }
        else if (ProfitTimesCost >= 1.0E+129 && ProfitTimesCost < 1.0E+132)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+129;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "MM";
        }
        else if (ProfitTimesCost >= 1.0E+132 && ProfitTimesCost < 1.0E+135)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+132;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "NN";
        }
        else if (ProfitTimesCost >= 1.0E+135 && ProfitTimesCost < 1.0E+138)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+135;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "OO";
        }
        else if (ProfitTimesCost >= 1.0E+138 && ProfitTimesCost < 1.0E+141)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+138;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "PP";
        }
        else if (ProfitTimesCost >= 1.0E+141 && ProfitTimesCost < 1.0E+144)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+141;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "QQ";
        }
        else if (ProfitTimesCost >= 1.0E+144 && ProfitTimesCost < 1.0E+147)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+144;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "RR";
        }
        else if (ProfitTimesCost >= 1.0E+147 && ProfitTimesCost < 1.0E+150)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+147;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "SS";
        }
        else if (ProfitTimesCost >= 1.0E+150 && ProfitTimesCost < 1.0E+153)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+150;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "TT";
        }
        else if (ProfitTimesCost >= 1.0E+153 && ProfitTimesCost < 1.0E+156)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+153;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "UU";
        }
        else if (ProfitTimesCost >= 1.0E+156 && ProfitTimesCost < 1.0E+159)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+156;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "VV";
        }
        else if (ProfitTimesCost >= 1.0E+159 && ProfitTimesCost < 1.0E+162)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+159;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "WW";
        }
        else if (ProfitTimesCost >= 1.0E+162 && ProfitTimesCost < 1.0E+165)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+162;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "XX";
        }
        else if (ProfitTimesCost >= 1.0E+165 && ProfitTimesCost < 1.0E+168)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+165;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "YY";
        }
        else if (ProfitTimesCost >= 1.0E+168 && ProfitTimesCost < 1.0E+171)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1.0E+168;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            ProfitTimesCostRewrite = ProfitTimesCost;
            // Costs below 1000 are shown as whole numbers without a suffix.
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0");
        }
    }
    /// <summary>
    /// Button handler for the ×4 multiplier. It does not check the balance itself; the button is
    /// only interactable when IfAbleProfitTimesCost found the balance sufficient. The old cost is
    /// deducted before it is raised. Example: 1.1E+09 is paid, the next cost becomes 1.1E+12, and
    /// ProfitTimes goes from 1 to 4.
    /// </summary>
    public void ClickProfitTimesBuy()
    {
        // The shared balance is saved and redrawn right after the deduction, so the spend persists
        // even though the later saves happen separately.
        UIFunctions.Magic -= ProfitTimesCost;
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();
        ProfitTimesCost = ProfitTimesCost * 1000;
        SaveGame.Save("Cat05ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();
        // The multiplier compounds. Two purchases take ProfitTimes from 1 to 4 to 16.
        ProfitTimes = ProfitTimes * 4;
        SaveGame.Save("Cat05ProfitTimes", ProfitTimes);
        // The balance just fell, so every rug's multiplier button rechecks affordability. This
        // rug's own check is the unqualified call in the middle of the list.
        Rug1.IfAbleProfitTimesCost();
        Rug2.IfAbleProfitTimesCost();
        Rug3.IfAbleProfitTimesCost();
        Rug4.IfAbleProfitTimesCost();
        IfAbleProfitTimesCost();
        Rug6.IfAbleProfitTimesCost();
        Rug7.IfAbleProfitTimesCost();
        Rug8.IfAbleProfitTimesCost();
        Rug9.IfAbleProfitTimesCost();
    }
    /// <summary>
    /// Enables the multiplier button only when the rug is bought and the shared balance covers
    /// ProfitTimesCost. Equality counts as affordable. An unbought rug's button stays disabled
    /// whatever the balance.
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
    /// Shortens the fill time at a level milestone. Above 0.125 it halves Timer: 180, 90, 45, 22.5,
    /// 11.25, … 0.17578125, then 0.087890625, which is below the floor. Once Timer is at or below
    /// 0.125, a call doubles ProfitTimes instead and pins Timer at exactly 0.125.
    /// </summary>
    public static void TimerCutDown()
    {
        if (Timer > 0.125f)
        {
            Timer = Timer * 0.5f;
            SaveGame.Save("Cat05Timer", Timer);
        }
        else if (Timer <= 0.125f)
        {
            ProfitTimes *= 2;
            SaveGame.Save("Cat05ProfitTimes", ProfitTimes);
            Timer = 0.125f;
            SaveGame.Save("Cat05Timer", Timer);
        }
    }
    /// <summary>
    /// One-time switch into fast mode. When Timer is at or below 0.125, the slider is moved
    /// off-screen and given max 1 and value 0.1. SliderStoped then blocks both this block and
    /// RugSliderStart from running again until ClearCat.
    /// </summary>
    void IfTimerFast()
    {
        if (Timer <= 0.125f && SliderStoped == false)
        {
            RugSlider.transform.localPosition = RugSliderOutside;
            RugSlider.GetComponent<Slider>().maxValue = 1;
            RugSlider.GetComponent<Slider>().value = 0.1f;
            SliderStoped = true;
        }
    }
    /// <summary>
    /// Per-frame slider advance, reached through IfShowedCat only while bought and not stopped.
    /// maxValue is reassigned each frame, so a Timer change from TimerCutDown resizes the bar
    /// immediately. Because value grows by Time.deltaTime, a full bar takes Timer seconds of real
    /// time, for example 180 seconds at the start.
    /// </summary>
    void RugSliderStart()
    {
        RugSlider.GetComponent<Slider>().maxValue = Timer;
        // Saved progress is restored once, on the first frame the rug is active. Reading it on
        // every frame would roll the bar back constantly.
        if (LoadRugSliderValue == false)
        {
            RugSlider.GetComponent<Slider>().value = SaveGame.Load<float>("Cat05RugSliderValue", 0f, false);
            LoadRugSliderValue = true;
        }
        // Unity's Slider clamps value to maxValue, so a full bar stays at Timer until MagicingDone
        // resets it to 0.
        RugSlider.GetComponent<Slider>().value += 1 * Time.deltaTime;
        // Schedules at most one save every 2 seconds rather than one per frame.
        if (SavedRugSlider == false)
        {
            Invoke("SavingRugSlider", 2.0f);
            SavedRugSlider = true;
        }
    }
    /// <summary>
    /// Stores the slider value as it is when the invoke fires, 2 seconds after scheduling. Clearing
    /// the flag lets RugSliderStart queue the next save.
    /// </summary>
    void SavingRugSlider()
    {
        SaveGame.Save("Cat05RugSliderValue", RugSlider.GetComponent<Slider>().value);
        SavedRugSlider = false;
    }
    /// <summary>
    /// Writes the current Magic and clears the flag, so the next payout can queue another delayed
    /// save.
    /// </summary>
    void SavingMagic()
    {
        SaveGame.Save("Cat05Magic", Magic);
        SavedMagic = false;
    }
    /// <summary>
    /// Public payout check. It pays only when the rug is bought and the bar is full, meaning value
    /// is at least Timer (which is also its maxValue). Resetting the bar to 0 is what ends the
    /// payout. Without it, the clamped full bar would keep paying on every call.
    /// </summary>
    public void MagicingDone()
    {
        if (ShowedCat == true)
        {
            if (RugSlider.GetComponent<Slider>().value >= Timer)
            {
                ProfitGet();
                MagicUIFormula();
                RugSlider.GetComponent<Slider>().value = 0;
                if (SavedMagic == false)
                {
                    Invoke("SavingMagic", 2.0f);
                    SavedMagic = true;
                }
            }
        }
    }
    /// <summary>
    /// One fast-mode payout, fired every 0.125 seconds by InvokeRepeating. It skips the slider
    /// entirely, but uses the same debounced Magic save as MagicingDone.
    /// </summary>
    void MagicingDoneFastFormula()
    {
        ProfitGet();
        MagicUIFormula();
        if (SavedMagic == false)
        {
            Invoke("SavingMagic", 2.0f);
            SavedMagic = true;
        }
    }
    /// <summary>
    /// Starts the repeating payout with no initial delay when Timer is at the floor, and cancels it
    /// otherwise. After ClearCat sets MagicOnFast false and Timer back to 180, the next Update
    /// reaches the else branch and stops the repeat.
    /// </summary>
    void MagicingDoneFast()
    {
        if (Timer <= 0.125f)
        {
            MagicOnFast = true;
            InvokeRepeating("MagicingDoneFastFormula", 0, 0.125f);
        }
        else
        {
            CancelInvoke("MagicingDoneFastFormula");
        }
    }
    /// <summary>
    /// Reaches MagicingDoneFast only while MagicOnFast is false. At normal speed this runs every
    /// frame and each time issues a cancel.
    /// </summary>
    void IfFastSliderTrue()
    {
        if (MagicOnFast == false)
        {
            MagicingDoneFast();
        }
    }
    /// <summary>
    /// Banded formatting for the unlock price on RugBuyText. This table only goes up to cc, below
    /// 1e24; larger values fall to the unscaled whole-number branch. MagicCost 22,000,000 is
    /// divided by 1e6 and shown as "22.0M".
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
        else if (MagicCost >= 1000000000000000000 && MagicCost < 1.0E+21)
        {
            MagicCostRewrite = MagicCost / 1000000000000000000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "bb";
        }
        else if (MagicCost >= 1.0E+21 && MagicCost < 1.0E+24)
        {
            MagicCostRewrite = MagicCost / 1.0E+21;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "cc";
        }
        else
        {
            MagicCostRewrite = MagicCost;
            RugBuyText.text = MagicCostRewrite.ToString("0");
        }
    }
    /// <summary>
    /// Buy handler for the rug. The balance is not checked here, because RugBuy is only
    /// interactable when IfAbleShowCat found enough. It deducts MagicCost, marks the rug bought,
    /// and increments and saves the shared RugCount before asking UIFunctions to re-evaluate rug
    /// settlement. Finally it swaps the buy button off-screen and the rug on-screen.
    /// </summary>
    public void ShowCat()
    {
        UIFunctions.Magic -= MagicCost;
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();
        ShowedCat = true;
        SaveGame.Save("Cat05ShowedCat", ShowedCat);
        UIFunctions.RugCount++;
        SaveGame.Save("RugCount", UIFunctions.RugCount);
        UIFunctions.IfShowRugsSettlement();
        RugBuy.transform.localPosition = RugOutside;
        Rug.transform.localPosition = RugInside;
    }
    /// <summary>
    /// Returns this rug to its unbought starting state, using the same defaults Start uses when
    /// nothing is saved. Every field is saved as it is reset. Profit is not changed. The rug is
    /// hidden and the buy button shown, and SliderStoped is cleared so the slider runs again after
    /// rebuying.
    /// </summary>
    public static void ClearCat()
    {
        Magic = 0;
        SaveGame.Save("Cat05Magic", Magic);
        MagicUIFormula();
        ProfitLevel = 1;
        SaveGame.Save("Cat05ProfitLevel", ProfitLevel);
        LevelNum.text = ProfitLevel.ToString();
        LevelCost = 2000000;
        SaveGame.Save("Cat05LevelCost", LevelCost);
        LevelCostUIFormula();
        // The level bar goes back to 1 of 25, matching ProfitLevel 1, so the first milestone again
        // comes at level 25.
        LevelSlider.value = 1.0f;
        SaveGame.Save("Cat05LevelSliderValue", LevelSlider.value);
        LevelSlider.maxValue = 25.0f;
        SaveGame.Save("Cat05LevelSliderMaxValue", LevelSlider.maxValue);
        ProfitTimes = 1;
        SaveGame.Save("Cat05ProfitTimes", ProfitTimes);
        Timer = 180;
        SaveGame.Save("Cat05Timer", Timer);
        // The slider is zeroed and returned on-screen in case fast mode had parked it.
        RugSlider.GetComponent<Slider>().value = 0;
        SaveGame.Save("Cat05RugSliderValue", RugSlider.GetComponent<Slider>().value);
        RugSlider.transform.localPosition = RugSliderInside;
        // With MagicOnFast false and Timer at 180, the next Update cancels any running fast
        // payouts.
        MagicOnFast = false;
        ProfitTimesCost = 1.1E+09f;
        SaveGame.Save("Cat05ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();
        ShowedCat = false;
        SaveGame.Save("Cat05ShowedCat", ShowedCat);
        Rug.transform.localPosition = RugOutside;
        RugBuy.transform.localPosition = RugInside;
        SliderStoped = false;
    }
    /// <summary>
    /// Per-frame gate. The slider only advances for a bought rug whose slider has not been parked
    /// by fast mode.
    /// </summary>
    void IfShowedCat()
    {
       if (ShowedCat == true)
        {
            if (SliderStoped == false)
            {
                RugSliderStart();
            }
        }
    }
    /// <summary>
    /// Keeps the buy button's interactable state in step with the shared balance every frame while
    /// the rug is unbought. Once bought, the button is left as is because it has been moved
    /// off-screen. Equality with MagicCost counts as affordable.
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
    /// Collects this rug's stored Magic. The full amount goes to the shared balance, and Magic /
    /// MagicToCash is added to NewCash. NewCash is computed before Magic is zeroed; reversing the
    /// order would add nothing. Example: Magic 3,000,000 with MagicToCash 1000 adds 3,000,000 to
    /// the balance and 3,000 to NewCash.
    /// </summary>
    public void ClickCat()
    {
        UIFunctions.Magic += Magic;
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        UIFunctions.NewCash += Magic / UIFunctions.MagicToCash;
        SaveGame.Save("NewCash", UIFunctions.NewCash);
        Magic = 0;
        SaveGame.Save("Cat05Magic", Magic);
        MagicUIFormula();
        UIFunctions.MagicUIFormula();
        UIFunctions.NewCashUIFormula();
    }
    /// <summary>
    /// Banded formatting for the level price, using the same bands as MagicUIFormula but without
    /// the zero case. The default 2,000,000 is shown as "2.0M", and 4,500,000 as "4.5M".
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
        else if (LevelCost >= 1000000000000000000 && LevelCost < 1.0E+21)
        {
            LevelCostRewrite = LevelCost / 1000000000000000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "bb";
        }
        else if (LevelCost >= 1.0E+21 && LevelCost < 1.0E+24)
        {
            LevelCostRewrite = LevelCost / 1.0E+21;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "cc";
        }
        else if (LevelCost >= 1.0E+24 && LevelCost < 1.0E+27)
        {
            LevelCostRewrite = LevelCost / 1.0E+24;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "dd";
        }
        else if (LevelCost >= 1.0E+27 && LevelCost < 1.0E+30)
        {
            LevelCostRewrite = LevelCost / 1.0E+27;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ee";
        }
        else if (LevelCost >= 1.0E+30 && LevelCost < 1.0E+33)
        {
            LevelCostRewrite = LevelCost / 1.0E+30;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ff";
        }
        else if (LevelCost >= 1.0E+33 && LevelCost < 1.0E+36)
        {
            LevelCostRewrite = LevelCost / 1.0E+33;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "gg";
        }
        else if (LevelCost >= 1.0E+36 && LevelCost < 1.0E+39)
        {
            LevelCostRewrite = LevelCost / 1.0E+36;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "hh";
        }
        else if (LevelCost >= 1.0E+39 && LevelCost < 1.0E+42)
        {
            LevelCostRewrite = LevelCost / 1.0E+39;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ii";
        }
        else if (LevelCost >= 1.0E+42 && LevelCost < 1.0E+45)
        {
            LevelCostRewrite = LevelCost / 1.0E+42;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "jj";
        }
        else if (LevelCost >= 1.0E+45 && LevelCost < 1.0E+48)
        {
            LevelCostRewrite = LevelCost / 1.0E+45;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "kk";
        }
        else if (LevelCost >= 1.0E+48 && LevelCost < 1.0E+51)
        {
            LevelCostRewrite = LevelCost / 1.0E+48;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ll";
        }
        else if (LevelCost >= 1.0E+51 && LevelCost < 1.0E+54)
        {
            LevelCostRewrite = LevelCost / 1.0E+51;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "mm";
        }
        else if (LevelCost >= 1.0E+54 && LevelCost < 1.0E+57)
        {
            LevelCostRewrite = LevelCost / 1.0E+54;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "nn";
        }
        else if (LevelCost >= 1.0E+57 && LevelCost < 1.0E+60)
        {
            LevelCostRewrite = LevelCost / 1.0E+57;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "oo";
        }
        else if (LevelCost >= 1.0E+60 && LevelCost < 1.0E+63)
        {
            LevelCostRewrite = LevelCost / 1.0E+60;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "pp";
        }
        else if (LevelCost >= 1.0E+63 && LevelCost < 1.0E+66)
        {
            LevelCostRewrite = LevelCost / 1.0E+63;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "qq";
        }
        else if (LevelCost >= 1.0E+66 && LevelCost < 1.0E+69)
        {
            LevelCostRewrite = LevelCost / 1.0E+66;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "rr";
        }
        else if (LevelCost >= 1.0E+69 && LevelCost < 1.0E+72)
        {
            LevelCostRewrite = LevelCost / 1.0E+69;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ss";
        }
        else if (LevelCost >= 1.0E+72 && LevelCost < 1.0E+75)
        {
            LevelCostRewrite = LevelCost / 1.0E+72;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "tt";
        }
        else if (LevelCost >= 1.0E+75 && LevelCost < 1.0E+78)
        {
            LevelCostRewrite = LevelCost / 1.0E+75;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "uu";
        }
        else if (LevelCost >= 1.0E+78 && LevelCost < 1.0E+81)
        {
            LevelCostRewrite = LevelCost / 1.0E+78;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "vv";
        }
        else if (LevelCost >= 1.0E+81 && LevelCost < 1.0E+84)
        {
            LevelCostRewrite = LevelCost / 1.0E+81;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ww";
        }
        else if (LevelCost >= 1.0E+84 && LevelCost < 1.0E+87)
        {
            LevelCostRewrite = LevelCost / 1.0E+84;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "xx";
        }
        else if (LevelCost >= 1.0E+87 && LevelCost < 1.0E+90)
        {
            LevelCostRewrite = LevelCost / 1.0E+87;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "yy";
        }
        else if (LevelCost >= 1.0E+90 && LevelCost < 1.0E+93)
        {
            LevelCostRewrite = LevelCost / 1.0E+90;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "zz";
        }
        else if (LevelCost >= 1.0E+93 && LevelCost < 1.0E+96)
        {
            LevelCostRewrite = LevelCost / 1.0E+93;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "AA";
        }
        else if (LevelCost >= 1.0E+96 && LevelCost < 1.0E+99)
        {
            LevelCostRewrite = LevelCost / 1.0E+96;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "BB";
        }
        else if (LevelCost >= 1.0E+99 && LevelCost < 1.0E+102)
        {
            LevelCostRewrite = LevelCost / 1.0E+99;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "CC";
        }
        else if (LevelCost >= 1.0E+102 && LevelCost < 1.0E+105)
        {
            LevelCostRewrite = LevelCost / 1.0E+102;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "DD";
        }
        else if (LevelCost >= 1.0E+105 && LevelCost < 1.0E+108)
        {
            LevelCostRewrite = LevelCost / 1.0E+105;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "EE";
        }
        else if (LevelCost >= 1.0E+108 && LevelCost < 1.0E+111)
        {
            LevelCostRewrite = LevelCost / 1.0E+108;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "FF";
        }
        else if (LevelCost >= 1.0E+111 && LevelCost < 1.0E+114)
        {
            LevelCostRewrite = LevelCost / 1.0E+111;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "GG";
        }
        else if (LevelCost >= 1.0E+114 && LevelCost < 1.0E+117)
        {
            LevelCostRewrite = LevelCost / 1.0E+114;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "HH";
        }
        else if (LevelCost >= 1.0E+117 && LevelCost < 1.0E+120)
        {
            LevelCostRewrite = LevelCost / 1.0E+117;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "II";
        }
        else if (LevelCost >= 1.0E+120 && LevelCost < 1.0E+123)
        {
            LevelCostRewrite = LevelCost / 1.0E+120;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "JJ";
        }
        else if (LevelCost >= 1.0E+123 && LevelCost < 1.0E+126)
        {
            LevelCostRewrite = LevelCost / 1.0E+123;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "KK";
        }
        else if (LevelCost >= 1.0E+126 && LevelCost < 1.0E+129)
        {
            LevelCostRewrite = LevelCost / 1.0E+126;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "LL";
        }
        else if (LevelCost >= 1.0E+129 && LevelCost < 1.0E+132)
        {
            LevelCostRewrite = LevelCost / 1.0E+129;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "MM";
        }
        else if (LevelCost >= 1.0E+132 && LevelCost < 1.0E+135)
        {
            LevelCostRewrite = LevelCost / 1.0E+132;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "NN";
        }
        else if (LevelCost >= 1.0E+135 && LevelCost < 1.0E+138)
        {
            LevelCostRewrite = LevelCost / 1.0E+135;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "OO";
        }
        else if (LevelCost >= 1.0E+138 && LevelCost < 1.0E+141)
        {
            LevelCostRewrite = LevelCost / 1.0E+138;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "PP";
        }
        else if (LevelCost >= 1.0E+141 && LevelCost < 1.0E+144)
        {
            LevelCostRewrite = LevelCost / 1.0E+141;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "QQ";
        }
        else if (LevelCost >= 1.0E+144 && LevelCost < 1.0E+147)
        {
            LevelCostRewrite = LevelCost / 1.0E+144;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "RR";
        }
        else if (LevelCost >= 1.0E+147 && LevelCost < 1.0E+150)
        {
            LevelCostRewrite = LevelCost / 1.0E+147;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "SS";
        }
        else if (LevelCost >= 1.0E+150 && LevelCost < 1.0E+153)
        {
            LevelCostRewrite = LevelCost / 1.0E+150;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "TT";
        }
        else if (LevelCost >= 1.0E+153 && LevelCost < 1.0E+156)
        {
            LevelCostRewrite = LevelCost / 1.0E+153;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "UU";
        }
        else if (LevelCost >= 1.0E+156 && LevelCost < 1.0E+159)
        {
            LevelCostRewrite = LevelCost / 1.0E+156;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "VV";
        }
        else if (LevelCost >= 1.0E+159 && LevelCost < 1.0E+162)
        {
            LevelCostRewrite = LevelCost / 1.0E+159;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "WW";
        }
        else if (LevelCost >= 1.0E+162 && LevelCost < 1.0E+165)
        {
            LevelCostRewrite = LevelCost / 1.0E+162;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "XX";
        }
        else if (LevelCost >= 1.0E+165 && LevelCost < 1.0E+168)
        {
            LevelCostRewrite = LevelCost / 1.0E+165;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "YY";
        }
        else if (LevelCost >= 1.0E+168 && LevelCost < 1.0E+171)
        {
            LevelCostRewrite = LevelCost / 1.0E+168;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            LevelCostRewrite = LevelCost;
            LevelCostText.text = LevelCostRewrite.ToString("0");
        }
    }
    /// <summary>
    /// Buys one level, either from a click or from LongClickLevel's repeating invoke. The current
    /// cost is deducted before the price rises by half: 2,000,000, then 3,000,000, then 4,500,000,
    /// then 6,750,000. The level bar counts purchases, and milestone effects fire when it fills.
    /// </summary>
    public void ClickLevel()
    {
        UIFunctions.Magic -= LevelCost;
        UIFunctions.MagicUIFormula();
        LevelCost += LevelCost * 0.5;
        LevelCostUIFormula();
        ProfitLevel++;
        LevelNum.text = ProfitLevel.ToString();
        // The level bar rises by one per purchase. Starting at 1 of 25, it fills at level 25. It
        // then resets to 0 and fills again at 50, where max becomes 50, then at 100, where max
        // becomes 100, then at 200, 300, and every 100 levels after that.
        LevelSlider.value++;
        // Every rug rechecks its level button against the reduced balance. This rug's own check is
        // the unqualified call.
        Rug1.IfAbleLevelCost();
        Rug2.IfAbleLevelCost();
        Rug3.IfAbleLevelCost();
        Rug4.IfAbleLevelCost();
        IfAbleLevelCost();
        Rug6.IfAbleLevelCost();
        Rug7.IfAbleLevelCost();
        Rug8.IfAbleLevelCost();
        Rug9.IfAbleLevelCost();
        // If the recheck just disabled this rug's level button, the long-press repeat stops, so
        // holding the button ends once the balance no longer covers LevelCost.
        if (LevelBuy.GetComponent<Button>().interactable == false)
        {
            CancelInvoke("ClickLevel");
        }
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        SaveGame.Save("Cat05LevelCost", LevelCost);
        SaveGame.Save("Cat05ProfitLevel", ProfitLevel);
        SaveGame.Save("Cat05LevelSliderValue", LevelSlider.value);
        // Milestones from level 2 to 200 shorten Timer. Following the bar trace above, they fall
        // at levels 25, 50, 100 and 200, taking Timer from 180 to 90, 45, 22.5 and 11.25.
        if (ProfitLevel > 1 && ProfitLevel <= 200 && LevelSlider.value >= LevelSlider.maxValue)
        {
            TimerCutDown();
            // Widens the bar so later milestones come less often: 25 more levels until 50, then 50
            // more until 100, then 100 per milestone.
            if (ProfitLevel == 50)
            {
                LevelSlider.maxValue = 50.0f;
                SaveGame.Save("Cat05LevelSliderMaxValue", LevelSlider.maxValue);
            }
            else if (ProfitLevel == 100)
            {
                LevelSlider.maxValue = 100.0f;
                SaveGame.Save("Cat05LevelSliderMaxValue", LevelSlider.maxValue);
            }
            // Emptying the bar makes this branch fire once per fill rather than on every later
            // purchase.
            LevelSlider.value = 0;
            SaveGame.Save("Cat05LevelSliderValue", LevelSlider.value);
            RugsLevelNote.GetComponent<AudioSource>().Play();
            // Popup: it is spawned under RugsLevelNote and slides to RugsNotePosition in 0.2
            // seconds. DelayKillTimeNote slides it to the kill position after 1 second, and
            // Destroy removes it at 2 seconds.
            TimeNote = (GameObject)Instantiate(TimeNotePrefab);
            TimeNote.transform.SetParent(RugsLevelNote.transform, false);
            TimeNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
            Destroy(TimeNote, 2.0f);
            Invoke("DelayKillTimeNote", 1.0f);
        }
        // Past level 200, a full bar (every 100 levels) triples ProfitTimes instead of shortening
        // Timer. Level 300 takes ProfitTimes from 1 to 3.
        if (ProfitLevel > 200 && LevelSlider.value >= LevelSlider.maxValue)
        {
            ProfitTimes = ProfitTimes * 3;
            SaveGame.Save("Cat05ProfitTimes", ProfitTimes);
            LevelSlider.value = 0;
            SaveGame.Save("Cat05LevelSliderValue", LevelSlider.value);
            RugsLevelNote.GetComponent<AudioSource>().Play();
            ProfitNote = (GameObject)Instantiate(ProfitNotePrefab);
            ProfitNote.transform.SetParent(RugsLevelNote.transform, false);
            ProfitNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
            Destroy(ProfitNote, 2.0f);
            Invoke("DelayKillProfitNote", 1.0f);
        }
    }
    /// <summary>
    /// Press-state handler for the level button. While pressed with enough balance, it starts
    /// buying after 0.5 seconds and then every 0.04 seconds, which is 25 levels a second. Holding
    /// for 2 seconds gives about 38 purchases. Release, or too little balance, cancels the repeat.
    /// </summary>
    public void LongClickLevel(bool IsPressing)
    {
        if (UIFunctions.Magic >= LevelCost && IsPressing)
        {
            InvokeRepeating("ClickLevel", 0.5f, 0.04f);
        }
        else
        {
            CancelInvoke("ClickLevel");
        }
    }
    /// <summary>
    /// Enables the level button only for a bought rug whose shared balance covers LevelCost.
    /// Unbought rugs keep it disabled.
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
    /// Second half of the time popup: it slides to RugsNoteKillPosition over 0.3 seconds, before
    /// its Destroy at 2 seconds.
    /// </summary>
    void DelayKillTimeNote()
    {
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }
    /// <summary>
    /// Same exit slide for the profit popup made at milestones past level 200.
    /// </summary>
    void DelayKillProfitNote()
    {
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }
    /// <summary>
    /// Resolves every scene reference by absolute hierarchy path. This must happen before Update or
    /// any static formatter touches MagicText, LevelBuy and the others. Saved values are then
    /// loaded with the same defaults that ClearCat writes, and every label is drawn once. Slider
    /// progress is not read here; RugSliderStart loads it lazily.
    /// </summary>
    void Start()
    {
        MagicText = GameObject.Find("BackgroundImg/Rugs/Rug5/Rug/MagicText").GetComponent<Text>();
        ProfitTimesBuy = GameObject.Find("UI/Times/Rug5TimesBuy");
        ProfitTimesCostText = GameObject.Find("UI/Times/Rug5TimesBuy/ProfitTimesCostText").GetComponent<Text>();
        RugSlider = GameObject.Find("BackgroundImg/Rugs/Rug5/Rug/RugSlider");
        RugBuy = GameObject.Find("BackgroundImg/Rugs/Rug5/RugBuy");
        RugBuyText = GameObject.Find("BackgroundImg/Rugs/Rug5/RugBuy/RugBuyText").GetComponent<Text>();
        Rug = GameObject.Find("BackgroundImg/Rugs/Rug5/Rug");
        Cat = GameObject.Find("BackgroundImg/Rugs/Rug5/Rug/Cat");
        LevelBuy = GameObject.Find("BackgroundImg/Level/Rug5LevelBuy");
        LevelNum = GameObject.Find("BackgroundImg/Level/Rug5LevelBuy/LevelNum").GetComponent<Text>();
        LevelCostText = GameObject.Find("BackgroundImg/Level/Rug5LevelBuy/LevelCostText").GetComponent<Text>();
        LevelSlider = GameObject.Find("BackgroundImg/Level/Rug5LevelBuy/LevelSlider").GetComponent<Slider>();
        RugsLevelNote = GameObject.Find("UI/RugsLevelNote");
        TimeNotePrefab = (GameObject)Resources.Load("Prefabs/Rug5TimeNote");
        ProfitNotePrefab = (GameObject)Resources.Load("Prefabs/Rug5ProfitNote");
        Magic = SaveGame.Load<double>("Cat05Magic", 0d, false);
        Profit = SaveGame.Load<double>("Cat05Profit", 1000000);
        ProfitLevel = SaveGame.Load<uint>("Cat05ProfitLevel", 1);
        ProfitTimes = SaveGame.Load<double>("Cat05ProfitTimes", 1);
        ProfitTimesCost = SaveGame.Load<double>("Cat05ProfitTimesCost", 1.1E+09f);
        Timer = SaveGame.Load<float>("Cat05Timer", 180);
        ShowedCat = SaveGame.Load<bool>("Cat05ShowedCat", false);
        LevelCost = SaveGame.Load<double>("Cat05LevelCost", 2000000);
        // maxValue is loaded before value, because the Slider clamps value to its current max. A
        // saved 60 on a 100-max bar would otherwise be cut to the scene's max.
        LevelSlider.maxValue = SaveGame.Load<float>("Cat05LevelSliderMaxValue", 25.0f);
        LevelSlider.value = SaveGame.Load<float>("Cat05LevelSliderValue", 1.0f);
        // Only a bought rug needs moving; an unbought one keeps the scene's layout, with the buy
        // button showing.
        if (ShowedCat == true)
        {
            RugBuy.transform.localPosition = RugOutside;
            Rug.transform.localPosition = RugInside;
        }
        MagicUIFormula();
        MagicCostUIFormula();
        ProfitTimesCostUIFormula();
        LevelCostUIFormula();
        LevelNum.text = ProfitLevel.ToString();
    }
    /// <summary>
    /// The bar advances before the fast-mode check. In the frame where Timer first is at or below 0.125,
    /// IfFastSliderTrue starts the repeating tick and IfTimerFast then parks the slider.
    /// </summary>
    void Update()
    {
        // Only a bought, unparked rug advances its slider here.
        IfShowedCat();
        IfFastSliderTrue();
        IfTimerFast();
        // The buy button is re-evaluated every frame, so balance changes made anywhere update it
        // without this class being told.
        IfAbleShowCat();
    }
}
