using BayatGames.SaveGameFree;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shop slot for the food with id "C2". Cost and Food are static, so every instance shares them and
/// only one slot should exist in the scene. The price text is built once in Start, so a later
/// change to Cost does not show until CostUIFormula runs again.
/// </summary>
public class FoodC2 : MonoBehaviour
{
    // Cost
    public static double Cost = 7000000000000000;
    
    // Cost Rewrite
    private double CostRewrite;

    // Cost Text
    private Text CostText;
    
    // Find Food Object
    public static Button Food;

    // Cost text formula
    private void CostUIFormula()
    {
        // If Cost = 0
        if(Cost == 0)
        {
            // Assign text to empty
            CostText.text = null;
        }
        
        // If Cost > 1000 and < 1,000,000
        else if (Cost >= 1000 & Cost < 1000000)
        {
            // Divide Cost by 1000 and show one decimal and add "K" to text
            CostRewrite = Cost / 1000;
            // Each band picks its suffix from the raw Cost before rounding. "0.0" rounds to one
            // decimal, so 999,950 shows as "1000.0K" rather than "1.0M". Example: 2,500 / 1000 =
            // 2.5, shown as "2.5K".
            CostText.text = CostRewrite.ToString("0.0") + "K";
        }
        
        // If Cost > 1,000,000 and < 1,000,000,000
        else if (Cost >= 1000000 & Cost < 1000000000)
        {
            // Divide Cost by 1000000 and show one decimal and add "M" to text
            CostRewrite = Cost / 1000000;
            // Example: 3,450,000 / 1,000,000 = 3.45, which "0.0" rounds to "3.5M" under the usual
            // .NET rounding.
            CostText.text = CostRewrite.ToString("0.0") + "M";
        }
        
        // If Cost > 1000,000,000 and < 1,000,000,000,000
        else if (Cost >= 1000000000 & Cost < 1000000000000)
        {
            // Divide Cost by 1,000,000,000 and show one decimal and add "B" to text
            CostRewrite = Cost / 1000000000;
            // Example: 12,000,000,000 / 1e9 = 12.0, shown as "12.0B".
            CostText.text = CostRewrite.ToString("0.0") + "B";
        }
        
        // If Cost > 1000,000,000,000 and < 1,000,000,000,000,000
        else if (Cost >= 1000000000000 & Cost < 1000000000000000)
        {
            // Divide Cost by 1,000,000,000,000 and show one decimal and add "T" to text
            CostRewrite = Cost / 1000000000000;
            // Example: 7.5e12 / 1e12 = 7.5, shown as "7.5T".
            CostText.text = CostRewrite.ToString("0.0") + "T";
        }
        
        // If Cost > 1,000,000,000,000,000 and < 1,000,000,000,000,000,000
        else if (Cost >= 1000000000000000 & Cost < 1000000000000000000)
        {
            // Divide Cost by 1,000,000,000,000,000 and show one decimal and add "aa" to text
            CostRewrite = Cost / 1000000000000000;
            // The default Cost of 7,000,000,000,000,000 lands in this band: 7e15 / 1e15 = 7, shown
            // as "7.0aa".
            CostText.text = CostRewrite.ToString("0.0") + "aa";
        }
        
        // If Cost > 1,000,000,000,000,000,000 and < 1,000,000,000,000,000,000,000
        else if (Cost >= 1000000000000000000 & Cost < 1e+21)
        {
            // Divide Cost by 1,000,000,000,000,000,000 and show one decimal and add "bb" to text
            CostRewrite = Cost / 1000000000000000000;
            // From here on the bounds are double literals. Past about 9e15 a double no longer
            // holds every integer, so values near a band edge may be rounded already.
            CostText.text = CostRewrite.ToString("0.0") + "bb";
        }
        
        // If Cost > 1,000,000,000,000,000,000,000 and < 1,000,000,000,000,000,000,000,000
        else if (Cost >= 1e+21 & Cost < 1e+24)
        {
            // Divide Cost by 1,000,000,000,000,000,000,000 and show one decimal and add "cc" to text
            CostRewrite = Cost / 1e+21;
            // The pattern is the same for every band: divide by 1e(3n) and append the next doubled
            // letter.
            CostText.text = CostRewrite.ToString("0.0") + "cc";
        }
        
        // If Cost > 1,000,000,000,000,000,000,000,000 and < 1,000,000,000,000,000,000,000,000,000
        else if (Cost >= 1e+24 & Cost < 1e+27)
        {
            // Divide Cost by 1,000,000,000,000,000,000,000,000 and show one decimal and add "dd" to text
            CostRewrite = Cost / 1e+24;
            // The decimal separator comes from the current culture, so some locales show "1,5dd"
            // instead of "1.5dd".
            CostText.text = CostRewrite.ToString("0.0") + "dd";
        }
        
        // If Cost > 1,000,000,000,000,000,000,000,000,000 and < 1,000,000,000,000,000,000,000,000,000,000
        else if (Cost >= 1e+27 & Cost < 1e+30)
        {
            // Divide Cost by 1,000,000,000,000,000,000,000,000,000 and show one decimal and add "ee" to text
            CostRewrite = Cost / 1e+27;
            CostText.text = CostRewrite.ToString("0.0") + "ee";
        }
        
        // If Cost > 1,000,000,000,000,000,000,000,000,000,000 and < 1,000,000,000,000,000,000,000,000,000,000,000
        else if (Cost >= 1e+30 & Cost < 1e+33)
        {
            // Divide Cost by 1,000,000,000,000,000,000,000,000,000,000 and show one decimal and add "ff" to text
            CostRewrite = Cost / 1e+30;
            CostText.text = CostRewrite.ToString("0.0") + "ff";
        }
        
        // If Cost > 1e+33 and < 1e+36
        else if (Cost >= 1e+33 && Cost < 1e+36)
        {
            // Divide Cost by 1e+33 and show one decimal and add "gg" to text
            CostRewrite = Cost / 1e+33;
            CostText.text = CostRewrite.ToString("0.0") + "gg";
        }
        // If Cost > 1e+36 and < 1e+39
        else if (Cost >= 1e+36 && Cost < 1e+39)
        {
            // Divide Cost by 1e+36 and show one decimal and add "hh" to text
            CostRewrite = Cost / 1e+36;
            CostText.text = CostRewrite.ToString("0.0") + "hh";
        }
        // If Cost > 1e+39 and < 1e+42
        else if (Cost >= 1e+39 && Cost < 1e+42)
        {
            // Divide Cost by 1e+39 and show one decimal and add "ii" to text
            CostRewrite = Cost / 1e+39;
            CostText.text = CostRewrite.ToString("0.0") + "ii";
        }
        // If Cost > 1e+42 and < 1e+45
        else if (Cost >= 1e+42 && Cost < 1e+45)
        {
            // Divide Cost by 1e+42 and show one decimal and add "jj" to text
            CostRewrite = Cost / 1e+42;
            CostText.text = CostRewrite.ToString("0.0") + "jj";
        }
        // If Cost > 1e+45 and < 1e+48
        else if (Cost >= 1e+45 && Cost < 1e+48)
        {
            // Divide Cost by 1e+45 and show one decimal and add "kk" to text
            CostRewrite = Cost / 1e+45;
            CostText.text = CostRewrite.ToString("0.0") + "kk";
        }
        // If Cost > 1e+48 and < 1e+51
        else if (Cost >= 1e+48 && Cost < 1e+51)
        {
            // Divide Cost by 1e+48 and show one decimal and add "ll" to text
            CostRewrite = Cost / 1e+48;
            CostText.text = CostRewrite.ToString("0.0") + "ll";
        }
        // If Cost > 1e+51 and < 1e+54
        else if (Cost >= 1e+51 && Cost < 1e+54)
        {
            // Divide Cost by 1e+51 and show one decimal and add "mm" to text
            CostRewrite = Cost / 1e+51;
            CostText.text = CostRewrite.ToString("0.0") + "mm";
        }
        // If Cost > 1e+54 and < 1e+57
        else if (Cost >= 1e+54 && Cost < 1e+57)
        {
            // Divide Cost by 1e+54 and show one decimal and add "nn" to text
            CostRewrite = Cost / 1e+54;
            CostText.text = CostRewrite.ToString("0.0") + "nn";
        }
        // If Cost > 1e+57 and < 1e+60
        else if (Cost >= 1e+57 && Cost < 1e+60)
        {
            // Divide Cost by 1e+57 and show one decimal and add "oo" to text
            CostRewrite = Cost / 1e+57;
            CostText.text = CostRewrite.ToString("0.0") + "oo";
        }
        // If Cost > 1e+60 and < 1e+63
        else if (Cost >= 1e+60 && Cost < 1e+63)
        {
            // Divide Cost by 1e+60 and show one decimal and add "pp" to text
            CostRewrite = Cost / 1e+60;
            CostText.text = CostRewrite.ToString("0.0") + "pp";
        }
        // If Cost > 1e+63 and < 1e+66
        else if (Cost >= 1e+63 && Cost < 1e+66)
        {
            // Divide Cost by 1e+63 and show one decimal and add "qq" to text
            CostRewrite = Cost / 1e+63;
            CostText.text = CostRewrite.ToString("0.0") + "qq";
        }
        // If Cost > 1e+66 and < 1e+69
        else if (Cost >= 1e+66 && Cost < 1e+69)
        {
            // Divide Cost by 1e+66 and show one decimal and add "rr" to text
            CostRewrite = Cost / 1e+66;
            CostText.text = CostRewrite.ToString("0.0") + "rr";
        }
        // If Cost > 1e+69 and < 1e+72
        else if (Cost >= 1e+69 && Cost < 1e+72)
        {
            // Divide Cost by 1e+69 and show one decimal and add "ss" to text
            CostRewrite = Cost / 1e+69;
            CostText.text = CostRewrite.ToString("0.0") + "ss";
        }
        // If Cost > 1e+72 and < 1e+75
        else if (Cost >= 1e+72 && Cost < 1e+75)
        {
            // Divide Cost by 1e+72 and show one decimal and add "tt" to text
            CostRewrite = Cost / 1e+72;
            CostText.text = CostRewrite.ToString("0.0") + "tt";
        }
        // If Cost > 1e+75 and < 1e+78
        else if (Cost >= 1e+75 && Cost < 1e+78)
        {
            // Divide Cost by 1e+75 and show one decimal and add "uu" to text
            CostRewrite = Cost / 1e+75;
            CostText.text = CostRewrite.ToString("0.0") + "uu";
        }
        // If Cost > 1e+78 and < 1e+81
        else if (Cost >= 1e+78 && Cost < 1e+81)
        {
            // Divide Cost by 1e+78 and show one decimal and add "vv" to text
            CostRewrite = Cost / 1e+78;
            CostText.text = CostRewrite.ToString("0.0") + "vv";
        }
        // If Cost > 1e+81 and < 1e+84
        else if (Cost >= 1e+81 && Cost < 1e+84)
        {
            // Divide Cost by 1e+81 and show one decimal and add "ww" to text
            CostRewrite = Cost / 1e+81;
            CostText.text = CostRewrite.ToString("0.0") + "ww";
        }
        // If Cost > 1e+84 and < 1e+87
        else if (Cost >= 1e+84 && Cost < 1e+87)
        {
            // Divide Cost by 1e+84 and show one decimal and add "xx" to text
            CostRewrite = Cost / 1e+84;
            CostText.text = CostRewrite.ToString("0.0") + "xx";
        }
        // If Cost > 1e+87 and < 1e+90
        else if (Cost >= 1e+87 && Cost < 1e+90)
        {
            // Divide Cost by 1e+87 and show one decimal and add "yy" to text
            CostRewrite = Cost / 1e+87;
            CostText.text = CostRewrite.ToString("0.0") + "yy";
        }
        // If Cost > 1e+90 and < 1e+93
        else if (Cost >= 1e+90 && Cost < 1e+93)
        {
            // Divide Cost by 1e+90 and show one decimal and add "zz" to text
            CostRewrite = Cost / 1e+90;
            CostText.text = CostRewrite.ToString("0.0") + "zz";
        }
        // If Cost > 1e+93 and < 1e+96
        else if (Cost >= 1e+93 && Cost < 1e+96)
        {
            // Divide Cost by 1e+93 and show one decimal and add "AA" to text
            CostRewrite = Cost / 1e+93;
            CostText.text = CostRewrite.ToString("0.0") + "AA";
        }
        // If Cost > 1e+96 and < 1e+99
        else if (Cost >= 1e+96 && Cost < 1e+99)
        {
            // Divide Cost by 1e+96 and show one decimal and add "BB" to text
            CostRewrite = Cost / 1e+96;
            CostText.text = CostRewrite.ToString("0.0") + "BB";
        }
        // If Cost > 1e+99 and < 1e+102
        else if (Cost >= 1e+99 && Cost < 1e+102)
        {
            // Divide Cost by 1e+99 and show one decimal and add "CC" to text
            CostRewrite = Cost / 1e+99;
            CostText.text = CostRewrite.ToString("0.0") + "CC";
        }
        // If Cost > 1e+102 and < 1e+105
        else if (Cost >= 1e+102 && Cost < 1e+105)
        {
            // Divide Cost by 1e+102 and show one decimal and add "DD" to text
            CostRewrite = Cost / 1e+102;
            CostText.text = CostRewrite.ToString("0.0") + "DD";
        }
        // If Cost > 1e+105 and < 1e+108
        else if (Cost >= 1e+105 && Cost < 1e+108)
        {
            // Divide Cost by 1e+105 and show one decimal and add "EE" to text
            CostRewrite = Cost / 1e+105;
            CostText.text = CostRewrite.ToString("0.0") + "EE";
        }
        // If Cost > 1e+108 and < 1e+111
        else if (Cost >= 1e+108 && Cost < 1e+111)
        {
            // Divide Cost by 1e+108 and show one decimal and add "FF" to text
            CostRewrite = Cost / 1e+108;
            CostText.text = CostRewrite.ToString("0.0") + "FF";
        }
        // If Cost > 1e+111 and < 1e+114
        else if (Cost >= 1e+111 && Cost < 1e+114)
        {
            // Divide Cost by 1e+111 and show one decimal and add "GG" to text
            CostRewrite = Cost / 1e+111;
            CostText.text = CostRewrite.ToString("0.0") + "GG";
        }
        // If Cost > 1e+114 and < 1e+117
        else if (Cost >= 1e+114 && Cost < 1e+117)
        {
            // Divide Cost by 1e+114 and show one decimal and add "HH" to text
            CostRewrite = Cost / 1e+114;
            CostText.text = CostRewrite.ToString("0.0") + "HH";
        }
        // If Cost > 1e+117 and < 1e+120
        else if (Cost >= 1e+117 && Cost < 1e+120)
        {
            // Divide Cost by 1e+117 and show one decimal and add "II" to text
            CostRewrite = Cost / 1e+117;
            CostText.text = CostRewrite.ToString("0.0") + "II";
        }
        // If Cost > 1e+120 and < 1e+123
        else if (Cost >= 1e+120 && Cost < 1e+123)
        {
            // Divide Cost by 1e+120 and show one decimal and add "JJ" to text
            CostRewrite = Cost / 1e+120;
            CostText.text = CostRewrite.ToString("0.0") + "JJ";
        }
        // If Cost > 1e+123 and < 1e+126
        else if (Cost >= 1e+123 && Cost < 1e+126)
        {
            // Divide Cost by 1e+123 and show one decimal and add "KK" to text
            CostRewrite = Cost / 1e+123;
            CostText.text = CostRewrite.ToString("0.0") + "KK";
        }
        // If Cost > 1e+126 and < 1e+129
        else if (Cost >= 1e+126 && Cost < 1e+129)
        {
            // Divide Cost by 1e+126 and show one decimal and add "LL" to text
            CostRewrite = Cost / 1e+126;
            CostText.text = CostRewrite.ToString("0.0") + "LL";
        }
        // If Cost > 1e+129 and < 1e+132
        else if (Cost >= 1e+129 && Cost < 1e+132)
        {
            // Divide Cost by 1e+129 and show one decimal and add "MM" to text
            CostRewrite = Cost / 1e+129;
            CostText.text = CostRewrite.ToString("0.0") + "MM";
        }
        // If Cost > 1e+132 and < 1e+135
        else if (Cost >= 1e+132 && Cost < 1e+135)
        {
            // Divide Cost by 1e+132 and show one decimal and add "NN" to text
            CostRewrite = Cost / 1e+132;
            CostText.text = CostRewrite.ToString("0.0") + "NN";
        }
        // If Cost > 1e+135 and < 1e+138
        else if (Cost >= 1e+135 && Cost < 1e+138)
        {
            // Divide Cost by 1e+135 and show one decimal and add "OO" to text
            CostRewrite = Cost / 1e+135;
            CostText.text = CostRewrite.ToString("0.0") + "OO";
        }
        // If Cost > 1e+138 and < 1e+141
        else if (Cost >= 1e+138 && Cost < 1e+141)
        {
            // Divide Cost by 1e+138 and show one decimal and add "PP" to text
            CostRewrite = Cost / 1e+138;
            CostText.text = CostRewrite.ToString("0.0") + "PP";
        }
        // If Cost > 1e+141 and < 1e+144
        else if (Cost >= 1e+141 && Cost < 1e+144)
        {
            // Divide Cost by 1e+141 and show one decimal and add "QQ" to text
            CostRewrite = Cost / 1e+141;
            CostText.text = CostRewrite.ToString("0.0") + "QQ";
        }
        // If Cost > 1e+144 and < 1e+147
        else if (Cost >= 1e+144 && Cost < 1e+147)
        {
            // Divide Cost by 1e+144 and show one decimal and add "RR" to text
            CostRewrite = Cost / 1e+144;
            CostText.text = CostRewrite.ToString("0.0") + "RR";
        }
        // If Cost > 1e+147 and < 1e+150
        else if (Cost >= 1e+147 && Cost < 1e+150)
        {
            // Divide Cost by 1e+147 and show one decimal and add "SS" to text
            CostRewrite = Cost / 1e+147;
            CostText.text = CostRewrite.ToString("0.0") + "SS";
        }
        // If Cost > 1e+150 and < 1e+153
        else if (Cost >= 1e+150 && Cost < 1e+153)
        {
            // Divide Cost by 1e+150 and show one decimal and add "TT" to text
            CostRewrite = Cost / 1e+150;
            CostText.text = CostRewrite.ToString("0.0") + "TT";
        }
        // If Cost > 1e+153 and < 1e+156
        else if (Cost >= 1e+153 && Cost < 1e+156)
        {
            // Divide Cost by 1e+153 and show one decimal and add "UU" to text
            CostRewrite = Cost / 1e+153;
            CostText.text = CostRewrite.ToString("0.0") + "UU";
        }
        // If Cost > 1e+156 and < 1e+159
        else if (Cost >= 1e+156 && Cost < 1e+159)
        {
            // Divide Cost by 1e+156 and show one decimal and add "VV" to text
            CostRewrite = Cost / 1e+156;
            CostText.text = CostRewrite.ToString("0.0") + "VV";
        }
        // If Cost > 1e+159 and < 1e+162
        else if (Cost >= 1e+159 && Cost < 1e+162)
        {
            // Divide Cost by 1e+159 and show one decimal and add "WW" to text
            CostRewrite = Cost / 1e+159;
            CostText.text = CostRewrite.ToString("0.0") + "WW";
        }
        // If Cost > 1e+162 and < 1e+165
        else if (Cost >= 1e+162 && Cost < 1e+165)
        {
            // Divide Cost by 1e+162 and show one decimal and add "XX" to text
            CostRewrite = Cost / 1e+162;
            CostText.text = CostRewrite.ToString("0.0") + "XX";
        }
        // If Cost > 1e+165 and < 1e+168
        else if (Cost >= 1e+165 && Cost < 1e+168)
        {
            // Divide Cost by 1e+165 and show one decimal and add "YY" to text
            CostRewrite = Cost / 1e+165;
            CostText.text = CostRewrite.ToString("0.0") + "YY";
        }
        // If Cost > 1e+168 and < 1e+171
        else if (Cost >= 1e+168 && Cost < 1e+171)
        {
            // Divide Cost by 1e+168 and show one decimal and add "ZZ" to text
            CostRewrite = Cost / 1e+168;
            // ZZ is the last band. Anything from 1e171 upward skips it and drops to the
            // plain-number branch below.
            CostText.text = CostRewrite.ToString("0.0") + "ZZ";
        }
        else
        {
            // Divide Cost by 1 and add nothing to text
            CostRewrite = Cost;
            // This branch catches 0 < Cost < 1000, negative costs, and costs of 1e171 or more. "0"
            // prints the whole rounded number with no suffix, so 999.6 shows as "1000" and a huge
            // cost shows as a long digit string. NaN also ends up here.
            CostText.text = CostRewrite.ToString("0");
        }
    }
    
    // When button pressed
    public void FoodBuy()
    {
        // Cash - Price
        UIFunctions.Cash -= Cost;
        
        // Save the new player cash
        SaveGame.Save("Cash", UIFunctions.Cash);

        // Run formula function to change the text to new value
        UIFunctions.CashUIFormula();
        
        // Open to bag outside place
        UIHome.FoodC.transform.localPosition = UIHome.BagOutside;
        
        // Apply food image to pack image
        UIHome.PackC.GetComponent<Image>().sprite = GetComponent<Image>().sprite;

        // Save Food Id
        UIHome.FoodC_Id = "C2";
        
        // The food id is saved after the sprite is set. On load, "C2" is the key that maps back to
        // this slot's food.
        SaveGame.Save("FoodC_Id", UIHome.FoodC_Id);
    }

    /// <summary>
    /// Enables the buy button only when the player can pay. Food is assigned in Start, so calling
    /// this before any Start has run dereferences a null Food and throws.
    /// </summary>
    public static void IfAbleCost()
    {
        // The comparison is strict, so Cash exactly equal to Cost leaves the button enabled and
        // the purchase brings Cash to 0.
        if (UIFunctions.Cash < FoodC2.Cost)
        {
            // FoodBuy does not check Cash itself. The button being non-interactable is the only
            // thing here that stops a purchase which would make Cash negative.
            Food.interactable = false;
        }
        else
        {
            // This branch must run again after Cash changes, for example after a sale or income,
            // or the button keeps its old state.
            Food.interactable = true;
        }
    }


    /// <summary>
    /// The lookups must run before CostUIFormula, because that method writes to CostText. Running
    /// it first would hit a null reference.
    /// </summary>
    private void Start()
    {
          // Find takes a full hierarchy path and only returns active objects. Renaming or moving
          // "UI/Bag/FoodC/C2", or having it inactive at Start, leaves Food null and breaks
          // IfAbleCost.
          Food = GameObject.Find("UI/Bag/FoodC/C2").GetComponent<Button>();
          // The Text component must sit on a child named "Text" directly under C2. Otherwise
          // GetComponent is called on a null object and throws.
          CostText = GameObject.Find("UI/Bag/FoodC/C2/Text").GetComponent<Text>();
          // This fills in the price label once, when the slot starts up.
          CostUIFormula();
    }
}
