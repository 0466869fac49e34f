using System;
using UnityEngine;
using UnityEngine.UI;
using BayatGames.SaveGameFree;

/// <summary>
/// The main scene's controller. It holds the four balances and their labels, the rugs settlement,
/// the panel positions the other scripts move things to, the clock the offline pay counts from and
/// the sound switch. Its Start must run before the other scripts' of the main scene, which read
/// Rugs and Eggy in theirs.
/// </summary>
public class UIFunctions : MonoBehaviour
{
    public static double Cash;
    public static double Magic;
    public static double NewCash;
    public static double Stone;
    private static Text CashText;
    private static Text MagicText;
    private static Text NewCashText;
    private static Text StoneText;

    /// <summary>
    /// The rugs' ClickCat adds Magic / MagicToCash to NewCash.
    /// </summary>
    public static double MagicToCash = 1000;

    /// <summary>
    /// Unlocked rugs, saved as a byte by the rugs' ShowCat. The settlement button is in while any
    /// rug is unlocked.
    /// </summary>
    public static byte RugCount;
    private static GameObject RugsSettlement;
    private static Vector2 RugsSettlementInside = new Vector2(0f, 0f);
    private static Vector2 RugsSettlementOutside = new Vector2(-2000f, 0f);

    public static GameObject Rugs;
    public static Vector2 RugsInside = new Vector2(0f, 0f);
    public static Vector2 RugsOutside = new Vector2(-3000f, 0f);
    public static GameObject Eggy;
    public static Vector2 EggyInside = new Vector2(0f, 0f);
    public static Vector2 EggyOutside = new Vector2(-3000f, 0f);
    /// <summary>
    /// The level notes under UI/RugsLevelNote slide in to RugsNotePosition and out to
    /// RugsNoteKillPosition.
    /// </summary>
    public static Vector2 RugsNotePosition = new Vector2(0f, 0f);
    public static Vector2 RugsNoteKillPosition = new Vector2(-2000f, 0f);

    /// <summary>
    /// The network time this scene runs at, one more each second and saved, so the loading scene
    /// pays the offline earnings from the last second played.
    /// </summary>
    public static long OldTime;
    public static bool FirstTimeGame1;

    public static float AdsTime;
    public static int AdsTimesNum;
    public static bool StartAdsTime;
    public static bool BackedFruitsThere;

    public static bool SoundMute;

    private static readonly string[] Suffixes = { "K", "M", "B", "T", "aa", "bb", "cc", "dd", "ee", "ff", "gg", "hh", "ii", "jj", "kk", "ll", "mm", "nn", "oo", "pp", "qq", "rr", "ss", "tt", "uu", "vv", "ww", "xx", "yy", "zz", "AA", "BB", "CC", "DD", "EE", "FF", "GG", "HH", "II", "JJ", "KK", "LL", "MM", "NN", "OO", "PP", "QQ", "RR", "SS", "TT", "UU", "VV", "WW", "XX", "YY", "ZZ" };

    /// <summary>
    /// The suffix ladder of the other scripts: 1,234,567 gives "1.2M", values under 1000 and from
    /// 1e171 up show as whole numbers.
    /// </summary>
    private static string UIFormula(double Num)
    {
        for (int i = 0; i < Suffixes.Length; i++)
        {
            double Low = Math.Pow(10, 3 * (i + 1));
            if (Num >= Low && Num < Low * 1000)
            {
                return (Num / Low).ToString("0.0") + Suffixes[i];
            }
        }
        return Num.ToString("0");
    }

    public static void CashUIFormula()
    {
        CashText.text = UIFormula(Cash);
    }

    public static void MagicUIFormula()
    {
        MagicText.text = UIFormula(Magic);
    }

    public static void NewCashUIFormula()
    {
        NewCashText.text = UIFormula(NewCash);
    }

    public static void StoneUIFormula()
    {
        StoneText.text = UIFormula(Stone);
    }

    public static void IfShowRugsSettlement()
    {
        if (RugCount > 0)
        {
            RugsSettlement.transform.localPosition = RugsSettlementInside;
        }
        else
        {
            RugsSettlement.transform.localPosition = RugsSettlementOutside;
        }
    }

    /// <summary>
    /// Settles the rugs: NewCash becomes Cash, Magic is spent and every rug goes back to its
    /// first-run state.
    /// </summary>
    public void ClickRugsSettlement()
    {
        Cash += NewCash;
        SaveGame.Save<double>("Cash", Cash);
        NewCash = 0;
        SaveGame.Save<double>("NewCash", NewCash);
        Magic = 0;
        SaveGame.Save<double>("UIMagic", Magic);
        RugCount = 0;
        SaveGame.Save<byte>("RugCount", RugCount);

        Rug1.ClearCat();
        Rug2.ClearCat();
        Rug3.ClearCat();
        Rug4.ClearCat();
        Rug5.ClearCat();
        Rug6.ClearCat();
        Rug7.ClearCat();
        Rug8.ClearCat();
        Rug9.ClearCat();

        CashUIFormula();
        NewCashUIFormula();
        MagicUIFormula();
        IfShowRugsSettlement();
    }

    /// <summary>
    /// The sound button: the cat sounds read SoundMute.
    /// </summary>
    public void ClickSound()
    {
        SoundMute = !SoundMute;
        SaveGame.Save<bool>("SoundMute", SoundMute);
    }

    void OldTimeGo()
    {
        OldTime++;
        SaveGame.Save<long>("OldTime", OldTime);
    }

    void Start()
    {
        Rugs = GameObject.Find("BackgroundImg/Rugs");
        Eggy = GameObject.Find("BackgroundImg/Eggy");
        RugsSettlement = GameObject.Find("BackgroundImg/Buttons/RugsSettlement");
        CashText = GameObject.Find("UI/Top/Cash").GetComponent<Text>();
        MagicText = GameObject.Find("UI/Top/Magic").GetComponent<Text>();
        NewCashText = GameObject.Find("UI/Top/NewCash").GetComponent<Text>();
        StoneText = GameObject.Find("UI/Top/Stone").GetComponent<Text>();

        Cash = SaveGame.Load<double>("Cash", 0);
        Magic = SaveGame.Load<double>("UIMagic", 0);
        NewCash = SaveGame.Load<double>("NewCash", 0);
        Stone = SaveGame.Load<double>("Stone", 0);
        RugCount = SaveGame.Load<byte>("RugCount", 0);
        SoundMute = SaveGame.Load<bool>("SoundMute", false);

        // The main scene is only opened by the loading scene, once it has the network time.
        OldTime = LoadScence.NewTime;
        SaveGame.Save<long>("OldTime", OldTime);
        InvokeRepeating("OldTimeGo", 1f, 1f);
        FirstTimeGame1 = false;
        SaveGame.Save<bool>("FirstTimeGame1", FirstTimeGame1);

        CashUIFormula();
        MagicUIFormula();
        NewCashUIFormula();
        StoneUIFormula();
        IfShowRugsSettlement();
    }

    /// <summary>
    /// The level, multiplier and furniture buttons follow the balances every frame, as the rugs'
    /// unlock buttons do.
    /// </summary>
    void Update()
    {
        Rug1.IfAbleLevelCost();
        Rug2.IfAbleLevelCost();
        Rug3.IfAbleLevelCost();
        Rug4.IfAbleLevelCost();
        Rug5.IfAbleLevelCost();
        Rug6.IfAbleLevelCost();
        Rug7.IfAbleLevelCost();
        Rug8.IfAbleLevelCost();
        Rug9.IfAbleLevelCost();
        Rug1.IfAbleProfitTimesCost();
        Rug2.IfAbleProfitTimesCost();
        Rug3.IfAbleProfitTimesCost();
        Rug4.IfAbleProfitTimesCost();
        Rug5.IfAbleProfitTimesCost();
        Rug6.IfAbleProfitTimesCost();
        Rug7.IfAbleProfitTimesCost();
        Rug8.IfAbleProfitTimesCost();
        Rug9.IfAbleProfitTimesCost();
        Furnitrue1LevelBuy.IfAbleLevelCost();
        Furnitrue4LevelBuy.IfAbleLevelCost();
        Furnitrue5LevelBuy.IfAbleLevelCost();
        Furnitrue6LevelBuy.IfAbleLevelCost();
    }
}
