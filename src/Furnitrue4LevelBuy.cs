/*
 * Runs the buy button for one furniture item: each click spends cash, raises the next price by
 * half, adds a level, and saves every changed value with SaveGame. Start finds the UI objects by
 * scene path and loads the prefabs from Resources. It then restores the saved level, cost and
 * slider, and spawns the model that matches the level. At levels 30, 60, 90 and 120 the model is
 * swapped, the 30-step slider is reset, and a note pops up that either shortens the rug timers or
 * multiplies furniture profit by 8. The static LevelCost, LevelNum, UnlockNum and FurnitrueBtn are
 * what the static IfAbleLevelCost and HowUnlockNum work on, so Start must have run before
 * IfAbleLevelCost touches the button.
 */
using UnityEngine;
using UnityEngine.UI;
using BayatGames.SaveGameFree;
using DG.Tweening;

public class Furnitrue4LevelBuy : MonoBehaviour
{
    /// <summary>
    /// Child object of the buy button; at level 120 its local position is set to
    /// LevelBuyTopedInside.
    /// </summary>
    private GameObject LevelBuyToped;
    private Text LevelNumText;
    /// <summary>
    /// Number of levels bought, saved under "Furnitrue04LevelNum"; 0 means none bought, and
    /// HowUnlockNum turns this into UnlockNum.
    /// </summary>
    public static uint LevelNum = 0;
    /// <summary>
    /// Price of the next level; it starts at 2,000,000 when nothing is saved and is multiplied by
    /// 1.5 on each click.
    /// </summary>
    public static double LevelCost;
    /// <summary>
    /// Holds LevelCost divided by the base of its display band, for LevelCostUIFormula.
    /// </summary>
    private double LevelCostRewrite;
    private Text LevelCostText;
    private Slider LevelSlider;

    private GameObject Furnitrues;
    /// <summary>
    /// The furniture model in the scene right now; ShowFurniture destroys it and puts the next
    /// prefab in its place.
    /// </summary>
    private GameObject Furnitrue;
    private GameObject Furnitrue1Prefab;
    private GameObject Furnitrue2Prefab;
    private GameObject Furnitrue3Prefab;
    private GameObject Furnitrue4Prefab;
    private GameObject Furnitrue5Prefab;

    private GameObject RugsLevelNote;

    /// <summary>
    /// The time note shown at level 30; it is destroyed 3 seconds after it is spawned.
    /// </summary>
    private GameObject TimeNote;
    private GameObject TimeNotePrefab;

    private GameObject ProfitNote;
    private GameObject ProfitNotePrefab;

    /// <summary>
    /// Local position (0,0) that LevelBuyToped moves to once the level reaches 120.
    /// </summary>
    private Vector2 LevelBuyTopedInside = new Vector2(0f, 0f);
    /// <summary>
    /// Set to true and saved under "Furnitrue04ShowedTimeNote" when the level-30 note appears, and
    /// restored in Start.
    /// </summary>
    public static bool ShowedTimeNote;

    /// <summary>
    /// Static so that the static IfAbleLevelCost can switch it on and off; it is null until Start
    /// has assigned it.
    /// </summary>
    public static Button FurnitrueBtn;

    /// <summary>
    /// 1 once at least one level is bought, otherwise 0.
    /// </summary>
    public static int UnlockNum;

    /// <summary>
    /// Finds the band of three decimal orders that holds LevelCost, divides by the bottom of that
    /// band and adds its suffix with one decimal place. The suffixes are K, M, B and T, then
    /// doubled letters. For example, 2,000,000 falls in [1e6, 1e9), is divided to 2 and shows as
    /// "2.0M"; after one click 3,000,000 shows as "3.0M".
    /// </summary>
    private void LevelCostUIFormula()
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
            // Reached for values below 1000 and for values at or above 1e171; the number is
            // printed in full and rounded to a whole number, so 999.6 shows as "1000".
            LevelCostRewrite = LevelCost;
            LevelCostText.text = LevelCostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Checks nothing about affordability itself; the button's interactable state, set by
    /// IfAbleLevelCost, decides whether the click can happen. Each changed value is saved right
    /// after it changes.
    /// </summary>
    public void ClickLevel()
    {
        // Cash is taken before the cost goes up, so the player pays the price that was on display.
        UIFunctions.Cash -= LevelCost;
        SaveGame.Save("Cash", UIFunctions.Cash);
        UIFunctions.CashUIFormula();

        // The price grows geometrically: 2,000,000, then 3,000,000, then 4,500,000.
        LevelCost *= 1.5;
        SaveGame.Save("Furnitrue04LevelCost", LevelCost);
        LevelCostUIFormula();

        // The level is increased before ShowFurniture and HowUnlockNum run, so both of them see
        // the new level.
        LevelNum++;
        SaveGame.Save("Furnitrue04LevelNum", LevelNum);
        LevelNumText.text = LevelNum.ToString();

        // Each level adds 3 to the furniture profit; CatsProfitTotalFormula then recomputes the
        // total from it.
        UIHome.FurnitrueProfit += 3;
        SaveGame.Save("FurnitrueProfit", UIHome.FurnitrueProfit);
        UIHome.CatsProfitTotalFormula();

        // The slider counts progress toward the next milestone. At a milestone, ShowFurniture
        // (called below) resets it to 0 and saves it again, so reaching level 30 takes it to 30
        // and then straight back to 0.
        LevelSlider.value++;
        SaveGame.Save("Furnitrue04SliderValue", LevelSlider.value);

        // Must come after LevelNum++ because it reacts to exact level values.
        ShowFurniture();

        // RateR and RateSR each go up by 0.1 per level and are shown with two decimals.
        UIPhotoShow.RateR += 0.1f;
        SaveGame.Save("RateR", UIPhotoShow.RateR);
        UIPhotoShow.RateRText.text = UIPhotoShow.RateR.ToString("0.00");

        UIPhotoShow.RateSR += 0.1f;
        SaveGame.Save("RateSR", UIPhotoShow.RateSR);
        UIPhotoShow.RateSRText.text = UIPhotoShow.RateSR.ToString("0.00");

        // Called after the increment, so the first purchase switches UnlockNum from 0 to 1.
        HowUnlockNum();

        // Cash has changed, so the interactable state of these buy buttons, this one included, is
        // checked again against the new balance.
        Furnitrue1LevelBuy.IfAbleLevelCost();
        IfAbleLevelCost();
        Furnitrue5LevelBuy.IfAbleLevelCost();
        Furnitrue6LevelBuy.IfAbleLevelCost();
    }

    /// <summary>
    /// Acts only at exact levels 1, 30, 60, 90 and 120; at any other level the current model stays
    /// as it is.
    /// </summary>
    private void ShowFurniture()
    {
        if (LevelNum == 1)
        {
            // Level 1 spawns the first model without a Destroy call, since no model exists before
            // the first purchase.
            Furnitrue = Instantiate(Furnitrue1Prefab);
            // Passing false to SetParent keeps the prefab's local layout under the Furnitrues
            // container.
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
        else if (LevelNum == 30)
        {
            // Level 30 is the only milestone that shows the time note; 60, 90 and 120 show the
            // profit note.
            ShowTimeNote();

            // The old model is destroyed before the new one is made, so only one model of this
            // item is shown at a time.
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
            // At the last milestone the LevelBuyToped child is moved to LevelBuyTopedInside.
            LevelBuyToped.transform.localPosition = LevelBuyTopedInside;

            ShowProfitNote();

            Destroy(Furnitrue);
            Furnitrue = Instantiate(Furnitrue5Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
    }

    /// <summary>
    /// Range-based counterpart of ShowFurniture, used in Start: it spawns the model for the saved
    /// level without replaying notes, profit multipliers or timer cuts. Level 0 spawns nothing, and
    /// a level above 120 matches no branch and spawns nothing.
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
        else if (LevelNum == 120)
        {
            // Puts LevelBuyToped back in its level-120 position, as ShowFurniture does when that
            // level is first reached.
            LevelBuyToped.transform.localPosition = LevelBuyTopedInside;

            Furnitrue = Instantiate(Furnitrue5Prefab);
            Furnitrue.transform.SetParent(Furnitrues.transform, false);
        }
    }

    /// <summary>
    /// Plays the note sound, spawns the note under RugsLevelNote and cuts the timers of Rug1 to
    /// Rug9. It slides the note in over 0.2 s, slides it out at 2 s over 0.3 s, and destroys it at
    /// 3 s, so the slide-out ends at 2.3 s, before the destroy.
    /// </summary>
    private void ShowTimeNote()
    {
        // The slider restarts at 0 for the next 30 levels; it is saved again because ClickLevel
        // saved the value from before the reset.
        LevelSlider.value = 0;
        SaveGame.Save("Furnitrue04SliderValue", LevelSlider.value);

        RugsLevelNote.GetComponent<AudioSource>().Play();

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

        // Saved at once, so a reload keeps the flag even though LoadFurniture does not call this
        // method.
        ShowedTimeNote = true;
        SaveGame.Save("Furnitrue04ShowedTimeNote", ShowedTimeNote);

        TimeNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);

        // Destroy runs on a timer, so the instance is removed even if the tween is still playing.
        Destroy(TimeNote, 3);

        // Invoke finds the method by its name as a string, so renaming DelayKillTimeNote would
        // stop the slide-out without any compile error.
        Invoke("DelayKillTimeNote", 2);
    }

    /// <summary>
    /// Same sequence of sound, spawn, slide in, slide out at 2 s and destroy at 3 s as
    /// ShowTimeNote, but it raises profit instead of cutting rug timers.
    /// </summary>
    private void ShowProfitNote()
    {
        LevelSlider.value = 0;
        SaveGame.Save("Furnitrue04SliderValue", LevelSlider.value);

        RugsLevelNote.GetComponent<AudioSource>().Play();

        ProfitNote = Instantiate(ProfitNotePrefab);
        ProfitNote.transform.SetParent(RugsLevelNote.transform, false);

        // Multiplies the whole UIHome.FurnitrueProfit value, which already includes the +3 from
        // this click; for example, 30 becomes 240.
        UIHome.FurnitrueProfit *= 8;
        SaveGame.Save("FurnitrueProfit", UIHome.FurnitrueProfit);
        UIHome.CatsProfitTotalFormula();

        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNotePosition, 0.2f);

        Destroy(ProfitNote, 3);

        // Like the time note, this is called by a string name and has to match the method name
        // below.
        Invoke("DelayKillProfitNote", 2);
    }

    /// <summary>
    /// Runs 2 seconds after ShowTimeNote and moves the note it spawned toward the exit position.
    /// </summary>
    private void DelayKillTimeNote()
    {
        TimeNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }

    /// <summary>
    /// Runs 2 seconds after ShowProfitNote and moves the latest profit note toward the exit
    /// position.
    /// </summary>
    private void DelayKillProfitNote()
    {
        ProfitNote.transform.DOLocalMove(UIFunctions.RugsNoteKillPosition, 0.3f);
    }
    /// <summary>
    /// The button is enabled only when Furnitrue1LevelBuy.UnlockNum is 1 and cash is at least
    /// LevelCost; cash equal to the cost counts as enough. Otherwise the button is disabled. It
    /// uses FurnitrueBtn, which Start assigns.
    /// </summary>
    public static void IfAbleLevelCost()
    {
        if(Furnitrue1LevelBuy.UnlockNum == 1)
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

    /// <summary>
    /// The order of steps matters: HowUnlockNum needs the loaded LevelNum, LevelCostUIFormula needs
    /// both LevelCost and LevelCostText, and LoadFurniture needs the prefabs and the Furnitrues
    /// container. Loads that pass no default fall back to the type's default, so a new game starts
    /// at level 0 with an empty slider.
    /// </summary>
    private void Start()
    {
        // These scene paths must match the hierarchy; if a lookup finds nothing, the GetComponent
        // call that follows fails.
        FurnitrueBtn = GameObject.Find("BackgroundImg/Level/Furnitrue4LevelBuy").GetComponent<Button>();
        LevelBuyToped = GameObject.Find("BackgroundImg/Level/Furnitrue4LevelBuy/LevelBuyToped");
        LevelNumText = GameObject.Find("BackgroundImg/Level/Furnitrue4LevelBuy/LevelNum").GetComponent<Text>();
        LevelCostText = GameObject.Find("BackgroundImg/Level/Furnitrue4LevelBuy/LevelCostText").GetComponent<Text>();
        LevelSlider = GameObject.Find("BackgroundImg/Level/Furnitrue4LevelBuy/LevelSlider").GetComponent<Slider>();

        Furnitrues = GameObject.Find("BackgroundImg/Furnitrues");

        // The five prefabs are the model stages for levels 1–29, 30–59, 60–89, 90–119 and 120.
        Furnitrue1Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue41");
        Furnitrue2Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue42");
        Furnitrue3Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue43");
        Furnitrue4Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue44");
        Furnitrue5Prefab = (GameObject)Resources.Load("Prefabs/Furnitrues/Furnitrue45");

        RugsLevelNote = GameObject.Find("UI/RugsLevelNote");
        TimeNotePrefab = (GameObject)Resources.Load("Prefabs/FurnitruesTimeNote");
        ProfitNotePrefab = (GameObject)Resources.Load("Prefabs/FurnitruesProfitNote");

        // Matches the 30-level gap between milestones, so the slider fills exactly once per stage.
        LevelSlider.maxValue = 30;

        LevelNum = SaveGame.Load<uint>("Furnitrue04LevelNum");
        HowUnlockNum();
        LevelNumText.text = LevelNum.ToString();

        // With no save, the cost defaults to 2,000,000, which shows as "2.0M".
        LevelCost = SaveGame.Load<double>("Furnitrue04LevelCost", 2000000);
        LevelCostUIFormula();

        // Restored after maxValue is set, so a saved value up to 30 is not clamped by a smaller
        // default maximum.
        LevelSlider.value = SaveGame.Load<float>("Furnitrue04SliderValue");

        LoadFurniture();

        ShowedTimeNote = SaveGame.Load<bool>("Furnitrue04ShowedTimeNote");
    }

    /// <summary>
    /// Static so it can be called without an instance; any nonzero level gives 1, and 0 gives 0.
    /// </summary>
    public static void HowUnlockNum()
    {
        if(LevelNum != 0)
        {
            UnlockNum = 1;
        }
        else
        {
            UnlockNum = 0;
        }
    }
}
