/*
 * Sells successive levels of one furniture item. ClickLevel spends cash, raises the next price by
 * a factor of 1.7 and adds profit and photo rates. It saves each changed value under its SaveGame
 * key and swaps the displayed furniture prefab at levels 1, 30, 60 and 90. Start locates the UI
 * objects by hierarchy path, reloads the saved level, cost and slider, and rebuilds the furniture
 * for that level. The static LevelNum, LevelCost, FurnitrueBtn and UnlockNum are read and set from
 * outside an instance, and FurnitrueBtn must be assigned by Start before IfAbleLevelCost runs.
 */
using BayatGames.SaveGameFree;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Furnitrue5LevelBuy : MonoBehaviour
{
    /// <summary>
    /// Child of the buy button, moved to LevelBuyTopedInside (the local origin) once the level
    /// reaches 90.
    /// </summary>
    private GameObject LevelBuyToped;
    /// <summary>
    /// Count of purchased levels; 0 means the item has not been bought yet, which HowUnlockNum
    /// turns into UnlockNum 0.
    /// </summary>
    public static uint LevelNum;
    private Text LevelNumText;
    /// <summary>
    /// Price of the next level. Start loads it with a default of 3,000,000,000, and each ClickLevel
    /// multiplies it by 1.7.
    /// </summary>
    public static double LevelCost;
    /// <summary>
    /// Scratch value holding LevelCost divided down to its display band before formatting.
    /// </summary>
    private double LevelCostRewrite;
    private Text LevelCostText;
    /// <summary>
    /// Progress toward the next milestone. Its maxValue is 30 and ShowProfitNote resets it to 0 at
    /// levels 30, 60 and 90.
    /// </summary>
    private Slider LevelSlider;
    private GameObject Furnitrues;
    /// <summary>
    /// The furniture instance currently shown under Furnitrues; ShowFurniture destroys it before
    /// creating the next stage.
    /// </summary>
    private GameObject Furnitrue;
    private GameObject Furnitrue1Prefab;
    private GameObject Furnitrue2Prefab;
    private GameObject Furnitrue3Prefab;
    private GameObject Furnitrue4Prefab;
    private GameObject RugsLevelNote;
    private GameObject TimeNote;
    private GameObject TimeNotePrefab;
    /// <summary>
    /// Most recently spawned profit note, moved out later by DelayKillProfitNote through this
    /// field.
    /// </summary>
    private GameObject ProfitNote;
    private GameObject ProfitNotePrefab;
    private Vector2 LevelBuyTopedInside = new Vector2(0, 0);
    public static Button FurnitrueBtn;
    /// <summary>
    /// Set to 1 once LevelNum is nonzero and to 0 otherwise; kept in sync by HowUnlockNum.
    /// </summary>
    public static int UnlockNum;

    /// <summary>
    /// Picks the band by powers of 1000, divides by the band's lower bound and appends its suffix
    /// with one decimal. For example, 3,000,000,000 falls in the 1e9 band and shows as "3.0B", and
    /// 4,560,000 shows as "4.6M". Values below 1000, and values of 1e171 or more, reach the final
    /// else and print unscaled with no decimals, so 850 shows as "850".
    /// </summary>
    private void LevelCostUIFormula()
    {
        // Each band is half-open, [lower, lower × 1000), so a value exactly on a boundary such as
        // 1,000,000 goes to the higher band and shows "1.0M".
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
        else if (LevelCost >= 1000000000000 && LevelCost < 1e+15)
        {
            LevelCostRewrite = LevelCost / 1000000000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "T";
        }
        else if (LevelCost >= 1e+15 && LevelCost < 1e+18)
        {
            LevelCostRewrite = LevelCost / 1e+15;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "aa";
        }
        else if (LevelCost >= 1e+18 && LevelCost < 1e+21)
        {
            LevelCostRewrite = LevelCost / 1e+18;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "bb";
        }
        else if (LevelCost >= 1e+21 && LevelCost < 1e+24)
        {
            LevelCostRewrite = LevelCost / 1e+21;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "cc";
        }
        else if (LevelCost >= 1e+24 && LevelCost < 1e+27)
        {
            LevelCostRewrite = LevelCost / 1e+24;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "dd";
        }
        else if (LevelCost >= 1e+27 && LevelCost < 1e+30)
        {
            LevelCostRewrite = LevelCost / 1e+27;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ee";
        }
        else if (LevelCost >= 1e+30 && LevelCost < 1e+33)
        {
            LevelCostRewrite = LevelCost / 1e+30;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ff";
        }
        else if (LevelCost >= 1e+33 && LevelCost < 1e+36)
        {
            LevelCostRewrite = LevelCost / 1e+33;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "gg";
        }
        else if (LevelCost >= 1e+36 && LevelCost < 1e+39)
        {
            LevelCostRewrite = LevelCost / 1e+36;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "hh";
        }
        else if (LevelCost >= 1e+39 && LevelCost < 1e+42)
        {
            LevelCostRewrite = LevelCost / 1e+39;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ii";
        }
        else if (LevelCost >= 1e+42 && LevelCost < 1e+45)
        {
            LevelCostRewrite = LevelCost / 1e+42;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "jj";
        }
        else if (LevelCost >= 1e+45 && LevelCost < 1e+48)
        {
            LevelCostRewrite = LevelCost / 1e+45;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "kk";
        }
        else if (LevelCost >= 1e+48 && LevelCost < 1e+51)
        {
            LevelCostRewrite = LevelCost / 1e+48;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ll";
        }
        else if (LevelCost >= 1e+51 && LevelCost < 1e+54)
        {
            LevelCostRewrite = LevelCost / 1e+51;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "mm";
        }
        else if (LevelCost >= 1e+54 && LevelCost < 1e+57)
        {
            LevelCostRewrite = LevelCost / 1e+54;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "nn";
        }
        else if (LevelCost >= 1e+57 && LevelCost < 1e+60)
        {
            LevelCostRewrite = LevelCost / 1e+57;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "oo";
        }
        else if (LevelCost >= 1e+60 && LevelCost < 1e+63)
        {
            LevelCostRewrite = LevelCost / 1e+60;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "pp";
        }
        else if (LevelCost >= 1e+63 && LevelCost < 1e+66)
        {
            LevelCostRewrite = LevelCost / 1e+63;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "qq";
        }
        else if (LevelCost >= 1e+66 && LevelCost < 1e+69)
        {
            LevelCostRewrite = LevelCost / 1e+66;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "rr";
        }
        else if (LevelCost >= 1e+69 && LevelCost < 1e+72)
        {
            LevelCostRewrite = LevelCost / 1e+69;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ss";
        }
        else if (LevelCost >= 1e+72 && LevelCost < 1e+75)
        {
            LevelCostRewrite = LevelCost / 1e+72;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "tt";
        }
        else if (LevelCost >= 1e+75 && LevelCost < 1e+78)
        {
            LevelCostRewrite = LevelCost / 1e+75;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "uu";
        }
        else if (LevelCost >= 1e+78 && LevelCost < 1e+81)
        {
            LevelCostRewrite = LevelCost / 1e+78;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "vv";
        }
        else if (LevelCost >= 1e+81 && LevelCost < 1e+84)
        {
            LevelCostRewrite = LevelCost / 1e+81;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ww";
        }
        else if (LevelCost >= 1e+84 && LevelCost < 1e+87)
        {
            LevelCostRewrite = LevelCost / 1e+84;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "xx";
        }
        else if (LevelCost >= 1e+87 && LevelCost < 1e+90)
        {
            LevelCostRewrite = LevelCost / 1e+87;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "yy";
        }
        else if (LevelCost >= 1e+90 && LevelCost < 1e+93)
        {
            LevelCostRewrite = LevelCost / 1e+90;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "zz";
        }
        else if (LevelCost >= 1e+93 && LevelCost < 1e+96)
        {
            LevelCostRewrite = LevelCost / 1e+93;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "AA";
        }
        else if (LevelCost >= 1e+96 && LevelCost < 1e+99)
        {
            LevelCostRewrite = LevelCost / 1e+96;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "BB";
        }
        else if (LevelCost >= 1e+99 && LevelCost < 1e+102)
        {
            LevelCostRewrite = LevelCost / 1e+99;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "CC";
        }
        else if (LevelCost >= 1e+102 && LevelCost < 1e+105)
        {
            LevelCostRewrite = LevelCost / 1e+102;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "DD";
        }
        else if (LevelCost >= 1e+105 && LevelCost < 1e+108)
        {
            LevelCostRewrite = LevelCost / 1e+105;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "EE";
        }
        else if (LevelCost >= 1e+108 && LevelCost < 1e+111)
        {
            LevelCostRewrite = LevelCost / 1e+108;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "FF";
        }
        else if (LevelCost >= 1e+111 && LevelCost < 1e+114)
        {
            LevelCostRewrite = LevelCost / 1e+111;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "GG";
        }
        else if (LevelCost >= 1e+114 && LevelCost < 1e+117)
        {
            LevelCostRewrite = LevelCost / 1e+114;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "HH";
        }
        else if (LevelCost >= 1e+117 && LevelCost < 1e+120)
        {
            LevelCostRewrite = LevelCost / 1e+117;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "II";
        }
        else if (LevelCost >= 1e+120 && LevelCost < 1e+123)
        {
            LevelCostRewrite = LevelCost / 1e+120;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "JJ";
        }
        else if (LevelCost >= 1e+123 && LevelCost < 1e+126)
        {
            LevelCostRewrite = LevelCost / 1e+123;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "KK";
        }
        else if (LevelCost >= 1e+126 && LevelCost < 1e+129)
        {
            LevelCostRewrite = LevelCost / 1e+126;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "LL";
        }
        else if (LevelCost >= 1e+129 && LevelCost < 1e+132)
        {
            LevelCostRewrite = LevelCost / 1e+129;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "MM";
        }
        else if (LevelCost >= 1e+132 && LevelCost < 1e+135)
        {
            LevelCostRewrite = LevelCost / 1e+132;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "NN";
        }
        else if (LevelCost >= 1e+135 && LevelCost < 1e+138)
        {
            LevelCostRewrite = LevelCost / 1e+135;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "OO";
        }
        else if (LevelCost >= 1e+138 && LevelCost < 1e+141)
        {
            LevelCostRewrite = LevelCost / 1e+138;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "PP";
        }
        else if (LevelCost >= 1e+141 && LevelCost < 1e+144)
        {
            LevelCostRewrite = LevelCost / 1e+141;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "QQ";
        }
        else if (LevelCost >= 1e+144 && LevelCost < 1e+147)
        {
            LevelCostRewrite = LevelCost / 1e+144;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "RR";
        }
        else if (LevelCost >= 1e+147 && LevelCost < 1e+150)
        {
            LevelCostRewrite = LevelCost / 1e+147;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "SS";
        }
        else if (LevelCost >= 1e+150 && LevelCost < 1e+153)
        {
            LevelCostRewrite = LevelCost / 1e+150;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "TT";
        }
        else if (LevelCost >= 1e+153 && LevelCost < 1e+156)
        {
            LevelCostRewrite = LevelCost / 1e+153;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "UU";
        }
        else if (LevelCost >= 1e+156 && LevelCost < 1e+159)
        {
            LevelCostRewrite = LevelCost / 1e+156;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "VV";
        }
        else if (LevelCost >= 1e+159 && LevelCost < 1e+162)
        {
            LevelCostRewrite = LevelCost / 1e+159;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "WW";
        }
        else if (LevelCost >= 1e+162 && LevelCost < 1e+165)
        {
            LevelCostRewrite = LevelCost / 1e+162;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "XX";
        }
        else if (LevelCost >= 1e+165 && LevelCost < 1e+168)
        {
            LevelCostRewrite = LevelCost / 1e+165;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "YY";
        }
        else if (LevelCost >= 1e+168 && LevelCost < 1e+171)
        {
            LevelCostRewrite = LevelCost / 1e+168;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            LevelCostRewrite = LevelCost;
            LevelCostText.text = LevelCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Buys one level. The cash check lives in IfAbleLevelCost, which enables the button only when
    /// Cash is at least LevelCost. The statement order matters: the cost is raised before it is
    /// saved and redrawn, and LevelNum is incremented before ShowFurniture, which reacts to the new
    /// level.
    /// </summary>
    public void ClickLevel()
    {
        // Deducts the current price before LevelCost is raised below, so the player pays the price
        // that was displayed.
        UIFunctions.Cash = UIFunctions.Cash - LevelCost;
        SaveGame.Save<double>("Cash", UIFunctions.Cash);
        UIFunctions.CashUIFormula();
        // The float literal 1.7f is widened to double, so the factor is very slightly above 1.7.
        // For example, 3,000,000,000 becomes about 5,100,000,143 and shows as "5.1B".
        LevelCost = LevelCost * 1.7f;
        SaveGame.Save<double>("Furnitrue05LevelCost", LevelCost);
        LevelCostUIFormula();
        // Must precede ShowFurniture and HowUnlockNum, which both read the new level.
        ++LevelNum;
        SaveGame.Save<uint>("Furnitrue05LevelNum", LevelNum);
        LevelNumText.text = LevelNum.ToString();
        // Each level adds 6 profit. On a milestone level, ShowProfitNote later multiplies the
        // total by 8, and that total already includes this +6.
        UIHome.FurnitrueProfit = UIHome.FurnitrueProfit + 6;
        SaveGame.Save<double>("FurnitrueProfit", UIHome.FurnitrueProfit);
        UIHome.CatsProfitTotalFormula();
        // Raising the slider here and then calling ShowFurniture means a milestone level first
        // fills the slider to 30, then resets it to 0.
        LevelSlider.value++;
        SaveGame.Save<float>("Furnitrue05SliderValue", LevelSlider.value);
        ShowFurniture();
        // Each level raises RateR and RateSR by 0.1, shown with two decimals, e.g. 1.00 → 1.10.
        UIPhotoShow.RateR = UIPhotoShow.RateR + 0.1f;
        SaveGame.Save<float>("RateR", UIPhotoShow.RateR);
        UIPhotoShow.RateRText.text = UIPhotoShow.RateR.ToString("0.00");
        UIPhotoShow.RateSR = UIPhotoShow.RateSR + 0.1f;
        SaveGame.Save<float>("RateSR", UIPhotoShow.RateSR);
        UIPhotoShow.RateSRText.text = UIPhotoShow.RateSR.ToString("0.00");
        // After the first purchase this sets UnlockNum to 1.
        HowUnlockNum();
        // Cash has just dropped, so these buttons re-check affordability. This class's own check
        // uses the newly raised LevelCost.
        Furnitrue1LevelBuy.IfAbleLevelCost();
        Furnitrue4LevelBuy.IfAbleLevelCost();
        IfAbleLevelCost();
        Furnitrue6LevelBuy.IfAbleLevelCost();
    }

    /// <summary>
    /// Acts only on exact milestone levels, and other levels leave the model unchanged. Level 1
    /// creates the first stage without destroying anything. Levels 30, 60 and 90 show the profit
    /// note, destroy the current instance and create the next stage.
    /// </summary>
    private void ShowFurniture()
    {
        if (LevelNum == 1)
        {
            Furnitrue = Instantiate(Furnitrue1Prefab);
            // Passing false to SetParent keeps the prefab's own local position, rotation and scale
            // relative to Furnitrues.
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum == 30)
        {
            ShowProfitNote();
            Destroy(Furnitrue);
            Furnitrue = Instantiate(Furnitrue2Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum == 60)
        {
            ShowProfitNote();
            Destroy(Furnitrue);
            Furnitrue = Instantiate(Furnitrue3Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum == 90)
        {
            // Reaching level 90 also moves LevelBuyToped to the local origin.
            LevelBuyToped.transform.localPosition = LevelBuyTopedInside;
            ShowProfitNote();
            Destroy(Furnitrue);
            Furnitrue = Instantiate(Furnitrue4Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
    }

    /// <summary>
    /// Rebuilds the furniture from a saved level by range rather than exact match: 1–29 gives the
    /// first stage, 30–59 the second, 60–89 the third, and exactly 90 the fourth. Level 0 creates
    /// nothing.
    /// </summary>
    private void LoadFurniture()
    {
        if (LevelNum >= 1 && LevelNum < 30)
        {
            Furnitrue = Instantiate(Furnitrue1Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum >= 30 && LevelNum < 60)
        {
            Furnitrue = Instantiate(Furnitrue2Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum >= 60 && LevelNum < 90)
        {
            Furnitrue = Instantiate(Furnitrue3Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum == 90)
        {
            // Matches the level-90 layout that ShowFurniture applies when the level is reached
            // live.
            LevelBuyToped.transform.localPosition = LevelBuyTopedInside;
            Furnitrue = Instantiate(Furnitrue4Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
    }

    /// <summary>
    /// Milestone effect: resets and saves the slider, plays the sound on RugsLevelNote and
    /// multiplies FurnitrueProfit by 8. It also spawns a note under RugsLevelNote that tweens to
    /// RugsNotePosition over 0.2 s. At 2 s, DelayKillProfitNote slides the note out over 0.3 s, and
    /// the note is destroyed at 3 s, after that tween has finished.
    /// </summary>
    private void ShowProfitNote()
    {
        LevelSlider.value = 0;
        SaveGame.Save<float>("Furnitrue05SliderValue", LevelSlider.value);
        RugsLevelNote.GetComponent<AudioSource>().Play();
        ProfitNote = Instantiate(ProfitNotePrefab);
        ProfitNote.transform.SetParent(RugsLevelNote.transform, false);
        // For example, a FurnitrueProfit of 100 becomes 800.
        UIHome.FurnitrueProfit = UIHome.FurnitrueProfit * 8;
        SaveGame.Save<double>("FurnitrueProfit", UIHome.FurnitrueProfit);
        UIHome.CatsProfitTotalFormula();
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
        Destroy(ProfitNote, 3);
        // Invoke finds the method by its name string, so renaming DelayKillProfitNote breaks this
        // delay without a compile error.
        Invoke("DelayKillProfitNote", 2);
    }

    private void DelayKillTimeNote()
    {
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }

    /// <summary>
    /// Runs 2 seconds after ShowProfitNote and tweens whichever note ProfitNote refers to at that
    /// moment.
    /// </summary>
    private void DelayKillProfitNote()
    {
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }

    /// <summary>
    /// Every lookup uses a full hierarchy path. GameObject.Find only returns active objects, so
    /// these paths must match the scene, or the GetComponent calls fail. LevelNum must be loaded
    /// before HowUnlockNum, the level text and LoadFurniture use it.
    /// </summary>
    private void Start()
    {
        FurnitrueBtn = GameObject.Find("BackgroundImg/Level/Furnitrue5LevelBuy").GetComponent<Button>();
        LevelBuyToped = GameObject.Find("BackgroundImg/Level/Furnitrue5LevelBuy/LevelBuyToped");
        LevelNumText = GameObject.Find("BackgroundImg/Level/Furnitrue5LevelBuy/LevelNum").GetComponent<Text>();
        LevelCostText = GameObject.Find("BackgroundImg/Level/Furnitrue5LevelBuy/LevelCostText").GetComponent<Text>();
        LevelSlider = GameObject.Find("BackgroundImg/Level/Furnitrue5LevelBuy/LevelSlider").GetComponent<Slider>();
        Furnitrues = GameObject.Find("BackgroundImg/Furnitrues");
        Furnitrue1Prefab = Resources.Load<GameObject>("Prefabs/Furnitrues/Furnitrue51");
        Furnitrue2Prefab = Resources.Load<GameObject>("Prefabs/Furnitrues/Furnitrue52");
        Furnitrue3Prefab = Resources.Load<GameObject>("Prefabs/Furnitrues/Furnitrue53");
        Furnitrue4Prefab = Resources.Load<GameObject>("Prefabs/Furnitrues/Furnitrue54");
        RugsLevelNote = GameObject.Find("UI/RugsLevelNote");
        TimeNotePrefab = Resources.Load<GameObject>("Prefabs/FurnitruesTimeNote");
        ProfitNotePrefab = Resources.Load<GameObject>("Prefabs/FurnitruesProfitNote");
        // Thirty levels per stage, matching the milestone spacing of 30, 60 and 90.
        LevelSlider.maxValue = 30;
        LevelNum = SaveGame.Load<uint>("Furnitrue05LevelNum");
        HowUnlockNum();
        LevelNumText.text = LevelNum.ToString();
        // With no saved cost, the starting price 3,000,000,000 is used and displays as "3.0B".
        LevelCost = SaveGame.Load<double>("Furnitrue05LevelCost", 3000000000);
        LevelCostUIFormula();
        // The saved slider value is restored directly, so progress within the current stage
        // survives a reload.
        LevelSlider.value = SaveGame.Load<float>("Furnitrue05SliderValue", 0);
        LoadFurniture();
    }

    /// <summary>
    /// Static so it can be called from outside an instance. Any nonzero level, whether 1 or 90,
    /// gives UnlockNum 1.
    /// </summary>
    public static void HowUnlockNum()
    {
        if (LevelNum != 0)
        {
            UnlockNum = 1;
        }
        else
        {
            UnlockNum = 0;
        }
    }

    /// <summary>
    /// Static and dependent on FurnitrueBtn, which Start assigns. The button is enabled only when
    /// Furnitrue4LevelBuy.UnlockNum is 1 and Cash is at least LevelCost. Equal amounts count as
    /// affordable, so Cash 3,000,000,000 against cost 3,000,000,000 enables it.
    /// </summary>
    public static void IfAbleLevelCost()
    {
        if (Furnitrue4LevelBuy.UnlockNum == 1)
        {
            if (UIFunctions.Cash < LevelCost)
            {
                FurnitrueBtn.interactable = false;
            }
            else
            {
                FurnitrueBtn.interactable = true;
            }
        }
        else
        {
            // While Furnitrue4LevelBuy has not been unlocked, the button stays disabled whatever
            // the cash.
            FurnitrueBtn.interactable = false;
        }
    }
}
