/*
 * Runs a second food button in the bag's FoodB group and follows the same pattern as B1, with its
 * own price and its own scene paths. Start looks up the button and its text label, then writes the
 * price in short form. Cost and Food are static, so the static IfAbleCost can be called from
 * elsewhere to enable or disable the button, but only after Start has stored Food. FoodBuy
 * subtracts Cost from UIFunctions.Cash, persists and redraws the balance, then places this item in
 * UIHome's FoodB slot and saves "B2" under the same key that B1 uses.
 */
using BayatGames.SaveGameFree;
using UnityEngine;
using UnityEngine.UI;

public class FoodB2 : MonoBehaviour
{
    /// <summary>
    /// Holds the divided price for display. It is written and then read at once inside
    /// CostUIFormula, and nothing else uses it.
    /// </summary>
    private double CostRewrite;
    /// <summary>
    /// Text component under B2, found in Start. It must be assigned before CostUIFormula runs,
    /// since that method writes to it.
    /// </summary>
    private Text CostText;

    /// <summary>
    /// Shared by every FoodB2 instance. It is null until Start assigns it, and the last Start to
    /// run wins.
    /// </summary>
    public static Button Food;
    /// <summary>
    /// Separate from FoodB1.Cost because each class keeps its own static field. This value shows as
    /// "600.0M": it falls in the million tier, and 600000000 / 1000000 = 600.
    /// </summary>
    public static double Cost = 600000000;

    /// <summary>
    /// Looks for the range between consecutive powers of 1000 that holds Cost, then shows Cost
    /// divided by the lower power to one decimal, followed by that range's suffix. The branches
    /// share their boundary values, so every positive price from 1000 to below 1e171 lands in one
    /// branch. In the shown code it is called only from Start, so the label does not follow later
    /// changes to Cost.
    /// </summary>
    void CostUIFormula()
    {
        // Zero leaves the label with no text.
        if (Cost == 0)
        {
            CostText.text = null;
        }
        else if (Cost >= 1000 && Cost < 1000000)
        {
            // Example: Cost 45600 gives 45.6, shown as "45.6K". A value just under a boundary can
            // round up: 999999 shows as "1000.0K".
            CostRewrite = Cost / 1000;
            CostText.text = CostRewrite.ToString("0.0") + "K";
        }
        else if (Cost >= 1000000 && Cost < 1000000000)
        {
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
            CostRewrite = Cost / 1000000000000000;
            CostText.text = CostRewrite.ToString("0.0") + "aa";
        }
        else if (Cost >= 1000000000000000000 && Cost < 1e21)
        {
            // 1e18 starts the bb tier. Literals in exponent form from here keep each branch's
            // lower bound identical to the upper bound of the branch above.
            CostRewrite = Cost / 1000000000000000000;
            CostText.text = CostRewrite.ToString("0.0") + "bb";
        }
        else if (Cost >= 1e21 && Cost < 1e24)
        {
            CostRewrite = Cost / 1e21;
            CostText.text = CostRewrite.ToString("0.0") + "cc";
        }
        else if (Cost >= 1e24 && Cost < 1e27)
        {
            CostRewrite = Cost / 1e24;
            CostText.text = CostRewrite.ToString("0.0") + "dd";
        }
        else if (Cost >= 1e27 && Cost < 1e30)
        {
            CostRewrite = Cost / 1e27;
            CostText.text = CostRewrite.ToString("0.0") + "ee";
        }
        else if (Cost >= 1e30 && Cost < 1e33)
        {
            CostRewrite = Cost / 1e30;
            CostText.text = CostRewrite.ToString("0.0") + "ff";
        }
        else if (Cost >= 1e33 && Cost < 1e36)
        {
            CostRewrite = Cost / 1e33;
            CostText.text = CostRewrite.ToString("0.0") + "gg";
        }
        else if (Cost >= 1e36 && Cost < 1e39)
        {
            CostRewrite = Cost / 1e36;
            CostText.text = CostRewrite.ToString("0.0") + "hh";
        }
        else if (Cost >= 1e39 && Cost < 1e42)
        {
            CostRewrite = Cost / 1e39;
            CostText.text = CostRewrite.ToString("0.0") + "ii";
        }
        else if (Cost >= 1e42 && Cost < 1e45)
        {
            CostRewrite = Cost / 1e42;
            CostText.text = CostRewrite.ToString("0.0") + "jj";
        }
        else if (Cost >= 1e45 && Cost < 1e48)
        {
            CostRewrite = Cost / 1e45;
            CostText.text = CostRewrite.ToString("0.0") + "kk";
        }
        else if (Cost >= 1e48 && Cost < 1e51)
        {
            CostRewrite = Cost / 1e48;
            CostText.text = CostRewrite.ToString("0.0") + "ll";
        }
        else if (Cost >= 1e51 && Cost < 1e54)
        {
            CostRewrite = Cost / 1e51;
            CostText.text = CostRewrite.ToString("0.0") + "mm";
        }
        else if (Cost >= 1e54 && Cost < 1e57)
        {
            CostRewrite = Cost / 1e54;
            CostText.text = CostRewrite.ToString("0.0") + "nn";
        }
        else if (Cost >= 1e57 && Cost < 1e60)
        {
            CostRewrite = Cost / 1e57;
            CostText.text = CostRewrite.ToString("0.0") + "oo";
        }
        else if (Cost >= 1e60 && Cost < 1e63)
        {
            CostRewrite = Cost / 1e60;
            CostText.text = CostRewrite.ToString("0.0") + "pp";
        }
        else if (Cost >= 1e63 && Cost < 1e66)
        {
            CostRewrite = Cost / 1e63;
            CostText.text = CostRewrite.ToString("0.0") + "qq";
        }
        else if (Cost >= 1e66 && Cost < 1e69)
        {
            CostRewrite = Cost / 1e66;
            CostText.text = CostRewrite.ToString("0.0") + "rr";
        }
        else if (Cost >= 1e69 && Cost < 1e72)
        {
            CostRewrite = Cost / 1e69;
            CostText.text = CostRewrite.ToString("0.0") + "ss";
        }
        else if (Cost >= 1e72 && Cost < 1e75)
        {
            CostRewrite = Cost / 1e72;
            CostText.text = CostRewrite.ToString("0.0") + "tt";
        }
        else if (Cost >= 1e75 && Cost < 1e78)
        {
            CostRewrite = Cost / 1e75;
            CostText.text = CostRewrite.ToString("0.0") + "uu";
        }
        else if (Cost >= 1e78 && Cost < 1e81)
        {
            CostRewrite = Cost / 1e78;
            CostText.text = CostRewrite.ToString("0.0") + "vv";
        }
        else if (Cost >= 1e81 && Cost < 1e84)
        {
            CostRewrite = Cost / 1e81;
            CostText.text = CostRewrite.ToString("0.0") + "ww";
        }
        else if (Cost >= 1e84 && Cost < 1e87)
        {
            CostRewrite = Cost / 1e84;
            CostText.text = CostRewrite.ToString("0.0") + "xx";
        }
        else if (Cost >= 1e87 && Cost < 1e90)
        {
            CostRewrite = Cost / 1e87;
            CostText.text = CostRewrite.ToString("0.0") + "yy";
        }
        else if (Cost >= 1e90 && Cost < 1e93)
        {
            CostRewrite = Cost / 1e90;
            CostText.text = CostRewrite.ToString("0.0") + "zz";
        }
        else if (Cost >= 1e93 && Cost < 1e96)
        {
            CostRewrite = Cost / 1e93;
            // Capital suffixes start after zz. For example, 2e93 / 1e93 = 2 gives "2.0AA".
            CostText.text = CostRewrite.ToString("0.0") + "AA";
        }
        else if (Cost >= 1e96 && Cost < 1e99)
        {
            CostRewrite = Cost / 1e96;
            CostText.text = CostRewrite.ToString("0.0") + "BB";
        }
        else if (Cost >= 1e99 && Cost < 1e102)
        {
            CostRewrite = Cost / 1e99;
            CostText.text = CostRewrite.ToString("0.0") + "CC";
        }
        else if (Cost >= 1e102 && Cost < 1e105)
        {
            CostRewrite = Cost / 1e102;
            CostText.text = CostRewrite.ToString("0.0") + "DD";
        }
        else if (Cost >= 1e105 && Cost < 1e108)
        {
            CostRewrite = Cost / 1e105;
            CostText.text = CostRewrite.ToString("0.0") + "EE";
        }
        else if (Cost >= 1e108 && Cost < 1e111)
        {
            CostRewrite = Cost / 1e108;
            CostText.text = CostRewrite.ToString("0.0") + "FF";
        }
        else if (Cost >= 1e111 && Cost < 1e114)
        {
            CostRewrite = Cost / 1e111;
            CostText.text = CostRewrite.ToString("0.0") + "GG";
        }
        else if (Cost >= 1e114 && Cost < 1e117)
        {
            CostRewrite = Cost / 1e114;
            CostText.text = CostRewrite.ToString("0.0") + "HH";
        }
        else if (Cost >= 1e117 && Cost < 1e120)
        {
            CostRewrite = Cost / 1e117;
            CostText.text = CostRewrite.ToString("0.0") + "II";
        }
        else if (Cost >= 1e120 && Cost < 1e123)
        {
            CostRewrite = Cost / 1e120;
            CostText.text = CostRewrite.ToString("0.0") + "JJ";
        }
        else if (Cost >= 1e123 && Cost < 1e126)
        {
            CostRewrite = Cost / 1e123;
            CostText.text = CostRewrite.ToString("0.0") + "KK";
        }
        else if (Cost >= 1e126 && Cost < 1e129)
        {
            CostRewrite = Cost / 1e126;
            CostText.text = CostRewrite.ToString("0.0") + "LL";
        }
        else if (Cost >= 1e129 && Cost < 1e132)
        {
            CostRewrite = Cost / 1e129;
            CostText.text = CostRewrite.ToString("0.0") + "MM";
        }
        else if (Cost >= 1e132 && Cost < 1e135)
        {
            CostRewrite = Cost / 1e132;
            CostText.text = CostRewrite.ToString("0.0") + "NN";
        }
        else if (Cost >= 1e135 && Cost < 1e138)
        {
            CostRewrite = Cost / 1e135;
            CostText.text = CostRewrite.ToString("0.0") + "OO";
        }
        else if (Cost >= 1e138 && Cost < 1e141)
        {
            CostRewrite = Cost / 1e138;
            CostText.text = CostRewrite.ToString("0.0") + "PP";
        }
        else if (Cost >= 1e141 && Cost < 1e144)
        {
            CostRewrite = Cost / 1e141;
            CostText.text = CostRewrite.ToString("0.0") + "QQ";
        }
        else if (Cost >= 1e144 && Cost < 1e147)
        {
            CostRewrite = Cost / 1e144;
            CostText.text = CostRewrite.ToString("0.0") + "RR";
        }
        else if (Cost >= 1e147 && Cost < 1e150)
        {
            CostRewrite = Cost / 1e147;
            CostText.text = CostRewrite.ToString("0.0") + "SS";
        }
        else if (Cost >= 1e150 && Cost < 1e153)
        {
            CostRewrite = Cost / 1e150;
            CostText.text = CostRewrite.ToString("0.0") + "TT";
        }
        else if (Cost >= 1e153 && Cost < 1e156)
        {
            CostRewrite = Cost / 1e153;
            CostText.text = CostRewrite.ToString("0.0") + "UU";
        }
        else if (Cost >= 1e156 && Cost < 1e159)
        {
            CostRewrite = Cost / 1e156;
            CostText.text = CostRewrite.ToString("0.0") + "VV";
        }
        else if (Cost >= 1e159 && Cost < 1e162)
        {
            CostRewrite = Cost / 1e159;
            CostText.text = CostRewrite.ToString("0.0") + "WW";
        }
        else if (Cost >= 1e162 && Cost < 1e165)
        {
            CostRewrite = Cost / 1e162;
            CostText.text = CostRewrite.ToString("0.0") + "XX";
        }
        else if (Cost >= 1e165 && Cost < 1e168)
        {
            CostRewrite = Cost / 1e165;
            CostText.text = CostRewrite.ToString("0.0") + "YY";
        }
        else if (Cost >= 1e168 && Cost < 1e171)
        {
            CostRewrite = Cost / 1e168;
            // Highest named tier: values from 1e168 to just under 1e171 get ZZ.
            CostText.text = CostRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            // Anything that no branch matched, such as prices between 0 and 1000, values of 1e171
            // and above, negatives or NaN, is printed with the "0" format and no suffix. For
            // example, Cost 250 prints "250".
            CostRewrite = Cost;
            CostText.text = CostRewrite.ToString("0");
        }
    }

    /// <summary>
    /// Takes Cost off the balance without comparing first. IfAbleCost, which sets the button's
    /// interactable flag from the same comparison, is what stops purchases the player cannot
    /// afford.
    /// </summary>
    public void FoodBuy()
    {
        UIFunctions.Cash -= Cost;

        // Saves the new balance under "Cash" before any of the item state below changes.
        SaveGame.Save("Cash", UIFunctions.Cash);

        // Updates the on-screen balance to match the new Cash value.
        UIFunctions.CashUIFormula();

        // Moves the FoodB slot object to BagOutside, a position relative to its parent.
        UIHome.FoodB.transform.localPosition = UIHome.BagOutside;
        // Copies this object's own Image sprite onto PackB, so the picture shown there matches
        // B2's artwork. This object has to have an Image component.
        UIHome.PackB.GetComponent<Image>().sprite = GetComponent<Image>().sprite;
        // Records B2 as the chosen FoodB item. The key "FoodB_Id" is the same one FoodB1 writes,
        // so only the most recent purchase in this group is kept.
        UIHome.FoodB_Id = "B2";
        SaveGame.Save("FoodB_Id", UIHome.FoodB_Id);
    }

    /// <summary>
    /// Static entry point for other scripts. The button stays enabled when Cash equals Cost and
    /// turns off only when Cash is strictly less: Cash 600000000 enables it and 599999999 disables
    /// it. It reads Food, which Start must assign first.
    /// </summary>
    public static void IfAbleCost()
    {
        if (UIFunctions.Cash < Cost)
        {
            Food.interactable = false;
        }
        else
        {
            Food.interactable = true;
        }
    }

    void Start()
    {
        // Looks up B2 by its full hierarchy path. Find only returns active objects, and a missing
        // path makes the GetComponent call on null throw.
        Food = GameObject.Find("UI/Bag/FoodB/B2").GetComponent<Button>();
        CostText = GameObject.Find("UI/Bag/FoodB/B2/Text").GetComponent<Text>();
        // Comes after the label lookup, because the formatter writes into CostText directly.
        CostUIFormula();
    }
}
