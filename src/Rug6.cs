/*
 * Runs one purchasable rug. Once it is bought, a bar fills over Timer seconds, and each time it is
 * full a payout is added to this rug's own Magic pile, which the player moves into the shared
 * UIFunctions.Magic balance with ClickCat. Start finds the scene objects and loads the saved state
 * under Cat06 keys. Update then advances the bar, switches to a fixed 0.125-second repeating
 * payout once Timer is small enough, and refreshes the buy button. Level and multiplier purchases
 * spend the shared balance, save their new state through SaveGame, and ask all nine rug classes to
 * re-check their buttons. Every piece of game state is static, so the static methods that touch UI
 * need Start to have assigned those references first.
 */
using BayatGames.SaveGameFree;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All fields that carry game state are static, so two instances of this component would share
/// them, and each instance would run its own Update against the same bar and balance.
/// </summary>
public class Rug6 : MonoBehaviour
{
    //Magic部分
    public static double Magic = 0;
    //Magic转换成其他格式
    public static double MagicRewrite = 0;
    // 魔法UI数
    public static Text MagicText;
    //地毯報酬//要超越舊地毯
    public static double Profit;
    //本地毯提升次数
    public static uint ProfitLevel;
    //总地毯提升次数
    public static double ProfitTimes;
    //地毯倍加购物车
    public static GameObject ProfitTimesBuy;
    //地毯倍加花费//要超越舊地毯
    public static double ProfitTimesCost;
    //地毯倍加花费转换成其他格式
    public static double ProfitTimesCostRewrite = 0;
    //地毯倍加花费UI数
    public static Text ProfitTimesCostText;
    //计时器
    public static float Timer;
    //地毯拉霸
    public static GameObject RugSlider;
    /// <summary>
    /// Set after RugSliderStart first restores the saved bar value. This limits the load to once
    /// per component lifetime; reloading every frame would keep snapping the bar back over the time
    /// just added.
    /// </summary>
    bool LoadRugSliderValue = false;
    /// <summary>
    /// True while a delayed SavingRugSlider call is pending. It limits bar saves to about one every
    /// two seconds instead of one per frame.
    /// </summary>
    bool SavedRugSlider = false;  //存储地毯拉霸值
    /// <summary>
    /// True while a delayed SavingMagic call is pending, so several payouts inside two seconds
    /// share one write of Cat06Magic.
    /// </summary>
    bool SavedMagic = false;  //存储Magic值
    /// <summary>
    /// Read in this class only by ProfitGet, where it is one factor of the payout. At its initial
    /// value of 1 it leaves the payout unchanged.
    /// </summary>
    public static float OffLength = 1;
    /// <summary>
    /// IfTimerFast sets this when it retires the bar for fast mode, and while it is true
    /// IfShowedCat stops advancing the bar. ClearCat sets it back to false. It is not saved, so it
    /// starts false each session, and IfTimerFast sets it again on the first frame if the loaded
    /// Timer is already 0.125 or below.
    /// </summary>
    public static bool SliderStoped = false;
    /// <summary>
    /// An x of -2000 in local space moves the bar out of the visible area. The y of -75 matches
    /// RugSliderInside, so only the horizontal position changes between the two states.
    /// </summary>
    Vector2 RugSliderOutside = new Vector2(-2000, -75); //开了快取后放置在啥都看不到的地方使其消失
    /// <summary>
    /// Position ClearCat puts the bar back to when it undoes fast mode.
    /// </summary>
    public static Vector2 RugSliderInside = new Vector2(0, -75);
    /// <summary>
    /// Keeps MagicingDoneFast from starting InvokeRepeating more than once. Each InvokeRepeating
    /// call adds another schedule, so without this flag every frame would stack one more repeating
    /// payout. ClearCat clears it.
    /// </summary>
    public static bool MagicOnFast = false;  //是否是开快速点取
    //显示这个地毯的变数
    public static Vector2 RugInside = new Vector2(0, -60);	//放置在看得见的地方
    /// <summary>
    /// RugInside and RugOutside are used by both the rug and its buy button. ShowCat and ClearCat
    /// swap which of the two sits at RugInside and which is pushed out to x -2000.
    /// </summary>
    public static Vector2 RugOutside = new Vector2(-2000, -60);	//放置在看不到的地方
    /// <summary>
    /// Fixed price of buying this rug. IfAbleShowCat compares it with UIFunctions.Magic and ShowCat
    /// charges it. 3,200,000,000 falls in the B range of MagicCostUIFormula and shows as 3.2B.
    /// </summary>
    double MagicCost = 3200000000;  //购买本地毯的价格（用于判断显示地毯）//要超越舊地毯
    /// <summary>
    /// Scratch value holding MagicCost divided down to its suffix range just before it is
    /// formatted.
    /// </summary>
    double MagicCostRewrite;	//显示购买本地毯的价格转换成其他格式
    /// <summary>
    /// Mirrors the RugBuy button's interactable state while the rug is unbought.
    /// </summary>
    public static bool AbleShowCat = false; //是否可以购买显示这个地毯
    /// <summary>
    /// Whether the rug is owned, saved as Cat06ShowedCat. It decides whether the bar advances,
    /// whether MagicingDone pays, whether both upgrade buttons can be enabled, and whether
    /// IfAbleShowCat updates the buy button.
    /// </summary>
    public static bool ShowedCat;	//是否显示这个地毯
    /// <summary>
    /// Moved off-screen once the rug is bought. Its Button is enabled only while UIFunctions.Magic
    /// is at least MagicCost.
    /// </summary>
    public static GameObject RugBuy;	//购买地毯购物车
    /// <summary>
    /// Gets the MagicCostUIFormula text once in Start. MagicCost is not reassigned in this class,
    /// so the label stays as set.
    /// </summary>
    Text RugBuyText;	//购买地毯花费文本
    /// <summary>
    /// Parent of the bar and the Magic label. Moving it between RugInside and RugOutside shows or
    /// hides the owned rug as a whole.
    /// </summary>
    public static GameObject Rug;	//地毯贴图
    public static GameObject Cat;	//地毯小猫
    //地毯等级
    //地毯等级购物车
    public static GameObject LevelBuy;
    //地毯等级文本
    public static Text LevelNum;
    //地毯等级花费
    public static double LevelCost;
    //地毯等级花费转换成其他格式
    public static double LevelCostRewrite = 0;
    //地毯升级花费UI数
    public static Text LevelCostText;
    //等级条指示进度
    public static Slider LevelSlider;
    /// <summary>
    /// Found at UI/RugsLevelNote. Its AudioSource plays at each level milestone, and it becomes the
    /// parent of the spawned note objects.
    /// </summary>
    GameObject RugsLevelNote;	//提升地毯等级继承动画音频
    /// <summary>
    /// Most recently spawned note for a milestone at level 200 or below. DelayKillTimeNote moves
    /// whatever object this field holds at the moment it runs.
    /// </summary>
    GameObject TimeNote;	//提升地毯等级继承动画
    /// <summary>
    /// Template instantiated for milestones reached while ProfitLevel is at most 200, which are the
    /// ones that call TimerCutDown.
    /// </summary>
    GameObject TimeNotePrefab;	//提升地毯等级继承动画图片
    /// <summary>
    /// Most recently spawned note for a milestone above level 200. DelayKillProfitNote reads it
    /// when it fires.
    /// </summary>
    GameObject ProfitNote;	//提升地毯等级继承动画
    /// <summary>
    /// Template for the above-200 note that goes with the threefold ProfitTimes step.
    /// </summary>
    GameObject ProfitNotePrefab;	//提升地毯等级继承动画图片

    //魔法UI公式
    public static void MagicUIFormula()
    {
        // Each branch divides by the power of 1000 that brings the value into the range 1 to 1000
        // and appends a suffix: K, M, B and T, then aa to zz starting at 1E15, then AA to ZZ from
        // 1E93 up to 1E171. For example, Magic 2,345,678 lands in the M branch, becomes 2.345678,
        // and is written as 2.3M.
        if (Magic == 0)
        {
            // Zero sets no text rather than showing 0, so an empty pile leaves the rug's label
            // blank.
            MagicText.text = null;
        }
        else if (Magic >= 1000 && Magic < 1000000)
        {
            MagicRewrite = Magic / 1000;
            // The "0.0" format keeps one decimal place, so 1,234 becomes 1.234 and is shown as
            // 1.2K. MagicRewrite is public static and keeps the last scaled value after the call.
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
        else if (Magic >= 1000000000000000000 && Magic < 1E+21)
        {
            MagicRewrite = Magic / 1000000000000000000;
            MagicText.text = MagicRewrite.ToString("0.0") + "bb";
        }
        else if (Magic >= 1E+21 && Magic < 1E+24)
        {
            MagicRewrite = Magic / 1E+21;
            MagicText.text = MagicRewrite.ToString("0.0") + "cc";
        }
        else if (Magic >= 1E+24 && Magic < 1E+27)
        {
            MagicRewrite = Magic / 1E+24;
            MagicText.text = MagicRewrite.ToString("0.0") + "dd";
        }
        else if (Magic >= 1E+27 && Magic < 1E+30)
        {
            MagicRewrite = Magic / 1E+27;
            MagicText.text = MagicRewrite.ToString("0.0") + "ee";
        }
        else if (Magic >= 1E+30 && Magic < 1E+33)
        {
            MagicRewrite = Magic / 1E+30;
            MagicText.text = MagicRewrite.ToString("0.0") + "ff";
        }
        else if (Magic >= 1E+33 && Magic < 1E+36)
        {
            MagicRewrite = Magic / 1E+33;
            MagicText.text = MagicRewrite.ToString("0.0") + "gg";
        }
        else if (Magic >= 1E+36 && Magic < 1E+39)
        {
            MagicRewrite = Magic / 1E+36;
            MagicText.text = MagicRewrite.ToString("0.0") + "hh";
        }
        else if (Magic >= 1E+39 && Magic < 1E+42)
        {
            MagicRewrite = Magic / 1E+39;
            MagicText.text = MagicRewrite.ToString("0.0") + "ii";
        }
        else if (Magic >= 1E+42 && Magic < 1E+45)
        {
            MagicRewrite = Magic / 1E+42;
            MagicText.text = MagicRewrite.ToString("0.0") + "jj";
        }
        else if (Magic >= 1E+45 && Magic < 1E+48)
        {
            MagicRewrite = Magic / 1E+45;
            MagicText.text = MagicRewrite.ToString("0.0") + "kk";
        }
        else if (Magic >= 1E+48 && Magic < 1E+51)
        {
            MagicRewrite = Magic / 1E+48;
            MagicText.text = MagicRewrite.ToString("0.0") + "ll";
        }
        else if (Magic >= 1E+51 && Magic < 1E+54)
        {
            MagicRewrite = Magic / 1E+51;
            MagicText.text = MagicRewrite.ToString("0.0") + "mm";
        }
        else if (Magic >= 1E+54 && Magic < 1E+57)
        {
            MagicRewrite = Magic / 1E+54;
            MagicText.text = MagicRewrite.ToString("0.0") + "nn";
        }
        else if (Magic >= 1E+57 && Magic < 1E+60)
        {
            MagicRewrite = Magic / 1E+57;
            MagicText.text = MagicRewrite.ToString("0.0") + "oo";
        }
        else if (Magic >= 1E+60 && Magic < 1E+63)
        {
            MagicRewrite = Magic / 1E+60;
            MagicText.text = MagicRewrite.ToString("0.0") + "pp";
        }
        else if (Magic >= 1E+63 && Magic < 1E+66)
        {
            MagicRewrite = Magic / 1E+63;
            MagicText.text = MagicRewrite.ToString("0.0") + "qq";
        }
        else if (Magic >= 1E+66 && Magic < 1E+69)
        {
            MagicRewrite = Magic / 1E+66;
            MagicText.text = MagicRewrite.ToString("0.0") + "rr";
        }
        else if (Magic >= 1E+69 && Magic < 1E+72)
        {
            MagicRewrite = Magic / 1E+69;
            MagicText.text = MagicRewrite.ToString("0.0") + "ss";
        }
        else if (Magic >= 1E+72 && Magic < 1E+75)
        {
            MagicRewrite = Magic / 1E+72;
            MagicText.text = MagicRewrite.ToString("0.0") + "tt";
        }
        else if (Magic >= 1E+75 && Magic < 1E+78)
        {
            MagicRewrite = Magic / 1E+75;
            MagicText.text = MagicRewrite.ToString("0.0") + "uu";
        }
        else if (Magic >= 1E+78 && Magic < 1E+81)
        {
            MagicRewrite = Magic / 1E+78;
            MagicText.text = MagicRewrite.ToString("0.0") + "vv";
        }
        else if (Magic >= 1E+81 && Magic < 1E+84)
        {
            MagicRewrite = Magic / 1E+81;
            MagicText.text = MagicRewrite.ToString("0.0") + "ww";
        }
        else if (Magic >= 1E+84 && Magic < 1E+87)
        {
            MagicRewrite = Magic / 1E+84;
            MagicText.text = MagicRewrite.ToString("0.0") + "xx";
        }
        else if (Magic >= 1E+87 && Magic < 1E+90)
        {
            MagicRewrite = Magic / 1E+87;
            MagicText.text = MagicRewrite.ToString("0.0") + "yy";
        }
        else if (Magic >= 1E+90 && Magic < 1E+93)
        {
            MagicRewrite = Magic / 1E+90;
            MagicText.text = MagicRewrite.ToString("0.0") + "zz";
        }
        else if (Magic >= 1E+93 && Magic < 1E+96)
        {
            MagicRewrite = Magic / 1E+93;
            MagicText.text = MagicRewrite.ToString("0.0") + "AA";
        }
        else if (Magic >= 1E+96 && Magic < 1E+99)
        {
            MagicRewrite = Magic / 1E+96;
            MagicText.text = MagicRewrite.ToString("0.0") + "BB";
        }
        else if (Magic >= 1E+99 && Magic < 1E+102)
        {
            MagicRewrite = Magic / 1E+99;
            MagicText.text = MagicRewrite.ToString("0.0") + "CC";
        }
        else if (Magic >= 1E+102 && Magic < 1E+105)
        {
            MagicRewrite = Magic / 1E+102;
            MagicText.text = MagicRewrite.ToString("0.0") + "DD";
        }
        else if (Magic >= 1E+105 && Magic < 1E+108)
        {
            MagicRewrite = Magic / 1E+105;
            MagicText.text = MagicRewrite.ToString("0.0") + "EE";
        }
        else if (Magic >= 1E+108 && Magic < 1E+111)
        {
            MagicRewrite = Magic / 1E+108;
            MagicText.text = MagicRewrite.ToString("0.0") + "FF";
        }
        else if (Magic >= 1E+111 && Magic < 1E+114)
        {
            MagicRewrite = Magic / 1E+111;
            MagicText.text = MagicRewrite.ToString("0.0") + "GG";
        }
        else if (Magic >= 1E+114 && Magic < 1E+117)
        {
            MagicRewrite = Magic / 1E+114;
            MagicText.text = MagicRewrite.ToString("0.0") + "HH";
        }
        else if (Magic >= 1E+117 && Magic < 1E+120)
        {
            MagicRewrite = Magic / 1E+117;
            MagicText.text = MagicRewrite.ToString("0.0") + "II";
        }
        else if (Magic >= 1E+120 && Magic < 1E+123)
        {
            MagicRewrite = Magic / 1E+120;
            MagicText.text = MagicRewrite.ToString("0.0") + "JJ";
        }
        else if (Magic >= 1E+123 && Magic < 1E+126)
        {
            MagicRewrite = Magic / 1E+123;
            MagicText.text = MagicRewrite.ToString("0.0") + "KK";
        }
        else if (Magic >= 1E+126 && Magic < 1E+129)
        {
            MagicRewrite = Magic / 1E+126;
            MagicText.text = MagicRewrite.ToString("0.0") + "LL";
        }
        else if (Magic >= 1E+129 && Magic < 1E+132)
        {
            MagicRewrite = Magic / 1E+129;
            MagicText.text = MagicRewrite.ToString("0.0") + "MM";
        }
        else if (Magic >= 1E+132 && Magic < 1E+135)
        {
            MagicRewrite = Magic / 1E+132;
            MagicText.text = MagicRewrite.ToString("0.0") + "NN";
        }
        else if (Magic >= 1E+135 && Magic < 1E+138)
        {
            MagicRewrite = Magic / 1E+135;
            MagicText.text = MagicRewrite.ToString("0.0") + "OO";
        }
        else if (Magic >= 1E+138 && Magic < 1E+141)
        {
            MagicRewrite = Magic / 1E+138;
            MagicText.text = MagicRewrite.ToString("0.0") + "PP";
        }
        else if (Magic >= 1E+141 && Magic < 1E+144)
        {
            MagicRewrite = Magic / 1E+141;
            MagicText.text = MagicRewrite.ToString("0.0") + "QQ";
        }
        else if (Magic >= 1E+144 && Magic < 1E+147)
        {
            MagicRewrite = Magic / 1E+144;
            MagicText.text = MagicRewrite.ToString("0.0") + "RR";
        }
        else if (Magic >= 1E+147 && Magic < 1E+150)
        {
            MagicRewrite = Magic / 1E+147;
            MagicText.text = MagicRewrite.ToString("0.0") + "SS";
        }
        else if (Magic >= 1E+150 && Magic < 1E+153)
        {
            MagicRewrite = Magic / 1E+150;
            MagicText.text = MagicRewrite.ToString("0.0") + "TT";
        }
        else if (Magic >= 1E+153 && Magic < 1E+156)
        {
            MagicRewrite = Magic / 1E+153;
            MagicText.text = MagicRewrite.ToString("0.0") + "UU";
        }
        else if (Magic >= 1E+156 && Magic < 1E+159)
        {
            MagicRewrite = Magic / 1E+156;
            MagicText.text = MagicRewrite.ToString("0.0") + "VV";
        }
        else if (Magic >= 1E+159 && Magic < 1E+162)
        {
            MagicRewrite = Magic / 1E+159;
            MagicText.text = MagicRewrite.ToString("0.0") + "WW";
        }
        else if (Magic >= 1E+162 && Magic < 1E+165)
        {
            MagicRewrite = Magic / 1E+162;
            MagicText.text = MagicRewrite.ToString("0.0") + "XX";
        }
        else if (Magic >= 1E+165 && Magic < 1E+168)
        {
            MagicRewrite = Magic / 1E+165;
            MagicText.text = MagicRewrite.ToString("0.0") + "YY";
        }
        else if (Magic >= 1E+168 && Magic < 1E+171)
        {
            MagicRewrite = Magic / 1E+168;
            MagicText.text = MagicRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            // Reached for nonzero values under 1000, including negatives, and for 1E171 and above.
            // The "0" format prints a whole number with no suffix, so 742.6 shows as 743.
            MagicRewrite = Magic;
            MagicText.text = MagicRewrite.ToString("0");
        }
    }

    //条件式：进行地毯报酬获取
    public static void ProfitGet()
    {
        // The payout is the product of base Profit, the current level, the accumulated
        // ProfitTimes, the UIHome and UIFunctions multipliers, and OffLength. With Profit
        // 16,000,000, level 1, and every other factor at 1, one payout adds 16,000,000. With level
        // 3 and ProfitTimes 4 it adds 192,000,000. If any factor is zero, the payout is zero.
        Magic += Profit * ProfitLevel * ProfitTimes * UIHome.FurnitrueProfit * OffLength * UIFunctions.AdsTimesNum;
    }

    //地毯倍加花费UI公式
    public static void ProfitTimesCostUIFormula()
    {
        // Uses the same ranges and suffixes as MagicUIFormula but has no separate zero case, so 0
        // falls to the last branch and shows as 0. The default 160,000,000,000 divides by 1E9 to
        // 160 and shows as 160.0B.
        if (ProfitTimesCost >= 1000 && ProfitTimesCost < 1000000)
        {
            // For example, 2,500 becomes 2.5 and is shown as 2.5K.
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
        else if (ProfitTimesCost >= 1000000000000000000 && ProfitTimesCost < 1E+21)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1000000000000000000;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "bb";
        }
        else if (ProfitTimesCost >= 1E+21 && ProfitTimesCost < 1E+24)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+21;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "cc";
        }
        else if (ProfitTimesCost >= 1E+24 && ProfitTimesCost < 1E+27)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+24;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "dd";
        }
        else if (ProfitTimesCost >= 1E+27 && ProfitTimesCost < 1E+30)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+27;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ee";
        }
        else if (ProfitTimesCost >= 1E+30 && ProfitTimesCost < 1E+33)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+30;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ff";
        }
        else if (ProfitTimesCost >= 1E+33 && ProfitTimesCost < 1E+36)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+33;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "gg";
        }
        else if (ProfitTimesCost >= 1E+36 && ProfitTimesCost < 1E+39)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+36;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "hh";
        }
        else if (ProfitTimesCost >= 1E+39 && ProfitTimesCost < 1E+42)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+39;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ii";
        }
        else if (ProfitTimesCost >= 1E+42 && ProfitTimesCost < 1E+45)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+42;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "jj";
        }
        else if (ProfitTimesCost >= 1E+45 && ProfitTimesCost < 1E+48)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+45;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "kk";
        }
        else if (ProfitTimesCost >= 1E+48 && ProfitTimesCost < 1E+51)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+48;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ll";
        }
        else if (ProfitTimesCost >= 1E+51 && ProfitTimesCost < 1E+54)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+51;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "mm";
        }
        else if (ProfitTimesCost >= 1E+54 && ProfitTimesCost < 1E+57)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+54;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "nn";
        }
        else if (ProfitTimesCost >= 1E+57 && ProfitTimesCost < 1E+60)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+57;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "oo";
        }
        else if (ProfitTimesCost >= 1E+60 && ProfitTimesCost < 1E+63)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+60;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "pp";
        }
        else if (ProfitTimesCost >= 1E+63 && ProfitTimesCost < 1E+66)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+63;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "qq";
        }
        else if (ProfitTimesCost >= 1E+66 && ProfitTimesCost < 1E+69)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+66;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "rr";
        }
        else if (ProfitTimesCost >= 1E+69 && ProfitTimesCost < 1E+72)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+69;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ss";
        }
        else if (ProfitTimesCost >= 1E+72 && ProfitTimesCost < 1E+75)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+72;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "tt";
        }
        else if (ProfitTimesCost >= 1E+75 && ProfitTimesCost < 1E+78)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+75;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "uu";
        }
        else if (ProfitTimesCost >= 1E+78 && ProfitTimesCost < 1E+81)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+78;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "vv";
        }
        else if (ProfitTimesCost >= 1E+81 && ProfitTimesCost < 1E+84)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+81;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ww";
        }
        else if (ProfitTimesCost >= 1E+84 && ProfitTimesCost < 1E+87)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+84;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "xx";
        }
        else if (ProfitTimesCost >= 1E+87 && ProfitTimesCost < 1E+90)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+87;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "yy";
        }
        else if (ProfitTimesCost >= 1E+90 && ProfitTimesCost < 1E+93)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+90;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "zz";
        }
        else if (ProfitTimesCost >= 1E+93 && ProfitTimesCost < 1E+96)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+93;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "AA";
        }
        else if (ProfitTimesCost >= 1E+96 && ProfitTimesCost < 1E+99)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+96;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "BB";
        }
        else if (ProfitTimesCost >= 1E+99 && ProfitTimesCost < 1E+102)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+99;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "CC";
        }
        else if (ProfitTimesCost >= 1E+102 && ProfitTimesCost < 1E+105)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+102;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "DD";
        }
        else if (ProfitTimesCost >= 1E+105 && ProfitTimesCost < 1E+108)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+105;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "EE";
        }
        else if (ProfitTimesCost >= 1E+108 && ProfitTimesCost < 1E+111)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+108;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "FF";
        }
        else if (ProfitTimesCost >= 1E+111 && ProfitTimesCost < 1E+114)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+111;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "GG";
        }
        else if (ProfitTimesCost >= 1E+114 && ProfitTimesCost < 1E+117)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+114;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "HH";
        }
        else if (ProfitTimesCost >= 1E+117 && ProfitTimesCost < 1E+120)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+117;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "II";
        }
        else if (ProfitTimesCost >= 1E+120 && ProfitTimesCost < 1E+123)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+120;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "JJ";
        }
        else if (ProfitTimesCost >= 1E+123 && ProfitTimesCost < 1E+126)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+123;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "KK";
        }
        else if (ProfitTimesCost >= 1E+126 && ProfitTimesCost < 1E+129)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+126;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "LL";
        }
        else if (ProfitTimesCost >= 1E+129 && ProfitTimesCost < 1E+132)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+129;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "MM";
        }
        else if (ProfitTimesCost >= 1E+132 && ProfitTimesCost < 1E+135)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+132;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "NN";
        }
        else if (ProfitTimesCost >= 1E+135 && ProfitTimesCost < 1E+138)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+135;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "OO";
        }
        else if (ProfitTimesCost >= 1E+138 && ProfitTimesCost < 1E+141)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+138;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "PP";
        }
        else if (ProfitTimesCost >= 1E+141 && ProfitTimesCost < 1E+144)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+141;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "QQ";
        }
        else if (ProfitTimesCost >= 1E+144 && ProfitTimesCost < 1E+147)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+144;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "RR";
        }
        else if (ProfitTimesCost >= 1E+147 && ProfitTimesCost < 1E+150)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+147;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "SS";
        }
        else if (ProfitTimesCost >= 1E+150 && ProfitTimesCost < 1E+153)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+150;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "TT";
        }
        else if (ProfitTimesCost >= 1E+153 && ProfitTimesCost < 1E+156)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+153;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "UU";
        }
        else if (ProfitTimesCost >= 1E+156 && ProfitTimesCost < 1E+159)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+156;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "VV";
        }
        else if (ProfitTimesCost >= 1E+159 && ProfitTimesCost < 1E+162)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+159;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "WW";
        }
        else if (ProfitTimesCost >= 1E+162 && ProfitTimesCost < 1E+165)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+162;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "XX";
        }
        else if (ProfitTimesCost >= 1E+165 && ProfitTimesCost < 1E+168)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+165;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "YY";
        }
        else if (ProfitTimesCost >= 1E+168 && ProfitTimesCost < 1E+171)
        {
            ProfitTimesCostRewrite = ProfitTimesCost / 1E+168;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            // Values under 1000 and values from 1E171 up print as whole numbers with no suffix.
            ProfitTimesCostRewrite = ProfitTimesCost;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0");
        }
    }
    //点击地毯倍加购物车
    public void ClickProfitTimesBuy()
    {
        // Affordability is decided by IfAbleProfitTimesCost, which enables the button only when
        // the balance covers ProfitTimesCost; this method itself just subtracts. Each purchase
        // multiplies the next price by 1000 and ProfitTimes by 4. From the defaults, the first buy
        // costs 160,000,000,000 and raises ProfitTimes to 4, and the second costs
        // 160,000,000,000,000 and raises it to 16.
        UIFunctions.Magic -= ProfitTimesCost;
        // The shared balance is saved under UIMagic right after the spend, before the price and
        // multiplier change.
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();
        //提升地毯报酬倍数
        ProfitTimesCost *= 1000;
        //存档
        SaveGame.Save("Cat06ProfitTimesCost", ProfitTimesCost);
        //重新执行计算UI数值
        ProfitTimesCostUIFormula();

        //提升整体地毯使用倍数
        ProfitTimes *= 4;
        //存档
        SaveGame.Save("Cat06ProfitTimes", ProfitTimes);

        //判断能否执行点击购买地毯倍加
        Rug1.IfAbleProfitTimesCost();
        // The balance has just dropped, so every rug's multiplier button is re-evaluated, not only
        // this one. Rug1 through Rug9 are called in order, with this class's own static check in
        // the sixth place.
        Rug2.IfAbleProfitTimesCost();
        Rug3.IfAbleProfitTimesCost();
        Rug4.IfAbleProfitTimesCost();
        Rug5.IfAbleProfitTimesCost();
        // Runs after ProfitTimesCost has been raised, so it compares the balance with the new,
        // larger price.
        IfAbleProfitTimesCost();
        Rug7.IfAbleProfitTimesCost();
        Rug8.IfAbleProfitTimesCost();
        Rug9.IfAbleProfitTimesCost();
    }

    //判断能否执行点击购买地毯倍加
    public static void IfAbleProfitTimesCost()
    {
        // An unowned rug always has its multiplier button disabled, whatever the balance. An owned
        // rug has it enabled exactly when UIFunctions.Magic is at least ProfitTimesCost, and
        // equality counts as affordable.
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

    //计时制度
    //本制度会在等级条达到指定值后执行。
    //为了缩短获得时间增加游玩体验
    public static void TimerCutDown()
    {
        //如果速度值大于0.125就执行以下制度
        if (Timer > 0.125f)
        {
            //速度缩小一半
            //新速度 = 原速度 * 0.5f
            Timer *= 0.5f;
            //存档
            SaveGame.Save("Cat06Timer", Timer);
        }
        //如果速度小于0.125就执行以下制度
        else if (Timer <= 0.125f)
        {
            //提升猫案报酬倍数
            ProfitTimes *= 2;
            //存档
            SaveGame.Save("Cat06ProfitTimes", ProfitTimes);
            //此时速度
            Timer = 0.125f;
            //存档
            SaveGame.Save("Cat06Timer", Timer);
        }
    }

    //在速度比较小的情况下关闭猫案拉霸条动画制度
    void IfTimerFast()
    {
        //当速度小于等于0.125f时并且猫案拉霸条动画关闭功能还没开启时执行以下制度
        if (Timer <= 0.125f && SliderStoped == false)
        {
            //将拉霸条至于看不见的地方使用户不能看到拉霸条消失
            RugSlider.transform.localPosition = RugSliderOutside;
            //将拉霸条的最大值等于1
            RugSlider.GetComponent<Slider>().maxValue = 1;
            //将拉霸条的值取等于0.1f
            RugSlider.GetComponent<Slider>().value = 0.1f;
            //猫案拉霸条动画关闭功能开启
            SliderStoped = true;
        }
    }

    //允许拉霸条
    void RugSliderStart()
    {
        //让猫案拉霸条的最大值设置等于Timer
        RugSlider.GetComponent<Slider>().maxValue = Timer;
        //讓拉霸條加載只用一次
        if (LoadRugSliderValue == false)
        {
            // Restores the saved bar progress on the first frame the bar runs, defaulting to 0 for
            // a fresh rug. The slider's maxValue was set to Timer just above, so a saved value
            // larger than the current Timer is clamped by the Slider.
            RugSlider.GetComponent<Slider>().value = SaveGame.Load("Cat06RugSliderValue", 0f);
            // Not reset anywhere in this class, so later frames keep the live slider value instead
            // of reloading it.
            LoadRugSliderValue = true;
        }
        //让猫案拉霸条取值随时间一起增加
        RugSlider.GetComponent<Slider>().value += 1 * Time.deltaTime;
        //开始存储拉霸条值
        if (SavedRugSlider == false)
        {
            // Schedules a single save two seconds later, and SavingRugSlider clears the flag when
            // it runs. At most one save is pending, and the bar is written about every two seconds
            // while it moves. Invoke finds the method by this string, so renaming SavingRugSlider
            // needs the same change here.
            Invoke("SavingRugSlider", 2f); //保存做延遲作用避免遊戲闪退猫案拉霸条存储方式未生效
            SavedRugSlider = true;
        }
    }

    //存储猫案拉霸条值
    void SavingRugSlider()
    {
        //存储猫案拉霸条值
        SaveGame.Save("Cat06RugSliderValue", RugSlider.GetComponent<Slider>().value);
        //停止存储猫案拉霸条值
        SavedRugSlider = false;
    }

    /// <summary>
    /// Called through Invoke by MagicingDone and MagicingDoneFastFormula. It writes the rug's
    /// pending Magic and reopens the two-second save window by clearing SavedMagic.
    /// </summary>
    void SavingMagic()
    {
        SaveGame.Save("Cat06Magic", Magic);
        //停止存储Magic值
        SavedMagic = false;
    }

    //拉霸到最后一刻 拉霸结束可以领取魔法效果
    //魔法获得数值公式
    public void MagicingDone()
    {
        // Pays only for an owned rug whose bar has reached Timer. Being public and not called from
        // Update, it runs only when invoked from outside this class's per-frame loop. After a
        // payout the bar is set to 0, so the next fill starts from empty.
        if (ShowedCat == true)
        {
            //当猫案拉霸条动画值达到目标值时 获得魔法
            if (RugSlider.GetComponent<Slider>().value >= Timer)
            {
                //进行获取猫案报酬
                ProfitGet();

                //重新执行计算Magic
                MagicUIFormula();

                //至0
                RugSlider.GetComponent<Slider>().value = 0;


                // Saved with the same throttle as the bar: payouts within two seconds of each
                // other are written together by one delayed SavingMagic.
                if (SavedMagic == false)
                {
                    Invoke("SavingMagic", 2f);  //保存做延遲作用避免遊戲闪退Magic存储方式未生效
                    SavedMagic = true;
                }
            }
        }
    }

    //魔法快速获得数值公式
    private void MagicingDoneFastFormula()
    {
        //进行获取猫案报酬
        ProfitGet();

        //重新执行计算Magic
        MagicUIFormula();

        // Runs every 0.125 seconds once fast mode starts. It pays on every call without looking at
        // the bar, which is hidden in this mode, and it shares the two-second save throttle with
        // MagicingDone.
        if (SavedMagic == false)
        {
            Invoke("SavingMagic", 2f); //保存做延遲作用避免遊戲闪退Magic存储方式未生效
            SavedMagic = true;
        }
    }

    //魔法快速获得
    void MagicingDoneFast()
    {
        // At Timer 0.125 or below, this starts a repeating payout immediately and then every 0.125
        // seconds, which is eight payouts per second. TimerCutDown holds Timer at 0.125 from then
        // on, so the rate stops rising, and later Timer milestones double ProfitTimes instead.
        if (Timer <= 0.125f)
        {
            //快速制度开启
            MagicOnFast = true;

            //以0.125f一次的动画速度进行动作
            InvokeRepeating("MagicingDoneFastFormula", 0f, 0.125f);
        }
        else
        {
            // Reached on every frame while Timer is above 0.125, because IfFastSliderTrue keeps
            // calling this until MagicOnFast is set. Cancelling when nothing is scheduled has no
            // effect.
            CancelInvoke("MagicingDoneFastFormula");
        }
    }

    //判断快速动画开启否
    void IfFastSliderTrue()
    {
        //如果快速制度没开启
        if (MagicOnFast == false)
        {
            // Calls MagicingDoneFast every frame until it turns fast mode on. After that the flag
            // stops further InvokeRepeating calls, even though the repeating payout keeps running.
            MagicingDoneFast();
        }
    }

    //猫案购买之条用判断 判断猫案能否购买
    void IfAbleShowCat()
    {
        //如果猫案没出现按钮允许购买的情况下
        if (ShowedCat == false)
        {
            //如果主角持有的Magic大于猫案购买的Magic
            if (UIFunctions.Magic >= MagicCost)
            {
                //允许猫案按钮，开启猫案按钮
                AbleShowCat = true;

                //开启猫案按钮
                RugBuy.GetComponent<Button>().interactable = true;
            }
            else
            {
                //禁止猫案按钮，禁止猫案按钮
                AbleShowCat = false;

                //禁止猫案按钮
                RugBuy.GetComponent<Button>().interactable = false;
            }
        }
    }

    //猫案购买花费UI公式
    void MagicCostUIFormula()
    {
        // A shorter ladder than the other formatters, stopping at cc (below 1E24). MagicCost is
        // 3,200,000,000, which divides by 1E9 to 3.2 and shows as 3.2B.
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
        else if (MagicCost >= 1000000000000000000 && MagicCost < 1E+21)
        {
            MagicCostRewrite = MagicCost / 1000000000000000000;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "bb";
        }
        else if (MagicCost >= 1E+21 && MagicCost < 1E+24)
        {
            MagicCostRewrite = MagicCost / 1E+21;
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "cc";
        }
        else
        {
            // Anything below 1000, or at or above 1E24, prints as a whole number with no suffix.
            MagicCostRewrite = MagicCost;
            RugBuyText.text = MagicCostRewrite.ToString("0");
        }
    }

    //展示猫案按钮
    public void ShowCat()
    {
        //花掉Magic购买猫案
        UIFunctions.Magic -= MagicCost;
        // Spends MagicCost from the shared balance and saves it. The buy button is clickable only
        // while IfAbleShowCat finds the balance sufficient.
        SaveGame.Save("UIMagic", UIFunctions.Magic);

        //执行MagicUI公式
        UIFunctions.MagicUIFormula();

        //获取购买猫案许可
        ShowedCat = true;
        // Once this is saved as owned, Start restores the bought layout in the next session by
        // moving RugBuy out and Rug in.
        SaveGame.Save("Cat06ShowedCat", ShowedCat);

        //资料相关
        UIFunctions.RugCount++;
        // Shared counter across rugs, raised once per purchase and saved under RugCount. ClearCat
        // leaves it unchanged.
        SaveGame.Save("RugCount", UIFunctions.RugCount);
        // Called after the counter is saved, so the settlement check sees the new total.
        UIFunctions.IfShowRugsSettlement();

        //猫案拉霸条显示
        //猫案购买消失
        RugBuy.transform.localPosition = RugOutside;
        //猫案出现
        Rug.transform.localPosition = RugInside;
    }

    //猫案可回收购买重置制度
    public static void ClearCat()
    {
        //Magic为0
        Magic = 0;
        // Resets this rug to its unbought defaults and saves each one. The values match what Start
        // uses when no save exists: Magic 0, level 1, LevelCost 32,000,000, level slider 1 of 25,
        // ProfitTimes 1, Timer 480, ProfitTimesCost 160,000,000,000, and not owned.
        SaveGame.Save("Cat06Magic", Magic);

        //MagicUI公式
        MagicUIFormula();

        //等级改为1
        ProfitLevel = 1;
        // ProfitLevel is uint, so it is saved as uint, and Start loads it with a (uint) default to
        // get the same type back.
        SaveGame.Save("Cat06ProfitLevel", ProfitLevel);

        // The level label is written directly here; LevelCostUIFormula below only refreshes the
        // cost text.
        LevelNum.text = ProfitLevel.ToString();

        //等级花费改为初始等级花费
        LevelCost = 32000000;
        SaveGame.Save("Cat06LevelCost", LevelCost);

        //猫案花费数循环执行计算
        LevelCostUIFormula();

        //滑动条调为最小值
        LevelSlider.value = 1;
        // The slider restarts at 1 to match ProfitLevel 1. Keeping the two in step puts the Timer
        // milestones back at levels 25, 50, 100 and 200.
        SaveGame.Save("Cat06LevelSliderValue", LevelSlider.value);

        // maxValue has to be reset as well, because ClickLevel raises it to 50 and then to 100 at
        // those levels.
        LevelSlider.maxValue = 25;
        SaveGame.Save("Cat06LevelSliderMaxValue", LevelSlider.maxValue);

        //提升整体地毯使用倍数改为1倍
        ProfitTimes = 1;
        // Drops every fourfold purchase and every milestone doubling or tripling built up so far.
        SaveGame.Save("Cat06ProfitTimes", ProfitTimes);

        //速度调为初始值
        Timer = 480;
        //存档
        SaveGame.Save("Cat06Timer", Timer);

        //满地毯动画重置
        RugSlider.GetComponent<Slider>().value = 0;
        //存档
        SaveGame.Save("Cat06RugSliderValue", RugSlider.GetComponent<Slider>().value);
        //满地毯动画复原
        RugSlider.transform.localPosition = RugSliderInside;

        //快速魔法得到制度关闭
        MagicOnFast = false;

        //地毯倍加花费改为初始制度
        ProfitTimesCost = 160000000000;
        SaveGame.Save("Cat06ProfitTimesCost", ProfitTimesCost);

        //地毯倍加花费循环执行计算
        ProfitTimesCostUIFormula();

        //猫案显示功能收回
        ShowedCat = false;
        SaveGame.Save("Cat06ShowedCat", ShowedCat);

        //猫案消失
        Rug.transform.localPosition = RugOutside;

        //显示猫案购买按钮
        RugBuy.transform.localPosition = RugInside;

        //允许猫案动画
        SliderStoped = false;
    }

    //猫案持有后展示猫案条
    void IfShowedCat()
    {
        //猫案持有后展示猫案条
        if (ShowedCat == true && SliderStoped == false)
        {
            // Advances the bar by real seconds toward a maximum of Timer, so one fill takes Timer
            // seconds: 480 for a fresh rug and 240 after one TimerCutDown. Twelve halvings from
            // 480 give 0.1171875, the first value at or below 0.125, which is where IfTimerFast
            // hides the bar.
            RugSliderStart();
        }
    }

    //点击猫案领取Magic
    public void ClickCat()
    {
        // Moves the rug's whole pending pile into the shared balance. It also credits NewCash with
        // the same amount divided by UIFunctions.MagicToCash; for example, 16,000,000 pending with
        // a MagicToCash of 1000 adds 16,000.
        UIFunctions.Magic += Magic;
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        UIFunctions.NewCash += Magic / UIFunctions.MagicToCash;
        SaveGame.Save("NewCash", UIFunctions.NewCash);
        // Emptied only after both credits are computed, since both read Magic.
        Magic = 0;
        SaveGame.Save("Cat06Magic", Magic);
        // With Magic at 0, MagicUIFormula blanks the rug's label.
        MagicUIFormula();
        UIFunctions.MagicUIFormula();
        UIFunctions.NewCashUIFormula();
    }

    //猫案提升，这个猫案总共可以提升200次
    //大于200次后的猫案提升将会在一定制度内开放动画，该动画会将地毯倍加比例翻两倍，但距离下场返回制度
    //以此制度下去猫案报酬等级最大等于一场
    //点击按钮猫案报酬提升
    public void ClickLevel()
    {
        //判断条件为少于200次猫案报酬提升
        //or大于200次猫案报酬提升
        //先完成200次
        //花掉猫案购买所需Magic
        UIFunctions.Magic -= LevelCost;
        //執行MagicUI公式
        UIFunctions.MagicUIFormula();

        //猫案提升花费
        LevelCost += LevelCost * 0.6f;
        //花费UI公式
        LevelCostUIFormula();

        //等级增加
        ProfitLevel++;

        //UI显示的等级
        LevelNum.text = ProfitLevel.ToString();

        //条例动画增加
        LevelSlider.value++;

        //判断能否执行点击购买猫案升级
        Rug1.IfAbleLevelCost();
        // Every rug's level button is re-evaluated against the reduced balance. This class's own
        // check sits between the Rug5 and Rug7 calls.
        Rug2.IfAbleLevelCost();
        Rug3.IfAbleLevelCost();
        Rug4.IfAbleLevelCost();
        Rug5.IfAbleLevelCost();
        // Runs with the new, raised LevelCost, so it decides whether the next click, manual or
        // repeated, can be afforded.
        IfAbleLevelCost();
        Rug7.IfAbleLevelCost();
        Rug8.IfAbleLevelCost();
        Rug9.IfAbleLevelCost();

        // When the press is held through LongClickLevel, this is what ends the repeat. As soon as
        // this rug's refreshed button turns non-interactable, because the next cost is
        // unaffordable or the rug is unowned, the repeating ClickLevel is cancelled.
        if (LevelBuy.GetComponent<Button>().interactable == false)
        {
            CancelInvoke("ClickLevel");
        }


        //存档
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        // LevelCost grows by 60% per click: 32,000,000, then 51,200,000, then 81,920,000. The 0.6f
        // literal is widened to double, so the factor is the float nearest 0.6, and the saved cost
        // carries that small difference.
        SaveGame.Save("Cat06LevelCost", LevelCost);
        SaveGame.Save("Cat06ProfitLevel", ProfitLevel);
        // The slider value is saved before the milestone check. If a milestone resets it, it is
        // saved again as 0 below.
        SaveGame.Save("Cat06LevelSliderValue", LevelSlider.value);

        //满足条件时条例动画面
        if (ProfitLevel > 1 && ProfitLevel <= 200)
        {
            if (LevelSlider.value >= LevelSlider.maxValue)
            {
                //速度计时制度执行
                TimerCutDown();

                // Between levels 2 and 200, milestones fall at 25, 50, 100 and 200. The slider
                // follows the level from 1 up to 25, fills 25 more to reach level 50, where its
                // max becomes 50, reaches level 100, where its max becomes 100, and then needs 100
                // more clicks to reach 200. TimerCutDown has already run for the current
                // milestone, so a larger max applies only to the next stretch.
                if (ProfitLevel == 50)
                {
                    LevelSlider.maxValue = 50;
                    SaveGame.Save("Cat06LevelSliderMaxValue", LevelSlider.maxValue);
                }
                else if (ProfitLevel == 100)
                {
                    LevelSlider.maxValue = 100;
                    SaveGame.Save("Cat06LevelSliderMaxValue", LevelSlider.maxValue);
                }

                //条例动画重至
                LevelSlider.value = 0;
                // Reset to 0 so the next stretch takes exactly maxValue clicks; from level 25,
                // clicks 26 through 50 bring it back to 25.
                SaveGame.Save("Cat06LevelSliderValue", LevelSlider.value);

                //提升等级提醒音频
                RugsLevelNote.GetComponent<AudioSource>().Play();

                //提升等级提醒动画
                TimeNote = Instantiate(TimeNotePrefab);
                // SetParent with worldPositionStays false keeps the prefab's local layout under
                // RugsLevelNote. The note then slides to RugsNotePosition over 0.2 seconds.
                TimeNote.transform.SetParent(RugsLevelNote.transform, false);
                TimeNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
                // Destroy fires after 2 seconds, while DelayKillTimeNote starts a 0.3-second exit
                // move at 1 second. The move ends at 1.3 seconds, before the object is removed.
                Destroy(TimeNote, 2);
                // Invoke looks the method up by this string, so renaming DelayKillTimeNote needs
                // the same change here.
                Invoke("DelayKillTimeNote", 1);
            }
        }
        // Past level 200 the slider max stays at 100, as set at level 100, so a threefold
        // ProfitTimes milestone comes every 100 levels, at 300, 400 and so on. Timer is no longer
        // changed in this range.
        if (ProfitLevel > 200)
        {
            if (LevelSlider.value >= LevelSlider.maxValue)
            {
                // ProfitTimes compounds: after two of these milestones it has grown ninefold, on
                // top of any multiplier purchases.
                ProfitTimes *= 3;
                SaveGame.Save("Cat06ProfitTimes", ProfitTimes);

                //条例动画重至
                LevelSlider.value = 0;
                SaveGame.Save("Cat06LevelSliderValue", LevelSlider.value);

                //提升等级提醒音频
                RugsLevelNote.GetComponent<AudioSource>().Play();

                //提升等级提醒动画
                ProfitNote = Instantiate(ProfitNotePrefab);
                // Same placement as the Timer note: local layout kept under RugsLevelNote, then a
                // 0.2-second slide in.
                ProfitNote.transform.SetParent(RugsLevelNote.transform, false);
                ProfitNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
                // Removed after 2 seconds, after the 0.3-second exit move that DelayKillProfitNote
                // starts at 1 second has finished.
                Destroy(ProfitNote, 2);
                Invoke("DelayKillProfitNote", 1);
            }
        }
    }

    /// <summary>
    /// On a true argument, and only if the balance already covers LevelCost, this repeats
    /// ClickLevel after a 0.5-second delay and then every 0.04 seconds, about 25 upgrades per
    /// second. Any other call, including a false argument, cancels the repeat, and ClickLevel also
    /// cancels itself once the next level is unaffordable.
    /// </summary>
    public void LongClickLevel(bool IsPressing)
    {
        //如果能执行购买猫案提成并且正在按下购买按钮
        if (UIFunctions.Magic >= LevelCost && IsPressing == true)
        {
            //则循环执行
            InvokeRepeating("ClickLevel", 0.5f, 0.04f);
        }
        else
        {
            //则停止循环执行
            CancelInvoke("ClickLevel");
        }
    }

    //猫案等级花费UI公式
    public static void LevelCostUIFormula()
    {
        // Same ladder as ProfitTimesCostUIFormula. The default 32,000,000 shows as 32.0M, and
        // after one 1.6 step 51,200,000 shows as 51.2M.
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
        else if (LevelCost >= 1000000000000000000 && LevelCost < 1E+21)
        {
            LevelCostRewrite = LevelCost / 1000000000000000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "bb";
        }
        else if (LevelCost >= 1E+21 && LevelCost < 1E+24)
        {
            LevelCostRewrite = LevelCost / 1E+21;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "cc";
        }
        else if (LevelCost >= 1E+24 && LevelCost < 1E+27)
        {
            LevelCostRewrite = LevelCost / 1E+24;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "dd";
        }
        else if (LevelCost >= 1E+27 && LevelCost < 1E+30)
        {
            LevelCostRewrite = LevelCost / 1E+27;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ee";
        }
        else if (LevelCost >= 1E+30 && LevelCost < 1E+33)
        {
            LevelCostRewrite = LevelCost / 1E+30;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ff";
        }
        else if (LevelCost >= 1E+33 && LevelCost < 1E+36)
        {
            LevelCostRewrite = LevelCost / 1E+33;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "gg";
        }
        else if (LevelCost >= 1E+36 && LevelCost < 1E+39)
        {
            LevelCostRewrite = LevelCost / 1E+36;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "hh";
        }
        else if (LevelCost >= 1E+39 && LevelCost < 1E+42)
        {
            LevelCostRewrite = LevelCost / 1E+39;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ii";
        }
        else if (LevelCost >= 1E+42 && LevelCost < 1E+45)
        {
            LevelCostRewrite = LevelCost / 1E+42;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "jj";
        }
        else if (LevelCost >= 1E+45 && LevelCost < 1E+48)
        {
            LevelCostRewrite = LevelCost / 1E+45;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "kk";
        }
        else if (LevelCost >= 1E+48 && LevelCost < 1E+51)
        {
            LevelCostRewrite = LevelCost / 1E+48;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ll";
        }
        else if (LevelCost >= 1E+51 && LevelCost < 1E+54)
        {
            LevelCostRewrite = LevelCost / 1E+51;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "mm";
        }
        else if (LevelCost >= 1E+54 && LevelCost < 1E+57)
        {
            LevelCostRewrite = LevelCost / 1E+54;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "nn";
        }
        else if (LevelCost >= 1E+57 && LevelCost < 1E+60)
        {
            LevelCostRewrite = LevelCost / 1E+57;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "oo";
        }
        else if (LevelCost >= 1E+60 && LevelCost < 1E+63)
        {
            LevelCostRewrite = LevelCost / 1E+60;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "pp";
        }
        else if (LevelCost >= 1E+63 && LevelCost < 1E+66)
        {
            LevelCostRewrite = LevelCost / 1E+63;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "qq";
        }
        else if (LevelCost >= 1E+66 && LevelCost < 1E+69)
        {
            LevelCostRewrite = LevelCost / 1E+66;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "rr";
        }
        else if (LevelCost >= 1E+69 && LevelCost < 1E+72)
        {
            LevelCostRewrite = LevelCost / 1E+69;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ss";
        }
        else if (LevelCost >= 1E+72 && LevelCost < 1E+75)
        {
            LevelCostRewrite = LevelCost / 1E+72;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "tt";
        }
        else if (LevelCost >= 1E+75 && LevelCost < 1E+78)
        {
            LevelCostRewrite = LevelCost / 1E+75;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "uu";
        }
        else if (LevelCost >= 1E+78 && LevelCost < 1E+81)
        {
            LevelCostRewrite = LevelCost / 1E+78;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "vv";
        }
        else if (LevelCost >= 1E+81 && LevelCost < 1E+84)
        {
            LevelCostRewrite = LevelCost / 1E+81;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ww";
        }
        else if (LevelCost >= 1E+84 && LevelCost < 1E+87)
        {
            LevelCostRewrite = LevelCost / 1E+84;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "xx";
        }
        else if (LevelCost >= 1E+87 && LevelCost < 1E+90)
        {
            LevelCostRewrite = LevelCost / 1E+87;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "yy";
        }
        else if (LevelCost >= 1E+90 && LevelCost < 1E+93)
        {
            LevelCostRewrite = LevelCost / 1E+90;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "zz";
        }
        else if (LevelCost >= 1E+93 && LevelCost < 1E+96)
        {
            LevelCostRewrite = LevelCost / 1E+93;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "AA";
        }
        else if (LevelCost >= 1E+96 && LevelCost < 1E+99)
        {
            LevelCostRewrite = LevelCost / 1E+96;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "BB";
        }
        else if (LevelCost >= 1E+99 && LevelCost < 1E+102)
        {
            LevelCostRewrite = LevelCost / 1E+99;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "CC";
        }
        else if (LevelCost >= 1E+102 && LevelCost < 1E+105)
        {
            LevelCostRewrite = LevelCost / 1E+102;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "DD";
        }
        else if (LevelCost >= 1E+105 && LevelCost < 1E+108)
        {
            LevelCostRewrite = LevelCost / 1E+105;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "EE";
        }
        else if (LevelCost >= 1E+108 && LevelCost < 1E+111)
        {
            LevelCostRewrite = LevelCost / 1E+108;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "FF";
        }
        else if (LevelCost >= 1E+111 && LevelCost < 1E+114)
        {
            LevelCostRewrite = LevelCost / 1E+111;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "GG";
        }
        else if (LevelCost >= 1E+114 && LevelCost < 1E+117)
        {
            LevelCostRewrite = LevelCost / 1E+114;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "HH";
        }
        else if (LevelCost >= 1E+117 && LevelCost < 1E+120)
        {
            LevelCostRewrite = LevelCost / 1E+117;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "II";
        }
        else if (LevelCost >= 1E+120 && LevelCost < 1E+123)
        {
            LevelCostRewrite = LevelCost / 1E+120;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "JJ";
        }
        else if (LevelCost >= 1E+123 && LevelCost < 1E+126)
        {
            LevelCostRewrite = LevelCost / 1E+123;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "KK";
        }
        else if (LevelCost >= 1E+126 && LevelCost < 1E+129)
        {
            LevelCostRewrite = LevelCost / 1E+126;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "LL";
        }
        else if (LevelCost >= 1E+129 && LevelCost < 1E+132)
        {
            LevelCostRewrite = LevelCost / 1E+129;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "MM";
        }
        else if (LevelCost >= 1E+132 && LevelCost < 1E+135)
        {
            LevelCostRewrite = LevelCost / 1E+132;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "NN";
        }
        else if (LevelCost >= 1E+135 && LevelCost < 1E+138)
        {
            LevelCostRewrite = LevelCost / 1E+135;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "OO";
        }
        else if (LevelCost >= 1E+138 && LevelCost < 1E+141)
        {
            LevelCostRewrite = LevelCost / 1E+138;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "PP";
        }
        else if (LevelCost >= 1E+141 && LevelCost < 1E+144)
        {
            LevelCostRewrite = LevelCost / 1E+141;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "QQ";
        }
        else if (LevelCost >= 1E+144 && LevelCost < 1E+147)
        {
            LevelCostRewrite = LevelCost / 1E+144;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "RR";
        }
        else if (LevelCost >= 1E+147 && LevelCost < 1E+150)
        {
            LevelCostRewrite = LevelCost / 1E+147;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "SS";
        }
        else if (LevelCost >= 1E+150 && LevelCost < 1E+153)
        {
            LevelCostRewrite = LevelCost / 1E+150;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "TT";
        }
        else if (LevelCost >= 1E+153 && LevelCost < 1E+156)
        {
            LevelCostRewrite = LevelCost / 1E+153;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "UU";
        }
        else if (LevelCost >= 1E+156 && LevelCost < 1E+159)
        {
            LevelCostRewrite = LevelCost / 1E+156;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "VV";
        }
        else if (LevelCost >= 1E+159 && LevelCost < 1E+162)
        {
            LevelCostRewrite = LevelCost / 1E+159;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "WW";
        }
        else if (LevelCost >= 1E+162 && LevelCost < 1E+165)
        {
            LevelCostRewrite = LevelCost / 1E+162;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "XX";
        }
        else if (LevelCost >= 1E+165 && LevelCost < 1E+168)
        {
            LevelCostRewrite = LevelCost / 1E+165;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "YY";
        }
        else if (LevelCost >= 1E+168 && LevelCost < 1E+171)
        {
            LevelCostRewrite = LevelCost / 1E+168;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            // Values below 1000, and values from 1E171 up, print as whole numbers with no suffix.
            LevelCostRewrite = LevelCost;
            LevelCostText.text = LevelCostRewrite.ToString("0");
        }
    }

    //判断能否执行点击购买猫案升级
    public static void IfAbleLevelCost()
    {
        // Unlike IfAbleShowCat, this covers both states. An unowned rug forces the level button
        // off, and an owned rug has it enabled exactly when the shared balance is at least
        // LevelCost.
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

    //提醒升级继承动画删至
    void DelayKillTimeNote()
    {
        // Slides the note to the exit position over 0.3 seconds. The Destroy scheduled in
        // ClickLevel removes it at the 2-second mark.
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }

    //提醒升级继承动画删至
    void DelayKillProfitNote()
    {
        // Same exit slide for the above-200 note, which ClickLevel also destroys at 2 seconds.
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }

    /// <summary>
    /// Finds the UI by absolute hierarchy paths. If any of these objects is renamed, moved, or
    /// inactive when Start runs, GameObject.Find returns null and the GetComponent call that
    /// follows fails. The static UI references are assigned here, so static methods that write to
    /// them, such as ClearCat or the cost formatters, must not run before this Start.
    /// </summary>
    void Start()
    {
        //get MagicText Component
        MagicText = GameObject.Find("BackgroundImg/Rugs/Rug6/Rug/MagicText").GetComponent<Text>();
        //get UI GameObject
        ProfitTimesBuy = GameObject.Find("UI/Times/Rug6TimesBuy");
        //get ProfitTimesCostText Component
        ProfitTimesCostText = GameObject.Find("UI/Times/Rug6TimesBuy/ProfitTimesCostText").GetComponent<Text>();
        //get RugSlider GameObject
        RugSlider = GameObject.Find("BackgroundImg/Rugs/Rug6/Rug/RugSlider");
        //get RugBuy GameObject
        RugBuy = GameObject.Find("BackgroundImg/Rugs/Rug6/RugBuy");
        //get RugBuy Text Component
        RugBuyText = GameObject.Find("BackgroundImg/Rugs/Rug6/RugBuy/RugBuyText").GetComponent<Text>();
        //get Rug GameObject
        Rug = GameObject.Find("BackgroundImg/Rugs/Rug6/Rug");
        Cat = GameObject.Find("BackgroundImg/Rugs/Rug6/Rug/Cat");

        LevelBuy = GameObject.Find("BackgroundImg/Level/Rug6LevelBuy");
        LevelNum = GameObject.Find("BackgroundImg/Level/Rug6LevelBuy/LevelNum").GetComponent<Text>();
        LevelCostText = GameObject.Find("BackgroundImg/Level/Rug6LevelBuy/LevelCostText").GetComponent<Text>();
        LevelSlider = GameObject.Find("BackgroundImg/Level/Rug6LevelBuy/LevelSlider").GetComponent<Slider>();

        //提醒猫案升级继承动画音频
        RugsLevelNote = GameObject.Find("UI/RugsLevelNote");
        //提醒猫案升级继承动画图案
        TimeNotePrefab = (GameObject)Resources.Load("Prefabs/Rug6TimeNote");
        // Both prefabs must sit in a Resources folder under Prefabs with these exact names for
        // Resources.Load to find them.
        ProfitNotePrefab = (GameObject)Resources.Load("Prefabs/Rug6ProfitNote");

        //get Data
        Magic = SaveGame.Load("Cat06Magic", (double)0);
        // Base payout per fill. This class only reads it, with a default of 16,000,000.
        Profit = SaveGame.Load("Cat06Profit", (double)16000000);
        // The (uint) default fixes the type SaveGame.Load returns, and it has to match the uint
        // that ClickLevel and ClearCat save.
        ProfitLevel = SaveGame.Load("Cat06ProfitLevel", (uint)1);
        ProfitTimes = SaveGame.Load("Cat06ProfitTimes", (double)1);
        ProfitTimesCost = SaveGame.Load("Cat06ProfitTimesCost", (double)160000000000);
        // With the default of 480, a fresh rug's bar takes 480 seconds to fill.
        Timer = SaveGame.Load("Cat06Timer", 480f);
        // Loaded before the layout check below, which depends on it.
        ShowedCat = SaveGame.Load("Cat06ShowedCat", false);

        LevelCost = SaveGame.Load("Cat06LevelCost", (double)32000000);
        // maxValue is restored before value, so the saved value is not clamped against the
        // slider's scene-default maximum.
        LevelSlider.maxValue = SaveGame.Load("Cat06LevelSliderMaxValue", 25f);

        // Only the level slider is restored here. The rug's timed bar is loaded later, by
        // RugSliderStart on the first frame it runs.
        LevelSlider.value = SaveGame.Load("Cat06LevelSliderValue", 1f);

        // Only the owned case moves objects; an unowned rug keeps the positions the scene defines.
        if (ShowedCat == true)
        {
            //购买猫案消失
            RugBuy.transform.localPosition = RugOutside;
            //显示猫案
            Rug.transform.localPosition = RugInside;
        }
        //执行MagicUI公式
        MagicUIFormula();
        //执行猫案购买花费UI公式
        MagicCostUIFormula();
        //执行地毯倍加花费UI公式
        ProfitTimesCostUIFormula();
        //执行猫案花费UI公式
        LevelCostUIFormula();

        //显示猫案等级
        LevelNum.text = ProfitLevel.ToString();
    }
    /// <summary>
    /// Every frame runs four steps in order: advance the bar, start fast collection when eligible,
    /// hide the bar once Timer is at or below 0.125, and refresh the purchase button.
    /// </summary>
    void Update()
    {
        // IfShowedCat runs before IfTimerFast, so on the frame Timer first qualifies, the bar
        // advances once more before it is hidden.
        IfShowedCat();
        IfFastSliderTrue();
        IfTimerFast();
        // Polled every frame, so the buy button follows the shared balance whatever changed it.
        IfAbleShowCat();
    }
}
