/*
 * Runs one rug slot: a progress slider fills over Timer seconds and, once the cat is bought, each
 * fill pays Profit times several multipliers into this rug's own Magic. ClickCat moves that Magic
 * into the shared UIFunctions.Magic pool and adds to NewCash. Buying the cat, levels and profit
 * multipliers all spend the shared pool, and each level or multiplier purchase re-checks the buy
 * buttons of Rug1 through Rug9. Level milestones call TimerCutDown; once Timer is at or below .125
 * seconds the slider is hidden and a repeating .125-second invoke pays instead. State lives in
 * static fields that Start fills from scene lookups and saved values, so the static methods need
 * Start to have run first, and most changes are written to SaveGame at once.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Rug8 : MonoBehaviour
{
    /// <summary>
    /// This rug's own unbanked magic, separate from UIFunctions.Magic. ProfitGet adds to it,
    /// ClickCat moves it to the shared pool and sets it to zero, and it is saved under "Cat08Magic"
    /// with a two-second delay.
    /// </summary>
    public static double Magic;
    /// <summary>
    /// Scratch value for MagicUIFormula: Magic divided down to the unit of its suffix. It is kept
    /// only so the text can be built from it.
    /// </summary>
    public static double MagicRewrite;
    public static Text MagicText; //魔力量

    /// <summary>
    /// Base amount for one payout, before multipliers. Start loads it with a default of 450000000;
    /// nothing in this class changes or saves it.
    /// </summary>
    public static double Profit; //本次收益

    /// <summary>
    /// Level bought through ClickLevel, starting at 1. It is a direct factor in ProfitGet, and
    /// ClickLevel compares it against 50, 100 and 200 to pick the milestone effect.
    /// </summary>
    public static uint ProfitLevel;//收益等级
    
    /// <summary>
    /// Payout multiplier that only grows: ×4 per ClickProfitTimesBuy, ×2 when TimerCutDown runs
    /// with Timer already at the floor, and ×3 per full level slider past level 200. ClearCat sets
    /// it back to 1.
    /// </summary>
    public static double ProfitTimes; //收益倍数
    public static GameObject ProfitTimesBuy;
    /// <summary>
    /// Price of the next ProfitTimes purchase, paid from UIFunctions.Magic. It starts at
    /// 650000000000000 and grows ×1000 per purchase.
    /// </summary>
    public static double ProfitTimesCost;
    public static double ProfitTimesCostRewrite;
    public static Text ProfitTimesCostText; //倍增价格

    /// <summary>
    /// Seconds one slider fill takes, because RugSliderStart adds Time.deltaTime per frame and uses
    /// Timer as maxValue. It starts at 4500, halves per TimerCutDown, and at or below .125 switches
    /// the rug to the repeating payout.
    /// </summary>
    public static float Timer; //时间
    /// <summary>
    /// Extra factor in ProfitGet. It starts at 1, and this class only reads it.
    /// </summary>
    public static float OffLength = 1;
    
    public static GameObject RugSlider;
    /// <summary>
    /// Set after the first RugSliderStart so the saved slider value is loaded once per component
    /// life, not every frame.
    /// </summary>
    private bool LoadRugSliderValue; //进度加载只执行一回
    /// <summary>
    /// True while a SavingRugSlider call is pending. Saves then happen at most once per two seconds
    /// instead of every frame.
    /// </summary>
    private bool SavedRugSlider; //进度保存只执行一回
    /// <summary>
    /// True after IfTimerFast has moved the slider off screen for fast mode. It also stops
    /// IfShowedCat from advancing the slider. Only ClearCat sets it back to false.
    /// </summary>
    public static bool SliderStoped = false; //进度条归位
    /// <summary>
    /// Local position for the slider when it is in use. ClearCat moves it back here.
    /// </summary>
    public static Vector2 RugSliderInside = new Vector2(0, -75); //进度条归位
    /// <summary>
    /// Off-screen position used once Timer is at or below .125 seconds.
    /// </summary>
    private Vector2 RugSliderOutside = new Vector2(-2000, -75);
    
    /// <summary>
    /// True while a SavingMagic call is pending. MagicingDone and MagicingDoneFastFormula then save
    /// Magic at most once per two seconds, even at eight payouts a second.
    /// </summary>
    private bool SavedMagic;
    /// <summary>
    /// Set once MagicingDoneFast has started the repeating payout. IfFastSliderTrue then stops
    /// calling MagicingDoneFast, so InvokeRepeating is not stacked each frame. ClearCat sets it
    /// back to false.
    /// </summary>
    public static bool MagicOnFast = false; //魔力暴涨
    private double MagicCostRewrite;
    /// <summary>
    /// Mirrors whether UIFunctions.Magic covers MagicCost, updated by IfAbleShowCat only while the
    /// cat is not shown.
    /// </summary>
    public static bool AbleShowCat; //可出现主人
    /// <summary>
    /// Gates the whole rug: slider progress, payouts in MagicingDone, and the level and multiplier
    /// buttons all require it. ShowCat sets it, ClearCat clears it, and Start loads it.
    /// </summary>
    public static bool ShowedCat; //已出现主人
    public static GameObject RugBuy; //复制按钮
    private Text RugBuyText;
    
    public static GameObject Rug;
    public static GameObject Cat;
    /// <summary>
    /// The Rug and RugBuy objects swap between these two positions: the one in use sits at
    /// RugInside, the other at RugOutside.
    /// </summary>
    public static Vector2 RugInside = new Vector2(0, -60); //Rug归位
    public static Vector2 RugOutside = new Vector2(-2000, -60); //Rug出局
    
    public static GameObject LevelBuy; //升级
    public static Text LevelNum;
    /// <summary>
    /// Price of the next level, paid from UIFunctions.Magic. It starts at 700000000 and grows by
    /// about 80% per ClickLevel.
    /// </summary>
    public static double LevelCost;
    public static double LevelCostRewrite;
    public static Text LevelCostText; //升级价格
    /// <summary>
    /// Progress toward the next milestone. ClickLevel adds 1 per level and resets it to 0 when it
    /// reaches maxValue, which is 25, then 50 after level 50 and 100 after level 100.
    /// </summary>
    public static Slider LevelSlider;
    
    /// <summary>
    /// Parent object for milestone notes; its AudioSource plays on each milestone.
    /// </summary>
    private GameObject RugsLevelNote;
    /// <summary>
    /// Latest spawned time note, kept so DelayKillTimeNote can move it out before Destroy removes
    /// it.
    /// </summary>
    private GameObject TimeNote;
    private GameObject TimeNotePrefab;
    private GameObject ProfitNote;
    private GameObject ProfitNotePrefab;

    /// <summary>
    /// Price of ShowCat, paid from UIFunctions.Magic. Nothing in this class changes it, so
    /// MagicCostUIFormula shows "90.0T".
    /// </summary>
    private double MagicCost = 90000000000000;

    #region Magic魔力数值
    /// <summary>
    /// Writes Magic to MagicText in steps of a thousand, each with its own suffix, using one
    /// decimal place. For example, 450000000 is at least 1e6 and below 1e9, so it shows 450000000 /
    /// 1e6 = "450.0M".
    /// </summary>
    public static void MagicUIFormula()
    {
        // Zero shows an empty label rather than "0".
        if (Magic == 0)
        {
            MagicText.text = null;
        }
        else if (Magic >= 1000 && Magic < 1000000)
        {
            // One decimal rounds half up, so a value just under a boundary can round upward:
            // 999960 gives 999.96, which shows as "1000.0K".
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
            // The fallback covers values from just above 0 to below 1000, values from 1e171 up,
            // and negatives. For example, 999.6 shows as "1000" and 12.3 as "12", with no suffix.
            MagicRewrite = Magic;
            MagicText.text = MagicRewrite.ToString("0");
        }
    }
    #endregion

    #region 收益获得
    /// <summary>
    /// One payout is the product of six factors. With Profit 450000000, level 1, ProfitTimes 1,
    /// OffLength 1 and both outside factors at 1, each call adds 450000000. A zero in any factor
    /// makes the payout zero.
    /// </summary>
    public static void ProfitGet() //点击收益
    {
        Magic += Profit * ProfitLevel * ProfitTimes * UIHome.FurnitrueProfit * OffLength * UIFunctions.AdsTimesNum;
    }
    #endregion

    #region 贡果之猫ProfitTimesUI/SignalMagicProfitTimesUIFormula
    /// <summary>
    /// Writes ProfitTimesCost to its button label with the same suffix steps as MagicUIFormula.
    /// Unlike it, zero is not special-cased and falls through to show "0".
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
            // Values below 1000 or at least 1e171 are printed in full with no decimals.
            ProfitTimesCostRewrite = ProfitTimesCost;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0");
        }
    }
    #endregion

    #region 收益倍增
    /// <summary>
    /// Buys a ×4 payout multiplier. No balance check is made here, so affordability rests on the
    /// button being interactable, which IfAbleProfitTimesCost sets.
    /// </summary>
    public void ClickProfitTimesBuy()
    {
        // Paid from the shared pool, not from this rug's Magic. The balance is saved and redrawn
        // before anything else changes.
        UIFunctions.Magic -= ProfitTimesCost;
        BayatGames.SaveGameFree.SaveGame.Save("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();

        // The price grows a thousandfold per purchase. For example, 650000000000000 becomes
        // 6.5e17, and the label goes from "650.0T" to "650.0aa".
        ProfitTimesCost *= 1e3;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();

        // Four purchases give 4 × 4 × 4 × 4 = 256 times the base payout, before other multipliers.
        ProfitTimes *= 4;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08ProfitTimes", ProfitTimes);

        // All nine rugs draw from the same shared balance, so every rug's multiplier button is
        // re-checked after the spend. These calls must follow the deduction to see the new
        // balance.
        Rug1.IfAbleProfitTimesCost();
        Rug2.IfAbleProfitTimesCost();
        Rug3.IfAbleProfitTimesCost();
        Rug4.IfAbleProfitTimesCost();
        Rug5.IfAbleProfitTimesCost();
        Rug6.IfAbleProfitTimesCost();
        Rug7.IfAbleProfitTimesCost();
        IfAbleProfitTimesCost();
        Rug9.IfAbleProfitTimesCost();
    }

    /// <summary>
    /// Enables the multiplier button only when the cat is shown and UIFunctions.Magic is at least
    /// ProfitTimesCost. Equal amounts count as affordable.
    /// </summary>
    public static void IfAbleProfitTimesCost()
    {
        if (ShowedCat == false)
        {
            // Before the cat is bought the button stays disabled, whatever the balance.
            ProfitTimesBuy.GetComponent<Button>().interactable = false;
        }
        else
        {
            if (UIFunctions.Magic >= ProfitTimesCost)
            {
                ProfitTimesBuy.GetComponent<Button>().interactable = true;
            }
            else
            {
                ProfitTimesBuy.GetComponent<Button>().interactable = false;
            }
        }
    }
    #endregion

    #region TimerCutDown计时缩短
    /// <summary>
    /// Each call halves the timer while it is above .125. For example, 4500 → 2250 → … → 0.137 →
    /// 0.0687. Once the timer is at or below .125, each call instead doubles ProfitTimes and fixes
    /// the timer at exactly .125.
    /// </summary>
    public static void TimerCutDown() //缩短计时时间
    {
        // ClickLevel calls this at milestones. A timer above the floor is halved and saved, so the
        // change persists across restarts.
        if (Timer > .125f)
        {
            // Timer is a float, so repeated halving keeps fractional seconds, such as 140.625
            // after five halvings.
            Timer *= .5f;
            BayatGames.SaveGameFree.SaveGame.Save("Cat08Timer", Timer);
        }
        else if (Timer <= .125f)
        {
            // At the floor, further milestones raise the payout instead, so they still give a
            // reward.
            ProfitTimes *= 2;
            BayatGames.SaveGameFree.SaveGame.Save("Cat08ProfitTimes", ProfitTimes);
            // Clamps the timer to exactly .125. A value that went below, such as 0.0687, is lifted
            // back up.
            Timer = .125f;
            BayatGames.SaveGameFree.SaveGame.Save("Cat08Timer", Timer);
        }
    }
    #endregion

    /// <summary>
    /// Checks every frame. This matches any timer at or below .125. It then moves
    /// the slider off screen and freezes it at one tenth of full, because MagicingDoneFast now pays
    /// on a fixed schedule instead.
    /// </summary>
    private void IfTimerFast() //时间够短，加速进度条时间方便挂机
    {
        // The SliderStoped flag makes this run once per fast phase, so the slider keeps its frozen
        // value instead of being reset every frame.
        if (Timer <= .125f && SliderStoped == false)
        {
            // Moving the slider off screen hides it. IfShowedCat stops advancing it because
            // SliderStoped becomes true below.
            RugSlider.transform.localPosition = RugSliderOutside;
            RugSlider.GetComponent<Slider>().maxValue = 1;
            RugSlider.GetComponent<Slider>().value = RugSlider.GetComponent<Slider>().maxValue * .1f;
            SliderStoped = true;
        }
    }

    #region RugSliderStart进度条启动
    /// <summary>
    /// Advances the slider by real frame time each frame while the cat is shown and the rug is not
    /// in fast mode. A full bar therefore takes Timer seconds.
    /// </summary>
    private void RugSliderStart() //Rug Slider启动计时
    {
        // Re-applied every frame so that a Timer change from TimerCutDown shortens the bar at
        // once. The slider clamps its value to the new maximum.
        RugSlider.GetComponent<Slider>().maxValue = Timer;

        if (LoadRugSliderValue == false)
        {
            // The saved slider value is applied only after maxValue is set above, so a saved value
            // up to Timer is not clamped to a smaller default maximum.
            RugSlider.GetComponent<Slider>().value = BayatGames.SaveGameFree.SaveGame.Load<float>("Cat08RugSliderValue", 0, false);
            LoadRugSliderValue = true;
        }

        // With Timer at 4500, a bar that starts at 0 needs 4500 seconds of frames to fill.
        RugSlider.GetComponent<Slider>().value += (1 * Time.deltaTime);

        if (SavedRugSlider == false)
        {
            // Schedules one save two seconds later. SavingRugSlider clears the flag so the next
            // frame schedules another.
            Invoke("SavingRugSlider", 2);
            SavedRugSlider = true;
        }
    }

    /// <summary>
    /// Writes the current slider value, then allows the next save to be scheduled.
    /// </summary>
    private void SavingRugSlider()
    {
        BayatGames.SaveGameFree.SaveGame.Save("Cat08RugSliderValue", RugSlider.GetComponent<Slider>().value);
        SavedRugSlider = false;
    }

    /// <summary>
    /// Writes this rug's Magic, then allows MagicingDone or the fast payout to schedule the next
    /// save.
    /// </summary>
    private void SavingMagic()
    {
        BayatGames.SaveGameFree.SaveGame.Save("Cat08Magic", Magic);
        SavedMagic = false;
    }
    #endregion

    #region MagicingDone魔法完成
    /// <summary>
    /// Pays once when the slider has reached Timer, then restarts the bar from zero. Both
    /// conditions must hold: a full bar does nothing while the cat is not shown.
    /// </summary>
    public void MagicingDone()//每时间加魔力 == 进度条满
    {
        if (ShowedCat == true && RugSlider.GetComponent<Slider>().value >= Timer)
        {
            ProfitGet();
            MagicUIFormula();
            // The reset to 0 is what starts the next cycle. Without it the full bar would pay on
            // every call.
            RugSlider.GetComponent<Slider>().value = 0;

            // Magic is shown at once but saved at most once per two seconds, through SavingMagic.
            if (SavedMagic == false)
            {
                Invoke("SavingMagic", 2);
                SavedMagic = true;
            }
        }
    }

    /// <summary>
    /// The fast-mode payout, run by InvokeRepeating every .125 seconds, which is eight payouts a
    /// second. It performs the same ProfitGet and redraw as a full slider, without looking at the
    /// slider.
    /// </summary>
    private void MagicingDoneFastFormula() //每时间魔力加成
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
    /// Starts the repeating payout once Timer is at or below .125. Otherwise it cancels any
    /// repeating payout still scheduled.
    /// </summary>
    private void MagicingDoneFast() //时间够短，每时间自动增加魔力倍数
    {
        if (Timer <= .125f)
        {
            // Setting the flag before InvokeRepeating makes IfFastSliderTrue skip this method on
            // later frames, so only one repeating invoke is registered.
            MagicOnFast = true;
            // A start delay of 0 makes the first payout happen right away, then one every .125
            // seconds.
            InvokeRepeating("MagicingDoneFastFormula", 0, .125f);
        }
        else
        {
            // This runs every frame while MagicOnFast is false and Timer is above the floor. After
            // ClearCat clears MagicOnFast and restores Timer to 4500, it stops a repeating payout
            // left from before.
            CancelInvoke("MagicingDoneFastFormula");
        }
    }

    /// <summary>
    /// Called from Update. It keeps MagicingDoneFast from being called again once fast mode has
    /// started.
    /// </summary>
    private void IfFastSliderTrue() //MagicingDone是否执行
    {
        if (MagicOnFast == false)
        {
            MagicingDoneFast();
        }
    }
    #endregion

    #region MagicCostUIFormula魔法价格数值
    /// <summary>
    /// Writes MagicCost to the cat buy button with the first seven suffix steps only, K through cc.
    /// Any value at least 1e24 or below 1000 is printed in full.
    /// </summary>
    private void MagicCostUIFormula()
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
    #endregion

    #region 显示猫ShowCat/Clear
    /// <summary>
    /// Buys the cat with MagicCost from the shared pool. No balance check is made here;
    /// IfAbleShowCat sets whether the button is interactable.
    /// </summary>
    public void ShowCat() //购买主人
    {
        UIFunctions.Magic -= MagicCost;
        BayatGames.SaveGameFree.SaveGame.Save("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();

        // Saving ShowedCat right away lets Start restore the bought state on the next launch.
        ShowedCat = true;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08ShowedCat", ShowedCat);
        // The shared rug count goes up by one per cat bought, and UIFunctions is told to re-check
        // its settlement display.
        UIFunctions.RugCount += 1;
        BayatGames.SaveGameFree.SaveGame.Save("RugCount", UIFunctions.RugCount);
        UIFunctions.IfShowRugsSettlement();
        // Swaps the two objects: the buy button leaves the screen and the rug with its slider
        // comes in.
        RugBuy.transform.localPosition = RugOutside;
        Rug.transform.localPosition = RugInside;
    }

    /// <summary>
    /// Resets this rug to its never-bought state: its Magic, level, prices, level slider,
    /// multiplier, timer and slider all return to the defaults Start uses for missing saves, and
    /// each is saved. Profit is not reset, and MagicCost is not changed.
    /// </summary>
    public static void ClearCat()
    {
        // Unbanked magic is discarded, not moved to the shared pool.
        Magic = 0;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08Magic", Magic);
        MagicUIFormula();
        
        ProfitLevel = 1;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08ProfitLevel", ProfitLevel);
        LevelNum.text = ProfitLevel.ToString();
        
        // Same default as the Load in Start, so a reset rug matches a fresh one: 700000000 shows
        // as "700.0M".
        LevelCost = 700000000;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08LevelCost", LevelCost);
        LevelCostUIFormula();

        // The level slider restarts at 1, matching ProfitLevel 1. The first milestone then comes
        // at level 25, when the value reaches 25.
        LevelSlider.value = 1;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08LevelSliderValue", LevelSlider.value);
        LevelSlider.maxValue = 25;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08LevelSliderMaxValue", LevelSlider.maxValue);
        
        ProfitTimes = 1;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08ProfitTimes", ProfitTimes);

        // Restoring Timer above .125 is what makes the next MagicingDoneFast call cancel the
        // repeating payout.
        Timer = 4.5f * 1000;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08Timer", Timer);
        // The progress bar is cleared and moved back on screen, undoing what IfTimerFast did.
        RugSlider.GetComponent<Slider>().value = 0;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08RugSliderValue", RugSlider.GetComponent<Slider>().value);
        RugSlider.transform.localPosition = RugSliderInside;
        // Clearing this lets IfFastSliderTrue call MagicingDoneFast again on the next frame, which
        // cancels the old repeating payout.
        MagicOnFast = false;
        
        // Same default as in Start: 650000000000000, which shows as "650.0T".
        ProfitTimesCost = 650000000000000;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();
        
        ShowedCat = false;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08ShowedCat", ShowedCat);
        Rug.transform.localPosition = RugOutside;
        RugBuy.transform.localPosition = RugInside;
        // Clearing this last lets IfTimerFast handle a later fast phase again, and lets
        // IfShowedCat advance the slider once the cat is bought again.
        SliderStoped = false;
    }

    /// <summary>
    /// Called each frame from Update. It advances the slider only while the cat is shown and the
    /// rug is not in fast mode.
    /// </summary>
    private void IfShowedCat()
    {
        if (ShowedCat == true && SliderStoped == false)
        {
            RugSliderStart();
        }
    }
    #endregion

    #region 购买猫IfAbleShowCat/ClickCat
    /// <summary>
    /// Enables the cat buy button when the shared pool covers MagicCost. With the default
    /// 90000000000000, a balance of exactly that amount is enough.
    /// </summary>
    private void IfAbleShowCat() //购买主人
    {
        // Once the cat is shown this does nothing, so the hidden buy button keeps its last state.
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
    /// Banks this rug's Magic: the whole amount goes to UIFunctions.Magic, and Magic divided by
    /// UIFunctions.MagicToCash goes to NewCash. With Magic 450000000 and a ratio of 1000, that is
    /// 450000 NewCash.
    /// </summary>
    public void ClickCat() //点击主人
    {
        UIFunctions.Magic += Magic;
        BayatGames.SaveGameFree.SaveGame.Save("UIMagic", UIFunctions.Magic);
        // This reads Magic before it is cleared below, so the order of these lines matters.
        // Clearing first would bank nothing.
        UIFunctions.NewCash += Magic / UIFunctions.MagicToCash;
        BayatGames.SaveGameFree.SaveGame.Save("NewCash", UIFunctions.NewCash);
        // Clearing and saving right away keeps the same magic from being banked twice after a
        // restart.
        Magic = 0;
        BayatGames.SaveGameFree.SaveGame.Save("Cat08Magic", Magic);
        MagicUIFormula();
        UIFunctions.MagicUIFormula();
        UIFunctions.NewCashUIFormula();
    }
    #endregion

    #region 猫升级LevelCostUIFormula/ClickLevelBuy
    /// <summary>
    /// Writes LevelCost to the level button label with the same suffix steps as MagicUIFormula.
    /// Zero falls through to show "0".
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
            // Values below 1000 or at least 1e171 are printed in full with no decimals.
            LevelCostRewrite = LevelCost;
            LevelCostText.text = LevelCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Buys one level; LongClickLevel also runs this repeatedly. Each call pays LevelCost from the
    /// shared pool, raises the price, steps the level and the milestone slider, and re-checks every
    /// rug's level button. A full slider then triggers a milestone reward.
    /// </summary>
    public void ClickLevel() //点击升级
    {
        // No balance check is made here; the button state and the cancel below keep the repeating
        // long-press calls from buying a level the balance cannot cover.
        UIFunctions.Magic -= LevelCost;
        UIFunctions.MagicUIFormula();

        // The price grows by 80% per level: 700000000 becomes 1260000000, which shows as "1.3B".
        // The .8f is a float constant widened to double, so the exact factor is slightly above
        // 1.8.
        LevelCost += LevelCost * .8f;
        LevelCostUIFormula();

        ProfitLevel += 1;
        LevelNum.text = ProfitLevel.ToString();

        // One step per level. The milestone check below compares this value against
        // LevelSlider.maxValue.
        LevelSlider.value += 1;

        // Every rug's level button depends on the shared balance just reduced, so all nine are
        // re-checked here. This includes this rug's own button, which the line below reads.
        Rug1.IfAbleLevelCost();
        Rug2.IfAbleLevelCost();
        Rug3.IfAbleLevelCost();
        Rug4.IfAbleLevelCost();
        Rug5.IfAbleLevelCost();
        Rug6.IfAbleLevelCost();
        Rug7.IfAbleLevelCost();
        IfAbleLevelCost();
        Rug9.IfAbleLevelCost();

        // If the balance no longer covers the next level, the repeating call from LongClickLevel
        // stops here, even while the button is still held.
        if (LevelBuy.GetComponent<Button>().interactable == false)
        {
            CancelInvoke("ClickLevel");
        }

        // Saved after the changes above, so the stored balance, price, level and slider value all
        // come from the same purchase.
        BayatGames.SaveGameFree.SaveGame.Save("UIMagic", UIFunctions.Magic);
        BayatGames.SaveGameFree.SaveGame.Save("Cat08LevelCost", LevelCost);
        BayatGames.SaveGameFree.SaveGame.Save("Cat08ProfitLevel", ProfitLevel);
        BayatGames.SaveGameFree.SaveGame.Save("Cat08LevelSliderValue", LevelSlider.value);

        // Milestones up to level 200 call TimerCutDown. Starting at level 1 with the slider at 1
        // of 25, the first fires at level 25. After the resize at 50 and 100, the rest fire at
        // levels 50, 100 and 200: four halvings in all, from 4500 to 281.25.
        if (ProfitLevel > 1 && ProfitLevel <= 200 && LevelSlider.value >= LevelSlider.maxValue)
        {
            TimerCutDown();

            // The new maxValue is set after this milestone has fired and applies to the next one.
            // Level 50 widens the gap to 50 levels and level 100 widens it to 100.
            if (ProfitLevel == 50)
            {
                LevelSlider.maxValue = 50;
                BayatGames.SaveGameFree.SaveGame.Save("Cat08LevelSliderMaxValue", LevelSlider.maxValue);
            }
            else if (ProfitLevel == 100)
            {
                LevelSlider.maxValue = 100;
                BayatGames.SaveGameFree.SaveGame.Save("Cat08LevelSliderMaxValue", LevelSlider.maxValue);
            }

            // Clearing the slider starts counting toward the next milestone from zero.
            LevelSlider.value = 0;
            BayatGames.SaveGameFree.SaveGame.Save("Cat08LevelSliderValue", LevelSlider.value);

            // The sound and note only give feedback; the game effect has already been applied and
            // saved above.
            RugsLevelNote.GetComponent<AudioSource>().Play();
            // The note slides in over .2 seconds, DelayKillTimeNote slides it out after 1 second,
            // and Destroy removes it after 2 seconds.
            TimeNote = Instantiate(TimeNotePrefab);
            TimeNote.transform.SetParent(RugsLevelNote.transform, false);
            TimeNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, .2f);
            Destroy(TimeNote, 2f);
            Invoke("DelayKillTimeNote", 1f);
        }
        // Past level 200 each milestone multiplies the payout by 3 instead of cutting the timer.
        // With maxValue at 100, these come at levels 300, 400 and so on.
        if (ProfitLevel > 200 && LevelSlider.value >= LevelSlider.maxValue)
        {
            // Three milestones, at levels 300, 400 and 500, give 3 × 3 × 3 = 27 times the earlier
            // multiplier.
            ProfitTimes *= 3;
            BayatGames.SaveGameFree.SaveGame.Save("Cat08ProfitTimes", ProfitTimes);

            LevelSlider.value = 0;
            BayatGames.SaveGameFree.SaveGame.Save("Cat08LevelSliderValue", LevelSlider.value);

            RugsLevelNote.GetComponent<AudioSource>().Play();
            ProfitNote = Instantiate(ProfitNotePrefab);
            ProfitNote.transform.SetParent(RugsLevelNote.transform, false);
            ProfitNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, .2f);
            Destroy(ProfitNote, 2f);
            Invoke("DelayKillProfitNote", 1f);
        }
    }

    /// <summary>
    /// Handles a held level button: pressing with enough balance starts repeated purchases, and
    /// releasing, or pressing without enough balance, cancels them.
    /// </summary>
    public void LongClickLevel(bool IsPressing)
    {
        if (UIFunctions.Magic >= LevelCost && IsPressing == true)
        {
            // The first repeat comes after .5 seconds, then one every .04 seconds, which is 25
            // levels per second while the balance lasts.
            InvokeRepeating("ClickLevel", .5f, .04f);

        }
        else
        {
            CancelInvoke("ClickLevel");
        }
    }

    /// <summary>
    /// Enables the level button only when the cat is shown and UIFunctions.Magic is at least
    /// LevelCost. ClickLevel reads the result to decide whether to stop a long press.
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
    #endregion

    /// <summary>
    /// Slides the latest time note out over .3 seconds. It runs through Invoke 1 second after the
    /// note is spawned, before Destroy removes it at 2 seconds.
    /// </summary>
    private void DelayKillTimeNote()
    {
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, .3f);
    }

    /// <summary>
    /// Slides the latest profit note out in the same way as the time note.
    /// </summary>
    private void DelayKillProfitNote()
    {
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, .3f);
    }

    /// <summary>
    /// Fills the static references from scene paths and prefabs, then loads the saved state with
    /// the same defaults ClearCat uses. The displays are drawn only after both steps. Static
    /// methods such as ClearCat or IfAbleLevelCost depend on these references being set.
    /// </summary>
    void Start()
    {
        // GameObject.Find uses the full hierarchy path, so renaming or moving any object on these
        // paths breaks the lookup.
        MagicText = GameObject.Find("BackgroundImg/Rugs/Rug8/Rug/MagicText").GetComponent<Text>();

        ProfitTimesBuy = GameObject.Find("UI/Times/Rug8TimesBuy");
        ProfitTimesCostText = GameObject.Find("UI/Times/Rug8TimesBuy/ProfitTimesCostText").GetComponent<Text>();

        RugSlider = GameObject.Find("BackgroundImg/Rugs/Rug8/Rug/RugSlider");
        RugBuy = GameObject.Find("BackgroundImg/Rugs/Rug8/RugBuy");
        RugBuyText = GameObject.Find("BackgroundImg/Rugs/Rug8/RugBuy/RugBuyText").GetComponent<Text>();

        Rug = GameObject.Find("BackgroundImg/Rugs/Rug8/Rug");
        Cat = GameObject.Find("BackgroundImg/Rugs/Rug8/Rug/Cat");

        LevelBuy = GameObject.Find("BackgroundImg/Level/Rug8LevelBuy");
        LevelNum = GameObject.Find("BackgroundImg/Level/Rug8LevelBuy/LevelNum").GetComponent<Text>();
        LevelCostText = GameObject.Find("BackgroundImg/Level/Rug8LevelBuy/LevelCostText").GetComponent<Text>();
        LevelSlider = GameObject.Find("BackgroundImg/Level/Rug8LevelBuy/LevelSlider").GetComponent<Slider>();

        RugsLevelNote = GameObject.Find("UI/RugsLevelNote");
        // Prefabs for milestone notes, loaded from a Resources folder and instantiated by
        // ClickLevel.
        TimeNotePrefab = Resources.Load("Prefabs/Rug8TimeNote") as GameObject;
        ProfitNotePrefab = Resources.Load("Prefabs/Rug8ProfitNote") as GameObject;

        #region 加载Load
        // Each Load falls back to its second argument when no saved value exists, so a first run
        // starts with 0 Magic, level 1 and the default prices.
        Magic = BayatGames.SaveGameFree.SaveGame.Load<double>("Cat08Magic", 0, false);

        Profit = BayatGames.SaveGameFree.SaveGame.Load<double>("Cat08Profit", 450000000);

        ProfitLevel = BayatGames.SaveGameFree.SaveGame.Load<uint>("Cat08ProfitLevel", 1);

        ProfitTimes = BayatGames.SaveGameFree.SaveGame.Load<double>("Cat08ProfitTimes", 1);

        ProfitTimesCost = BayatGames.SaveGameFree.SaveGame.Load<double>("Cat08ProfitTimesCost", 650000000000000);

        // The default is 4500 seconds, the same value ClearCat restores.
        Timer = BayatGames.SaveGameFree.SaveGame.Load<float>("Cat08Timer", 4.5f * 1000);

        ShowedCat = BayatGames.SaveGameFree.SaveGame.Load<bool>("Cat08ShowedCat", false);

        LevelCost = BayatGames.SaveGameFree.SaveGame.Load<double>("Cat08LevelCost", 700000000);

        // The maximum is loaded before the value. A saved value above 25 is then not clamped by
        // the default maximum.
        LevelSlider.maxValue = BayatGames.SaveGameFree.SaveGame.Load<float>("Cat08LevelSliderMaxValue", 25);
        LevelSlider.value = BayatGames.SaveGameFree.SaveGame.Load<float>("Cat08LevelSliderValue", 1);
        #endregion

        // Restores the bought layout. Without the cat, both objects keep their scene positions.
        if (ShowedCat == true)
        {
            RugBuy.transform.localPosition = RugOutside;
            Rug.transform.localPosition = RugInside;
        }

        // Labels are drawn once here; after that they are only redrawn when a value changes.
        MagicUIFormula();
        MagicCostUIFormula();
        ProfitTimesCostUIFormula();
        LevelCostUIFormula();
        LevelNum.text = ProfitLevel.ToString();
    }

    /// <summary>
    /// Runs the per-frame checks in a fixed order: advance the slider, start or cancel the fast
    /// payout, hide the slider once in fast mode, then update the cat buy button.
    /// </summary>
    void Update()
    {
        // Slider progress comes first. Payouts in fast mode come from InvokeRepeating, not from
        // this frame.
        IfShowedCat();
        IfFastSliderTrue();
        // This runs after the fast-payout check. On the frame Timer first reaches the floor, the
        // repeating payout has already started before the slider is hidden.
        IfTimerFast();
        // Runs every frame because the shared balance can change from any rug or from ClickCat.
        IfAbleShowCat();
    }
}
