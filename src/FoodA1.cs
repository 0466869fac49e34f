/*
 * Shop entry for the A1 food in the bag. At Start it binds the A1 button and that button's Text
 * child, then writes Cost there as a short suffixed figure. A tap that reaches FoodBuy takes Cost
 * from UIFunctions.Cash, saves the balance and refreshes its label. It then moves UIHome.FoodA to
 * UIHome.BagOutside, gives UIHome.PackA this button's sprite and saves "A1" under FoodA_Id.
 * IfAbleCost switches the button on or off by comparing Cash with Cost. It reads Food, which only
 * Start sets, so it must not run before a Start.
 */
using UnityEngine.UI;
using UnityEngine;
using BayatGames.SaveGameFree;
using DG.Tweening;

/// <summary>
/// Shop button for one food item. Cost and Food are static, so every FoodA1 instance shares them,
/// and the Start that runs last decides which button Food refers to.
/// </summary>
public class FoodA1 : MonoBehaviour
{
    /// <summary>
    /// At 0 the label is empty, FoodBuy leaves Cash unchanged, and IfAbleCost enables the button
    /// whenever Cash is 0 or more.
    /// </summary>
    public static double Cost = 0; // Cost <------------
    /// <summary>
    /// Scratch value for CostUIFormula: Cost divided down to its band's unit before formatting.
    /// Nothing else reads it.
    /// </summary>
    private double CostRewrite;  
    /// <summary>
    /// Per-instance label, set in Start to the Text child of the A1 button.
    /// </summary>
    private Text CostText;
    public static Button Food; 

    /// <summary>
    /// Finds the one band [10^(3k), 10^(3k+3)) that holds Cost, divides by the band's lower bound
    /// and appends the band's suffix with one decimal. For example, 1,234,567 lies in [1e6, 1e9),
    /// so 1,234,567 / 1e6 = 1.234567, shown "1.2M"; 2500 shows "2.5K". Rounding can print a figure
    /// that belongs to the next band: 999,960 / 1000 = 999.96 gives "1000.0K". ToString with no
    /// culture uses the current culture's decimal mark. The bands and suffixes are the same as in
    /// UIFunctions' UIFormula.
    /// </summary>
    void CostUIFormula()
    {
        // Zero is caught first because it would otherwise reach the whole-number line and show
        // "0".
        if (Cost == 0) { CostText.text = null; return; }
        
        // Each upper bound is the next band's lower bound, so exactly 1,000,000 takes the M line
        // and shows "1.0M".
        if (Cost >= 1000 && Cost < 1000000) { CostRewrite = Cost / 1000; CostText.text = CostRewrite.ToString("0.0") + "K"; return; }
        if (Cost >= 1000000 && Cost < 1000000000) { CostRewrite = Cost / 1000000; CostText.text = CostRewrite.ToString("0.0") + "M"; return; }
        if (Cost >= 1000000000 && Cost < 1000000000000) { CostRewrite = Cost / 1000000000; CostText.text = CostRewrite.ToString("0.0") + "B"; return; }
        if (Cost >= 1000000000000 && Cost < 1000000000000000) { CostRewrite = Cost / 1000000000000; CostText.text = CostRewrite.ToString("0.0") + "T"; return; }
        if (Cost >= 1000000000000000 && Cost < 1000000000000000000) { CostRewrite = Cost / 1000000000000000; CostText.text = CostRewrite.ToString("0.0") + "aa"; return; }
        // 1000000000000000000 equals 1e18, so switching to exponent literals here leaves no gap
        // between bands.
        if (Cost >= 1000000000000000000 && Cost < 1e21) { CostRewrite = Cost / 1000000000000000000; CostText.text = CostRewrite.ToString("0.0") + "bb"; return; }
        if (Cost >= 1e21 && Cost < 1e24) { CostRewrite = Cost / 1e21; CostText.text = CostRewrite.ToString("0.0") + "cc"; return; }
        if (Cost >= 1e24 && Cost < 1e27) { CostRewrite = Cost / 1e24; CostText.text = CostRewrite.ToString("0.0") + "dd"; return; }
        if (Cost >= 1e27 && Cost < 1e30) { CostRewrite = Cost / 1e27; CostText.text = CostRewrite.ToString("0.0") + "ee"; return; }
        if (Cost >= 1e30 && Cost < 1e33) { CostRewrite = Cost / 1e30; CostText.text = CostRewrite.ToString("0.0") + "ff"; return; }
        if (Cost >= 1e33 && Cost < 1e36) { CostRewrite = Cost / 1e33; CostText.text = CostRewrite.ToString("0.0") + "gg"; return; }
        if (Cost >= 1e36 && Cost < 1e39) { CostRewrite = Cost / 1e36; CostText.text = CostRewrite.ToString("0.0") + "hh"; return; }
        if (Cost >= 1e39 && Cost < 1e42) { CostRewrite = Cost / 1e39; CostText.text = CostRewrite.ToString("0.0") + "ii"; return; }
        if (Cost >= 1e42 && Cost < 1e45) { CostRewrite = Cost / 1e42; CostText.text = CostRewrite.ToString("0.0") + "jj"; return; }
        if (Cost >= 1e45 && Cost < 1e48) { CostRewrite = Cost / 1e45; CostText.text = CostRewrite.ToString("0.0") + "kk"; return; }
        if (Cost >= 1e48 && Cost < 1e51) { CostRewrite = Cost / 1e48; CostText.text = CostRewrite.ToString("0.0") + "ll"; return; }
        if (Cost >= 1e51 && Cost < 1e54) { CostRewrite = Cost / 1e51; CostText.text = CostRewrite.ToString("0.0") + "mm"; return; }
        if (Cost >= 1e54 && Cost < 1e57) { CostRewrite = Cost / 1e54; CostText.text = CostRewrite.ToString("0.0") + "nn"; return; }
        if (Cost >= 1e57 && Cost < 1e60) { CostRewrite = Cost / 1e57; CostText.text = CostRewrite.ToString("0.0") + "oo"; return; }
        if (Cost >= 1e60 && Cost < 1e63) { CostRewrite = Cost / 1e60; CostText.text = CostRewrite.ToString("0.0") + "pp"; return; }
        if (Cost >= 1e63 && Cost < 1e66) { CostRewrite = Cost / 1e63; CostText.text = CostRewrite.ToString("0.0") + "qq"; return; }
        if (Cost >= 1e66 && Cost < 1e69) { CostRewrite = Cost / 1e66; CostText.text = CostRewrite.ToString("0.0") + "rr"; return; }
        if (Cost >= 1e69 && Cost < 1e72) { CostRewrite = Cost / 1e69; CostText.text = CostRewrite.ToString("0.0") + "ss"; return; }
        if (Cost >= 1e72 && Cost < 1e75) { CostRewrite = Cost / 1e72; CostText.text = CostRewrite.ToString("0.0") + "tt"; return; }
        if (Cost >= 1e75 && Cost < 1e78) { CostRewrite = Cost / 1e75; CostText.text = CostRewrite.ToString("0.0") + "uu"; return; }
        if (Cost >= 1e78 && Cost < 1e81) { CostRewrite = Cost / 1e78; CostText.text = CostRewrite.ToString("0.0") + "vv"; return; }
        if (Cost >= 1e81 && Cost < 1e84) { CostRewrite = Cost / 1e81; CostText.text = CostRewrite.ToString("0.0") + "ww"; return; }
        if (Cost >= 1e84 && Cost < 1e87) { CostRewrite = Cost / 1e84; CostText.text = CostRewrite.ToString("0.0") + "xx"; return; }
        if (Cost >= 1e87 && Cost < 1e90) { CostRewrite = Cost / 1e87; CostText.text = CostRewrite.ToString("0.0") + "yy"; return; }
        if (Cost >= 1e90 && Cost < 1e93) { CostRewrite = Cost / 1e90; CostText.text = CostRewrite.ToString("0.0") + "zz"; return; }
        if (Cost >= 1e93 && Cost < 1e96) { CostRewrite = Cost / 1e93; CostText.text = CostRewrite.ToString("0.0") + "AA"; return; }
        if (Cost >= 1e96 && Cost < 1e99) { CostRewrite = Cost / 1e96; CostText.text = CostRewrite.ToString("0.0") + "BB"; return; }
        if (Cost >= 1e99 && Cost < 1e102) { CostRewrite = Cost / 1e99; CostText.text = CostRewrite.ToString("0.0") + "CC"; return; }
        if (Cost >= 1e102 && Cost < 1e105) { CostRewrite = Cost / 1e102; CostText.text = CostRewrite.ToString("0.0") + "DD"; return; }
        if (Cost >= 1e105 && Cost < 1e108) { CostRewrite = Cost / 1e105; CostText.text = CostRewrite.ToString("0.0") + "EE"; return; }
        if (Cost >= 1e108 && Cost < 1e111) { CostRewrite = Cost / 1e108; CostText.text = CostRewrite.ToString("0.0") + "FF"; return; }
        if (Cost >= 1e111 && Cost < 1e114) { CostRewrite = Cost / 1e111; CostText.text = CostRewrite.ToString("0.0") + "GG"; return; }
        if (Cost >= 1e114 && Cost < 1e117) { CostRewrite = Cost / 1e114; CostText.text = CostRewrite.ToString("0.0") + "HH"; return; }
        if (Cost >= 1e117 && Cost < 1e120) { CostRewrite = Cost / 1e117; CostText.text = CostRewrite.ToString("0.0") + "II"; return; }
        if (Cost >= 1e120 && Cost < 1e123) { CostRewrite = Cost / 1e120; CostText.text = CostRewrite.ToString("0.0") + "JJ"; return; }
        if (Cost >= 1e123 && Cost < 1e126) { CostRewrite = Cost / 1e123; CostText.text = CostRewrite.ToString("0.0") + "KK"; return; }
        if (Cost >= 1e126 && Cost < 1e129) { CostRewrite = Cost / 1e126; CostText.text = CostRewrite.ToString("0.0") + "LL"; return; }
        if (Cost >= 1e129 && Cost < 1e132) { CostRewrite = Cost / 1e129; CostText.text = CostRewrite.ToString("0.0") + "MM"; return; }
        if (Cost >= 1e132 && Cost < 1e135) { CostRewrite = Cost / 1e132; CostText.text = CostRewrite.ToString("0.0") + "NN"; return; }
        if (Cost >= 1e135 && Cost < 1e138) { CostRewrite = Cost / 1e135; CostText.text = CostRewrite.ToString("0.0") + "OO"; return; }
        if (Cost >= 1e138 && Cost < 1e141) { CostRewrite = Cost / 1e138; CostText.text = CostRewrite.ToString("0.0") + "PP"; return; }
        if (Cost >= 1e141 && Cost < 1e144) { CostRewrite = Cost / 1e141; CostText.text = CostRewrite.ToString("0.0") + "QQ"; return; }
        if (Cost >= 1e144 && Cost < 1e147) { CostRewrite = Cost / 1e144; CostText.text = CostRewrite.ToString("0.0") + "RR"; return; }
        if (Cost >= 1e147 && Cost < 1e150) { CostRewrite = Cost / 1e147; CostText.text = CostRewrite.ToString("0.0") + "SS"; return; }
        if (Cost >= 1e150 && Cost < 1e153) { CostRewrite = Cost / 1e150; CostText.text = CostRewrite.ToString("0.0") + "TT"; return; }
        if (Cost >= 1e153 && Cost < 1e156) { CostRewrite = Cost / 1e153; CostText.text = CostRewrite.ToString("0.0") + "UU"; return; }
        if (Cost >= 1e156 && Cost < 1e159) { CostRewrite = Cost / 1e156; CostText.text = CostRewrite.ToString("0.0") + "VV"; return; }
        if (Cost >= 1e159 && Cost < 1e162) { CostRewrite = Cost / 1e159; CostText.text = CostRewrite.ToString("0.0") + "WW"; return; }
        if (Cost >= 1e162 && Cost < 1e165) { CostRewrite = Cost / 1e162; CostText.text = CostRewrite.ToString("0.0") + "XX"; return; }
        if (Cost >= 1e165 && Cost < 1e168) { CostRewrite = Cost / 1e165; CostText.text = CostRewrite.ToString("0.0") + "YY"; return; }
        // The ladder stops at 1e171, although a double reaches about 1.8e308, so larger costs fall
        // through to the whole-number line.
        if (Cost >= 1e168 && Cost < 1e171) { CostRewrite = Cost / 1e168; CostText.text = CostRewrite.ToString("0.0") + "ZZ"; return; }

        // This is reached for prices under 1000 and for prices of 1e171 or more, which are printed
        // as whole digits. The current price of 0 takes the zero branch above and shows no text.
        CostRewrite = Cost; CostText.text = CostRewrite.ToString("0");
    }

    /// <summary>
    /// Handler for the A1 button. In Host it runs through "click FoodA1.FoodBuy", which invokes it
    /// on the first FoodA1 in the scene.
    /// </summary>
    public void FoodBuy()
    {
        UIFunctions.Cash -= Cost;
        // Saved under "Cash", the key UIFunctions' Start loads, so the lowered balance survives a
        // restart.
        SaveGame.Save("Cash", UIFunctions.Cash);
        // The top label changes only when CashUIFormula runs, so without this call it would keep
        // showing the old balance.
        UIFunctions.CashUIFormula();

        // UIHome.FoodA and UIHome.PackA must already hold objects when this runs, or these two
        // lines throw.
        UIHome.FoodA.transform.localPosition = UIHome.BagOutside; 
        // Copies this component's own Image sprite, so PackA shows the picture of the button that
        // was tapped.
        UIHome.PackA.GetComponent<Image>().sprite = GetComponent<Image>().sprite;
        UIHome.FoodA_Id = "A1";
        // Saved under "FoodA_Id", so the chosen food is kept across runs, like the balance.
        SaveGame.Save("FoodA_Id", UIHome.FoodA_Id); 
    }
    /// <summary>
    /// Static, so it acts on the shared Food button rather than on any one instance.
    /// </summary>
    public static void IfAbleCost()
    {
        // The test is strictly less-than, so a balance equal to the cost keeps the button on: Cash
        // 50 and Cost 50 enable it.
        if (UIFunctions.Cash < Cost)
        {
            Food.interactable = false;
        }
        else
        {
            Food.interactable = true;
        }
    }
    // Start is called before the first frame update
    void Start()
    {
        // The path is fixed, so every FoodA1 instance points Food at the same A1 button.
        Food = GameObject.Find("UI/Bag/FoodA/A1").GetComponent<Button>(); 
        CostText = GameObject.Find("UI/Bag/FoodA/A1/Text").GetComponent<Text>();
        // Labels only once: CostUIFormula is private and called only here, so a later change to
        // Cost leaves the text as it was until the next Start.
        CostUIFormula(); 
    }
}
