/*
 * Runs one upgrade track for a piece of furniture. Each purchase spends cash, raises the next cost
 * by 30%, adds a level and one profit point, moves a 30-step progress slider, and swaps in a new
 * furniture prefab at levels 1, 30, 60, 90, 120 and 150. Start finds the UI objects by scene path,
 * loads prefabs from Resources, then restores the saved level, cost, slider value and note flag
 * and builds the matching furniture. ClickLevel saves each value right after changing it. The
 * static fields are shared with other classes, and IfAbleLevelCost enables the buy button only
 * while cash covers the cost.
 */
using UnityEngine;
using BayatGames.SaveGameFree;
using UnityEngine.UI;
using DG.Tweening;

public class Furnitrue1LevelBuy : MonoBehaviour {

    /// <summary>
    /// Count of purchases made on this track, saved under "Furnitrue01LevelNum". At 0 no furniture
    /// is built, and level 1 creates the first piece.
    /// </summary>
    public static uint LevelNum = 0;

    /// <summary>
    /// Child of the buy button that is moved to LevelBuyTopedInside, the local origin, once level
    /// 150 is reached.
    /// </summary>
    private GameObject LevelBuyToped;
    private Vector2 LevelBuyTopedInside = new Vector2(0, 0);

    private Text LevelNumText;

    /// <summary>
    /// Static so that the static IfAbleLevelCost can compare it with cash. A first load without
    /// saved data gives 1000.
    /// </summary>
    public static double LevelCost;
    /// <summary>
    /// Holds only the scaled number used for the cost label. It is never fed back into LevelCost.
    /// </summary>
    private double LevelCostRewrite;
    private Text LevelCostText;

    private Slider LevelSlider;

    private GameObject Furnitrues;
    /// <summary>
    /// The furniture instance now shown. ShowFurniture destroys it before creating the next stage,
    /// so only one stage sits under Furnitrues.
    /// </summary>
    private GameObject Furnitrue;

    private GameObject Furnitrue1Prefab;
    private GameObject Furnitrue2Prefab;
    private GameObject Furnitrue3Prefab;
    private GameObject Furnitrue4Prefab;
    private GameObject Furnitrue5Prefab;
    private GameObject Furnitrue6Prefab;

    private GameObject RugsLevelNote;

    private GameObject TimeNote;
    private GameObject TimeNotePrefab;
    
    private GameObject ProfitNote;
    private GameObject ProfitNotePrefab;

    /// <summary>
    /// Set once the level-30 time note has been shown, and saved so it survives restarts.
    /// </summary>
    public static bool ShowedTimeNote;

    /// <summary>
    /// Static so the static IfAbleLevelCost can toggle it. It is assigned in Start, so
    /// IfAbleLevelCost needs Start to have run first.
    /// </summary>
    public static Button FurnitrueBtn;

    /// <summary>
    /// Set by HowUnlockNum to 1 after the first purchase, and 0 before it.
    /// </summary>
    public static int UnlockNum;

    /// <summary>
    /// Finds the power-of-1000 band the cost falls in, divides by that power and adds a suffix,
    /// always with one decimal. For example, 1300 becomes "1.3K" and 2,500,000 becomes "2.5M".
    /// Costs below 1000, or 1e171 and above, reach the final branch and are shown as a whole
    /// number.
    /// </summary>
    private void LevelCostUIFormula()
    {
        //K~T
        if (LevelCost >= 1000 && LevelCost < 1000000)
        {
            // Each branch has a lower bound equal to the previous branch's upper bound, so exactly
            // one branch matches any value from 1000 up to 1e171.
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
        //aa~zz
        else if (LevelCost >= 1000000000000000 && LevelCost < 1000000000000000000)
        {
            // Above trillions the suffixes become doubled lowercase letters, one per factor of
            // 1000. For example, 3e15 shows as "3.0aa".
            LevelCostRewrite = LevelCost / 1000000000000000;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "aa";
        }
        else if (LevelCost >= 1e18 && LevelCost < 1e21)
        {
            LevelCostRewrite = LevelCost / 1e18;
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
        //AA~ZZ
        else if (LevelCost >= 1e93 && LevelCost < 1e96)
        {
            // After "zz" at 1e90 the same scheme continues with doubled capitals, ending at "ZZ"
            // for values below 1e171.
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
            // Covers costs under 1000 and anything beyond the last band. The "0" format rounds to
            // a whole number.
            LevelCostRewrite = (LevelCost);
            LevelCostText.text = LevelCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Called when the buy button is pressed. It relies on IfAbleLevelCost having disabled the
    /// button when cash is short, because nothing here checks the balance. The steps run in order:
    /// pay, raise the cost, level up, add profit, move the slider, update furniture and rates, then
    /// refresh the buttons.
    /// </summary>
    public void ClickLevel()
    {
        // Cash is taken at the current cost before the cost is raised, so the player pays the
        // displayed price.
        UIFunctions.Cash -= LevelCost;
        SaveGame.Save<double>("Cash", UIFunctions.Cash);
        UIFunctions.CashUIFormula();

        // Each purchase multiplies the cost by 1.3. Starting from 1000, this gives about 1300
        // next, then about 1690.
        LevelCost = LevelCost * 1.3f;
        SaveGame.Save<double>("Furnitrue01LevelCost", LevelCost);
        LevelCostUIFormula();

        // The new level drives ShowFurniture below, so it must be increased before that call.
        LevelNum += 1;
        SaveGame.Save<uint>("Furnitrue01LevelNum", LevelNum);
        LevelNumText.text = LevelNum.ToString();

        // Every level adds one profit point. At milestones ShowProfitNote then multiplies the
        // total, including this point, by 8.
        UIHome.FurnitrueProfit = UIHome.FurnitrueProfit + 1;
        SaveGame.Save<double>("FurnitrueProfit", UIHome.FurnitrueProfit);
        UIHome.CatsProfitTotalFormula();

        // The slider (maximum 30) advances before ShowFurniture, which resets it to 0 at milestone
        // levels. For example, the purchase reaching level 30 takes it from 29 to 30 and then
        // straight back to 0.
        LevelSlider.value = LevelSlider.value + 1;
        SaveGame.Save<float>("Furnitrue01SliderValue", LevelSlider.value);

        // Only acts when the new level is exactly 1, 30, 60, 90, 120 or 150.
        ShowFurniture();

        // Each purchase adds 0.1 to both rates, shown with two decimals. For example, ten
        // purchases add 1.00 to each.
        UIPhotoShow.RateR = UIPhotoShow.RateR + 0.1f;
        SaveGame.Save<float>("RateR", UIPhotoShow.RateR);
        UIPhotoShow.RateRText.text = UIPhotoShow.RateR.ToString("0.00");

        UIPhotoShow.RateSR = UIPhotoShow.RateSR + 0.1f;
        SaveGame.Save<float>("RateSR", UIPhotoShow.RateSR);
        UIPhotoShow.RateSRText.text = UIPhotoShow.RateSR.ToString("0.00");

        // Cash has just dropped and the cost has risen, so this button is re-evaluated here. The
        // next lines re-evaluate the Furnitrue4, 5 and 6 buttons too.
        HowUnlockNum();
        IfAbleLevelCost();

        Furnitrue4LevelBuy.IfAbleLevelCost();
        Furnitrue5LevelBuy.IfAbleLevelCost();
        Furnitrue6LevelBuy.IfAbleLevelCost();
    }

    /// <summary>
    /// Reacts to exact milestone levels reached by a purchase, so each stage change happens once.
    /// Level 1 only creates the first piece because nothing is shown yet. Level 30 also triggers
    /// the time note, and 60 to 150 trigger the profit note. Every other level leaves the scene
    /// unchanged.
    /// </summary>
    private void ShowFurniture()
    {

        if (LevelNum == 1)
        {
            Furnitrue = Instantiate(Furnitrue1Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum == 30)
        {
            ShowTimeNote();
            // The previous stage is destroyed before its replacement is created, keeping a single
            // instance under Furnitrues.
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
            ShowProfitNote();
            Destroy(Furnitrue);
            Furnitrue = Instantiate(Furnitrue4Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum == 120)
        {
            ShowProfitNote();
            Destroy(Furnitrue);
            Furnitrue = Instantiate(Furnitrue5Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum==150)
        {
            // At level 150 the LevelBuyToped child is also placed at the local origin.
            LevelBuyToped.transform.localPosition = LevelBuyTopedInside;
            ShowProfitNote();
            Destroy(Furnitrue);
            Furnitrue = Instantiate(Furnitrue6Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }

    }

    /// <summary>
    /// Startup counterpart of ShowFurniture. It uses level ranges instead of exact matches, so a
    /// saved level such as 45 still shows the 30–59 stage. It plays no notes and changes no profit,
    /// because those effects were already applied and saved when the milestone was first reached.
    /// At level 0 it builds nothing.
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
        else if (LevelNum >= 90 && LevelNum < 120)
        {
            Furnitrue = Instantiate(Furnitrue4Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum >= 120 && LevelNum<150)
        {
            Furnitrue = Instantiate(Furnitrue5Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum==150)
        {
            // As in ShowFurniture, level 150 also places LevelBuyToped at the local origin.
            LevelBuyToped.transform.localPosition = LevelBuyTopedInside;
            Furnitrue = Instantiate(Furnitrue6Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
    }

    /// <summary>
    /// Runs at level 30. It resets the slider for the next 30 levels, plays the note's audio, and
    /// creates the time note under RugsLevelNote. It then calls TimerCutDown on the nine Rug
    /// classes and records that the note was shown.
    /// </summary>
    private void ShowTimeNote()
    {
       LevelSlider.value = 0;
       SaveGame.Save<float>("Furnitrue01SliderValue", LevelSlider.value);

       RugsLevelNote.GetComponent<AudioSource>().Play();

       // The note is created as a child of RugsLevelNote with its local transform kept, so the
       // DOTween move below uses that parent's local space.
       TimeNote = Instantiate(TimeNotePrefab);
       TimeNote.transform.SetParent(RugsLevelNote.transform, false);

        Rug1.TimerCutDown();
        Rug2.TimerCutDown();
        Rug3.TimerCutDown();
        Rug4.TimerCutDown();
        Rug5.TimerCutDown();
        Rug6.TimerCutDown();
        Rug7.TimerCutDown();
        Rug8.TimerCutDown();
        Rug9.TimerCutDown();

        ShowedTimeNote = true;
        SaveGame.Save<bool>("Furnitrue01ShowedTimeNote", ShowedTimeNote);

        // Slides in over 0.2 s. DelayKillTimeNote slides it out at 2 s over 0.3 s, and Destroy
        // removes it at 3 s, after the slide-out tween has had time to finish.
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
        Destroy(TimeNote, 3f);
        // Invoke finds the method by its string name, so renaming DelayKillTimeNote requires
        // changing this string as well.
        Invoke("DelayKillTimeNote", 2f);
    }

    /// <summary>
    /// Runs at levels 60, 90, 120 and 150. It resets the slider, plays the audio, and multiplies
    /// furniture profit by 8. For example, a profit of 60 becomes 480 and is saved before the total
    /// is recomputed.
    /// </summary>
    private void ShowProfitNote()
    {
        LevelSlider.value = 0;
        SaveGame.Save<float>("Furnitrue01SliderValue", LevelSlider.value);

        RugsLevelNote.GetComponent<AudioSource>().Play();

        ProfitNote = Instantiate(ProfitNotePrefab);
        ProfitNote.transform.SetParent(RugsLevelNote.transform, false);

        UIHome.FurnitrueProfit = UIHome.FurnitrueProfit * 8;
        SaveGame.Save<double>("FurnitrueProfit", UIHome.FurnitrueProfit);
        UIHome.CatsProfitTotalFormula();

        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);
        Destroy(ProfitNote, 3f);
        // Same timing as the time note: in at 0.2 s, out starting at 2 s, destroyed at 3 s. The
        // string must match DelayKillProfitNote.
        Invoke("DelayKillProfitNote", 2f);
    }

    /// <summary>
    /// Invoked 2 s after the note appears, while it still exists, since Destroy is scheduled for 3
    /// s.
    /// </summary>
    private void DelayKillTimeNote()
    {
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }

    private void DelayKillProfitNote()
    {
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }

    /// <summary>
    /// Static so other tracks and this class can refresh the button after any change to cash or
    /// cost. Equal values enable the button. For example, with cash and cost both at 1000, the
    /// button becomes interactable.
    /// </summary>
    public static void IfAbleLevelCost()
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

    /// <summary>
    /// Scene paths must match the hierarchy. If GameObject.Find returns null, the chained
    /// GetComponent call throws.
    /// </summary>
    private void Start()
    {
        FurnitrueBtn = GameObject.Find("BackgroundImg/Level/Furnitrue1LevelBuy").GetComponent<Button>();

        LevelBuyToped = GameObject.Find("BackgroundImg/Level/Furnitrue1LevelBuy/LevelBuyToped");

        LevelNumText = GameObject.Find("BackgroundImg/Level/Furnitrue1LevelBuy/LevelNum").GetComponent<Text>();
        LevelCostText = GameObject.Find("BackgroundImg/Level/Furnitrue1LevelBuy/LevelCostText").GetComponent<Text>();

        LevelSlider = GameObject.Find("BackgroundImg/Level/Furnitrue1LevelBuy/LevelSlider").GetComponent<Slider>();

        Furnitrues = GameObject.Find("BackgroundImg/Furnitrues");

        // Six furniture stages are loaded by Resources path. They are used by both ShowFurniture
        // and LoadFurniture.
        Furnitrue1Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue11");
        Furnitrue2Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue12");
        Furnitrue3Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue13");
        Furnitrue4Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue14");
        Furnitrue5Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue15");
        Furnitrue6Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue16");

        RugsLevelNote = GameObject.Find("UI/RugsLevelNote");

        TimeNotePrefab = (GameObject)Resources.Load("Prefabs/FurnitruesTimeNote");
        ProfitNotePrefab = (GameObject)Resources.Load("Prefabs/FurnitruesProfitNote");

        // This must be set before the saved slider value is restored. Unity's Slider clamps its
        // value to maxValue, so a saved 15 would become 1 under the default maximum.
        LevelSlider.maxValue = 30;

        // No default is passed, so a missing key gives 0. HowUnlockNum runs right after, so
        // UnlockNum matches the loaded level.
        LevelNum = SaveGame.Load<uint>("Furnitrue01LevelNum");
        HowUnlockNum();
        LevelNumText.text = LevelNum.ToString();

        // A new game starts at a cost of 1000. The label is formatted right away so it is correct
        // before any purchase.
        LevelCost = SaveGame.Load<double>("Furnitrue01LevelCost", 1000);
        LevelCostUIFormula();

        LevelSlider.value = SaveGame.Load<float>("Furnitrue01SliderValue", 0);

        // Runs after LevelNum is loaded, because the furniture stage to build is chosen from it.
        LoadFurniture();

        ShowedTimeNote = SaveGame.Load<bool>("Furnitrue01ShowedTimeNote",false);
    }

    /// <summary>
    /// Static so other classes can recompute it. Any level of 1 or more gives 1, and level 0 gives
    /// 0.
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
}
