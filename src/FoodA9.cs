/*
 * Sells a second food item for the same A food slot and differs from FoodA8 only in price, scene
 * path and the stored id. It has its own static price and button, so its affordability check and
 * label are independent of FoodA8's. It writes the same shared cash balance, the same pack sprite
 * slot and the same "FoodA_Id" save key, so buying either item replaces the other's record.
 */
using BayatGames.SaveGameFree;
using UnityEngine;
using UnityEngine.UI;

public class FoodA9 : MonoBehaviour
{
    /// <summary>
    /// The default price of 95000 falls in the K band and is displayed as "95.0K". Because the
    /// field is static and public, other code can reprice the item. The label only updates when
    /// CostUIFormula runs.
    /// </summary>
    public static double Cost = 95000;
    /// <summary>
    /// Holds the scaled value for the current band only. Nothing reads it after the label is
    /// written.
    /// </summary>
    double CostRewrite;
    /// <summary>
    /// Found by path in Start. Every branch of the formatter writes to it.
    /// </summary>
    Text CostText;
    /// <summary>
    /// Shared across all FoodA9 instances, so that the static IfAbleCost can reach it. It is null
    /// until Start runs.
    /// </summary>
    public static Button Food;
    
    
    /// <summary>
    /// The bands are half-open ranges [1000^n, 1000^(n+1)). A value exactly on a boundary, such as
    /// 1e6, goes to the higher band and reads "1.0M" rather than "1000.0K".
    /// </summary>
    void CostUIFormula()
    {
        // Zero gets an empty label rather than falling through to the whole-number branch.
        if (Cost == 0)
        {
            CostText.text = null;
        }
        else if (Cost >= 1000 && Cost < 1000000)
        {
            // For example, 95000 / 1000 = 95, which is written as "95.0K".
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
            // For example, 3e9 / 1e9 = 3, which is shown as "3.0B".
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
            // The divisor is written as a whole-number literal. 1000000000000000000 fits in a long
            // and is converted to double for the division.
            CostRewrite = Cost / 1000000000000000000;
            CostText.text = CostRewrite.ToString("0.0") + "bb";
        }
        else if (Cost >= 1e21 && Cost < 1e24)
        {
            // From here on, scientific-notation double literals are used. Each lower bound is also
            // the previous band's upper bound, so no value falls between two bands.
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
            // The uppercase AA band begins at 1e93, directly after the lowercase zz band ends.
            CostRewrite = Cost / 1e93;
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
            // This is the last named band. Anything from 1e171 upward falls to the else branch.
            CostRewrite = Cost / 1e168;
            CostText.text = CostRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            // Prints the raw value rounded to a whole number. Prices below 1000 therefore show
            // without a suffix, for example 750 becomes "750".
            CostRewrite = Cost;
            CostText.text = CostRewrite.ToString("0");
        }
    }
    
    /// <summary>
    /// Must only be triggered when the player can afford the item, because the subtraction is not
    /// guarded here. For example, 100000 cash minus 95000 leaves 5000, which is saved and then
    /// redrawn by UIFunctions.CashUIFormula.
    /// </summary>
    public void FoodBuy()
    {
        UIFunctions.Cash -= Cost;
        SaveGame.Save("Cash", UIFunctions.Cash);
        UIFunctions.CashUIFormula();

        // Moves the same UIHome.FoodA panel that FoodA8 moves, so either purchase puts it at
        // UIHome.BagOutside.
        UIHome.FoodA.transform.localPosition = UIHome.BagOutside;
        // The pack slot's sprite becomes whatever Image this button shows, so changing the
        // button's art also changes what appears in the pack.
        UIHome.PackA.GetComponent<Image>().sprite = GetComponent<Image>().sprite;

        // The id string is what gets saved, so it must stay unique among the items that share the
        // "FoodA_Id" key.
        UIHome.FoodA_Id = "A9";
        SaveGame.Save("FoodA_Id", UIHome.FoodA_Id);
        
    }
    
    /// <summary>
    /// Works on the static Cost and Food only, so it needs no instance of FoodA9. It must run after
    /// Start has assigned Food.
    /// </summary>
    public static void IfAbleCost()
    {
        // The comparison is strict. Cash equal to Cost counts as affordable, so 95000 against
        // 95000 enables the button.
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
    /// Binds this script to the A9 button under UI/Bag/FoodA and fills in its price label once.
    /// </summary>
    void Start()
    {
        // The path includes "A9". Renaming the object in the scene breaks this lookup.
        Food = GameObject.Find("UI/Bag/FoodA/A9").GetComponent<Button>();
        CostText = GameObject.Find("UI/Bag/FoodA/A9/Text").GetComponent<Text>();
        CostUIFormula();
    }
}
