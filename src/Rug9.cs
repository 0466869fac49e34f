/*
 * Runs one purchasable slot, saved under "Cat09" keys, that earns its own Magic on a timer and
 * spends the shared UIFunctions.Magic balance on upgrades. After ShowCat pays the unlock price,
 * Update moves RugSlider forward by real seconds until it reaches Timer, and MagicingDone then
 * adds one ProfitGet payout and restarts the bar. Once Timer falls to the 0.125 floor, the bar is
 * hidden and an InvokeRepeating loop pays out every 0.125 s instead. ClickCat moves the slot's
 * Magic into the shared balance and NewCash, while ClickLevel and ClickProfitTimesBuy spend the
 * shared balance to raise ProfitLevel, shorten Timer or multiply ProfitTimes, and then refresh the
 * buy buttons of Rug1 to Rug8 too. Nearly all state is static, so Start must have found the scene
 * objects and loaded the saved values before these methods are used.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;
using BayatGames.SaveGameFree;


public class Rug9 : MonoBehaviour
{


    /// <summary>
    /// This slot's own earned magic, kept apart from the shared UIFunctions.Magic. ProfitGet adds
    /// to it, ClickCat and ClearCat set it back to 0, and it is saved under "Cat09Magic".
    /// </summary>
    public static double Magic;
    /// <summary>
    /// Scratch value that holds Magic scaled down into the range of its display suffix. It is
    /// written only by MagicUIFormula, just before the text is built.
    /// </summary>
    public static double MagicRewrite = 0;
    /// <summary>
    /// Label under the rug that shows Magic, filled in by MagicUIFormula.
    /// </summary>
    public static Text MagicText;

    /// <summary>
    /// Base payout per cycle, loaded with a default of 4E9. It is read in ProfitGet but never saved
    /// or reset by this class.
    /// </summary>
    public static double Profit;
    /// <summary>
    /// Upgrade level. It starts at 1, ClickLevel adds 1, and ClearCat resets it. It is a uint, and
    /// ProfitGet widens it to double when multiplying.
    /// </summary>
    public static uint ProfitLevel;
    /// <summary>
    /// Payout multiplier. ClickProfitTimesBuy multiplies it by 4, TimerCutDown by 2 once Timer is
    /// at its floor, and ClickLevel by 3 at each milestone past level 200. ClearCat sets it back to
    /// 1.
    /// </summary>
    public static double ProfitTimes;
    public static GameObject ProfitTimesBuy;
    /// <summary>
    /// Price in shared magic of the next ProfitTimes purchase. It defaults to 4E16 and is
    /// multiplied by 1000 on each purchase.
    /// </summary>
    public static double ProfitTimesCost;
    /// <summary>
    /// Scratch value holding ProfitTimesCost scaled into its suffix range, written by
    /// ProfitTimesCostUIFormula.
    /// </summary>
    public static double ProfitTimesCostRewrite = 0;
    public static Text ProfitTimesCostText;

    /// <summary>
    /// Seconds per payout cycle and the maxValue of RugSlider. It defaults to 12600 (3.5 hours),
    /// and TimerCutDown halves it until it reaches the 0.125 floor that switches the slot to the
    /// fixed-rate invoke loop.
    /// </summary>
    public static float Timer;
    /// <summary>
    /// Extra factor in ProfitGet, 1 by default. This class never changes it.
    /// </summary>
    public static float OffLength = 1f;
    /// <summary>
    /// The progress bar object. Its Slider value counts elapsed seconds of the current cycle, and
    /// its position is switched between RugSliderInside and RugSliderOutside.
    /// </summary>
    public static GameObject RugSlider;
    /// <summary>
    /// Makes RugSliderStart restore the saved bar value only on its first frame. Without it, every
    /// frame would overwrite the growing value with the saved one.
    /// </summary>
    private bool LoadRugSliderValue;
    /// <summary>
    /// True while a SavingRugSlider call is pending. It keeps RugSliderStart from queueing a new
    /// Invoke every frame, so the bar is saved at most about once per 2 s.
    /// </summary>
    private bool SavedRugSlider;
    /// <summary>
    /// True while a SavingMagic call is pending. It limits Magic saves from MagicingDone and
    /// MagicingDoneFastFormula to one per 2-second window.
    /// </summary>
    private bool SavedMagic;
    /// <summary>
    /// Set by IfTimerFast once Timer is at or below 0.125 and the bar has been parked. While it is
    /// true, IfShowedCat stops advancing the bar. ClearCat clears it.
    /// </summary>
    public static bool SliderStoped = false;
    /// <summary>
    /// Position that shows the bar under the rug. RugSliderOutside moves it 2000 units left.
    /// </summary>
    public static Vector2 RugSliderInside = new Vector2(0, -75);

    /// <summary>
    /// Set when MagicingDoneFast starts the 0.125 s repeating payout. IfFastSliderTrue checks it so
    /// the loop is started once, not once per frame.
    /// </summary>
    public static bool MagicOnFast = false;

    /// <summary>
    /// Unlock price in shared magic, 2E15. Nothing here changes or saves it, so MagicCostUIFormula
    /// only needs to run once, from Start.
    /// </summary>
    private double MagicCost = 2E15;
    /// <summary>
    /// Scratch value holding MagicCost scaled into its suffix range for RugBuyText.
    /// </summary>
    private double MagicCostRewrite = 0;

    /// <summary>
    /// Shared on-screen position for whichever of Rug or RugBuy is active. ShowCat and ClearCat
    /// swap the two objects between this and RugOutside.
    /// </summary>
    public static Vector2 RugInside = new Vector2(0, -60);
    /// <summary>
    /// Position 2000 units left, used to move the inactive one of Rug and RugBuy out of place
    /// instead of deactivating it.
    /// </summary>
    public static Vector2 RugOutside = new Vector2(-2000, -60);

    /// <summary>
    /// Set by IfAbleShowCat to match whether the RugBuy button is enabled.
    /// </summary>
    public static bool AbleShowCat;
    /// <summary>
    /// Whether the slot has been bought. It gates bar progress, MagicingDone and the level and
    /// multiplier buttons, and is saved under "Cat09ShowedCat".
    /// </summary>
    public static bool ShowedCat;
    /// <summary>
    /// Unlock button object. Its Button is enabled by IfAbleShowCat, and it is moved away by
    /// ShowCat.
    /// </summary>
    public static GameObject RugBuy;
    private Text RugBuyText;
    /// <summary>
    /// Container of the bought slot's visuals, including MagicText, RugSlider and Cat, which Start
    /// finds beneath it.
    /// </summary>
    public static GameObject Rug;
    public static GameObject Cat;



    /// <summary>
    /// Level-up button. Its Button interactable flag is the affordability gate for ClickLevel, set
    /// by IfAbleLevelCost.
    /// </summary>
    public static GameObject LevelBuy;
    public static Text LevelNum;
    /// <summary>
    /// Shared-magic price of the next level. It defaults to 8E9 and ClickLevel multiplies it by
    /// about 1.9 each time.
    /// </summary>
    public static double LevelCost;
    /// <summary>
    /// Scratch value holding LevelCost scaled into its suffix range, written by LevelCostUIFormula.
    /// </summary>
    public static double LevelCostRewrite = 0;
    public static Text LevelCostText;
    /// <summary>
    /// Counts levels toward the next milestone. Its maxValue is 25, then 50 from level 50 and 100
    /// from level 100, and ClickLevel triggers a milestone whenever value reaches maxValue.
    /// </summary>
    public static Slider LevelSlider;
    /// <summary>
    /// Parked position for the bar once Timer is at its floor, 2000 units left of RugSliderInside.
    /// </summary>
    private Vector2 RugSliderOutside = new Vector2(-2000, -75);


    //声音提示画布
    private GameObject RugsLevelNote;
    //声音提示(Rug9时间减半)
    private GameObject TimeNote;
    /// <summary>
    /// Prefab loaded in Start from Resources "Prefabs/Rug9TimeNote". ClickLevel instantiates it for
    /// milestones at level 200 or below.
    /// </summary>
    private GameObject TimeNotePrefab;


    //声音提示(Rug9成长翻倍)
    private GameObject ProfitNote;
    /// <summary>
    /// Prefab loaded in Start from Resources "Prefabs/Rug9ProfitNote". ClickLevel instantiates it
    /// for milestones past level 200.
    /// </summary>
    private GameObject ProfitNotePrefab;


    //魔力改公式
    public static void MagicUIFormula()
    {
        // Zero is tested first and shows as empty text rather than "0". The cost formulas below
        // have no such case.
        if (Magic == 0)
        {
            MagicText.text = null;
        }

        else if (Magic >= Math.Pow(10, 3) && Magic < Math.Pow(10, 6))
        {
            // Each band covers a factor of 1000 and divides by its lower bound. For example, Magic
            // = 2.5E7 falls in [1E6, 1E9) and shows "25.0M". Rounding to one decimal happens after
            // the band test, so 999,960 shows "1000.0K".
            MagicRewrite = Magic / Math.Pow(10, 3);
            MagicText.text = MagicRewrite.ToString("0.0") + "K";
        }

        else if (Magic >= Math.Pow(10, 6) && Magic < Math.Pow(10, 9))
        {
            MagicRewrite = Magic / Math.Pow(10, 6);
            MagicText.text = MagicRewrite.ToString("0.0") + "M";
        }

        else if (Magic >= Math.Pow(10, 9) && Magic < Math.Pow(10, 12))
        {
            MagicRewrite = Magic / Math.Pow(10, 9);
            MagicText.text = MagicRewrite.ToString("0.0") + "B";
        }

        else if (Magic >= Math.Pow(10, 12) && Magic < Math.Pow(10, 15))
        {
            MagicRewrite = Magic / Math.Pow(10, 12);
            MagicText.text = MagicRewrite.ToString("0.0") + "T";
        }

        else if (Magic >= Math.Pow(10, 15) && Magic < Math.Pow(10, 18))
        {
            // From 1E15 the suffixes switch from single letters to doubled lowercase pairs "aa" to
            // "zz", one pair per factor of 1000.
            MagicRewrite = Magic / Math.Pow(10, 15);
            MagicText.text = MagicRewrite.ToString("0.0") + "aa";
        }

        else if (Magic >= Math.Pow(10, 18) && Magic < Math.Pow(10, 21))
        {
            MagicRewrite = Magic / Math.Pow(10, 18);
            MagicText.text = MagicRewrite.ToString("0.0") + "bb";
        }

        else if (Magic >= Math.Pow(10, 21) && Magic < Math.Pow(10, 24))
        {
            MagicRewrite = Magic / Math.Pow(10, 21);
            MagicText.text = MagicRewrite.ToString("0.0") + "cc";
        }

        else if (Magic >= Math.Pow(10, 24) && Magic < Math.Pow(10, 27))
        {
            MagicRewrite = Magic / Math.Pow(10, 24);
            MagicText.text = MagicRewrite.ToString("0.0") + "dd";
        }

        else if (Magic >= Math.Pow(10, 27) && Magic < Math.Pow(10, 30))
        {
            MagicRewrite = Magic / Math.Pow(10, 27);
            MagicText.text = MagicRewrite.ToString("0.0") + "ee";
        }

        else if (Magic >= Math.Pow(10, 30) && Magic < Math.Pow(10, 33))
        {
            MagicRewrite = Magic / Math.Pow(10, 30);
            MagicText.text = MagicRewrite.ToString("0.0") + "ff";
        }

        else if (Magic >= Math.Pow(10, 33) && Magic < Math.Pow(10, 36))
        {
            MagicRewrite = Magic / Math.Pow(10, 33);
            MagicText.text = MagicRewrite.ToString("0.0") + "gg";
        }

        else if (Magic >= Math.Pow(10, 36) && Magic < Math.Pow(10, 39))
        {
            MagicRewrite = Magic / Math.Pow(10, 36);
            MagicText.text = MagicRewrite.ToString("0.0") + "hh";
        }

        else if (Magic >= Math.Pow(10, 39) && Magic < Math.Pow(10, 42))
        {
            MagicRewrite = Magic / Math.Pow(10, 39);
            MagicText.text = MagicRewrite.ToString("0.0") + "ii";
        }

        else if (Magic >= Math.Pow(10, 42) && Magic < Math.Pow(10, 45))
        {
            MagicRewrite = Magic / Math.Pow(10, 42);
            MagicText.text = MagicRewrite.ToString("0.0") + "jj";
        }

        else if (Magic >= Math.Pow(10, 45) && Magic < Math.Pow(10, 48))
        {
            MagicRewrite = Magic / Math.Pow(10, 45);
            MagicText.text = MagicRewrite.ToString("0.0") + "kk";
        }

        else if (Magic >= Math.Pow(10, 48) && Magic < Math.Pow(10, 51))
        {
            MagicRewrite = Magic / Math.Pow(10, 48);
            MagicText.text = MagicRewrite.ToString("0.0") + "ll";
        }

        else if (Magic >= Math.Pow(10, 51) && Magic < Math.Pow(10, 54))
        {
            MagicRewrite = Magic / Math.Pow(10, 51);
            MagicText.text = MagicRewrite.ToString("0.0") + "mm";
        }

        else if (Magic >= Math.Pow(10, 54) && Magic < Math.Pow(10, 57))
        {
            MagicRewrite = Magic / Math.Pow(10, 54);
            MagicText.text = MagicRewrite.ToString("0.0") + "nn";
        }

        else if (Magic >= Math.Pow(10, 57) && Magic < Math.Pow(10, 60))
        {
            MagicRewrite = Magic / Math.Pow(10, 57);
            MagicText.text = MagicRewrite.ToString("0.0") + "oo";
        }

        else if (Magic >= Math.Pow(10, 60) && Magic < Math.Pow(10, 63))
        {
            MagicRewrite = Magic / Math.Pow(10, 60);
            MagicText.text = MagicRewrite.ToString("0.0") + "pp";
        }

        else if (Magic >= Math.Pow(10, 63) && Magic < Math.Pow(10, 66))
        {
            MagicRewrite = Magic / Math.Pow(10, 63);
            MagicText.text = MagicRewrite.ToString("0.0") + "qq";
        }

        else if (Magic >= Math.Pow(10, 66) && Magic < Math.Pow(10, 69))
        {
            MagicRewrite = Magic / Math.Pow(10, 66);
            MagicText.text = MagicRewrite.ToString("0.0") + "rr";
        }

        else if (Magic >= Math.Pow(10, 69) && Magic < Math.Pow(10, 72))
        {
            MagicRewrite = Magic / Math.Pow(10, 69);
            MagicText.text = MagicRewrite.ToString("0.0") + "ss";
        }

        else if (Magic >= Math.Pow(10, 72) && Magic < Math.Pow(10, 75))
        {
            MagicRewrite = Magic / Math.Pow(10, 72);
            MagicText.text = MagicRewrite.ToString("0.0") + "tt";
        }

        else if (Magic >= Math.Pow(10, 75) && Magic < Math.Pow(10, 78))
        {
            MagicRewrite = Magic / Math.Pow(10, 75);
            MagicText.text = MagicRewrite.ToString("0.0") + "uu";
        }

        else if (Magic >= Math.Pow(10, 78) && Magic < Math.Pow(10, 81))
        {
            MagicRewrite = Magic / Math.Pow(10, 78);
            MagicText.text = MagicRewrite.ToString("0.0") + "vv";
        }

        else if (Magic >= Math.Pow(10, 81) && Magic < Math.Pow(10, 84))
        {
            MagicRewrite = Magic / Math.Pow(10, 81);
            MagicText.text = MagicRewrite.ToString("0.0") + "ww";
        }

        else if (Magic >= Math.Pow(10, 84) && Magic < Math.Pow(10, 87))
        {
            MagicRewrite = Magic / Math.Pow(10, 84);
            MagicText.text = MagicRewrite.ToString("0.0") + "xx";
        }

        else if (Magic >= Math.Pow(10, 87) && Magic < Math.Pow(10, 90))
        {
            MagicRewrite = Magic / Math.Pow(10, 87);
            MagicText.text = MagicRewrite.ToString("0.0") + "yy";
        }

        else if (Magic >= Math.Pow(10, 90) && Magic < Math.Pow(10, 93))
        {
            MagicRewrite = Magic / Math.Pow(10, 90);
            MagicText.text = MagicRewrite.ToString("0.0") + "zz";
        }

        else if (Magic >= Math.Pow(10, 93) && Magic < Math.Pow(10, 96))
        {
            // After "zz" at 1E90 to 1E93, the pairs continue in uppercase, "AA" to "ZZ", ending
            // with "ZZ" below 1E171.
            MagicRewrite = Magic / Math.Pow(10, 93);
            MagicText.text = MagicRewrite.ToString("0.0") + "AA";
        }

        else if (Magic >= Math.Pow(10, 96) && Magic < Math.Pow(10, 99))
        {
            MagicRewrite = Magic / Math.Pow(10, 96);
            MagicText.text = MagicRewrite.ToString("0.0") + "BB";
        }

        else if (Magic >= Math.Pow(10, 99) && Magic < Math.Pow(10, 102))
        {
            MagicRewrite = Magic / Math.Pow(10, 99);
            MagicText.text = MagicRewrite.ToString("0.0") + "CC";
        }

        else if (Magic >= Math.Pow(10, 102) && Magic < Math.Pow(10, 105))
        {
            MagicRewrite = Magic / Math.Pow(10, 102);
            MagicText.text = MagicRewrite.ToString("0.0") + "DD";
        }

        else if (Magic >= Math.Pow(10, 105) && Magic < Math.Pow(10, 108))
        {
            MagicRewrite = Magic / Math.Pow(10, 105);
            MagicText.text = MagicRewrite.ToString("0.0") + "EE";
        }

        else if (Magic >= Math.Pow(10, 108) && Magic < Math.Pow(10, 111))
        {
            MagicRewrite = Magic / Math.Pow(10, 108);
            MagicText.text = MagicRewrite.ToString("0.0") + "FF";
        }

        else if (Magic >= Math.Pow(10, 111) && Magic < Math.Pow(10, 114))
        {
            MagicRewrite = Magic / Math.Pow(10, 111);
            MagicText.text = MagicRewrite.ToString("0.0") + "GG";
        }

        else if (Magic >= Math.Pow(10, 114) && Magic < Math.Pow(10, 117))
        {
            MagicRewrite = Magic / Math.Pow(10, 114);
            MagicText.text = MagicRewrite.ToString("0.0") + "HH";
        }

        else if (Magic >= Math.Pow(10, 117) && Magic < Math.Pow(10, 120))
        {
            MagicRewrite = Magic / Math.Pow(10, 117);
            MagicText.text = MagicRewrite.ToString("0.0") + "II";
        }

        else if (Magic >= Math.Pow(10, 120) && Magic < Math.Pow(10, 123))
        {
            MagicRewrite = Magic / Math.Pow(10, 120);
            MagicText.text = MagicRewrite.ToString("0.0") + "JJ";
        }

        else if (Magic >= Math.Pow(10, 123) && Magic < Math.Pow(10, 126))
        {
            MagicRewrite = Magic / Math.Pow(10, 123);
            MagicText.text = MagicRewrite.ToString("0.0") + "KK";
        }

        else if (Magic >= Math.Pow(10, 126) && Magic < Math.Pow(10, 129))
        {
            MagicRewrite = Magic / Math.Pow(10, 126);
            MagicText.text = MagicRewrite.ToString("0.0") + "LL";
        }

        else if (Magic >= Math.Pow(10, 129) && Magic < Math.Pow(10, 132))
        {
            MagicRewrite = Magic / Math.Pow(10, 129);
            MagicText.text = MagicRewrite.ToString("0.0") + "MM";
        }

        else if (Magic >= Math.Pow(10, 132) && Magic < Math.Pow(10, 135))
        {
            MagicRewrite = Magic / Math.Pow(10, 132);
            MagicText.text = MagicRewrite.ToString("0.0") + "NN";
        }

        else if (Magic >= Math.Pow(10, 135) && Magic < Math.Pow(10, 138))
        {
            MagicRewrite = Magic / Math.Pow(10, 135);
            MagicText.text = MagicRewrite.ToString("0.0") + "OO";
        }

        else if (Magic >= Math.Pow(10, 138) && Magic < Math.Pow(10, 141))
        {
            MagicRewrite = Magic / Math.Pow(10, 138);
            MagicText.text = MagicRewrite.ToString("0.0") + "PP";
        }

        else if (Magic >= Math.Pow(10, 141) && Magic < Math.Pow(10, 144))
        {
            MagicRewrite = Magic / Math.Pow(10, 141);
            MagicText.text = MagicRewrite.ToString("0.0") + "QQ";
        }

        else if (Magic >= Math.Pow(10, 144) && Magic < Math.Pow(10, 147))
        {
            MagicRewrite = Magic / Math.Pow(10, 144);
            MagicText.text = MagicRewrite.ToString("0.0") + "RR";
        }

        else if (Magic >= Math.Pow(10, 147) && Magic < Math.Pow(10, 150))
        {
            MagicRewrite = Magic / Math.Pow(10, 147);
            MagicText.text = MagicRewrite.ToString("0.0") + "SS";
        }

        else if (Magic >= Math.Pow(10, 150) && Magic < Math.Pow(10, 153))
        {
            MagicRewrite = Magic / Math.Pow(10, 150);
            MagicText.text = MagicRewrite.ToString("0.0") + "TT";
        }

        else if (Magic >= Math.Pow(10, 153) && Magic < Math.Pow(10, 156))
        {
            MagicRewrite = Magic / Math.Pow(10, 153);
            MagicText.text = MagicRewrite.ToString("0.0") + "UU";
        }

        else if (Magic >= Math.Pow(10, 156) && Magic < Math.Pow(10, 159))
        {
            MagicRewrite = Magic / Math.Pow(10, 156);
            MagicText.text = MagicRewrite.ToString("0.0") + "VV";
        }

        else if (Magic >= Math.Pow(10, 159) && Magic < Math.Pow(10, 162))
        {
            MagicRewrite = Magic / Math.Pow(10, 159);
            MagicText.text = MagicRewrite.ToString("0.0") + "WW";
        }

        else if (Magic >= Math.Pow(10, 162) && Magic < Math.Pow(10, 165))
        {
            MagicRewrite = Magic / Math.Pow(10, 162);
            MagicText.text = MagicRewrite.ToString("0.0") + "XX";
        }

        else if (Magic >= Math.Pow(10, 165) && Magic < Math.Pow(10, 168))
        {
            MagicRewrite = Magic / Math.Pow(10, 165);
            MagicText.text = MagicRewrite.ToString("0.0") + "YY";
        }

        else if (Magic >= Math.Pow(10, 168) && Magic < Math.Pow(10, 171))
        {
            MagicRewrite = Magic / Math.Pow(10, 168);
            MagicText.text = MagicRewrite.ToString("0.0") + "ZZ";
        }

        else
        {
            // Reached for values between 0 and 1000, for negatives, and for 1E171 or more. These
            // print unscaled and rounded to a whole number.
            MagicRewrite = Magic;
            MagicText.text = MagicRewrite.ToString("0");
        }
    }


    //魔力获取方式
    public static void ProfitGet()
    {
        // One payout is the product of six factors, so any factor at 0 gives nothing. For example,
        // Profit 4E9, ProfitLevel 3, ProfitTimes 4 and the other three factors at 1 add 4.8E10.
        Magic += Profit * ProfitLevel * ProfitTimes 
            * UIHome.FurnitrueProfit  * OffLength * UIFunctions.AdsTimesNum;
    }


    //魔力倍增价格改公式
    public static void ProfitTimesCostUIFormula()
    {
        // Same banding as MagicUIFormula but without the zero case, so 0 shows as "0". The default
        // 4E16 lands in [1E15, 1E18) and shows "40.0aa".
        if (ProfitTimesCost >= Math.Pow(10, 3) && ProfitTimesCost < Math.Pow(10, 6))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 3);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "K";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 6) && ProfitTimesCost < Math.Pow(10, 9))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 6);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "M";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 9) && ProfitTimesCost < Math.Pow(10, 12))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 9);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "B";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 12) && ProfitTimesCost < Math.Pow(10, 15))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 12);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "T";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 15) && ProfitTimesCost < Math.Pow(10, 18))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 15);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "aa";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 18) && ProfitTimesCost < Math.Pow(10, 21))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 18);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "bb";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 21) && ProfitTimesCost < Math.Pow(10, 24))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 21);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "cc";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 24) && ProfitTimesCost < Math.Pow(10, 27))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 24);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "dd";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 27) && ProfitTimesCost < Math.Pow(10, 30))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 27);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ee";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 30) && ProfitTimesCost < Math.Pow(10, 33))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 30);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ff";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 33) && ProfitTimesCost < Math.Pow(10, 36))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 33);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "gg";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 36) && ProfitTimesCost < Math.Pow(10, 39))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 36);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "hh";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 39) && ProfitTimesCost < Math.Pow(10, 42))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 39);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ii";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 42) && ProfitTimesCost < Math.Pow(10, 45))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 42);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "jj";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 45) && ProfitTimesCost < Math.Pow(10, 48))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 45);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "kk";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 48) && ProfitTimesCost < Math.Pow(10, 51))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 48);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ll";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 51) && ProfitTimesCost < Math.Pow(10, 54))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 51);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "mm";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 54) && ProfitTimesCost < Math.Pow(10, 57))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 54);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "nn";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 57) && ProfitTimesCost < Math.Pow(10, 60))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 57);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "oo";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 60) && ProfitTimesCost < Math.Pow(10, 63))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 60);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "pp";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 63) && ProfitTimesCost < Math.Pow(10, 66))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 63);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "qq";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 66) && ProfitTimesCost < Math.Pow(10, 69))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 66);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "rr";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 69) && ProfitTimesCost < Math.Pow(10, 72))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 69);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ss";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 72) && ProfitTimesCost < Math.Pow(10, 75))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 72);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "tt";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 75) && ProfitTimesCost < Math.Pow(10, 78))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 75);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "uu";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 78) && ProfitTimesCost < Math.Pow(10, 81))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 78);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "vv";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 81) && ProfitTimesCost < Math.Pow(10, 84))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 81);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ww";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 84) && ProfitTimesCost < Math.Pow(10, 87))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 84);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "xx";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 87) && ProfitTimesCost < Math.Pow(10, 90))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 87);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "yy";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 90) && ProfitTimesCost < Math.Pow(10, 93))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 90);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "zz";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 93) && ProfitTimesCost < Math.Pow(10, 96))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 93);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "AA";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 96) && ProfitTimesCost < Math.Pow(10, 99))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 96);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "BB";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 99) && ProfitTimesCost < Math.Pow(10, 102))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 99);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "CC";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 102) && ProfitTimesCost < Math.Pow(10, 105))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 102);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "DD";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 105) && ProfitTimesCost < Math.Pow(10, 108))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 105);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "EE";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 108) && ProfitTimesCost < Math.Pow(10, 111))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 108);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "FF";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 111) && ProfitTimesCost < Math.Pow(10, 114))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 111);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "GG";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 114) && ProfitTimesCost < Math.Pow(10, 117))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 114);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "HH";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 117) && ProfitTimesCost < Math.Pow(10, 120))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 117);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "II";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 120) && ProfitTimesCost < Math.Pow(10, 123))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 120);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "JJ";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 123) && ProfitTimesCost < Math.Pow(10, 126))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 123);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "KK";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 126) && ProfitTimesCost < Math.Pow(10, 129))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 126);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "LL";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 129) && ProfitTimesCost < Math.Pow(10, 132))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 129);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "MM";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 132) && ProfitTimesCost < Math.Pow(10, 135))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 132);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "NN";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 135) && ProfitTimesCost < Math.Pow(10, 138))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 135);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "OO";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 138) && ProfitTimesCost < Math.Pow(10, 141))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 138);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "PP";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 141) && ProfitTimesCost < Math.Pow(10, 144))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 141);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "QQ";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 144) && ProfitTimesCost < Math.Pow(10, 147))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 144);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "RR";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 147) && ProfitTimesCost < Math.Pow(10, 150))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 147);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "SS";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 150) && ProfitTimesCost < Math.Pow(10, 153))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 150);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "TT";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 153) && ProfitTimesCost < Math.Pow(10, 156))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 153);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "UU";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 156) && ProfitTimesCost < Math.Pow(10, 159))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 156);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "VV";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 159) && ProfitTimesCost < Math.Pow(10, 162))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 159);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "WW";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 162) && ProfitTimesCost < Math.Pow(10, 165))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 162);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "XX";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 165) && ProfitTimesCost < Math.Pow(10, 168))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 165);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "YY";
        }

        else if (ProfitTimesCost >= Math.Pow(10, 168) && ProfitTimesCost < Math.Pow(10, 171))
        {
            ProfitTimesCostRewrite = ProfitTimesCost / Math.Pow(10, 168);
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0.0") + "ZZ";
        }

        else
        {
            // Costs below 1000 or at 1E171 and above print as a plain rounded number.
            ProfitTimesCostRewrite = ProfitTimesCost;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0");
        }
    }


    /// <summary>
    /// Nothing here checks the balance. Affordability rests on IfAbleProfitTimesCost having
    /// disabled ProfitTimesBuy when UIFunctions.Magic is below ProfitTimesCost.
    /// </summary>
    public void ClickProfitTimesBuy()
    {
        // The price comes from the shared balance, not this slot's Magic. The balance is saved and
        // redrawn before the button checks below read it.
        UIFunctions.Magic -= ProfitTimesCost;
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();

        // Each purchase makes the next one 1000 times dearer: 4E16, then 4E19, then 4E22. The new
        // cost is saved and redrawn right away.
        ProfitTimesCost *= 1e3;
        SaveGame.Save("Cat09ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();

        // Each purchase quadruples this slot's payout multiplier.
        ProfitTimes *= 4;
        SaveGame.Save("Cat09ProfitTimes", ProfitTimes);

        // The shared balance just fell, so every slot's multiplier button is re-evaluated, this
        // one last, against its own cost.
        Rug1.IfAbleProfitTimesCost();
        Rug2.IfAbleProfitTimesCost();
        Rug3.IfAbleProfitTimesCost();
        Rug4.IfAbleProfitTimesCost();
        Rug5.IfAbleProfitTimesCost();
        Rug6.IfAbleProfitTimesCost();
        Rug7.IfAbleProfitTimesCost();
        Rug8.IfAbleProfitTimesCost();
        IfAbleProfitTimesCost();

    }

    /// <summary>
    /// Keeps the button disabled while the slot is unbought. Otherwise it enables the button
    /// exactly when the shared balance covers ProfitTimesCost; the two comparisons below are
    /// complementary.
    /// </summary>
    public static void IfAbleProfitTimesCost()
    {
        if (!ShowedCat)
        {
            ProfitTimesBuy.GetComponent<Button>().interactable = false;
            return;
        }
        if (UIFunctions.Magic >= ProfitTimesCost)
        {
            ProfitTimesBuy.GetComponent<Button>().interactable = true;
        }
        if (UIFunctions.Magic < ProfitTimesCost)
        {
            ProfitTimesBuy.GetComponent<Button>().interactable = false;
        }

    }

    /// <summary>
    /// Halves Timer while it is above 0.125. From the default 12600, sixteen halvings give about
    /// 0.192 and the seventeenth gives about 0.096, below the floor. Any call at or below 0.125
    /// doubles ProfitTimes instead and pins Timer at exactly 0.125.
    /// </summary>
    public static void TimerCutDown()
    {

        if (Timer > 0.125f)
        {
            Timer *= 0.5f;
            SaveGame.Save("Cat09Timer", Timer);
        }
        else if (Timer <= 0.125f)
        {

            // Once the cycle can't get faster, the cut turns into a doubling of the payout, so
            // later calls still raise income.
            ProfitTimes *= 2;
            SaveGame.Save("Cat09ProfitTimes", ProfitTimes);
            Timer = 0.125f;
            SaveGame.Save("Cat09Timer", Timer);

        }
    }
    /// <summary>
    /// Runs every frame from Update. Once Timer is at the floor, it takes the bar out of the timed
    /// cycle that the fast invoke loop replaces.
    /// </summary>
    private void IfTimerFast()
    {
        // A timer that the last halving left below 0.125 matches too. The bar is hidden once and
        // frozen, and SliderStoped keeps this from repeating every frame.
        if (Timer <= 0.125f && !SliderStoped)
        {
            RugSlider.transform.localPosition = RugSliderOutside;
            RugSlider.GetComponent<Slider>().maxValue = 1;
            RugSlider.GetComponent<Slider>().value = 0.1f;
            SliderStoped = true;
        }
    }
    /// <summary>
    /// Called every frame from IfShowedCat while the slot is bought and the bar is not parked. The
    /// bar's value counts real seconds up to Timer.
    /// </summary>
    private void RugSliderStart()
    {
        // maxValue is set to Timer on every frame before the value is touched. A Timer change from
        // TimerCutDown therefore applies at once, and a restored value is clamped against the
        // current Timer.
        RugSlider.GetComponent<Slider>().maxValue = Timer;
        if (!LoadRugSliderValue)
        {
            // Restores the progress saved by SavingRugSlider, defaulting to 0, only on the first
            // run after load.
            RugSlider.GetComponent<Slider>().value = SaveGame.Load<float>("Cat09RugSliderValue", 0, false);
            LoadRugSliderValue = true;
        }
        // Adds the frame's elapsed seconds. Slider clamps the value at maxValue, so a full bar
        // stays at Timer until MagicingDone resets it. At the default 12600, one cycle takes 3.5
        // hours.
        RugSlider.GetComponent<Slider>().value += (1) * Time.deltaTime;
        if (!SavedRugSlider)
        {
            // Schedules one save 2 s ahead. SavingRugSlider clears the flag, so the saved value
            // trails the live bar by up to about 2 s.
            Invoke("SavingRugSlider", 2);
            SavedRugSlider = true;
        }

    }


    /// <summary>
    /// Saves the bar value as it is when the delayed call fires, then clears SavedRugSlider so the
    /// next frame can queue another save.
    /// </summary>
    private void SavingRugSlider()
    {
        SaveGame.Save("Cat09RugSliderValue", RugSlider.GetComponent<Slider>().value);
        SavedRugSlider = false;
    }


    /// <summary>
    /// Saves this slot's Magic as it is when the delayed call fires, then clears SavedMagic so
    /// later payouts can queue another save.
    /// </summary>
    private void SavingMagic()
    {
        SaveGame.Save("Cat09Magic", Magic);
        SavedMagic = false;
    }
    /// <summary>
    /// Pays only when the slot is bought and the bar has reached Timer. Because of the clamp, the
    /// value equals Timer exactly at that point. Each qualifying call gives one ProfitGet, redraws
    /// MagicText, and restarts the bar from 0.
    /// </summary>
    public void MagicingDone()
    {
        if (ShowedCat && RugSlider.GetComponent<Slider>().value >= Timer)
        {
            ProfitGet();
            MagicUIFormula();

            // Resetting to 0 starts the next cycle. Without it, the bar would stay full and every
            // later call would pay again.
            RugSlider.GetComponent<Slider>().value = 0;
            if (!SavedMagic)
            {
                Invoke("SavingMagic", 2);
                SavedMagic = true;
            }
        }
    }


    /// <summary>
    /// One payout per call, driven by the InvokeRepeating in MagicingDoneFast every 0.125 s. That
    /// is 8 payouts per second, even if Timer is below 0.125.
    /// </summary>
    private void MagicingDoneFastFormula()
    {
        ProfitGet();
        MagicUIFormula();
        if (!SavedMagic)
        {
            Invoke("SavingMagic", 2);
            SavedMagic = true;
        }
    }


    /// <summary>
    /// At the floor, this sets MagicOnFast and starts the repeating payout with no delay and a
    /// 0.125 s period. Above the floor, it cancels that invoke. After ClearCat restores Timer to
    /// 12600 and MagicOnFast to false, the next Update comes here and stops a loop started before
    /// the reset.
    /// </summary>
    private void MagicingDoneFast()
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
    /// Called every frame from Update. While MagicOnFast is false, MagicingDoneFast runs each
    /// frame, which cancels the loop until Timer reaches the floor and then starts it once.
    /// </summary>
    private void IfFastSliderTrue()
    {
        if (!MagicOnFast)
        {
            MagicingDoneFast();
        }
    }


    /// <summary>
    /// Same banding for the unlock price, but only up to "cc" below 1E24. The fixed 2E15 shows
    /// "2.0aa".
    /// </summary>
    private void MagicCostUIFormula()
    {
        if (MagicCost >= Math.Pow(10, 3) && MagicCost < Math.Pow(10, 6))
        {
            MagicCostRewrite = MagicCost / Math.Pow(10, 3);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "K";
        }

        else if (MagicCost >= Math.Pow(10, 6) && MagicCost < Math.Pow(10, 9))
        {
            MagicCostRewrite = MagicCost / Math.Pow(10, 6);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "M";
        }

        else if (MagicCost >= Math.Pow(10, 9) && MagicCost < Math.Pow(10, 12))
        {
            MagicCostRewrite = MagicCost / Math.Pow(10, 9);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "B";
        }

        else if (MagicCost >= Math.Pow(10, 12) && MagicCost < Math.Pow(10, 15))
        {
            MagicCostRewrite = MagicCost / Math.Pow(10, 12);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "T";
        }
        else if (MagicCost >= Math.Pow(10, 15) && MagicCost < Math.Pow(10, 18))
        {
            MagicCostRewrite = MagicCost / Math.Pow(10, 15);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "aa";
        }

        else if (MagicCost >= Math.Pow(10, 18) && MagicCost < Math.Pow(10, 21))
        {
            MagicCostRewrite = MagicCost / Math.Pow(10, 18);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "bb";
        }

        else if (MagicCost >= Math.Pow(10, 21) && MagicCost < Math.Pow(10, 24))
        {
            MagicCostRewrite = MagicCost / Math.Pow(10, 21);
            RugBuyText.text = MagicCostRewrite.ToString("0.0") + "cc";
        }

        else
        {
            MagicCostRewrite = MagicCost;
            RugBuyText.text = MagicCostRewrite.ToString("0");
        }
    }
    /// <summary>
    /// Nothing here checks the balance. IfAbleShowCat enables RugBuy only while the shared balance
    /// covers MagicCost.
    /// </summary>
    public void ShowCat()
    {
        // The unlock price is taken from the shared balance, which is then saved and redrawn.
        UIFunctions.Magic -= MagicCost;
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();

        // Marking the slot bought is enough to start it. On the next frame, IfShowedCat begins
        // advancing the bar and IfAbleShowCat stops touching RugBuy.
        ShowedCat = true;
        SaveGame.Save("Cat09ShowedCat", ShowedCat);

        // Counts this slot among the bought ones and saves that count before
        // UIFunctions.IfShowRugsSettlement runs.
        UIFunctions.RugCount += 1;
        SaveGame.Save("RugCount", UIFunctions.RugCount);

        UIFunctions.IfShowRugsSettlement();
        // Swaps the visuals: the buy button moves out of place and the rug moves into the shared
        // position.
        RugBuy.transform.localPosition = RugOutside;
        Rug.transform.localPosition = RugInside;

    }


    /// <summary>
    /// Returns the slot to its unbought defaults and saves each value. These are the same defaults
    /// Start uses when nothing is saved. The slot's Magic is discarded, not transferred; Profit and
    /// UIFunctions.RugCount are left as they are.
    /// </summary>
    public static void ClearCat()
    {
        Magic = 0;
        SaveGame.Save("Cat09Magic", Magic);
        MagicUIFormula();

        ProfitLevel = 1;
        SaveGame.Save("Cat09ProfitLevel", ProfitLevel);
        LevelNum.text = ProfitLevel.ToString();

        LevelCost = 8E9;
        SaveGame.Save("Cat09LevelCost", LevelCost);
        LevelCostUIFormula();

        // The level bar starts at 1 because level 1 already counts toward the first milestone.
        // With maxValue 25, that milestone lands exactly at level 25.
        LevelSlider.value = 1;
        SaveGame.Save("Cat09LevelSliderValue", LevelSlider.value);
        LevelSlider.maxValue = 25;
        SaveGame.Save("Cat09LevelSliderMaxValue", LevelSlider.maxValue);

        ProfitTimes = 1;
        SaveGame.Save("Cat09ProfitTimes", ProfitTimes);

        // Restoring Timer above the floor lets MagicingDoneFast cancel any running fast loop on
        // the next frame. Moving the bar back and clearing SliderStoped lets the timed cycle
        // resume once the slot is bought again.
        Timer = 12600;
        SaveGame.Save("Cat09Timer", Timer);
        RugSlider.GetComponent<Slider>().value = 0;
        SaveGame.Save("Cat09RugSliderValue", RugSlider.GetComponent<Slider>().value);
        RugSlider.transform.localPosition = RugSliderInside;

        MagicOnFast = false;

        ProfitTimesCost = 4E16;
        SaveGame.Save("Cat09ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();


        ShowedCat = false;
        SaveGame.Save("Cat09ShowedCat", ShowedCat);

        Rug.transform.localPosition = RugOutside;
        RugBuy.transform.localPosition = RugInside;

        SliderStoped = false;
    }

    /// <summary>
    /// Called every frame. The bar advances only while the slot is bought and not yet in fast mode.
    /// </summary>
    private void IfShowedCat()
    {
        if (ShowedCat && !SliderStoped)
        {
            RugSliderStart();
        }
    }
    /// <summary>
    /// Only runs while the slot is unbought. Every frame, it enables RugBuy when the shared balance
    /// reaches MagicCost (2E15) and disables it otherwise.
    /// </summary>
    private void IfAbleShowCat()
    {
        if (!ShowedCat)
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
    /// Moves everything this slot has earned into the shared balance. The same amount, divided by
    /// UIFunctions.MagicToCash, is added to NewCash.
    /// </summary>
    public void ClickCat()
    {
        UIFunctions.Magic += Magic;
        SaveGame.Save("UIMagic", UIFunctions.Magic);

        //本源Cash
        UIFunctions.NewCash += Magic / UIFunctions.MagicToCash;
        SaveGame.Save("NewCash", UIFunctions.NewCash);

        //魔力清零
        Magic = 0;
        SaveGame.Save("Cat09Magic", Magic);
        MagicUIFormula();

        UIFunctions.MagicUIFormula();
        UIFunctions.NewCashUIFormula();
    }


    //成长价格改公式
    public static void LevelCostUIFormula()
    {
        // Same banding as MagicUIFormula without the zero case. The starting cost 8E9 falls in
        // [1E9, 1E12) and shows "8.0B".
        if (LevelCost >= Math.Pow(10, 3) && LevelCost < Math.Pow(10, 6))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 3);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "K";
        }

        else if (LevelCost >= Math.Pow(10, 6) && LevelCost < Math.Pow(10, 9))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 6);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "M";
        }

        else if (LevelCost >= Math.Pow(10, 9) && LevelCost < Math.Pow(10, 12))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 9);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "B";
        }

        else if (LevelCost >= Math.Pow(10, 12) && LevelCost < Math.Pow(10, 15))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 12);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "T";
        }

        else if (LevelCost >= Math.Pow(10, 15) && LevelCost < Math.Pow(10, 18))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 15);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "aa";
        }

        else if (LevelCost >= Math.Pow(10, 18) && LevelCost < Math.Pow(10, 21))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 18);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "bb";
        }

        else if (LevelCost >= Math.Pow(10, 21) && LevelCost < Math.Pow(10, 24))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 21);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "cc";
        }

        else if (LevelCost >= Math.Pow(10, 24) && LevelCost < Math.Pow(10, 27))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 24);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "dd";
        }

        else if (LevelCost >= Math.Pow(10, 27) && LevelCost < Math.Pow(10, 30))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 27);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ee";
        }

        else if (LevelCost >= Math.Pow(10, 30) && LevelCost < Math.Pow(10, 33))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 30);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ff";
        }

        else if (LevelCost >= Math.Pow(10, 33) && LevelCost < Math.Pow(10, 36))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 33);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "gg";
        }

        else if (LevelCost >= Math.Pow(10, 36) && LevelCost < Math.Pow(10, 39))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 36);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "hh";
        }

        else if (LevelCost >= Math.Pow(10, 39) && LevelCost < Math.Pow(10, 42))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 39);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ii";
        }

        else if (LevelCost >= Math.Pow(10, 42) && LevelCost < Math.Pow(10, 45))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 42);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "jj";
        }

        else if (LevelCost >= Math.Pow(10, 45) && LevelCost < Math.Pow(10, 48))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 45);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "kk";
        }

        else if (LevelCost >= Math.Pow(10, 48) && LevelCost < Math.Pow(10, 51))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 48);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ll";
        }
        else if (LevelCost >= Math.Pow(10, 51) && LevelCost < Math.Pow(10, 54))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 51);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "mm";
        }

        else if (LevelCost >= Math.Pow(10, 54) && LevelCost < Math.Pow(10, 57))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 54);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "nn";
        }

        else if (LevelCost >= Math.Pow(10, 57) && LevelCost < Math.Pow(10, 60))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 57);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "oo";
        }

        else if (LevelCost >= Math.Pow(10, 60) && LevelCost < Math.Pow(10, 63))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 60);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "pp";
        }

        else if (LevelCost >= Math.Pow(10, 63) && LevelCost < Math.Pow(10, 66))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 63);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "qq";
        }

        else if (LevelCost >= Math.Pow(10, 66) && LevelCost < Math.Pow(10, 69))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 66);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "rr";
        }

        else if (LevelCost >= Math.Pow(10, 69) && LevelCost < Math.Pow(10, 72))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 69);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ss";
        }

        else if (LevelCost >= Math.Pow(10, 72) && LevelCost < Math.Pow(10, 75))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 72);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "tt";
        }

        else if (LevelCost >= Math.Pow(10, 75) && LevelCost < Math.Pow(10, 78))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 75);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "uu";
        }

        else if (LevelCost >= Math.Pow(10, 78) && LevelCost < Math.Pow(10, 81))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 78);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "vv";
        }
        else if (LevelCost >= Math.Pow(10, 81) && LevelCost < Math.Pow(10, 84))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 81);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ww";
        }

        else if (LevelCost >= Math.Pow(10, 84) && LevelCost < Math.Pow(10, 87))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 84);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "xx";
        }

        else if (LevelCost >= Math.Pow(10, 87) && LevelCost < Math.Pow(10, 90))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 87);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "yy";
        }

        else if (LevelCost >= Math.Pow(10, 90) && LevelCost < Math.Pow(10, 93))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 90);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "zz";
        }

        else if (LevelCost >= Math.Pow(10, 93) && LevelCost < Math.Pow(10, 96))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 93);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "AA";
        }

        else if (LevelCost >= Math.Pow(10, 96) && LevelCost < Math.Pow(10, 99))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 96);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "BB";
        }

        else if (LevelCost >= Math.Pow(10, 99) && LevelCost < Math.Pow(10, 102))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 99);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "CC";
        }

        else if (LevelCost >= Math.Pow(10, 102) && LevelCost < Math.Pow(10, 105))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 102);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "DD";
        }

        else if (LevelCost >= Math.Pow(10, 105) && LevelCost < Math.Pow(10, 108))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 105);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "EE";
        }

        else if (LevelCost >= Math.Pow(10, 108) && LevelCost < Math.Pow(10, 111))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 108);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "FF";
        }

        else if (LevelCost >= Math.Pow(10, 111) && LevelCost < Math.Pow(10, 114))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 111);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "GG";
        }

        else if (LevelCost >= Math.Pow(10, 114) && LevelCost < Math.Pow(10, 117))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 114);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "HH";
        }

        else if (LevelCost >= Math.Pow(10, 117) && LevelCost < Math.Pow(10, 120))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 117);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "II";
        }

        else if (LevelCost >= Math.Pow(10, 120) && LevelCost < Math.Pow(10, 123))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 120);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "JJ";
        }

        else if (LevelCost >= Math.Pow(10, 123) && LevelCost < Math.Pow(10, 126))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 123);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "KK";
        }

        else if (LevelCost >= Math.Pow(10, 126) && LevelCost < Math.Pow(10, 129))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 126);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "LL";
        }

        else if (LevelCost >= Math.Pow(10, 129) && LevelCost < Math.Pow(10, 132))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 129);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "MM";
        }

        else if (LevelCost >= Math.Pow(10, 132) && LevelCost < Math.Pow(10, 135))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 132);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "NN";
        }

        else if (LevelCost >= Math.Pow(10, 135) && LevelCost < Math.Pow(10, 138))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 135);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "OO";
        }

        else if (LevelCost >= Math.Pow(10, 138) && LevelCost < Math.Pow(10, 141))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 138);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "PP";
        }

        else if (LevelCost >= Math.Pow(10, 141) && LevelCost < Math.Pow(10, 144))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 141);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "QQ";
        }

        else if (LevelCost >= Math.Pow(10, 144) && LevelCost < Math.Pow(10, 147))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 144);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "RR";
        }

        else if (LevelCost >= Math.Pow(10, 147) && LevelCost < Math.Pow(10, 150))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 147);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "SS";
        }

        else if (LevelCost >= Math.Pow(10, 150) && LevelCost < Math.Pow(10, 153))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 150);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "TT";
        }

        else if (LevelCost >= Math.Pow(10, 153) && LevelCost < Math.Pow(10, 156))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 153);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "UU";
        }

        else if (LevelCost >= Math.Pow(10, 156) && LevelCost < Math.Pow(10, 159))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 156);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "VV";
        }

        else if (LevelCost >= Math.Pow(10, 159) && LevelCost < Math.Pow(10, 162))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 159);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "WW";
        }

        else if (LevelCost >= Math.Pow(10, 162) && LevelCost < Math.Pow(10, 165))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 162);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "XX";
        }

        else if (LevelCost >= Math.Pow(10, 165) && LevelCost < Math.Pow(10, 168))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 165);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "YY";
        }

        else if (LevelCost >= Math.Pow(10, 168) && LevelCost < Math.Pow(10, 171))
        {
            LevelCostRewrite = LevelCost / Math.Pow(10, 168);
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ZZ";
        }

        else
        {
            // Costs below 1000 or at 1E171 and above print as a plain rounded number.
            LevelCostRewrite = LevelCost;
            LevelCostText.text = LevelCostRewrite.ToString("0");
        }
    }


    //成长消耗的魔力改公式
    public void ClickLevel()
    {

        UIFunctions.Magic -= LevelCost;
        UIFunctions.MagicUIFormula();

        // 0.9f is a float, so as a double it is about 0.89999998, and the cost grows by a factor
        // just under 1.9. For example, 8E9 becomes about 1.52E10, then about 2.888E10.
        LevelCost += LevelCost * 0.9f;
        LevelCostUIFormula();

        ProfitLevel += 1;
        LevelNum.text = ProfitLevel.ToString();

        // The level bar moves in step with ProfitLevel. Slider clamps it at maxValue.
        LevelSlider.value += 1;

        // The shared balance just fell, so every slot's level button is re-evaluated, this one
        // last. That may disable this slot's button.
        Rug1.IfAbleLevelCost();
        Rug2.IfAbleLevelCost();
        Rug3.IfAbleLevelCost();
        Rug4.IfAbleLevelCost();
        Rug5.IfAbleLevelCost();
        Rug6.IfAbleLevelCost();
        Rug7.IfAbleLevelCost();
        Rug8.IfAbleLevelCost();
        IfAbleLevelCost();

        //适用于快速退出游戏时就关闭长按升级
        if (!LevelBuy.GetComponent<Button>().interactable)
        {
            // Stops the hold-to-level repetition started by LongClickLevel once this button is
            // disabled, because the balance no longer covers the new LevelCost or the slot is
            // unbought. Without this, repeats would keep deducting.
            CancelInvoke("ClickLevel");
        }


        // Values are saved after all in-memory changes, so a save always holds one consistent
        // level step.
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        SaveGame.Save("Cat09LevelCost", LevelCost);
        SaveGame.Save("Cat09ProfitLevel", ProfitLevel);
        SaveGame.Save("Cat09LevelSliderValue", LevelSlider.value);


        //控制第200级以内的声音提示
        if (ProfitLevel > 1 && ProfitLevel <= 200 && LevelSlider.value >= LevelSlider.maxValue)
        {
            TimerCutDown();
            if (ProfitLevel == 50)
            {
                // Widening the bar happens after the milestone check, so the next milestone needs
                // 50 more levels.
                LevelSlider.maxValue = 50;
                SaveGame.Save("Cat09LevelSliderMaxValue", LevelSlider.maxValue);
            }
            else if (ProfitLevel == 100)
            {
                LevelSlider.maxValue = 100;
                SaveGame.Save("Cat09LevelSliderMaxValue", LevelSlider.maxValue);
            }

            // The bar restarts from 0 here, not 1, because the level that triggered the milestone
            // has already been counted.
            LevelSlider.value = 0;
            SaveGame.Save("Cat09LevelSliderValue", LevelSlider.value);

            // Plays the sound on RugsLevelNote, then spawns a note under it that slides to
            // UIFunctions.RugsNotePosition in 0.2 s. After 1 s, DelayKillTimeNote slides it toward
            // the kill position, and the object is destroyed at 2 s. TimeNote holds only the
            // latest note.
            RugsLevelNote.GetComponent<AudioSource>().Play();
            TimeNote = (GameObject)Instantiate(TimeNotePrefab);
            TimeNote.transform.SetParent(RugsLevelNote.transform, false);
            TimeNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
            Destroy(TimeNote, 2);
            Invoke("DelayKillTimeNote", 1);
        }

        //(了解)控制超过第200级以后的声音提示
        if (ProfitLevel > 200 && LevelSlider.value >= LevelSlider.maxValue)
        {
            ProfitTimes *= 3;
            SaveGame.Save("Cat09ProfitTimes", ProfitTimes);

            LevelSlider.value = 0;
            SaveGame.Save("Cat09LevelSliderValue", LevelSlider.value);

            // Same sound, slide and two-stage removal as the timer note, but using the ProfitNote
            // prefab and DelayKillProfitNote.
            RugsLevelNote.GetComponent<AudioSource>().Play();
            ProfitNote = (GameObject)Instantiate(ProfitNotePrefab);
            ProfitNote.transform.SetParent(RugsLevelNote.transform, false);

            ProfitNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
            Destroy(ProfitNote, 2);
            Invoke("DelayKillProfitNote", 1);
        }

    }

    //长按成长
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
    /// Disables the level button while the slot is unbought. Otherwise it enables the button
    /// exactly when the shared balance covers LevelCost.
    /// </summary>
    public static void IfAbleLevelCost()
    {
        if (ShowedCat)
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


    //砍掉声音提示节点
    private void DelayKillTimeNote()
    {
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);

    }
    /// <summary>
    /// Runs 1 s after a profit milestone and slides the current ProfitNote toward
    /// UIFunctions.RugsNoteKillPosition over 0.3 s, before its 2 s Destroy.
    /// </summary>
    private void DelayKillProfitNote()
    {
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }

    /// <summary>
    /// Unity calls Start once before this object's first Update. It binds the static references by
    /// hierarchy path, loads saved state with defaults matching ClearCat, and draws the initial
    /// texts.
    /// </summary>
    private void Start()
    {
        // The objects are found by full path, so renaming or moving any of them in the hierarchy
        // leaves these fields null.
        MagicText = GameObject.Find("BackgroundImg/Rugs/Rug9/Rug/MagicText").GetComponent<Text>();

        ProfitTimesBuy = GameObject.Find("UI/Times/Rug9TimesBuy");
        ProfitTimesCostText = GameObject.Find("UI/Times/Rug9TimesBuy/ProfitTimesCostText").GetComponent<Text>();

        RugSlider = GameObject.Find("BackgroundImg/Rugs/Rug9/Rug/RugSlider");

        RugBuy = GameObject.Find("BackgroundImg/Rugs/Rug9/RugBuy");
        RugBuyText = GameObject.Find("BackgroundImg/Rugs/Rug9/RugBuy/RugBuyText").GetComponent<Text>();
        Rug = GameObject.Find("BackgroundImg/Rugs/Rug9/Rug");
        Cat = GameObject.Find("BackgroundImg/Rugs/Rug9/Rug/Cat");


        LevelBuy = GameObject.Find("BackgroundImg/Level/Rug9LevelBuy");
        LevelNum = GameObject.Find("BackgroundImg/Level/Rug9LevelBuy/LevelNum").GetComponent<Text>();
        LevelCostText = GameObject.Find("BackgroundImg/Level/Rug9LevelBuy/LevelCostText").GetComponent<Text>();
        LevelSlider = GameObject.Find("BackgroundImg/Level/Rug9LevelBuy/LevelSlider").GetComponent<Slider>();



        RugsLevelNote = GameObject.Find("UI/RugsLevelNote");
        TimeNotePrefab = (GameObject)Resources.Load("Prefabs/Rug9TimeNote");
        ProfitNotePrefab = (GameObject)Resources.Load("Prefabs/Rug9ProfitNote");



        // The loaded defaults (0, 4E9, 1, 1, 4E16, 12600, false, 8E9, 25 and 1) are the values of
        // a fresh, unbought slot.
        Magic = SaveGame.Load<double>("Cat09Magic", 0, false);
        Profit = SaveGame.Load<double>("Cat09Profit", 4E9);
        ProfitLevel = SaveGame.Load<uint>("Cat09ProfitLevel", 1);
        ProfitTimes = SaveGame.Load<double>("Cat09ProfitTimes", 1);

        ProfitTimesCost = SaveGame.Load<double>("Cat09ProfitTimesCost", 4E16);
        Timer = SaveGame.Load<float>("Cat09Timer", 12600);
        ShowedCat = SaveGame.Load<bool>("Cat09ShowedCat", false);

        LevelCost = SaveGame.Load<double>("Cat09LevelCost", 8E9);
        // maxValue is loaded before value, so a saved bar value is clamped against the saved
        // milestone width rather than the scene's.
        LevelSlider.maxValue = SaveGame.Load<float>("Cat09LevelSliderMaxValue", 25);
        LevelSlider.value = SaveGame.Load<float>("Cat09LevelSliderValue", 1);


        // Only a bought slot has its visuals swapped here. An unbought slot keeps the positions
        // set in the scene.
        if (ShowedCat)
        {
            RugBuy.transform.localPosition = RugOutside;
            Rug.transform.localPosition = RugInside;
        }
        // The texts are drawn only after all values are loaded, because each formula reads the
        // static it displays.
        MagicUIFormula();
        MagicCostUIFormula();
        ProfitTimesCostUIFormula();
        LevelCostUIFormula();
        LevelNum.text = ProfitLevel.ToString();
    }

    /// <summary>
    /// Runs every frame in this order: advance the timed bar, start or stop the fast payout loop,
    /// park the bar once at the floor, then refresh the unlock button.
    /// </summary>
    private void Update()
    {
        IfShowedCat();
        IfFastSliderTrue();
        IfTimerFast();
        IfAbleShowCat();
    }
}
