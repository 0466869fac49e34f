/*
 * Handles food item A5 for slot A. It writes its price onto a label, lets its button be pressed
 * only while the cash balance reaches that price, and on purchase takes the price from the
 * balance, saves it and stores "A5" as the slot's food. Start finds the button and label and must
 * run before IfAbleCost or CostUIFormula is used. Cost and Food are static, so one price and one
 * button serve the whole class. The balance, the food panel and the pack image are shared statics
 * on UIFunctions and UIHome.
 */
using BayatGames.SaveGameFree;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FoodA5 : MonoBehaviour
{
    /// <summary>
    /// Finds the thousand-power band that contains Cost, scales Cost down by the band's lower bound
    /// and adds the band's suffix, with one decimal place. The default 3000 falls in the first
    /// band: 3000 / 1000 = 3, shown as "3.0K". A Cost of 0 clears the label. Anything below 1000
    /// other than 0, any negative value and anything from 1e171 up falls through to the last
    /// branch. That branch shows a rounded whole number with no suffix, so 999 becomes "999".
    /// </summary>
    void CostUIFormula()
    {
        // Rewrite currency as letters
        if (Cost == 0) { CostText.text = null; }
        else if (Cost >= 1000 && Cost < 1000000) { CostRewrite = Cost / 1000; CostText.text = CostRewrite.ToString("0.0") + "K"; }
        else if (Cost >= 1000000 && Cost < 1000000000) { CostRewrite = Cost / 1000000; CostText.text = CostRewrite.ToString("0.0") + "M"; }
        else if (Cost >= 1000000000 && Cost < 1000000000000) { CostRewrite = Cost / 1000000000; CostText.text = CostRewrite.ToString("0.0") + "B"; }
        else if (Cost >= 1000000000000 && Cost < 1000000000000000) { CostRewrite = Cost / 1000000000000; CostText.text = CostRewrite.ToString("0.0") + "T"; }
        else if (Cost >= 1000000000000000 && Cost < 1000000000000000000) { CostRewrite = Cost / 1000000000000000; CostText.text = CostRewrite.ToString("0.0") + "aa"; }
        else if (Cost >= 1e18 && Cost < 1e21) { CostRewrite = Cost / 1e18; CostText.text = CostRewrite.ToString("0.0") + "bb"; }
        else if (Cost >= 1e21 && Cost < 1e24) { CostRewrite = Cost / 1e21; CostText.text = CostRewrite.ToString("0.0") + "cc"; }
        else if (Cost >= 1e24 && Cost < 1e27) { CostRewrite = Cost / 1e24; CostText.text = CostRewrite.ToString("0.0") + "dd"; }
        else if (Cost >= 1e27 && Cost < 1e30) { CostRewrite = Cost / 1e27; CostText.text = CostRewrite.ToString("0.0") + "ee"; }
        else if (Cost >= 1e30 && Cost < 1e33) { CostRewrite = Cost / 1e30; CostText.text = CostRewrite.ToString("0.0") + "ff"; }
        else if (Cost >= 1e33 && Cost < 1e36) { CostRewrite = Cost / 1e33; CostText.text = CostRewrite.ToString("0.0") + "gg"; }
        else if (Cost >= 1e36 && Cost < 1e39) { CostRewrite = Cost / 1e36; CostText.text = CostRewrite.ToString("0.0") + "hh"; }
        else if (Cost >= 1e39 && Cost < 1e42) { CostRewrite = Cost / 1e39; CostText.text = CostRewrite.ToString("0.0") + "ii"; }
        else if (Cost >= 1e42 && Cost < 1e45) { CostRewrite = Cost / 1e42; CostText.text = CostRewrite.ToString("0.0") + "jj"; }
        else if (Cost >= 1e45 && Cost < 1e48) { CostRewrite = Cost / 1e45; CostText.text = CostRewrite.ToString("0.0") + "kk"; }
        else if (Cost >= 1e48 && Cost < 1e51) { CostRewrite = Cost / 1e48; CostText.text = CostRewrite.ToString("0.0") + "ll"; }
        else if (Cost >= 1e51 && Cost < 1e54) { CostRewrite = Cost / 1e51; CostText.text = CostRewrite.ToString("0.0") + "mm"; }
        else if (Cost >= 1e54 && Cost < 1e57) { CostRewrite = Cost / 1e54; CostText.text = CostRewrite.ToString("0.0") + "nn"; }
        else if (Cost >= 1e57 && Cost < 1e60) { CostRewrite = Cost / 1e57; CostText.text = CostRewrite.ToString("0.0") + "oo"; }
        else if (Cost >= 1e60 && Cost < 1e63) { CostRewrite = Cost / 1e60; CostText.text = CostRewrite.ToString("0.0") + "pp"; }
        else if (Cost >= 1e63 && Cost < 1e66) { CostRewrite = Cost / 1e63; CostText.text = CostRewrite.ToString("0.0") + "qq"; }
        else if (Cost >= 1e66 && Cost < 1e69) { CostRewrite = Cost / 1e66; CostText.text = CostRewrite.ToString("0.0") + "rr"; }
        else if (Cost >= 1e69 && Cost < 1e72) { CostRewrite = Cost / 1e69; CostText.text = CostRewrite.ToString("0.0") + "ss"; }
        else if (Cost >= 1e72 && Cost < 1e75) { CostRewrite = Cost / 1e72; CostText.text = CostRewrite.ToString("0.0") + "tt"; }
        else if (Cost >= 1e75 && Cost < 1e78) { CostRewrite = Cost / 1e75; CostText.text = CostRewrite.ToString("0.0") + "uu"; }
        else if (Cost >= 1e78 && Cost < 1e81) { CostRewrite = Cost / 1e78; CostText.text = CostRewrite.ToString("0.0") + "vv"; }
        else if (Cost >= 1e81 && Cost < 1e84) { CostRewrite = Cost / 1e81; CostText.text = CostRewrite.ToString("0.0") + "ww"; }
        else if (Cost >= 1e84 && Cost < 1e87) { CostRewrite = Cost / 1e84; CostText.text = CostRewrite.ToString("0.0") + "xx"; }
        else if (Cost >= 1e87 && Cost < 1e90) { CostRewrite = Cost / 1e87; CostText.text = CostRewrite.ToString("0.0") + "yy"; }
        else if (Cost >= 1e90 && Cost < 1e93) { CostRewrite = Cost / 1e90; CostText.text = CostRewrite.ToString("0.0") + "zz"; }
        else if (Cost >= 1e93 && Cost < 1e96) { CostRewrite = Cost / 1e93; CostText.text = CostRewrite.ToString("0.0") + "AA"; }
        else if (Cost >= 1e96 && Cost < 1e99) { CostRewrite = Cost / 1e96; CostText.text = CostRewrite.ToString("0.0") + "BB"; }
        else if (Cost >= 1e99 && Cost < 1e102) { CostRewrite = Cost / 1e99; CostText.text = CostRewrite.ToString("0.0") + "CC"; }
        else if (Cost >= 1e102 && Cost < 1e105) { CostRewrite = Cost / 1e102; CostText.text = CostRewrite.ToString("0.0") + "DD"; }
        else if (Cost >= 1e105 && Cost < 1e108) { CostRewrite = Cost / 1e105; CostText.text = CostRewrite.ToString("0.0") + "EE"; }
        else if (Cost >= 1e108 && Cost < 1e111) { CostRewrite = Cost / 1e108; CostText.text = CostRewrite.ToString("0.0") + "FF"; }
        else if (Cost >= 1e111 && Cost < 1e114) { CostRewrite = Cost / 1e111; CostText.text = CostRewrite.ToString("0.0") + "GG"; }
        else if (Cost >= 1e114 && Cost < 1e117) { CostRewrite = Cost / 1e114; CostText.text = CostRewrite.ToString("0.0") + "HH"; }
        else if (Cost >= 1e117 && Cost < 1e120) { CostRewrite = Cost / 1e117; CostText.text = CostRewrite.ToString("0.0") + "II"; }
        else if (Cost >= 1e120 && Cost < 1e123) { CostRewrite = Cost / 1e120; CostText.text = CostRewrite.ToString("0.0") + "JJ"; }
        else if (Cost >= 1e123 && Cost < 1e126) { CostRewrite = Cost / 1e123; CostText.text = CostRewrite.ToString("0.0") + "KK"; }
        else if (Cost >= 1e126 && Cost < 1e129) { CostRewrite = Cost / 1e126; CostText.text = CostRewrite.ToString("0.0") + "LL"; }
        else if (Cost >= 1e129 && Cost < 1e132) { CostRewrite = Cost / 1e129; CostText.text = CostRewrite.ToString("0.0") + "MM"; }
        else if (Cost >= 1e132 && Cost < 1e135) { CostRewrite = Cost / 1e132; CostText.text = CostRewrite.ToString("0.0") + "NN"; }
        else if (Cost >= 1e135 && Cost < 1e138) { CostRewrite = Cost / 1e135; CostText.text = CostRewrite.ToString("0.0") + "OO"; }
        else if (Cost >= 1e138 && Cost < 1e141) { CostRewrite = Cost / 1e138; CostText.text = CostRewrite.ToString("0.0") + "PP"; }
        else if (Cost >= 1e141 && Cost < 1e144) { CostRewrite = Cost / 1e141; CostText.text = CostRewrite.ToString("0.0") + "QQ"; }
        else if (Cost >= 1e144 && Cost < 1e147) { CostRewrite = Cost / 1e144; CostText.text = CostRewrite.ToString("0.0") + "RR"; }
        else if (Cost >= 1e147 && Cost < 1e150) { CostRewrite = Cost / 1e147; CostText.text = CostRewrite.ToString("0.0") + "SS"; }
        else if (Cost >= 1e150 && Cost < 1e153) { CostRewrite = Cost / 1e150; CostText.text = CostRewrite.ToString("0.0") + "TT"; }
        else if (Cost >= 1e153 && Cost < 1e156) { CostRewrite = Cost / 1e153; CostText.text = CostRewrite.ToString("0.0") + "UU"; }
        else if (Cost >= 1e156 && Cost < 1e159) { CostRewrite = Cost / 1e156; CostText.text = CostRewrite.ToString("0.0") + "VV"; }
        else if (Cost >= 1e159 && Cost < 1e162) { CostRewrite = Cost / 1e159; CostText.text = CostRewrite.ToString("0.0") + "WW"; }
        else if (Cost >= 1e162 && Cost < 1e165) { CostRewrite = Cost / 1e162; CostText.text = CostRewrite.ToString("0.0") + "XX"; }
        else if (Cost >= 1e165 && Cost < 1e168) { CostRewrite = Cost / 1e165; CostText.text = CostRewrite.ToString("0.0") + "YY"; }
        else if (Cost >= 1e168 && Cost < 1e171) { CostRewrite = Cost / 1e168; CostText.text = CostRewrite.ToString("0.0") + "ZZ"; }
        else { CostRewrite = Cost; CostText.text = CostRewrite.ToString("0"); }
    }

    /// <summary>
    /// This item's price, in the same units as UIFunctions.Cash. It is one value for the class and
    /// is read by FoodBuy and IfAbleCost.
    /// </summary>
    public static double Cost = 3000;
    /// <summary>
    /// Working value for CostUIFormula, holding Cost after division by its band's bound.
    /// </summary>
    double CostRewrite;
    /// <summary>
    /// Price label, assigned in Start. CostUIFormula needs it set first.
    /// </summary>
    private Text CostText;

    /// <summary>
    /// Takes the price from the balance with no check of its own, so calling this while Cash is
    /// below Cost leaves Cash negative. In this class, that case is prevented only by IfAbleCost
    /// disabling the button.
    /// </summary>
    public void FoodBuy()
    {
        //FOOD Cost

        UIFunctions.Cash = UIFunctions.Cash - Cost;
        // Saves the new balance under the "Cash" key so that it can be read back by that key.
        SaveGame.Save<double>("Cash", UIFunctions.Cash);
        // Refreshes the cash text from the changed static balance.
        UIFunctions.CashUIFormula();

        // Places the FoodA panel at UIHome.BagOutside, a local position.
        UIHome.FoodA.transform.localPosition = UIHome.BagOutside;
        // Puts this button's sprite on the PackA image, so the pack shows the item just bought.
        UIHome.PackA.GetComponent<Image>().sprite = gameObject.GetComponent<Image>().sprite;
        // Stores "A5" as slot A's food under "FoodA_Id". FoodA4 uses the same field and key, so
        // whichever item was bought last is the one kept.
        UIHome.FoodA_Id = "A5"; SaveGame.Save<string>("FoodA_Id", UIHome.FoodA_Id);
    }

    /// <summary>
    /// Button for this item, set in Start and static so that IfAbleCost can use it without an
    /// instance.
    /// </summary>
    public static Button Food;

    /// <summary>
    /// Turns the button on or off from the current balance. Food must already be set by Start, or
    /// this throws a null reference.
    /// </summary>
    public static void IfAbleCost()
    {
        // The price is affordable when Cash equals it. With Cost at 3000, Cash of 3000 turns the
        // button on and Cash of 2999 turns it off.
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
    /// Finds the button and label by full hierarchy path. GameObject.Find skips inactive objects,
    /// so both must be active in the scene at this point.
    /// </summary>
    void Start()
    {
        Food = GameObject.Find("UI/Bag/FoodA/A5").GetComponent<Button>();
        CostText = GameObject.Find("UI/Bag/FoodA/A5/Text").GetComponent<Text>();

        // The label is drawn here once. Nothing else in this class redraws it after Cost changes.
        CostUIFormula();
    }
}
