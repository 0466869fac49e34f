/*
 * Shows and sells one food item priced at 15000, following the same pattern as FoodA6. Start
 * resolves this item's button and label under the A7 path and formats the price once. FoodBuy
 * deducts from UIFunctions.Cash, saves Cash and the id "A7", and puts this button's sprite on
 * UIHome.PackA. The static Cost and Food let IfAbleCost toggle the button without an instance,
 * provided Start has already run.
 */
using UnityEngine;
using UnityEngine.UI;
using BayatGames.SaveGameFree;
using DG.Tweening;
public class FoodA7 : MonoBehaviour
{
    /// <summary>
    /// Holds the last scaled price from CostUIFormula; it is only meaningful inside that method.
    /// </summary>
    private double CostRewrite;
    /// <summary>
    /// Shared static price; 15000 lands in the thousands band and is displayed as "15.0K".
    /// </summary>
    public static double Cost = 15000;
    /// <summary>
    /// Price label, assigned in Start; until then it is null.
    /// </summary>
    private Text CostText;
    /// <summary>
    /// The button that IfAbleCost toggles; being static, only the most recently started FoodA7
    /// instance is controlled.
    /// </summary>
    public static Button Food;
    /// <summary>
    /// Turns Cost into short text by finding the power-of-1000 band it lies in, dividing by that
    /// band's lower bound, and adding the band's suffix. Bands are checked from smallest to
    /// largest, each with an inclusive lower bound and an exclusive upper bound. Anything outside
    /// all bands is handled by the closing else.
    /// </summary>
    void CostUIFormula()
    {
        // A zero cost clears the label instead of printing a number.
        if (Cost == 0)
        {
            CostText.text = null;
        }
        else if (Cost >= 1000 && Cost < 1000000)
        {
            // For 15000: 15000 / 1000 = 15, printed "15.0K". At 999,950 the quotient 999.95 rounds
            // to "1000.0K" because the band is chosen before rounding.
            CostRewrite = Cost / 1000;
            CostText.text = CostRewrite.ToString("0.0") + "K";
        }
        else if (Cost >= 1000000 && Cost < 1000000000)
        {
            // Example: 1,234,567 / 1e6 = 1.234567, which "0.0" rounds to "1.2M".
            CostRewrite = Cost / 1000000;
            CostText.text = CostRewrite.ToString("0.0") + "M";
        }
        else if (Cost >= 1000000000 && Cost < 1000000000000)
        {
            CostRewrite = Cost / 1000000000;
            CostText.text = CostRewrite.ToString("0.0") + "B";
        }
        else if (Cost >= 1000000000000 && Cost < 1000000000000000)
        {
            CostRewrite = Cost / 1000000000000;
            CostText.text = CostRewrite.ToString("0.0") + "T";
        }
        else if (Cost >= 1000000000000000 && Cost < 1000000000000000000)
        {
            // Doubled lowercase suffixes begin at 10^15, following T.
            CostRewrite = Cost / 1000000000000000;
            CostText.text = CostRewrite.ToString("0.0") + "aa";
        }
        else if (Cost >= 1000000000000000000 && Cost < 1E+21)
        {
            CostRewrite = Cost / 1000000000000000000;
            CostText.text = CostRewrite.ToString("0.0") + "bb";
        }
        else if (Cost >= 1E+21 && Cost < 1E+24)
        {
            CostRewrite = Cost / 1E+21;
            CostText.text = CostRewrite.ToString("0.0") + "cc";
        }
        else if (Cost >= 1E+24 && Cost < 1E+27)
        {
            CostRewrite = Cost / 1E+24;
            CostText.text = CostRewrite.ToString("0.0") + "dd";
        }
        else if (Cost >= 1E+27 && Cost < 1E+30)
        {
            CostRewrite = Cost / 1E+27;
            CostText.text = CostRewrite.ToString("0.0") + "ee";
        }
        else if (Cost >= 1E+30 && Cost < 1E+33)
        {
            CostRewrite = Cost / 1E+30;
            CostText.text = CostRewrite.ToString("0.0") + "ff";
        }
        else if (Cost >= 1E+33 && Cost < 1E+36)
        {
            CostRewrite = Cost / 1E+33;
            CostText.text = CostRewrite.ToString("0.0") + "gg";
        }
        else if (Cost >= 1E+36 && Cost < 1E+39)
        {
            CostRewrite = Cost / 1E+36;
            CostText.text = CostRewrite.ToString("0.0") + "hh";
        }
        else if (Cost >= 1E+39 && Cost < 1E+42)
        {
            CostRewrite = Cost / 1E+39;
            CostText.text = CostRewrite.ToString("0.0") + "ii";
        }
        else if (Cost >= 1E+42 && Cost < 1E+45)
        {
            CostRewrite = Cost / 1E+42;
            CostText.text = CostRewrite.ToString("0.0") + "jj";
        }
        else if (Cost >= 1E+45 && Cost < 1E+48)
        {
            CostRewrite = Cost / 1E+45;
            CostText.text = CostRewrite.ToString("0.0") + "kk";
        }
        else if (Cost >= 1E+48 && Cost < 1E+51)
        {
            CostRewrite = Cost / 1E+48;
            CostText.text = CostRewrite.ToString("0.0") + "ll";
        }
        else if (Cost >= 1E+51 && Cost < 1E+54)
        {
            CostRewrite = Cost / 1E+51;
            CostText.text = CostRewrite.ToString("0.0") + "mm";
        }
        else if (Cost >= 1E+54 && Cost < 1E+57)
        {
            CostRewrite = Cost / 1E+54;
            CostText.text = CostRewrite.ToString("0.0") + "nn";
        }
        else if (Cost >= 1E+57 && Cost < 1E+60)
        {
            CostRewrite = Cost / 1E+57;
            CostText.text = CostRewrite.ToString("0.0") + "oo";
        }
        else if (Cost >= 1E+60 && Cost < 1E+63)
        {
            CostRewrite = Cost / 1E+60;
            CostText.text = CostRewrite.ToString("0.0") + "pp";
        }
        else if (Cost >= 1E+63 && Cost < 1E+66)
        {
            CostRewrite = Cost / 1E+63;
            CostText.text = CostRewrite.ToString("0.0") + "qq";
        }
        else if (Cost >= 1E+66 && Cost < 1E+69)
        {
            CostRewrite = Cost / 1E+66;
            CostText.text = CostRewrite.ToString("0.0") + "rr";
        }
        else if (Cost >= 1E+69 && Cost < 1E+72)
        {
            CostRewrite = Cost / 1E+69;
            CostText.text = CostRewrite.ToString("0.0") + "ss";
        }
        else if (Cost >= 1E+72 && Cost < 1E+75)
        {
            CostRewrite = Cost / 1E+72;
            CostText.text = CostRewrite.ToString("0.0") + "tt";
        }
        else if (Cost >= 1E+75 && Cost < 1E+78)
        {
            CostRewrite = Cost / 1E+75;
            CostText.text = CostRewrite.ToString("0.0") + "uu";
        }
        else if (Cost >= 1E+78 && Cost < 1E+81)
        {
            CostRewrite = Cost / 1E+78;
            CostText.text = CostRewrite.ToString("0.0") + "vv";
        }
        else if (Cost >= 1E+81 && Cost < 1E+84)
        {
            CostRewrite = Cost / 1E+81;
            CostText.text = CostRewrite.ToString("0.0") + "ww";
        }
        else if (Cost >= 1E+84 && Cost < 1E+87)
        {
            CostRewrite = Cost / 1E+84;
            CostText.text = CostRewrite.ToString("0.0") + "xx";
        }
        else if (Cost >= 1E+87 && Cost < 1E+90)
        {
            CostRewrite = Cost / 1E+87;
            CostText.text = CostRewrite.ToString("0.0") + "yy";
        }
        else if (Cost >= 1E+90 && Cost < 1E+93)
        {
            CostRewrite = Cost / 1E+90;
            CostText.text = CostRewrite.ToString("0.0") + "zz";
        }
        else if (Cost >= 1E+93 && Cost < 1E+96)
        {
            // Uppercase doubled suffixes begin at 10^93, after zz.
            CostRewrite = Cost / 1E+93;
            CostText.text = CostRewrite.ToString("0.0") + "AA";
        }
        else if (Cost >= 1E+96 && Cost < 1E+99)
        {
            CostRewrite = Cost / 1E+96;
            CostText.text = CostRewrite.ToString("0.0") + "BB";
        }
        else if (Cost >= 1E+99 && Cost < 1E+102)
        {
            CostRewrite = Cost / 1E+99;
            CostText.text = CostRewrite.ToString("0.0") + "CC";
        }
        else if (Cost >= 1E+102 && Cost < 1E+105)
        {
            CostRewrite = Cost / 1E+102;
            CostText.text = CostRewrite.ToString("0.0") + "DD";
        }
        else if (Cost >= 1E+105 && Cost < 1E+108)
        {
            CostRewrite = Cost / 1E+105;
            CostText.text = CostRewrite.ToString("0.0") + "EE";
        }
        else if (Cost >= 1E+108 && Cost < 1E+111)
        {
            CostRewrite = Cost / 1E+108;
            CostText.text = CostRewrite.ToString("0.0") + "FF";
        }
        else if (Cost >= 1E+111 && Cost < 1E+114)
        {
            CostRewrite = Cost / 1E+111;
            CostText.text = CostRewrite.ToString("0.0") + "GG";
        }
        else if (Cost >= 1E+114 && Cost < 1E+117)
        {
            CostRewrite = Cost / 1E+114;
            CostText.text = CostRewrite.ToString("0.0") + "HH";
        }
        else if (Cost >= 1E+117 && Cost < 1E+120)
        {
            CostRewrite = Cost / 1E+117;
            CostText.text = CostRewrite.ToString("0.0") + "II";
        }
        else if (Cost >= 1E+120 && Cost < 1E+123)
        {
            CostRewrite = Cost / 1E+120;
            CostText.text = CostRewrite.ToString("0.0") + "JJ";
        }
        else if (Cost >= 1E+123 && Cost < 1E+126)
        {
            CostRewrite = Cost / 1E+123;
            CostText.text = CostRewrite.ToString("0.0") + "KK";
        }
        else if (Cost >= 1E+126 && Cost < 1E+129)
        {
            CostRewrite = Cost / 1E+126;
            CostText.text = CostRewrite.ToString("0.0") + "LL";
        }
        else if (Cost >= 1E+129 && Cost < 1E+132)
        {
            CostRewrite = Cost / 1E+129;
            CostText.text = CostRewrite.ToString("0.0") + "MM";
        }
        else if (Cost >= 1E+132 && Cost < 1E+135)
        {
            CostRewrite = Cost / 1E+132;
            CostText.text = CostRewrite.ToString("0.0") + "NN";
        }
        else if (Cost >= 1E+135 && Cost < 1E+138)
        {
            CostRewrite = Cost / 1E+135;
            CostText.text = CostRewrite.ToString("0.0") + "OO";
        }
        else if (Cost >= 1E+138 && Cost < 1E+141)
        {
            CostRewrite = Cost / 1E+138;
            CostText.text = CostRewrite.ToString("0.0") + "PP";
        }
        else if (Cost >= 1E+141 && Cost < 1E+144)
        {
            CostRewrite = Cost / 1E+141;
            CostText.text = CostRewrite.ToString("0.0") + "QQ";
        }
        else if (Cost >= 1E+144 && Cost < 1E+147)
        {
            CostRewrite = Cost / 1E+144;
            CostText.text = CostRewrite.ToString("0.0") + "RR";
        }
        else if (Cost >= 1E+147 && Cost < 1E+150)
        {
            CostRewrite = Cost / 1E+147;
            CostText.text = CostRewrite.ToString("0.0") + "SS";
        }
        else if (Cost >= 1E+150 && Cost < 1E+153)
        {
            CostRewrite = Cost / 1E+150;
            CostText.text = CostRewrite.ToString("0.0") + "TT";
        }
        else if (Cost >= 1E+153 && Cost < 1E+156)
        {
            CostRewrite = Cost / 1E+153;
            CostText.text = CostRewrite.ToString("0.0") + "UU";
        }
        else if (Cost >= 1E+156 && Cost < 1E+159)
        {
            CostRewrite = Cost / 1E+156;
            CostText.text = CostRewrite.ToString("0.0") + "VV";
        }
        else if (Cost >= 1E+159 && Cost < 1E+162)
        {
            CostRewrite = Cost / 1E+159;
            CostText.text = CostRewrite.ToString("0.0") + "WW";
        }
        else if (Cost >= 1E+162 && Cost < 1E+165)
        {
            CostRewrite = Cost / 1E+162;
            CostText.text = CostRewrite.ToString("0.0") + "XX";
        }
        else if (Cost >= 1E+165 && Cost < 1E+168)
        {
            CostRewrite = Cost / 1E+165;
            CostText.text = CostRewrite.ToString("0.0") + "YY";
        }
        else if (Cost >= 1E+168 && Cost < 1E+171)
        {
            // Final suffixed band, [10^168, 10^171); the next multiple of 1000 has no suffix and
            // goes to the else.
            CostRewrite = Cost / 1E+168;
            CostText.text = CostRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            // Covers 0 < Cost < 1000, negative values and values of 10^171 or more, printing the
            // number rounded to a whole with no suffix. For example, 750 shows as "750".
            CostRewrite = Cost;
            CostText.text = CostRewrite.ToString("0");
        }
    }
    /// <summary>
    /// Deducts the price, saves and redisplays the balance, updates the home pack, and stores "A7"
    /// as the chosen food. Any affordability check happens outside this method.
    /// </summary>
    public void FoodBuy()
    {
        // The balance is reduced before saving, so the saved value and the display both reflect
        // the purchase.
        UIFunctions.Cash -= Cost;
        // Same "Cash" key as FoodA6, so both classes update one stored balance.
        SaveGame.Save<double>("Cash", UIFunctions.Cash);
        // Redraws the cash text from the updated balance.
        UIFunctions.CashUIFormula();
        // Places UIHome.FoodA at UIHome.BagOutside.
        UIHome.FoodA.transform.localPosition = UIHome.BagOutside;
        // Takes the sprite from the Image on this component's own GameObject and assigns it to the
        // pack image.
        UIHome.PackA.GetComponent<Image>().sprite = GetComponent<Image>().sprite;

        // Overwrites the shared "FoodA_Id" value; after buying A6 and then A7, the stored id is
        // "A7".
        UIHome.FoodA_Id = "A7";
        SaveGame.Save<string>("FoodA_Id", UIHome.FoodA_Id);
    }
    /// <summary>
    /// Sets the button's interactable flag from a comparison of Cash with Cost. It depends on Food
    /// having been found in Start, or it throws.
    /// </summary>
    public static void IfAbleCost()
    {
        // Only a strictly smaller balance disables the button; a balance of exactly 15000 leaves
        // it enabled.
        if (UIFunctions.Cash < Cost)
        {
            Food.interactable = false;
        }
        else
        {
            Food.interactable = true;
        }
    }
    /// <summary>
    /// Finds the button and its label by fixed scene paths, then writes the price text once. If
    /// Cost changes later, the label is not refreshed by anything in this class.
    /// </summary>
    void Start()
    {
        // A missing or inactive object at this path makes Find return null, and GetComponent then
        // throws.
        Food = GameObject.Find("UI/Bag/FoodA/A7").GetComponent<Button>();
        // Label child "Text" of the A7 button.
        CostText = GameObject.Find("UI/Bag/FoodA/A7/Text").GetComponent<Text>();

        // Runs after CostText is assigned, since the formatting writes to it directly.
        CostUIFormula();
    }
}
