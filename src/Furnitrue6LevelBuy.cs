/*
 * Runs the level-up purchase for the sixth furniture item. Start finds the UI objects by scene
 * path, loads the prefabs, and restores level, cost and slider progress from saved data. It then
 * spawns the furniture stage that matches the saved level. ClickLevel spends cash, raises cost,
 * level, furniture profit and photo rates, and saves each value; at levels 30 and 60 ShowFurniture
 * swaps the model and multiplies profit through ShowProfitNote. The static LevelNum, LevelCost,
 * UnlockNum and FurnitrueBtn are shared with other scripts, so IfAbleLevelCost only works once
 * Start has assigned FurnitrueBtn.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Furnitrue6LevelBuy : MonoBehaviour
{
    /// <summary>
    /// Child object of the buy button that is snapped to LevelBuyTopedInside (the local origin)
    /// once the level reaches 60.
    /// </summary>
    GameObject LevelBuyToped;
    Vector2 LevelBuyTopedInside = new Vector2(0, 0);

    /// <summary>
    /// Purchased level count, saved under "Furnitrue06LevelNum"; zero means the item has never been
    /// bought, which HowUnlockNum turns into UnlockNum 0.
    /// </summary>
    public static uint LevelNum;
    Text LevelNumText;   //等级Ui字体
    /// <summary>
    /// Price of the next level, saved under "Furnitrue06LevelCost"; it starts at 4E12 when nothing
    /// is saved and is multiplied by 1.9 on each purchase.
    /// </summary>
    public static double LevelCost;//等级购买价格
    /// <summary>
    /// Holds LevelCost scaled down into its suffix band, used only to build the cost label.
    /// </summary>
    double LevelCostRewrite;  //等级升级价格
    Text LevelCostText;  //等级购买价格Ui字体
    /// <summary>
    /// Counts purchases toward the next furniture stage; Start sets its maximum to 30 and
    /// ShowProfitNote resets it to 0 at levels 30 and 60.
    /// </summary>
    Slider LevelSlider;

    GameObject Furnitrues;
    /// <summary>
    /// The furniture instance currently shown; it is destroyed before the next stage's prefab is
    /// instantiated so only one stage exists at a time.
    /// </summary>
    GameObject Furnitrue;
    GameObject Furnitrue1Prefab;
    GameObject Furnitrue2Prefab;
    GameObject Furnitrue3Prefab;

    /// <summary>
    /// Parent for the spawned profit note and owner of the AudioSource played when a stage is
    /// reached.
    /// </summary>
    GameObject RugsLevelNote;
    GameObject TimeNote;
    GameObject TimeNotePrefab;
    GameObject ProfitNote;
    GameObject ProfitNotePrefab;

    /// <summary>
    /// Static so other furniture scripts can enable or disable this button through IfAbleLevelCost.
    /// </summary>
    public static Button FurnitrueBtn;
    /// <summary>
    /// 1 once this item has been bought at least once, otherwise 0; set by HowUnlockNum.
    /// </summary>
    public static int UnlockNum;

    /// <summary>
    /// Finds the band of three powers of ten that contains LevelCost, divides by the band's lower
    /// bound and prints one decimal plus the band's suffix. Example: the default 4E12 falls in
    /// [1e12, 1e15), so it gives 4.0 and displays "4.0T"; after one purchase, about 7.6e12 displays
    /// "7.6T". The bands run upward from 1e3 in steps of 1e3, so each check only needs its own
    /// range.
    /// </summary>
    private void LevelCostUIFormula()
    {
        //用科学计数法
        if (LevelCost >= 1e3 && LevelCost < 1e6) //LevelCost >= 1K、小于 1 M 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e3;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "K";
        }
        else if (LevelCost >= 1e6 && LevelCost < 1e9) //LevelCost >= 1 M 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e6;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "M";
        }
        else if (LevelCost >= 1e9 && LevelCost < 1e12) //LevelCost >= 1 B 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e9;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "B";
        }
        else if (LevelCost >= 1e12 && LevelCost < 1e15) //LevelCost >= 1 T 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e12;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "T";
        }
        else if (LevelCost >= 1e15 && LevelCost < 1e18) //LevelCost >= 1 aa 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e15;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "aa";
        }
        else if (LevelCost >= 1e18 && LevelCost < 1e21) //LevelCost >= 1 bb 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e18;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "bb";
        }
        else if (LevelCost >= 1e21 && LevelCost < 1e24) //LevelCost >= 1 cc 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e21;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "cc";
        }
        else if (LevelCost >= 1e24 && LevelCost < 1e27) //LevelCost >= 1 dd 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e24;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "dd";
        }
        else if (LevelCost >= 1e27 && LevelCost < 1e30) //LevelCost >= 1 ee 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e27;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ee";
        }
        else if (LevelCost >= 1e30 && LevelCost < 1e33) //LevelCost >= 1 ff 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e30;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ff";
        }
        else if (LevelCost >= 1e33 && LevelCost < 1e36) //LevelCost >= 1 gg 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e33;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "gg";
        }
        else if (LevelCost >= 1e36 && LevelCost < 1e39) //LevelCost >= 1 hh 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e36;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "hh";
        }
        else if (LevelCost >= 1e39 && LevelCost < 1e42) //LevelCost >= 1 ii 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e39;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ii";
        }
        else if (LevelCost >= 1e42 && LevelCost < 1e45) //LevelCost >= 1 jj 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e42;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "jj";
        }
        else if (LevelCost >= 1e45 && LevelCost < 1e48) //LevelCost >= 1 kk 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e45;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "kk";
        }
        else if (LevelCost >= 1e48 && LevelCost < 1e51) //LevelCost >= 1 ll 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e48;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ll";
        }
        else if (LevelCost >= 1e51 && LevelCost < 1e54) //LevelCost >= 1 mm 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e51;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "mm";
        }
        else if (LevelCost >= 1e54 && LevelCost < 1e57) //LevelCost >= 1 nn 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e54;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "nn";
        }
        else if (LevelCost >= 1e57 && LevelCost < 1e60) //LevelCost >= 1 oo 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e57;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "oo";
        }
        else if (LevelCost >= 1e60 && LevelCost < 1e63) //LevelCost >= 1 pp 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e60;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "pp";
        }
        else if (LevelCost >= 1e63 && LevelCost < 1e66) //LevelCost >= 1 qq 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e63;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "qq";
        }
        else if (LevelCost >= 1e66 && LevelCost < 1e69) //LevelCost >= 1 rr 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e66;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "rr";
        }
        else if (LevelCost >= 1e69 && LevelCost < 1e72) //LevelCost >= 1 ss 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e69;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ss";
        }
        else if (LevelCost >= 1e72 && LevelCost < 1e75) //LevelCost >= 1 tt 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e72;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "tt";
        }
        else if (LevelCost >= 1e75 && LevelCost < 1e78) //LevelCost >= 1 uu 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e75;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "uu";
        }
        else if (LevelCost >= 1e78 && LevelCost < 1e81) //LevelCost >= 1 vv 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e78;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "vv";
        }
        else if (LevelCost >= 1e81 && LevelCost < 1e84) //LevelCost >= 1 ww 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e81;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ww";
        }
        else if (LevelCost >= 1e84 && LevelCost < 1e87) //LevelCost >= 1 xx 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e84;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "xx";
        }
        else if (LevelCost >= 1e87 && LevelCost < 1e90) //LevelCost >= 1 yy 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e87;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "yy";
        }
        else if (LevelCost >= 1e90 && LevelCost < 1e93) //LevelCost >= 1 zz 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e90;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "zz";
        }
        else if (LevelCost >= 1e93 && LevelCost < 1e96) //LevelCost >= 1 AA 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e93;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "AA";
        }
        else if (LevelCost >= 1e96 && LevelCost < 1e99) //LevelCost >= 1 BB 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e96;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "BB";
        }
        else if (LevelCost >= 1e99 && LevelCost < 1e102) //LevelCost >= 1 CC 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e99;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "CC";
        }
        else if (LevelCost >= 1e102 && LevelCost < 1e105) //LevelCost >= 1 DD 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e102;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "DD";
        }
        else if (LevelCost >= 1e105 && LevelCost < 1e108) //LevelCost >= 1 EE 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e105;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "EE";
        }
        else if (LevelCost >= 1e108 && LevelCost < 1e111) //LevelCost >= 1 FF 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e108;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "FF";
        }
        else if (LevelCost >= 1e111 && LevelCost < 1e114) //LevelCost >= 1 GG 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e111;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "GG";
        }
        else if (LevelCost >= 1e114 && LevelCost < 1e117) //LevelCost >= 1 HH 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e114;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "HH";
        }
        else if (LevelCost >= 1e117 && LevelCost < 1e120) //LevelCost >= 1 II 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e117;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "II";
        }
        else if (LevelCost >= 1e120 && LevelCost < 1e123) //LevelCost >= 1 JJ 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e120;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "JJ";
        }
        else if (LevelCost >= 1e123 && LevelCost < 1e126) //LevelCost >= 1 KK 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e123;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "KK";
        }
        else if (LevelCost >= 1e126 && LevelCost < 1e129) //LevelCost >= 1 LL 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e126;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "LL";
        }
        else if (LevelCost >= 1e129 && LevelCost < 1e132) //LevelCost >= 1 MM 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e129;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "MM";
        }
        else if (LevelCost >= 1e132 && LevelCost < 1e135) //LevelCost >= 1 NN 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e132;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "NN";
        }
        else if (LevelCost >= 1e135 && LevelCost < 1e138) //LevelCost >= 1 OO 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e135;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "OO";
        }
        else if (LevelCost >= 1e138 && LevelCost < 1e141) //LevelCost >= 1 PP 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e138;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "PP";
        }
        else if (LevelCost >= 1e141 && LevelCost < 1e144) //LevelCost >= 1 QQ 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e141;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "QQ";
        }
        else if (LevelCost >= 1e144 && LevelCost < 1e147) //LevelCost >= 1 RR 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e144;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "RR";
        }
        else if (LevelCost >= 1e147 && LevelCost < 1e150) //LevelCost >= 1 SS 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e147;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "SS";
        }
        else if (LevelCost >= 1e150 && LevelCost < 1e153) //LevelCost >= 1 TT 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e150;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "TT";
        }
        else if (LevelCost >= 1e153 && LevelCost < 1e156) //LevelCost >= 1 UU 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e153;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "UU";
        }
        else if (LevelCost >= 1e156 && LevelCost < 1e159) //LevelCost >= 1 VV 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e156;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "VV";
        }
        else if (LevelCost >= 1e159 && LevelCost < 1e162) //LevelCost >= 1 WW 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e159;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "WW";
        }
        else if (LevelCost >= 1e162 && LevelCost < 1e165) //LevelCost >= 1 XX 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e162;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "XX";
        }
        else if (LevelCost >= 1e165 && LevelCost < 1e168) //LevelCost >= 1 YY 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e165;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "YY";
        }
        else if (LevelCost >= 1e168 && LevelCost < 1e171) //LevelCost >= 1 ZZ 则保留1位小数点
        {
            LevelCostRewrite = LevelCost / 1e168;
            LevelCostText.text = LevelCostRewrite.ToString("0.0") + "ZZ";
        }
        else  //电脑大小写切换版可查看单词
        {
            // Reached for values below 1e3 (zero and negatives included) and for values of 1e171
            // and above, which are printed as a whole number with no suffix.
            LevelCostRewrite = LevelCost;
            LevelCostText.text = LevelCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Handles one level purchase. It does not check that Cash covers LevelCost itself; it relies
    /// on IfAbleLevelCost having disabled FurnitrueBtn when the player cannot afford it. Each
    /// changed value is saved right after it changes.
    /// </summary>
    public void ClickLevel()
    {
        // Cash is charged at the old price, before LevelCost grows below.
        UIFunctions.Cash = UIFunctions.Cash - LevelCost;
        BayatGames.SaveGameFree.SaveGame.Save("Cash", UIFunctions.Cash);
        UIFunctions.CashUIFormula();

        // 1.9f is a float widened to double, so the factor is very slightly under 1.9; 4E12
        // becomes about 7.6e12, then about 1.444e13.
        LevelCost = LevelCost * 1.9f;
        BayatGames.SaveGameFree.SaveGame.Save("Furnitrue06LevelCost", LevelCost);
        LevelCostUIFormula();

        // The level is raised before ShowFurniture, which tests the new value, so the first
        // purchase (0 to 1) spawns the first furniture stage.
        LevelNum = LevelNum + 1;
        BayatGames.SaveGameFree.SaveGame.Save("Furnitrue06LevelNum", LevelNum);

        LevelNumText.text = LevelNum.ToString();

        // The flat +12 per level is added before ShowFurniture, so on the 30th and 60th purchase
        // this increase is included in the x8 multiplication done by ShowProfitNote.
        UIHome.FurnitrueProfit += 12;
        BayatGames.SaveGameFree.SaveGame.Save("FurnitrueProfit", UIHome.FurnitrueProfit);

        UIHome.CatsProfitTotalFormula();

        // At levels 30 and 60 ShowFurniture, called next, resets the slider to 0 and saves again,
        // so the saved value ends up 0 there.
        LevelSlider.value += 1;
        BayatGames.SaveGameFree.SaveGame.Save("Furnitrue06SliderValue", LevelSlider.value);

        ShowFurniture();

        // Each purchase raises both photo rates by 0.1; their labels show two decimals.
        UIPhotoShow.RateR += 0.1f;
        BayatGames.SaveGameFree.SaveGame.Save("RateR", UIPhotoShow.RateR);
        UIPhotoShow.RateRText.text = UIPhotoShow.RateR.ToString("0.00");

        UIPhotoShow.RateSR += 0.1f;
        BayatGames.SaveGameFree.SaveGame.Save("RateSR", UIPhotoShow.RateSR);
        UIPhotoShow.RateSRText.text = UIPhotoShow.RateSR.ToString("0.00");

        // After the first purchase UnlockNum becomes 1; it has to be refreshed before the
        // affordability checks that follow.
        HowUnlockNum();

        // Cash has just dropped, so the other furniture buttons must re-check whether their own
        // price is still affordable.
        Furnitrue1LevelBuy.IfAbleLevelCost();
        Furnitrue4LevelBuy.IfAbleLevelCost();
        Furnitrue5LevelBuy.IfAbleLevelCost();

        // Re-checks this button against the new, higher LevelCost.
        IfAbleLevelCost();
    }

    /// <summary>
    /// Reacts only when the new level equals exactly 1, 30 or 60; every other level keeps the
    /// current model, and levels past 60 change nothing.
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
            // Reaching 30 resets slider progress, multiplies furniture profit by 8 and shows the
            // note before the second-stage model replaces the first.
            ShowProfitNote();

            Destroy(Furnitrue);
            Furnitrue = Instantiate(Furnitrue2Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum == 60)
        {
            // At the final stage the LevelBuyToped child is moved to the local origin.
            LevelBuyToped.transform.localPosition = LevelBuyTopedInside;

            ShowProfitNote();

            Destroy(Furnitrue);
            Furnitrue = Instantiate(Furnitrue3Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
    }
    /// <summary>
    /// Restores the stage after loading, using ranges rather than exact levels: 1 to 29 gives stage
    /// one, 30 to 59 stage two, and exactly 60 stage three. Level 0 and levels above 60 spawn
    /// nothing. The x8 profit bonus is not applied here because the multiplied FurnitrueProfit was
    /// already saved.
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
        else if (LevelNum == 60)
        {
            LevelBuyToped.transform.localPosition = LevelBuyTopedInside;

            Furnitrue = Instantiate(Furnitrue3Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
    }

    /// <summary>
    /// Sequence for reaching a stage. It resets and saves slider progress, plays the sound and
    /// spawns the note under RugsLevelNote. It then multiplies profit and tweens the note in over
    /// 0.2 s. Two timers follow: one slides the note out at 2 s and the other destroys it at 3 s.
    /// Example: FurnitrueProfit 400 becomes 3200 and the totals are recomputed.
    /// </summary>
    private void ShowProfitNote()
    {
        LevelSlider.value=0;
        BayatGames.SaveGameFree.SaveGame.Save("Furnitrue06SliderValue", LevelSlider.value);

        RugsLevelNote.GetComponent<AudioSource>().Play();
        ProfitNote = Instantiate(ProfitNotePrefab);
        ProfitNote.transform.SetParent(RugsLevelNote.transform, false);

        // The multiplier compounds with the +12 per level added in ClickLevel, so the gain per
        // stage grows with the profit already earned.
        UIHome.FurnitrueProfit = UIHome.FurnitrueProfit *8;
        BayatGames.SaveGameFree.SaveGame.Save("FurnitrueProfit", UIHome.FurnitrueProfit);

        UIHome.CatsProfitTotalFormula();

        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f, false);
        // Destruction at 3 s leaves one second for the 0.3 s slide-out scheduled at 2 s to finish.
        Destroy(ProfitNote, 3);

        // Invoke looks the method up by its name string, so renaming DelayKillProfitNote breaks
        // this call without a compiler error.
        Invoke("DelayKillProfitNote", 2);
    }

    /// <summary>
    /// Slides TimeNote out to the shared kill position over 0.3 s.
    /// </summary>
    private void DelayKillTimeNote()
    {
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f, false);
    }
    /// <summary>
    /// Acts on whatever ProfitNote currently references, that is, the most recently spawned note.
    /// </summary>
    private void DelayKillProfitNote()
    {
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f, false);
    }

    /// <summary>
    /// Static check used by this and other furniture scripts. The button is enabled only when the
    /// fifth furniture item has been bought (its UnlockNum is 1) and Cash is at least LevelCost;
    /// equal cash counts as affordable. FurnitrueBtn must already be assigned by Start.
    /// </summary>
    public static void IfAbleLevelCost()
    {
        if (Furnitrue5LevelBuy.UnlockNum == 1)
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
            FurnitrueBtn.interactable = false;
        }

    }

    // Start is called before the first frame update
    void Start()
    {
        // Assigned to the static field so that calls from other scripts to IfAbleLevelCost can
        // toggle this button.
        FurnitrueBtn = GameObject.Find("BackgroundImg/Level/Furnitrue6LevelBuy").GetComponent<Button>();

        LevelBuyToped = GameObject.Find("BackgroundImg/Level/Furnitrue6LevelBuy/LevelBuyToped");
        LevelNumText = GameObject.Find("BackgroundImg/Level/Furnitrue6LevelBuy/LevelNum").GetComponent<Text>();
        LevelCostText = GameObject.Find("BackgroundImg/Level/Furnitrue6LevelBuy/LevelCostText").GetComponent<Text>();
        LevelSlider = GameObject.Find("BackgroundImg/Level/Furnitrue6LevelBuy/LevelSlider").GetComponent<Slider>();

        Furnitrues = GameObject.Find("BackgroundImg/Furnitrues");
        // The three prefabs are the three visual stages, used from level 1, level 30 and level 60.
        Furnitrue1Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue61");
        Furnitrue2Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue62");
        Furnitrue3Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue63");

        RugsLevelNote = GameObject.Find("UI/RugsLevelNote");
        TimeNotePrefab = (GameObject)Resources.Load("Prefabs/FurnitruesTimeNote");
        ProfitNotePrefab = (GameObject)Resources.Load("Prefabs/FurnitruesProfitNote");

        // The maximum of 30 matches the 30-level gap between stages; it is set before the saved
        // slider value is restored so that value is not clamped to a smaller range.
        LevelSlider.maxValue = 30;
        // HowUnlockNum has to run after this load, since it reads LevelNum.
        LevelNum = BayatGames.SaveGameFree.SaveGame.Load<uint>("Furnitrue06LevelNum");
        HowUnlockNum();

        LevelNumText.text = LevelNum.ToString();

        // With no saved cost, the starting price 4E12 is used, which displays as "4.0T".
        LevelCost = BayatGames.SaveGameFree.SaveGame.Load("Furnitrue06LevelCost", 4E12);
        LevelCostUIFormula();

        LevelSlider.value = BayatGames.SaveGameFree.SaveGame.Load("Furnitrue06SliderValue", 0.0f);

        // Runs last because it depends on the loaded LevelNum and on the prefabs and parent found
        // above.
        LoadFurniture();
    }
    /// <summary>
    /// Sets UnlockNum to 1 for any non-zero level and to 0 otherwise; it is called on load and
    /// after each purchase.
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
