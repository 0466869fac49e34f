/*
 * Runs one production unit of an idle game: a rug that, once bought, fills a timer slider and adds
 * a product of multipliers to its own Magic at the end of each cycle. Start loads every value from
 * SaveGame under "Cat02" keys. Update then advances the slider, switches to a repeating 0.125 s
 * cycle once Timer reaches its floor, and enables the buy button. Money flows through the shared
 * UIFunctions.Magic: ShowCat, ClickLevel and ClickProfitTimesBuy spend it, and ClickCat moves this
 * rug's Magic into it. Most fields are static, so the static UI methods only work after Start has
 * filled in the Text and GameObject references they write to.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using BayatGames.SaveGameFree;

/// <summary>
/// One of nine sibling rug controllers (Rug1 to Rug9 are refreshed together after purchases); each
/// keeps its own statics and save keys.
/// </summary>
public class Rug2 : MonoBehaviour
{
    /// <summary>
    /// Uncollected production of this rug, shown in MagicText. ProfitGet adds to it, ClickCat moves
    /// it into UIFunctions.Magic and sets it to 0, and ClearCat also sets it to 0.
    /// </summary>
    public static double Magic;

    /// <summary>
    /// Scratch value holding Magic divided down to its suffix unit; it is only used while building
    /// MagicText.
    /// </summary>
    public static double MagicRewrite;
    public static Text MagicText;

    /// <summary>
    /// Base amount earned per cycle before multipliers. It loads with a default of 16 and is not
    /// assigned anywhere else in this class.
    /// </summary>
    public static double Profit;
    /// <summary>
    /// Level bought through ClickLevel, starting at 1. It multiplies profit linearly, so level 10
    /// earns ten times level 1.
    /// </summary>
    public static uint ProfitLevel;
    /// <summary>
    /// Compound multiplier on profit. ClickProfitTimesBuy multiplies it by 4, TimerCutDown by 2
    /// once Timer is at its floor, and ClickLevel by 3 at each milestone past level 200. ClearCat
    /// resets it to 1.
    /// </summary>
    public static double ProfitTimes;

    /// <summary>
    /// Button object for the ProfitTimes purchase; IfAbleProfitTimesCost sets its interactable
    /// state.
    /// </summary>
    public static GameObject ProfitTimesBuy;
    /// <summary>
    /// Price of the next ProfitTimes purchase in shared Magic. It starts at 600000 and is
    /// multiplied by 1000 per purchase: 600K, 600M, 600B, and so on.
    /// </summary>
    public static double ProfitTimesCost;
    public static double ProfitTimesCostRewrite;
    public static Text ProfitTimesCostText;

    /// <summary>
    /// Extra factor in ProfitGet. At its initial 1 it leaves profit unchanged, and no method in
    /// this class assigns it.
    /// </summary>
    public static float OffLength = 1;

    /// <summary>
    /// Seconds per production cycle; RugSliderStart also uses it as the slider's maxValue. It
    /// starts at 8 and TimerCutDown halves it down to a floor of 0.125.
    /// </summary>
    public static float Timer;
    /// <summary>
    /// Progress bar of the current cycle. Its value grows by real seconds and is compared against
    /// Timer.
    /// </summary>
    public static GameObject RugSlider;
    /// <summary>
    /// LoadRugSliderValue makes the saved slider value load only once per instance. SavedRugSlider
    /// marks a pending delayed save, so only one Invoke is queued at a time.
    /// </summary>
    bool LoadRugSliderValue, SavedRugSlider;
    /// <summary>
    /// Marks a pending delayed save of Magic, so repeated cycles inside the 2 s window share one
    /// SaveGame write.
    /// </summary>
    bool SavedMagic;

    /// <summary>
    /// Scratch value for the formatted unlock price shown on RugBuyText.
    /// </summary>
    double MagicCostRewrite;
    /// <summary>
    /// Unlock price of this rug in shared Magic. It is not saved, and no method here changes it.
    /// </summary>
    double MagicCost = 80;

    /// <summary>
    /// AbleShowCat mirrors whether the unlock is affordable. ShowedCat records whether the rug was
    /// bought, and it gates the slider, production and both upgrade buttons.
    /// </summary>
    public static bool AbleShowCat, ShowedCat;
    /// <summary>
    /// RugBuy (the unlock button) and Rug (the working rug with slider and cat) trade places
    /// between RugInside and RugOutside, so only one of them is on screen.
    /// </summary>
    public static GameObject RugBuy;
    Text RugBuyText;
    public static GameObject Rug;
    public static GameObject Cat;

    /// <summary>
    /// Level purchase UI: button, level number, price text and the slider that counts levels toward
    /// the next milestone.
    /// </summary>
    public static GameObject LevelBuy;
    public static Text LevelNum;
    /// <summary>
    /// Price of the next level. It starts at 60 and grows by 20% per level.
    /// </summary>
    public static double LevelCost;
    public static double LevelCostRewrite;
    public static Text LevelCostText;
    /// <summary>
    /// Counts levels since the last milestone. Its maxValue, 25 at first, becomes 50 at level 50
    /// and 100 at level 100.
    /// </summary>
    public static Slider LevelSlider;
    /// <summary>
    /// Notes shown at level milestones. TimeNote and ProfitNote hold the most recently spawned
    /// instance of each prefab so the delayed tween methods can reach them.
    /// </summary>
    GameObject RugsLevelNote, TimeNote, TimeNotePrefab, ProfitNote, ProfitNotePrefab;

    /// <summary>
    /// Resolves scene objects by full hierarchy path, so renaming or moving any of these objects
    /// breaks the lookups. It then restores saved state and redraws all texts.
    /// </summary>
    private void Start()
    {
        MagicText = GameObject.Find("BackgroundImg/Rugs/Rug2/Rug/MagicText").GetComponent<Text>();
        ProfitTimesBuy = GameObject.Find("UI/Times/Rug2TimesBuy");
        ProfitTimesCostText = GameObject.Find("UI/Times/Rug2TimesBuy/ProfitTimesCostText").GetComponent<Text>();
        RugSlider = GameObject.Find("BackgroundImg/Rugs/Rug2/Rug/RugSlider");
        RugBuy = GameObject.Find("BackgroundImg/Rugs/Rug2/RugBuy");
        RugBuyText = GameObject.Find("BackgroundImg/Rugs/Rug2/RugBuy/RugBuyText").GetComponent<Text>();
        Rug = GameObject.Find("BackgroundImg/Rugs/Rug2/Rug");
        Cat = GameObject.Find("BackgroundImg/Rugs/Rug2/Rug/Cat");

        LevelBuy = GameObject.Find("BackgroundImg/Level/Rug2LevelBuy");
        LevelNum = GameObject.Find("BackgroundImg/Level/Rug2LevelBuy/LevelNum").GetComponent<Text>();
        LevelCostText = GameObject.Find("BackgroundImg/Level/Rug2LevelBuy/LevelCostText").GetComponent<Text>();
        LevelSlider = GameObject.Find("BackgroundImg/Level/Rug2LevelBuy/LevelSlider").GetComponent<Slider>();
        RugsLevelNote = GameObject.Find("UI/RugsLevelNote");
        // Resources.Load reads the prefab from a Resources folder; the cast assumes the asset is a
        // GameObject.
        TimeNotePrefab = (GameObject)Resources.Load("Prefabs/Rug2TimeNote");
        ProfitNotePrefab = (GameObject)Resources.Load("Prefabs/Rug2ProfitNote");

        // Each Load falls back to the given default when the key has not been saved yet, so a
        // first run starts at Magic 0, profit 16, level 1, Timer 8 and multiplier cost 600000.
        Magic = SaveGame.Load<double>("Cat02Magic", 0, false);
        Profit = SaveGame.Load("Cat02Profit", 16d);
        ProfitLevel = SaveGame.Load("Cat02ProfitLevel", (uint)1);
        ProfitTimes = SaveGame.Load<double>("Cat02ProfitTimes", 1);
        ProfitTimesCost = SaveGame.Load("Cat02ProfitTimesCost", 600000d);
        Timer = SaveGame.Load("Cat02Timer", 8f);
        ShowedCat = SaveGame.Load<bool>("Cat02ShowedCat", false);
        LevelCost = SaveGame.Load<double>("Cat02LevelCost", 60);
        // maxValue is set before value because a Slider clamps value to its range. A saved value
        // such as 60 would otherwise be cut to the scene's initial maximum.
        LevelSlider.maxValue = SaveGame.Load<float>("Cat02LevelSliderMaxValue", 25f);
        LevelSlider.value = SaveGame.Load<float>("Cat02LevelSliderValue", 1);
        // A rug bought in an earlier session goes straight to its bought layout instead of showing
        // the unlock button.
        if (ShowedCat)
        {
            RugBuy.transform.localPosition = RugOutside;
            Rug.transform.localPosition = RugInside;
        }

        // Redraws every text from the loaded values; the static formatters need the Text
        // references found above.
        MagicUIFormula();
        MagicCostUIFormula();
        ProfitTimesCostUIFormula();
        LevelCostUIFormula();
        // The level number is plain ToString, without suffix formatting.
        LevelNum.text = ProfitLevel.ToString();
    }

    /// <summary>
    /// Per-frame order: advance the cycle slider, check for fast mode, hide the slider at the timer
    /// floor, then refresh the unlock button.
    /// </summary>
    private void Update()
    {
        IfShowedCat();
        IfFastSliderTrue();
        IfTimerFast();
        IfAbleShowCat();
    }

    /// <summary>
    /// Formats Magic with one decimal and a suffix for each power of 1000: K, M, B, T, then aa to
    /// zz and AA to ZZ. For example, 12345 divided by 1000 gives "12.3K" and 2.5e16 gives "25.0aa".
    /// Rounding happens after the band is chosen, so 999999 shows as "1000.0K".
    /// </summary>
    public static void MagicUIFormula()
    {
        // Zero shows no text at all rather than "0", so an empty rug carries no label.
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
            // Reached for values from just above 0 up to 999 and for values of 1e171 or more. Both
            // print as a whole number with no suffix.
            MagicRewrite = Magic;
            MagicText.text = MagicRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Adds one cycle's output to this rug's Magic. The output is Profit times level times
    /// ProfitTimes times OffLength, times the factors read from UIHome and UIFunctions. With those
    /// factors at 1, a fresh rug earns 16 per cycle, and level 10 with one x4 purchase earns 16 x
    /// 10 x 4 = 640.
    /// </summary>
    public static void ProfitGet()
    {
        Magic += Profit * ProfitLevel * ProfitTimes * UIHome.FurnitrueProfit * OffLength * UIFunctions.AdsTimesNum;
    }

    /// <summary>
    /// Same band and suffix scheme as MagicUIFormula but with no zero case, so the starting price
    /// 600000 shows as "600.0K".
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
            // Prices below 1000, or of 1e171 or more, print as a whole number.
            ProfitTimesCostRewrite = ProfitTimesCost;
            ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Pays for one x4 profit multiplier out of shared Magic and raises the next price a
    /// thousandfold. It then re-checks every rug's multiplier button, because all nine read the
    /// same shared Magic. The button state is the only affordability guard, as this method does not
    /// compare Magic with the price.
    /// </summary>
    public void ClickProfitTimesBuy()
    {
        UIFunctions.Magic -= ProfitTimesCost;
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();

        // The price is raised before the checks below run, so this rug's own button is judged
        // against the new, higher price.
        ProfitTimesCost *= 1e3;
        SaveGame.Save("Cat02ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();
        ProfitTimes *= 4;
        SaveGame.Save("Cat02ProfitTimes", ProfitTimes);

        Rug1.IfAbleProfitTimesCost();
        IfAbleProfitTimesCost();
        Rug3.IfAbleProfitTimesCost();
        Rug4.IfAbleProfitTimesCost();
        Rug5.IfAbleProfitTimesCost();
        Rug6.IfAbleProfitTimesCost();
        Rug7.IfAbleProfitTimesCost();
        Rug8.IfAbleProfitTimesCost();
        Rug9.IfAbleProfitTimesCost();
    }

    /// <summary>
    /// Enables the multiplier button only when the rug is bought and shared Magic covers the
    /// current price; an unbought rug keeps it disabled.
    /// </summary>
    public static void IfAbleProfitTimesCost()
    {
        if (!ShowedCat)
        {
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

    /// <summary>
    /// Shortens the cycle by halving Timer: 8, 4, 2, 1, 0.5, 0.25, 0.125, which is six halvings to
    /// the floor. Once Timer is at 0.125, each further call doubles ProfitTimes instead. Every step
    /// is an exact power of two, so Timer lands on 0.125f exactly and the equality test in
    /// IfTimerFast matches.
    /// </summary>
    public static void TimerCutDown()
    {
        if (Timer > 0.125f)
        {
            Timer *= 0.5f;

            SaveGame.Save("Cat02Timer", Timer);
        }
        else if (Timer <= 0.125f)
        {
            ProfitTimes *= 2;

            SaveGame.Save("Cat02ProfitTimes", ProfitTimes);

            // Pins Timer to the floor even if it had been saved below 0.125.
            Timer = 0.125f;

            SaveGame.Save("Cat02Timer", Timer);
        }
    }

    /// <summary>
    /// Slider positions: x 0 places it on the rug, and x -2000 moves it far to the left, outside
    /// the visible rug.
    /// </summary>
    public static Vector2 RugSliderInside = new Vector2(0, -75);
    Vector2 RugSliderOutside = new Vector2(-2000, -75);
    /// <summary>
    /// At the timer floor the slider is no longer driven: it is moved aside and set to a fixed 0.1
    /// of 1. SliderStoped then stops IfShowedCat from calling RugSliderStart, and the repeating
    /// fast cycle takes over production.
    /// </summary>
    void IfTimerFast()
    {
        if (Timer == 0.125f && !SliderStoped)
        {
            RugSlider.transform.localPosition = RugSliderOutside;
            RugSlider.GetComponent<Slider>().maxValue = 1;
            RugSlider.GetComponent<Slider>().value = 0.1f;
            SliderStoped = true;
        }
    }

    /// <summary>
    /// Static flag that IfTimerFast sets and ClearCat clears; while it is true the per-frame slider
    /// update is skipped.
    /// </summary>
    public static bool SliderStoped;
    /// <summary>
    /// Runs every frame while the rug is bought and not in fast mode. It keeps maxValue equal to
    /// Timer, restores the saved progress once, then adds the frame's seconds. Because the Slider
    /// clamps at maxValue, progress stops exactly at Timer until MagicingDone resets it.
    /// </summary>
    void RugSliderStart()
    {
        // Setting the maximum before loading the saved value makes the clamp use the current
        // Timer; a saved 5.0 under Timer 4 becomes 4.
        RugSlider.GetComponent<Slider>().maxValue = Timer;
        if (!LoadRugSliderValue)
        {
            RugSlider.GetComponent<Slider>().value = SaveGame.Load("Cat02RugSliderValue", 0f, false);
            LoadRugSliderValue = true;
        }
        // Adding deltaTime makes the slider value read in seconds, so with Timer 8 a cycle takes 8
        // seconds.
        RugSlider.GetComponent<Slider>().value += 1 * Time.deltaTime;
        if (!SavedRugSlider)
        {
            // Saves progress at most once every 2 seconds instead of every frame; the flag stays
            // set until SavingRugSlider clears it.
            Invoke("SavingRugSlider", 2f);
            SavedRugSlider = true;
        }
    }

    /// <summary>
    /// Writes the slider progress and clears the flag, so the next frame of RugSliderStart can
    /// queue another save.
    /// </summary>
    void SavingRugSlider()
    {
        SaveGame.Save("Cat02RugSliderValue", RugSlider.GetComponent<Slider>().value);
        SavedRugSlider = false;
    }

    /// <summary>
    /// Delayed write of Magic. Clearing SavedMagic lets the next cycle queue the following save.
    /// </summary>
    void SavingMagic()
    {
        SaveGame.Save("Cat02Magic", Magic);
        SavedMagic = false;
    }

    /// <summary>
    /// Completes one cycle when called while the rug is bought and the slider is full: it adds
    /// profit, redraws the text and restarts the slider at 0. No method in this class calls it;
    /// when it is called early, nothing happens.
    /// </summary>
    public void MagicingDone()
    {
        if (ShowedCat && RugSlider.GetComponent<Slider>().value >= Timer)
        {
            ProfitGet();
            MagicUIFormula();
            // Resetting to 0 starts the next cycle, which RugSliderStart fills again from the next
            // frame.
            RugSlider.GetComponent<Slider>().value = 0;

            // Production can repeat faster than saving, so only one save is queued per 2-second
            // window.
            if (!SavedMagic)
            {
                Invoke("SavingMagic", 2f);
                SavedMagic = true;
            }
        }
    }

    /// <summary>
    /// Set once the fast repeating cycle starts, which stops IfFastSliderTrue from starting it
    /// again each frame. ClearCat sets it back to false.
    /// </summary>
    public static bool MagicOnFast = false;
    /// <summary>
    /// One fast-mode cycle: profit with no slider check, run every 0.125 s by InvokeRepeating,
    /// which is 8 cycles per second.
    /// </summary>
    void MagicingDoneFastFormula()
    {
        ProfitGet();
        MagicUIFormula();

        if (!SavedMagic)
        {
            Invoke("SavingMagic", 2f);
            SavedMagic = true;
        }
    }

    /// <summary>
    /// At the timer floor it starts the repeating cycle at once and marks fast mode. Otherwise it
    /// cancels any running repetition; after ClearCat sets Timer back to 8 and clears MagicOnFast,
    /// the next Update lands here and stops production.
    /// </summary>
    void MagicingDoneFast()
    {
        if (Timer <= 0.125f)
        {
            MagicOnFast = true;
            InvokeRepeating("MagicingDoneFastFormula", 0f, 0.125f);
        }
        else
        {
            CancelInvoke("MagicingDoneFastFormula");
        }
    }

    /// <summary>
    /// Called each frame by Update. Once fast mode has started, it stops checking.
    /// </summary>
    void IfFastSliderTrue()
    {
        if (!MagicOnFast)
        {
            MagicingDoneFast();
        }
    }

    /// <summary>
    /// Formats the unlock price onto RugBuyText with the same suffix bands, running only up to
    /// "cc". The fixed price 80 takes the plain branch and shows "80".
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
    /// RugInside and RugOutside share y -60. Whichever of RugBuy and Rug sits at x 0 is shown, and
    /// the other is moved to x -2000.
    /// </summary>
    public static Vector2 RugInside = new Vector2(0, -60);
    public static Vector2 RugOutside = new Vector2(-2000, -60);
    /// <summary>
    /// Buys this rug: it deducts the unlock price from shared Magic, saves the bought flag, counts
    /// the rug in RugCount and lets UIFunctions react to the new count. It has no affordability
    /// check of its own; the button's interactable state from IfAbleShowCat is the guard.
    /// </summary>
    public void ShowCat()
    {
        UIFunctions.Magic -= MagicCost;
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        UIFunctions.MagicUIFormula();

        ShowedCat = true;
        SaveGame.Save("Cat02ShowedCat", ShowedCat);

        UIFunctions.RugCount++;
        SaveGame.Save("RugCount", UIFunctions.RugCount);
        UIFunctions.IfShowRugsSettlement();

        // Swaps the unlock button out and the working rug in, the same layout Start restores for a
        // bought rug.
        RugBuy.transform.localPosition = RugOutside;
        Rug.transform.localPosition = RugInside;
    }

    /// <summary>
    /// Resets this rug to its first-run state, using the same defaults as Start's loads. It saves
    /// each value and redraws each text, then hides the rug and shows the unlock button again.
    /// Being static, it needs no instance.
    /// </summary>
    public static void ClearCat()
    {
        Magic = 0;
        SaveGame.Save("Cat02Magic", Magic);
        MagicUIFormula();

        ProfitLevel = 1;
        SaveGame.Save("Cat02ProfitLevel", ProfitLevel);
        LevelNum.text = ProfitLevel.ToString();
        LevelCost = 60;
        SaveGame.Save("Cat02LevelCost", LevelCost);
        LevelCostUIFormula();
        // The value is set before maxValue is lowered to 25; the old maximum is at least 25, so 1
        // is not clamped on either step.
        LevelSlider.value = 1;
        SaveGame.Save("Cat02LevelSliderValue", LevelSlider.value);
        LevelSlider.maxValue = 25;
        SaveGame.Save("Cat02LevelSliderMaxValue", LevelSlider.maxValue);
        ProfitTimes = 1;
        SaveGame.Save("Cat02ProfitTimes", ProfitTimes);

        Timer = 8;
        SaveGame.Save("Cat02Timer", Timer);
        // Clears the saved cycle progress too, so a later purchase starts its first cycle from 0.
        RugSlider.GetComponent<Slider>().value = 0;
        SaveGame.Save("Cat02RugSliderValue", RugSlider.GetComponent<Slider>().value);
        // Returns the slider that IfTimerFast may have moved aside at the timer floor.
        RugSlider.transform.localPosition = RugSliderInside;

        // With MagicOnFast false and Timer back at 8, the next Update reaches the cancel branch of
        // MagicingDoneFast and stops the 0.125 s repetition.
        MagicOnFast = false;
        ProfitTimesCost = 600000;
        SaveGame.Save("Cat02ProfitTimesCost", ProfitTimesCost);
        ProfitTimesCostUIFormula();

        ShowedCat = false;
        SaveGame.Save("Cat02ShowedCat", ShowedCat);
        Rug.transform.localPosition = RugOutside;
        RugBuy.transform.localPosition = RugInside;
        // Clearing SliderStoped lets IfShowedCat drive the slider again once the rug is bought
        // again.
        SliderStoped = false;
    }

    /// <summary>
    /// Drives the cycle slider only for a bought rug that is not yet in fast mode.
    /// </summary>
    private void IfShowedCat()
    {
        if (ShowedCat && !SliderStoped)
        {
            RugSliderStart();
        }
    }

    /// <summary>
    /// While the rug is unbought, it enables the unlock button exactly when shared Magic covers
    /// MagicCost. After purchase it stops updating the button, which has by then been moved aside.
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
    /// Collects this rug: its Magic is added to the shared UIFunctions.Magic. NewCash also grows by
    /// the same amount divided by UIFunctions.MagicToCash. Both of these use Magic before it is set
    /// to 0 below; reversing the order would add nothing.
    /// </summary>
    public void ClickCat()
    {
        UIFunctions.Magic += Magic;
        SaveGame.Save("UIMagic", UIFunctions.Magic);

        UIFunctions.NewCash += Magic / UIFunctions.MagicToCash;
        SaveGame.Save("NewCash", UIFunctions.NewCash);

        Magic = 0;
        SaveGame.Save("Cat02Magic", Magic);

        // Redraws this rug's label, which becomes empty because Magic is 0, then the shared Magic
        // and cash displays.
        MagicUIFormula();
        UIFunctions.MagicUIFormula();

        UIFunctions.NewCashUIFormula();
    }

    /// <summary>
    /// Formats the level price with the suffix bands. Since the price grows by 1.2 per level, 60 x
    /// 1.2^15 = 924 still shows "924", and the next level's 1109 shows "1.1K".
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
            LevelCostRewrite = LevelCost;
            LevelCostText.text = LevelCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Buys one level: it deducts the price and raises the next price by 20% (60, 72, 86.4, 103.68,
    /// ...). It then increments the level and milestone counter and re-checks every rug's level
    /// button. The affordability guard is the button state plus the cancel below; this method does
    /// not compare Magic with the price.
    /// </summary>
    public void ClickLevel()
    {
        UIFunctions.Magic -= LevelCost;
        UIFunctions.MagicUIFormula();

        LevelCost += LevelCost * 0.2f;
        LevelCostUIFormula();

        ProfitLevel++;
        LevelNum.text = ProfitLevel.ToString();
        // The milestone counter moves with the level; the Slider clamps it at maxValue until a
        // milestone resets it.
        LevelSlider.value++;

        // All nine rugs' level buttons depend on the shared Magic that just dropped, so each is
        // re-evaluated, this rug's included.
        Rug1.IfAbleLevelCost();
        IfAbleLevelCost();
        Rug3.IfAbleLevelCost();
        Rug4.IfAbleLevelCost();
        Rug5.IfAbleLevelCost();
        Rug6.IfAbleLevelCost();
        Rug7.IfAbleLevelCost();
        Rug8.IfAbleLevelCost();
        Rug9.IfAbleLevelCost();

        // Ends a long-press repetition as soon as this rug's button turns non-interactable,
        // meaning the next level is no longer affordable.
        if (!LevelBuy.GetComponent<Button>().interactable)
        {
            CancelInvoke("ClickLevel");
        }

        // Saves happen after the milestone counter step, so the stored slider value matches the
        // current level.
        SaveGame.Save("UIMagic", UIFunctions.Magic);
        SaveGame.Save("Cat02LevelCost", LevelCost);
        SaveGame.Save("Cat02ProfitLevel", ProfitLevel);
        SaveGame.Save("Cat02LevelSliderValue", LevelSlider.value);

        // Milestone up to level 200. From a fresh start the counter begins at 1 with maximum 25,
        // so milestones fall at levels 25, 50, 100 and 200. At level 50 the maximum becomes 50 and
        // at level 100 it becomes 100. Each of these milestones calls TimerCutDown once.
        if (ProfitLevel > 1 && ProfitLevel <= 200 && LevelSlider.value >= LevelSlider.maxValue)
        {
            TimerCutDown();

            if (ProfitLevel == 50)
            {
                LevelSlider.maxValue = 50;
                SaveGame.Save("Cat02LevelSliderMaxValue", LevelSlider.maxValue);
            }
            else if (ProfitLevel == 100)
            {
                LevelSlider.maxValue = 100;
                SaveGame.Save("Cat02LevelSliderMaxValue", LevelSlider.maxValue);
            }

            // Resets to 0, not 1, so the next milestone needs a full maxValue of further levels:
            // level 50 after level 25, for example.
            LevelSlider.value = 0;
            SaveGame.Save("Cat02LevelSliderValue", LevelSlider.value);

            // Plays the sound and spawns the time note under RugsLevelNote, sliding it to
            // UIFunctions.RugsNotePosition over 0.2 s. After 1 s DelayKillTimeNote slides it out,
            // and Destroy removes it after 2 s.
            RugsLevelNote.GetComponent<AudioSource>().Play();
            TimeNote = Instantiate(TimeNotePrefab);
            TimeNote.transform.SetParent(RugsLevelNote.transform, false);
            TimeNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f, false);
            Destroy(TimeNote, 2f);
            Invoke("DelayKillTimeNote", 1f);
        }

        // Past level 200 the maximum stays 100, so every further 100 levels (300, 400, ...) triple
        // ProfitTimes instead of shortening Timer.
        if (ProfitLevel > 200 && LevelSlider.value >= LevelSlider.maxValue)
        {
            ProfitTimes *= 3;

            SaveGame.Save("Cat02ProfitTimes", ProfitTimes);

            LevelSlider.value = 0;
            SaveGame.Save("Cat02LevelSliderValue", LevelSlider.value);

            RugsLevelNote.GetComponent<AudioSource>().Play();
            ProfitNote = Instantiate(ProfitNotePrefab);
            ProfitNote.transform.SetParent(RugsLevelNote.transform, false);
            ProfitNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f, false);
            Destroy(ProfitNote, 2f);
            Invoke("DelayKillProfitNote", 1f);
        }
    }

    /// <summary>
    /// Bound to press and release. A press with enough shared Magic starts repeating ClickLevel
    /// after 0.5 s, every 0.04 s (25 levels per second). A release, or a press without enough
    /// Magic, cancels it; running out mid-press is handled inside ClickLevel.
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
    /// Enables this rug's level button only when the rug is bought and shared Magic covers
    /// LevelCost; an unbought rug keeps it disabled.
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

    /// <summary>
    /// Runs 1 s after a time note spawns, before its 2 s Destroy, and slides it toward
    /// UIFunctions.RugsNoteKillPosition. It acts on the latest note held in TimeNote.
    /// </summary>
    void DelayKillTimeNote()
    {
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f, false);
    }

    /// <summary>
    /// Same exit slide for the latest profit note, 1 s after it spawns.
    /// </summary>
    void DelayKillProfitNote()
    {
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f, false);
    }
}
