/*
 * Runs one buyable income source. It is bought once with the shared UIFunctions.Magic balance.
 * After that, a slider fills over Timer seconds, and each full cycle adds a payout to a local
 * Magic pool that ClickCat moves into the shared balance. Level purchases raise the payout and, at
 * slider milestones, shorten the cycle or multiply ProfitTimes. A separate purchase quadruples
 * ProfitTimes. Once Timer is 0.125 or less, a repeating 0.125 s invoke replaces the per-frame
 * slider. Most state is static so other classes can read it, and changes are written through
 * SaveGame under Cat07 keys that Start reads back with the same defaults ClearCat restores.
 */
using BayatGames.SaveGameFree;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Rug7 : MonoBehaviour {
	/// <summary>
	/// One of the factors ProfitGet multiplies by. With its default of 1 it leaves the payout
	/// unchanged, and since it is public static, code outside this file can change it.
	/// </summary>
	public static float OffLength = 1;
	/// <summary>
	/// Payout collected on this rug but not yet claimed. ProfitGet adds to it, ClickCat moves it
	/// into UIFunctions.Magic and zeroes it, and it is saved under "Cat07Magic".
	/// </summary>
	public static double Magic;
	/// <summary>
	/// The last scaled value MagicUIFormula computed, such as 2.5 for 2,500,000. Only the text
	/// built from it is shown.
	/// </summary>
	public static double MagicRewrite;
	public static Text MagicText;

	public static double Profit;
	/// <summary>
	/// Starts at 1 and rises by one per ClickLevel. It multiplies the payout directly, so level 10
	/// pays ten times level 1, all else equal.
	/// </summary>
	public static uint ProfitLevel;
	/// <summary>
	/// Multiplier built up by ClickProfitTimesBuy (×4), by TimerCutDown once the timer is at its
	/// floor (×2), and by the level milestones after level 200 (×3).
	/// </summary>
	public static double ProfitTimes;
	public static GameObject ProfitTimesBuy;
	/// <summary>
	/// Price of the next ProfitTimes purchase. It starts at 1e14 and is multiplied by 1000 per
	/// purchase.
	/// </summary>
	public static double ProfitTimesCost;
	public static double ProfitTimesCostRewrite;
	public static Text ProfitTimesCostText;

	/// <summary>
	/// Seconds per payout cycle. It doubles as the slider's maxValue, starts at 1500 and is halved
	/// by TimerCutDown down to a floor near 0.125.
	/// </summary>
	public static float Timer;
	/// <summary>
	/// Set by IfTimerFast when fast mode hides the slider. While true, IfShowedCat no longer
	/// advances the slider. ClearCat clears it.
	/// </summary>
	public static bool SliderStoped;
	public static GameObject RugSlider;
	/// <summary>
	/// Instance field, unlike RugSliderInside, and set only in IfTimerFast, which moves the slider
	/// here.
	/// </summary>
	readonly Vector2 RugSliderOutside = new Vector2(-2000, -75);
	public static Vector2 RugSliderInside = new Vector2(0, -75);
	/// <summary>
	/// Per-instance flag so the saved slider value is loaded only on the first RugSliderStart call.
	/// Later frames keep the running value.
	/// </summary>
	bool LoadRugSliderValue;
	/// <summary>
	/// Set true while a SavingRugSlider call is scheduled, so at most one slider save is pending at
	/// a time.
	/// </summary>
	bool SavedRugSlider;
	/// <summary>
	/// Same throttle as SavedRugSlider, for the delayed Magic save.
	/// </summary>
	bool SavedMagic;

	/// <summary>
	/// Price of buying this rug: 2e12, shown as "2.0T" by MagicCostUIFormula. It is neither saved
	/// nor changed here.
	/// </summary>
	double MagicCost = 2000000000000;
	double MagicCostRewrite;
	/// <summary>
	/// Mirrors the RugBuy button's interactable state while the rug is unbought. IfAbleShowCat
	/// writes it every frame.
	/// </summary>
	public static bool AbleShowCat;
	public static bool ShowedCat;
	public static GameObject RugBuy;
	Text RugBuyText;
	public static GameObject Rug;
	public static GameObject Cat;
	/// <summary>
	/// Set once the repeating fast payout has been started, so IfFastSliderTrue does not call
	/// InvokeRepeating again on later frames. Each extra call would add another repeating invoke.
	/// </summary>
	public static bool MagicOnFast;
	public static Vector2 RugInside = new Vector2(0, -60);
	public static Vector2 RugOutside = new Vector2(-2000, -60);

	public static GameObject LevelBuy;
	public static Text LevelNum;
	public static double LevelCost;
	public static double LevelCostRewrite;
	public static Text LevelCostText;
	public static Slider LevelSlider;
	GameObject RugsLevelNote;
	GameObject TimeNote;
	GameObject TimeNotePrefab;
	GameObject ProfitNote;
	GameObject ProfitNotePrefab;
	/// <summary>
	/// Writes Magic into MagicText in short form. The branches pick the power-of-1000 band [10^3k,
	/// 10^3(k+1)), divide by its lower bound, format with one decimal and append that band's
	/// suffix. For example 2,500,000 gives 2.5 and "2.5M", and 1,234,567 gives "1.2M".
	/// </summary>
	public static void MagicUIFormula () {
		// Zero shows as empty text rather than "0".
		if ( Magic == 0 )
			MagicText.text = null;
		else if ( Magic >= 1000 && Magic < 1000000 ) {
			MagicRewrite = Magic / 1000;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "K";
		}
		else if ( Magic >= 1000000 && Magic < 1000000000 ) {
			MagicRewrite = Magic / 1000000;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "M";
		}
		else if ( Magic >= 1000000000 && Magic < 1000000000000 ) {
			MagicRewrite = Magic / 1000000000;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "B";
		}
		else if ( Magic >= 1000000000000 && Magic < 1000000000000000 ) {
			MagicRewrite = Magic / 1000000000000;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "T";
		}
		else if ( Magic >= 1000000000000000 && Magic < 1000000000000000000 ) {
			MagicRewrite = Magic / 1000000000000000;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "aa";
		}
		else if ( Magic >= 1000000000000000000 && Magic < 1e21 ) {
			MagicRewrite = Magic / 1000000000000000000;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "bb";
		}
		else if ( Magic >= 1e21 && Magic < 1e24 ) {
			MagicRewrite = Magic / 1e21;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "cc";
		}
		else if ( Magic >= 1e24 && Magic < 1e27 ) {
			MagicRewrite = Magic / 1e24;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "dd";
		}
		else if ( Magic >= 1e27 && Magic < 1e30 ) {
			MagicRewrite = Magic / 1e27;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "ee";
		}
		else if ( Magic >= 1e30 && Magic < 1e33 ) {
			MagicRewrite = Magic / 1e30;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "ff";
		}
		else if ( Magic >= 1e33 && Magic < 1e36 ) {
			MagicRewrite = Magic / 1e33;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "gg";
		}
		else if ( Magic >= 1e36 && Magic < 1e39 ) {
			MagicRewrite = Magic / 1e36;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "hh";
		}
		else if ( Magic >= 1e39 && Magic < 1e42 ) {
			MagicRewrite = Magic / 1e39;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "ii";
		}
		else if ( Magic >= 1e42 && Magic < 1e45 ) {
			MagicRewrite = Magic / 1e42;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "jj";
		}
		else if ( Magic >= 1e45 && Magic < 1e48 ) {
			MagicRewrite = Magic / 1e45;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "kk";
		}
		else if ( Magic >= 1e48 && Magic < 1e51 ) {
			MagicRewrite = Magic / 1e48;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "ll";
		}
		else if ( Magic >= 1e51 && Magic < 1e54 ) {
			MagicRewrite = Magic / 1e51;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "mm";
		}
		else if ( Magic >= 1e54 && Magic < 1e57 ) {
			MagicRewrite = Magic / 1e54;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "nn";
		}
		else if ( Magic >= 1e57 && Magic < 1e60 ) {
			MagicRewrite = Magic / 1e57;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "oo";
		}
		else if ( Magic >= 1e60 && Magic < 1e63 ) {
			MagicRewrite = Magic / 1e60;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "pp";
		}
		else if ( Magic >= 1e63 && Magic < 1e66 ) {
			MagicRewrite = Magic / 1e63;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "qq";
		}
		else if ( Magic >= 1e66 && Magic < 1e69 ) {
			MagicRewrite = Magic / 1e66;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "rr";
		}
		else if ( Magic >= 1e69 && Magic < 1e72 ) {
			MagicRewrite = Magic / 1e69;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "ss";
		}
		else if ( Magic >= 1e72 && Magic < 1e75 ) {
			MagicRewrite = Magic / 1e72;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "tt";
		}
		else if ( Magic >= 1e75 && Magic < 1e78 ) {
			MagicRewrite = Magic / 1e75;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "uu";
		}
		else if ( Magic >= 1e78 && Magic < 1e81 ) {
			MagicRewrite = Magic / 1e78;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "vv";
		}
		else if ( Magic >= 1e81 && Magic < 1e84 ) {
			MagicRewrite = Magic / 1e81;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "ww";
		}
		else if ( Magic >= 1e84 && Magic < 1e87 ) {
			MagicRewrite = Magic / 1e84;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "xx";
		}
		else if ( Magic >= 1e87 && Magic < 1e90 ) {
			MagicRewrite = Magic / 1e87;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "yy";
		}
		else if ( Magic >= 1e90 && Magic < 1e93 ) {
			MagicRewrite = Magic / 1e90;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "zz";
		}
		else if ( Magic >= 1e93 && Magic < 1e96 ) {
			MagicRewrite = Magic / 1e93;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "AA";
		}
		else if ( Magic >= 1e96 && Magic < 1e99 ) {
			MagicRewrite = Magic / 1e96;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "BB";
		}
		else if ( Magic >= 1e99 && Magic < 1e102 ) {
			MagicRewrite = Magic / 1e99;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "CC";
		}
		else if ( Magic >= 1e102 && Magic < 1e105 ) {
			MagicRewrite = Magic / 1e102;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "DD";
		}
		else if ( Magic >= 1e105 && Magic < 1e108 ) {
			MagicRewrite = Magic / 1e105;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "EE";
		}
		else if ( Magic >= 1e108 && Magic < 1e111 ) {
			MagicRewrite = Magic / 1e108;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "FF";
		}
		else if ( Magic >= 1e111 && Magic < 1e114 ) {
			MagicRewrite = Magic / 1e111;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "GG";
		}
		else if ( Magic >= 1e114 && Magic < 1e117 ) {
			MagicRewrite = Magic / 1e114;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "HH";
		}
		else if ( Magic >= 1e117 && Magic < 1e120 ) {
			MagicRewrite = Magic / 1e117;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "II";
		}
		else if ( Magic >= 1e120 && Magic < 1e123 ) {
			MagicRewrite = Magic / 1e120;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "JJ";
		}
		else if ( Magic >= 1e123 && Magic < 1e126 ) {
			MagicRewrite = Magic / 1e123;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "KK";
		}
		else if ( Magic >= 1e126 && Magic < 1e129 ) {
			MagicRewrite = Magic / 1e126;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "LL";
		}
		else if ( Magic >= 1e129 && Magic < 1e132 ) {
			MagicRewrite = Magic / 1e129;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "MM";
		}
		else if ( Magic >= 1e132 && Magic < 1e135 ) {
			MagicRewrite = Magic / 1e132;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "NN";
		}
		else if ( Magic >= 1e135 && Magic < 1e138 ) {
			MagicRewrite = Magic / 1e135;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "OO";
		}
		else if ( Magic >= 1e138 && Magic < 1e141 ) {
			MagicRewrite = Magic / 1e138;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "PP";
		}
		else if ( Magic >= 1e141 && Magic < 1e144 ) {
			MagicRewrite = Magic / 1e141;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "QQ";
		}
		else if ( Magic >= 1e144 && Magic < 1e147 ) {
			MagicRewrite = Magic / 1e144;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "RR";
		}
		else if ( Magic >= 1e147 && Magic < 1e150 ) {
			MagicRewrite = Magic / 1e147;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "SS";
		}
		else if ( Magic >= 1e150 && Magic < 1e153 ) {
			MagicRewrite = Magic / 1e150;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "TT";
		}
		else if ( Magic >= 1e153 && Magic < 1e156 ) {
			MagicRewrite = Magic / 1e153;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "UU";
		}
		else if ( Magic >= 1e156 && Magic < 1e159 ) {
			MagicRewrite = Magic / 1e156;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "VV";
		}
		else if ( Magic >= 1e159 && Magic < 1e162 ) {
			MagicRewrite = Magic / 1e159;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "WW";
		}
		else if ( Magic >= 1e162 && Magic < 1e165 ) {
			MagicRewrite = Magic / 1e162;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "XX";
		}
		else if ( Magic >= 1e165 && Magic < 1e168 ) {
			MagicRewrite = Magic / 1e165;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "YY";
		}
		else if ( Magic >= 1e168 && Magic < 1e171 ) {
			MagicRewrite = Magic / 1e168;
			MagicText.text = MagicRewrite.ToString ( "0.0" ) + "ZZ";
		}
		else {
			// Reached for values between 0 and 1000, for negative values and for values at or
			// above 1e171. The unscaled number is printed rounded to an integer, so 999.6 shows
			// "1000" and 1e171 prints all its digits.
			MagicRewrite = Magic;
			MagicText.text = MagicRewrite.ToString ( "0" );
		}
	}
	/// <summary>
	/// Adds one cycle's payout to Magic. The payout is the product of the base Profit (130,000,000
	/// by default), the level, ProfitTimes, OffLength and two multipliers held by UIHome and
	/// UIFunctions. At defaults it is 130,000,000 times those two outside factors. It is called
	/// once per slider cycle, or every 0.125 s in fast mode.
	/// </summary>
	public static void ProfitGet () {
		Magic += Profit * ProfitLevel * ProfitTimes * UIHome.FurnitrueProfit * OffLength * UIFunctions.AdsTimesNum;
	}
	/// <summary>
	/// Same banded formatting as MagicUIFormula, applied to ProfitTimesCost and its text. Unlike
	/// MagicUIFormula it has no empty-text case for zero. The default 1e14 shows "100.0T", and
	/// after one purchase 1e17 shows "100.0aa".
	/// </summary>
	public static void ProfitTimesCostUIFormula () {
		if ( ProfitTimesCost >= 1000 && ProfitTimesCost < 1000000 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1000;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "K";
		}
		else if ( ProfitTimesCost >= 1000000 && ProfitTimesCost < 1000000000 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1000000;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "M";
		}
		else if ( ProfitTimesCost >= 1000000000 && ProfitTimesCost < 1000000000000 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1000000000;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "B";
		}
		else if ( ProfitTimesCost >= 1000000000000 && ProfitTimesCost < 1000000000000000 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1000000000000;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "T";
		}
		else if ( ProfitTimesCost >= 1000000000000000 && ProfitTimesCost < 1000000000000000000 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1000000000000000;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "aa";
		}
		else if ( ProfitTimesCost >= 1000000000000000000 && ProfitTimesCost < 1e21 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1000000000000000000;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "bb";
		}
		else if ( ProfitTimesCost >= 1e21 && ProfitTimesCost < 1e24 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e21;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "cc";
		}
		else if ( ProfitTimesCost >= 1e24 && ProfitTimesCost < 1e27 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e24;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "dd";
		}
		else if ( ProfitTimesCost >= 1e27 && ProfitTimesCost < 1e30 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e27;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "ee";
		}
		else if ( ProfitTimesCost >= 1e30 && ProfitTimesCost < 1e33 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e30;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "ff";
		}
		else if ( ProfitTimesCost >= 1e33 && ProfitTimesCost < 1e36 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e33;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "gg";
		}
		else if ( ProfitTimesCost >= 1e36 && ProfitTimesCost < 1e39 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e36;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "hh";
		}
		else if ( ProfitTimesCost >= 1e39 && ProfitTimesCost < 1e42 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e39;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "ii";
		}
		else if ( ProfitTimesCost >= 1e42 && ProfitTimesCost < 1e45 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e42;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "jj";
		}
		else if ( ProfitTimesCost >= 1e45 && ProfitTimesCost < 1e48 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e45;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "kk";
		}
		else if ( ProfitTimesCost >= 1e48 && ProfitTimesCost < 1e51 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e48;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "ll";
		}
		else if ( ProfitTimesCost >= 1e51 && ProfitTimesCost < 1e54 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e51;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "mm";
		}
		else if ( ProfitTimesCost >= 1e54 && ProfitTimesCost < 1e57 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e54;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "nn";
		}
		else if ( ProfitTimesCost >= 1e57 && ProfitTimesCost < 1e60 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e57;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "oo";
		}
		else if ( ProfitTimesCost >= 1e60 && ProfitTimesCost < 1e63 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e60;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "pp";
		}
		else if ( ProfitTimesCost >= 1e63 && ProfitTimesCost < 1e66 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e63;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "qq";
		}
		else if ( ProfitTimesCost >= 1e66 && ProfitTimesCost < 1e69 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e66;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "rr";
		}
		else if ( ProfitTimesCost >= 1e69 && ProfitTimesCost < 1e72 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e69;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "ss";
		}
		else if ( ProfitTimesCost >= 1e72 && ProfitTimesCost < 1e75 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e72;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "tt";
		}
		else if ( ProfitTimesCost >= 1e75 && ProfitTimesCost < 1e78 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e75;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "uu";
		}
		else if ( ProfitTimesCost >= 1e78 && ProfitTimesCost < 1e81 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e78;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "vv";
		}
		else if ( ProfitTimesCost >= 1e81 && ProfitTimesCost < 1e84 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e81;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "ww";
		}
		else if ( ProfitTimesCost >= 1e84 && ProfitTimesCost < 1e87 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e84;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "xx";
		}
		else if ( ProfitTimesCost >= 1e87 && ProfitTimesCost < 1e90 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e87;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "yy";
		}
		else if ( ProfitTimesCost >= 1e90 && ProfitTimesCost < 1e93 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e90;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "zz";
		}
		else if ( ProfitTimesCost >= 1e93 && ProfitTimesCost < 1e96 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e93;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "AA";
		}
		else if ( ProfitTimesCost >= 1e96 && ProfitTimesCost < 1e99 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e96;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "BB";
		}
		else if ( ProfitTimesCost >= 1e99 && ProfitTimesCost < 1e102 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e99;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "CC";
		}
		else if ( ProfitTimesCost >= 1e102 && ProfitTimesCost < 1e105 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e102;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "DD";
		}
		else if ( ProfitTimesCost >= 1e105 && ProfitTimesCost < 1e108 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e105;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "EE";
		}
		else if ( ProfitTimesCost >= 1e108 && ProfitTimesCost < 1e111 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e108;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "FF";
		}
		else if ( ProfitTimesCost >= 1e111 && ProfitTimesCost < 1e114 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e111;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "GG";
		}
		else if ( ProfitTimesCost >= 1e114 && ProfitTimesCost < 1e117 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e114;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "HH";
		}
		else if ( ProfitTimesCost >= 1e117 && ProfitTimesCost < 1e120 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e117;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "II";
		}
		else if ( ProfitTimesCost >= 1e120 && ProfitTimesCost < 1e123 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e120;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "JJ";
		}
		else if ( ProfitTimesCost >= 1e123 && ProfitTimesCost < 1e126 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e123;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "KK";
		}
		else if ( ProfitTimesCost >= 1e126 && ProfitTimesCost < 1e129 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e126;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "LL";
		}
		else if ( ProfitTimesCost >= 1e129 && ProfitTimesCost < 1e132 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e129;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "MM";
		}
		else if ( ProfitTimesCost >= 1e132 && ProfitTimesCost < 1e135 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e132;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "NN";
		}
		else if ( ProfitTimesCost >= 1e135 && ProfitTimesCost < 1e138 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e135;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "OO";
		}
		else if ( ProfitTimesCost >= 1e138 && ProfitTimesCost < 1e141 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e138;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "PP";
		}
		else if ( ProfitTimesCost >= 1e141 && ProfitTimesCost < 1e144 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e141;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "QQ";
		}
		else if ( ProfitTimesCost >= 1e144 && ProfitTimesCost < 1e147 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e144;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "RR";
		}
		else if ( ProfitTimesCost >= 1e147 && ProfitTimesCost < 1e150 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e147;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "SS";
		}
		else if ( ProfitTimesCost >= 1e150 && ProfitTimesCost < 1e153 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e150;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "TT";
		}
		else if ( ProfitTimesCost >= 1e153 && ProfitTimesCost < 1e156 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e153;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "UU";
		}
		else if ( ProfitTimesCost >= 1e156 && ProfitTimesCost < 1e159 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e156;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "VV";
		}
		else if ( ProfitTimesCost >= 1e159 && ProfitTimesCost < 1e162 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e159;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "WW";
		}
		else if ( ProfitTimesCost >= 1e162 && ProfitTimesCost < 1e165 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e162;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "XX";
		}
		else if ( ProfitTimesCost >= 1e165 && ProfitTimesCost < 1e168 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e165;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "YY";
		}
		else if ( ProfitTimesCost >= 1e168 && ProfitTimesCost < 1e171 ) {
			ProfitTimesCostRewrite = ProfitTimesCost / 1e168;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0.0" ) + "ZZ";
		}
		else {
			// Below 1000 or at or above 1e171, the full rounded number is printed.
			ProfitTimesCostRewrite = ProfitTimesCost;
			ProfitTimesCostText.text = ProfitTimesCostRewrite.ToString ( "0" );
		}
	}
	/// <summary>
	/// Buys a ProfitTimes upgrade. This method does not compare the balance to the price; it
	/// depends on the button being interactable, which IfAbleProfitTimesCost allows only when
	/// UIFunctions.Magic &gt;= ProfitTimesCost.
	/// </summary>
	public void ClickProfitTimesBuy () {
		// The price is deducted before it is raised on the next step, so the buyer pays the
		// current price and not the next one.
		UIFunctions.Magic -= ProfitTimesCost;
		SaveGame.Save ( "UIMagic", UIFunctions.Magic );
		UIFunctions.MagicUIFormula ();

		// Each purchase makes the next one 1000 times dearer while ProfitTimes only quadruples,
		// e.g. 1e14 then 1e17 then 1e20.
		ProfitTimesCost *= 1000;
		SaveGame.Save ( "Cat07ProfitTimesCost", ProfitTimesCost );
		ProfitTimesCostUIFormula ();

		ProfitTimes *= 4;
		SaveGame.Save ( "Cat07ProfitTimes", ProfitTimes );

		// The shared balance just dropped, so every rug's multiplier button is re-evaluated, this
		// class's own included, in the same call sequence.
		Rug1.IfAbleProfitTimesCost ();
		Rug2.IfAbleProfitTimesCost ();
		Rug3.IfAbleProfitTimesCost ();
		Rug4.IfAbleProfitTimesCost ();
		Rug5.IfAbleProfitTimesCost ();
		Rug6.IfAbleProfitTimesCost ();
		IfAbleProfitTimesCost ();
		Rug8.IfAbleProfitTimesCost ();
		Rug9.IfAbleProfitTimesCost ();
	}
	/// <summary>
	/// Enables the multiplier button only after the rug is bought and only when the shared balance
	/// covers ProfitTimesCost. Before purchase it stays disabled whatever the balance.
	/// </summary>
	public static void IfAbleProfitTimesCost () {
		if ( !ShowedCat )
			ProfitTimesBuy.GetComponent<Button> ().interactable = false;
		else if ( UIFunctions.Magic >= ProfitTimesCost )
			ProfitTimesBuy.GetComponent<Button> ().interactable = true;
		else
			ProfitTimesBuy.GetComponent<Button> ().interactable = false;
	}
	/// <summary>
	/// Called on each level milestone in ClickLevel. Above 0.125 it halves Timer: from 1500 it
	/// takes 13 halvings to reach about 0.183, and the 14th gives about 0.0916. After that the
	/// first branch no longer applies, so each later call doubles ProfitTimes instead and sets
	/// Timer to exactly 0.125.
	/// </summary>
	public static void TimerCutDown () {
		if ( Timer > 0.125f ) {
			Timer *= 0.5f;
			SaveGame.Save ( "Cat07Timer", Timer );
		}
		else if ( Timer <= 0.125f ) {
			// At the floor the milestone reward turns into a doubling of payout, since the cycle
			// cannot get shorter.
			ProfitTimes *= 2;
			SaveGame.Save ( "Cat07ProfitTimes", ProfitTimes );
			// Forces the timer to exactly 0.125, replacing any smaller value left by the last
			// halving.
			Timer = 0.125f;
			SaveGame.Save ( "Cat07Timer", Timer );
		}
	}
	/// <summary>
	/// Once the cycle time is at or below 0.125 s, the timed bar is moved off screen and frozen at a dummy
	/// value. SliderStoped keeps RugSliderStart from running again, and the payouts then come from
	/// the repeating invoke in MagicingDoneFast.
	/// </summary>
	void IfTimerFast () {
		if ( Timer <= 0.125f && !SliderStoped ) {
			RugSlider.transform.localPosition = RugSliderOutside;
			RugSlider.GetComponent<Slider> ().maxValue = 1;
			RugSlider.GetComponent<Slider> ().value = 0.1f;
			SliderStoped = true;
		}
	}
	/// <summary>
	/// Advances the cycle slider by real time, called from IfShowedCat every frame while the rug is
	/// bought and not in fast mode.
	/// </summary>
	void RugSliderStart () {
		// maxValue is set before the saved value is loaded, because a Unity Slider clamps value to
		// its range. Loading first would cap a long saved progress at the old maximum.
		RugSlider.GetComponent<Slider> ().maxValue = Timer;
		// The saved value is restored once per instance. Later frames continue from the live
		// value.
		if ( !LoadRugSliderValue ) {
			RugSlider.GetComponent<Slider> ().value = SaveGame.Load ( "Cat07RugSliderValue", 0f );
			LoadRugSliderValue = true;
		}
		// Adding Time.deltaTime makes the value count seconds, so a full cycle takes Timer
		// seconds: 1500 s at the default, 750 s after one cut.
		RugSlider.GetComponent<Slider> ().value += 1 * Time.deltaTime;
		// Schedules one save two seconds out and blocks more scheduling until SavingRugSlider
		// clears the flag. Progress is therefore written at most once every two seconds rather
		// than every frame.
		if ( !SavedRugSlider ) {
			Invoke ( "SavingRugSlider", 2 );
			SavedRugSlider = true;
		}
	}
	/// <summary>
	/// Runs from the delayed Invoke. Clearing the flag lets the next frame schedule the following
	/// save.
	/// </summary>
	void SavingRugSlider () {
		SaveGame.Save ( "Cat07RugSliderValue", RugSlider.GetComponent<Slider> ().value );
		SavedRugSlider = false;
	}
	/// <summary>
	/// Delayed save of the local Magic pool. Clearing SavedMagic lets the next payout schedule
	/// another save.
	/// </summary>
	void SavingMagic () {
		SaveGame.Save ( "Cat07Magic", Magic );
		SavedMagic = false;
	}
	/// <summary>
	/// Completes a cycle when the slider has reached Timer. Because the slider clamps at maxValue,
	/// the value can only reach Timer and not pass it, and it is then reset to 0. It pays nothing
	/// before the rug is bought.
	/// </summary>
	public void MagicingDone () {
		if ( ShowedCat && RugSlider.GetComponent<Slider> ().value >= Timer ) {
			ProfitGet ();
			MagicUIFormula ();
			// Restarting from 0 makes RugSliderStart count the next cycle from scratch.
			RugSlider.GetComponent<Slider> ().value = 0;
			if ( !SavedMagic ) {
				Invoke ( "SavingMagic", 2 );
				SavedMagic = true;
			}
		}
	}
	/// <summary>
	/// Body of the fast-mode repeating invoke: one payout per call with the same throttled save as
	/// MagicingDone, but with no slider check.
	/// </summary>
	void MagicingDoneFastFormula () {
		ProfitGet ();
		MagicUIFormula ();
		if ( !SavedMagic ) {
			Invoke ( "SavingMagic", 2 );
			SavedMagic = true;
		}
	}
	/// <summary>
	/// Starts fast mode once Timer is at or below 0.125. The repeat interval is a fixed 0.125 s
	/// with no initial delay, so payouts arrive eight times a second even when Timer sits lower, at
	/// about 0.0916.
	/// </summary>
	void MagicingDoneFast () {
		if ( Timer <= 0.125f ) {
			MagicOnFast = true;
			// MagicOnFast is set in the same branch, so IfFastSliderTrue calls this once and the
			// invoke is not stacked.
			InvokeRepeating ( "MagicingDoneFastFormula", 0, 0.125f );
		}
		else
			CancelInvoke ( "MagicingDoneFastFormula" );
	}
	/// <summary>
	/// Called every frame. Until fast mode starts, each frame goes through MagicingDoneFast, which
	/// cancels the fast invoke while Timer is above 0.125.
	/// </summary>
	void IfFastSliderTrue () {
		if ( !MagicOnFast )
			MagicingDoneFast ();
	}
	/// <summary>
	/// Banded formatting for the rug's purchase price into RugBuyText. Its bands stop at "cc"
	/// (below 1e24); larger or sub-1000 values print as whole numbers. The fixed 2e12 shows "2.0T".
	/// </summary>
	void MagicCostUIFormula () {
		if ( MagicCost >= 1000 && MagicCost < 1000000 ) {
			MagicCostRewrite = MagicCost / 1000;
			RugBuyText.text = MagicCostRewrite.ToString ( "0.0" ) + "K";
		}
		else if ( MagicCost >= 1000000 && MagicCost < 1000000000 ) {
			MagicCostRewrite = MagicCost / 1000000;
			RugBuyText.text = MagicCostRewrite.ToString ( "0.0" ) + "M";
		}
		else if ( MagicCost >= 1000000000 && MagicCost < 1000000000000 ) {
			MagicCostRewrite = MagicCost / 1000000000;
			RugBuyText.text = MagicCostRewrite.ToString ( "0.0" ) + "B";
		}
		else if ( MagicCost >= 1000000000000 && MagicCost < 1000000000000000 ) {
			MagicCostRewrite = MagicCost / 1000000000000;
			RugBuyText.text = MagicCostRewrite.ToString ( "0.0" ) + "T";
		}
		else if ( MagicCost >= 1000000000000000 && MagicCost < 1000000000000000000 ) {
			MagicCostRewrite = MagicCost / 1000000000000000;
			RugBuyText.text = MagicCostRewrite.ToString ( "0.0" ) + "aa";
		}
		else if ( MagicCost >= 1000000000000000000 && MagicCost < 1e21 ) {
			MagicCostRewrite = MagicCost / 1000000000000000000;
			RugBuyText.text = MagicCostRewrite.ToString ( "0.0" ) + "bb";
		}
		else if ( MagicCost >= 1e21 && MagicCost < 1e24 ) {
			MagicCostRewrite = MagicCost / 1e21;
			RugBuyText.text = MagicCostRewrite.ToString ( "0.0" ) + "cc";
		}
		else {
			// Whole-number fallback for values outside the bands above.
			MagicCostRewrite = MagicCost;
			RugBuyText.text = MagicCostRewrite.ToString ( "0" );
		}
	}
	/// <summary>
	/// Buys the rug. It charges MagicCost against the shared balance, marks the rug as bought,
	/// raises the shared rug count and swaps the buy panel and the rug's positions. IfShowedCat
	/// starts the slider from the next frame on.
	/// </summary>
	public void ShowCat () {
		// The price is not compared to the balance here. The RugBuy button is interactable only
		// when IfAbleShowCat found the balance sufficient.
		UIFunctions.Magic -= MagicCost;
		SaveGame.Save ( "UIMagic", UIFunctions.Magic );
		UIFunctions.MagicUIFormula ();

		ShowedCat = true;
		SaveGame.Save ( "Cat07ShowedCat", ShowedCat );

		// The incremented count is saved before UIFunctions.IfShowRugsSettlement runs, so that
		// call sees the new total.
		UIFunctions.RugCount++;
		SaveGame.Save ( "RugCount", UIFunctions.RugCount );
		UIFunctions.IfShowRugsSettlement ();
		// The buy panel moves to RugOutside and the rug to RugInside. Start repeats the same swap
		// when loading a bought rug, and ClearCat reverses it.
		RugBuy.transform.localPosition = RugOutside;
		Rug.transform.localPosition = RugInside;
	}
	/// <summary>
	/// Resets this rug to its unbought state and saves each value. The values match the fallbacks
	/// Start uses, so after a clear a reload reads the same state as a fresh save. Profit is not
	/// reset, and this file never changes it.
	/// </summary>
	public static void ClearCat () {
		Magic = 0;
		SaveGame.Save ( "Cat07Magic", Magic );
		MagicUIFormula ();

		ProfitLevel = 1;
		SaveGame.Save ( "Cat07ProfitLevel", ProfitLevel );
		LevelNum.text = ProfitLevel.ToString ();
		LevelCost = 200000000;
		SaveGame.Save ( "Cat07LevelCost", LevelCost );
		LevelCostUIFormula ();
		LevelSlider.value = 1;
		SaveGame.Save ( "Cat07LevelSliderValue", LevelSlider.value );
		LevelSlider.maxValue = 25;
		SaveGame.Save ( "Cat07LevelSliderMaxValue", LevelSlider.maxValue );

		ProfitTimes = 1;
		SaveGame.Save ( "Cat07ProfitTimes", ProfitTimes );

		// 1500 s is the starting cycle length. The slider is zeroed and saved right after, so the
		// first RugSliderStart after rebuying loads 0.
		Timer = 1500;
		SaveGame.Save ( "Cat07Timer", Timer );
		RugSlider.GetComponent<Slider> ().value = 0;
		SaveGame.Save ( "Cat07RugSliderValue", RugSlider.GetComponent<Slider> ().value );
		// Undoes IfTimerFast's move so the slider shows again.
		RugSlider.transform.localPosition = RugSliderInside;
		// Clearing this lets IfFastSliderTrue call MagicingDoneFast again later.
		MagicOnFast = false;

		ProfitTimesCost = 100000000000000;
		SaveGame.Save ( "Cat07ProfitTimesCost", ProfitTimesCost );
		ProfitTimesCostUIFormula ();

		// With ShowedCat false, IfShowedCat stops advancing the slider and IfAbleShowCat takes
		// over the buy button again.
		ShowedCat = false;
		SaveGame.Save ( "Cat07ShowedCat", ShowedCat );
		Rug.transform.localPosition = RugOutside;
		RugBuy.transform.localPosition = RugInside;
		// Cleared last so IfShowedCat can run RugSliderStart again once the rug is rebought.
		SliderStoped = false;
	}
	/// <summary>
	/// The per-frame gate for the slider. It runs only after purchase and before fast mode has
	/// hidden the slider.
	/// </summary>
	void IfShowedCat () {
		if ( ShowedCat && !SliderStoped )
			RugSliderStart ();
	}
	/// <summary>
	/// Each frame before purchase, enables the buy button exactly when the shared balance covers
	/// MagicCost. After purchase it leaves the button alone, since ShowCat has moved the panel
	/// away.
	/// </summary>
	void IfAbleShowCat () {
		if ( !ShowedCat ) {
			if ( UIFunctions.Magic >= MagicCost ) {
				AbleShowCat = true;
				RugBuy.GetComponent<Button> ().interactable = true;
			}
			else {
				AbleShowCat = false;
				RugBuy.GetComponent<Button> ().interactable = false;
			}
		}
	}
	/// <summary>
	/// Collects the pooled Magic. It adds the pool to the shared balance and credits Magic /
	/// UIFunctions.MagicToCash to NewCash; if MagicToCash were 1000, a pool of 1e9 would add 1e6.
	/// It then empties the pool and refreshes the texts.
	/// </summary>
	public void ClickCat () {
		UIFunctions.Magic += Magic;
		SaveGame.Save ( "UIMagic", UIFunctions.Magic );
		// This step must run before Magic is zeroed, or NewCash would gain nothing.
		UIFunctions.NewCash += Magic / UIFunctions.MagicToCash;
		SaveGame.Save ( "NewCash", UIFunctions.NewCash );
		// Zeroing the pool makes MagicUIFormula show empty text.
		Magic = 0;
		SaveGame.Save ( "Cat07Magic", Magic );
		MagicUIFormula ();
		UIFunctions.MagicUIFormula ();
		UIFunctions.NewCashUIFormula ();
	}
	/// <summary>
	/// Banded formatting for LevelCost into LevelCostText, with the same bands and suffixes as
	/// MagicUIFormula. The default 200,000,000 shows "200.0M".
	/// </summary>
	public static void LevelCostUIFormula () {
		if ( LevelCost >= 1000 && LevelCost < 1000000 ) {
			LevelCostRewrite = LevelCost / 1000;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "K";
		}
		else if ( LevelCost >= 1000000 && LevelCost < 1000000000 ) {
			LevelCostRewrite = LevelCost / 1000000;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "M";
		}
		else if ( LevelCost >= 1000000000 && LevelCost < 1000000000000 ) {
			LevelCostRewrite = LevelCost / 1000000000;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "B";
		}
		else if ( LevelCost >= 1000000000000 && LevelCost < 1000000000000000 ) {
			LevelCostRewrite = LevelCost / 1000000000000;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "T";
		}
		else if ( LevelCost >= 1000000000000000 && LevelCost < 1000000000000000000 ) {
			LevelCostRewrite = LevelCost / 1000000000000000;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "aa";
		}
		else if ( LevelCost >= 1000000000000000000 && LevelCost < 1e21 ) {
			LevelCostRewrite = LevelCost / 1000000000000000000;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "bb";
		}
		else if ( LevelCost >= 1e21 && LevelCost < 1e24 ) {
			LevelCostRewrite = LevelCost / 1e21;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "cc";
		}
		else if ( LevelCost >= 1e24 && LevelCost < 1e27 ) {
			LevelCostRewrite = LevelCost / 1e24;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "dd";
		}
		else if ( LevelCost >= 1e27 && LevelCost < 1e30 ) {
			LevelCostRewrite = LevelCost / 1e27;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "ee";
		}
		else if ( LevelCost >= 1e30 && LevelCost < 1e33 ) {
			LevelCostRewrite = LevelCost / 1e30;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "ff";
		}
		else if ( LevelCost >= 1e33 && LevelCost < 1e36 ) {
			LevelCostRewrite = LevelCost / 1e33;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "gg";
		}
		else if ( LevelCost >= 1e36 && LevelCost < 1e39 ) {
			LevelCostRewrite = LevelCost / 1e36;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "hh";
		}
		else if ( LevelCost >= 1e39 && LevelCost < 1e42 ) {
			LevelCostRewrite = LevelCost / 1e39;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "ii";
		}
		else if ( LevelCost >= 1e42 && LevelCost < 1e45 ) {
			LevelCostRewrite = LevelCost / 1e42;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "jj";
		}
		else if ( LevelCost >= 1e45 && LevelCost < 1e48 ) {
			LevelCostRewrite = LevelCost / 1e45;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "kk";
		}
		else if ( LevelCost >= 1e48 && LevelCost < 1e51 ) {
			LevelCostRewrite = LevelCost / 1e48;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "ll";
		}
		else if ( LevelCost >= 1e51 && LevelCost < 1e54 ) {
			LevelCostRewrite = LevelCost / 1e51;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "mm";
		}
		else if ( LevelCost >= 1e54 && LevelCost < 1e57 ) {
			LevelCostRewrite = LevelCost / 1e54;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "nn";
		}
		else if ( LevelCost >= 1e57 && LevelCost < 1e60 ) {
			LevelCostRewrite = LevelCost / 1e57;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "oo";
		}
		else if ( LevelCost >= 1e60 && LevelCost < 1e63 ) {
			LevelCostRewrite = LevelCost / 1e60;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "pp";
		}
		else if ( LevelCost >= 1e63 && LevelCost < 1e66 ) {
			LevelCostRewrite = LevelCost / 1e63;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "qq";
		}
		else if ( LevelCost >= 1e66 && LevelCost < 1e69 ) {
			LevelCostRewrite = LevelCost / 1e66;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "rr";
		}
		else if ( LevelCost >= 1e69 && LevelCost < 1e72 ) {
			LevelCostRewrite = LevelCost / 1e69;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "ss";
		}
		else if ( LevelCost >= 1e72 && LevelCost < 1e75 ) {
			LevelCostRewrite = LevelCost / 1e72;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "tt";
		}
		else if ( LevelCost >= 1e75 && LevelCost < 1e78 ) {
			LevelCostRewrite = LevelCost / 1e75;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "uu";
		}
		else if ( LevelCost >= 1e78 && LevelCost < 1e81 ) {
			LevelCostRewrite = LevelCost / 1e78;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "vv";
		}
		else if ( LevelCost >= 1e81 && LevelCost < 1e84 ) {
			LevelCostRewrite = LevelCost / 1e81;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "ww";
		}
		else if ( LevelCost >= 1e84 && LevelCost < 1e87 ) {
			LevelCostRewrite = LevelCost / 1e84;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "xx";
		}
		else if ( LevelCost >= 1e87 && LevelCost < 1e90 ) {
			LevelCostRewrite = LevelCost / 1e87;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "yy";
		}
		else if ( LevelCost >= 1e90 && LevelCost < 1e93 ) {
			LevelCostRewrite = LevelCost / 1e90;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "zz";
		}
		else if ( LevelCost >= 1e93 && LevelCost < 1e96 ) {
			LevelCostRewrite = LevelCost / 1e93;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "AA";
		}
		else if ( LevelCost >= 1e96 && LevelCost < 1e99 ) {
			LevelCostRewrite = LevelCost / 1e96;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "BB";
		}
		else if ( LevelCost >= 1e99 && LevelCost < 1e102 ) {
			LevelCostRewrite = LevelCost / 1e99;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "CC";
		}
		else if ( LevelCost >= 1e102 && LevelCost < 1e105 ) {
			LevelCostRewrite = LevelCost / 1e102;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "DD";
		}
		else if ( LevelCost >= 1e105 && LevelCost < 1e108 ) {
			LevelCostRewrite = LevelCost / 1e105;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "EE";
		}
		else if ( LevelCost >= 1e108 && LevelCost < 1e111 ) {
			LevelCostRewrite = LevelCost / 1e108;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "FF";
		}
		else if ( LevelCost >= 1e111 && LevelCost < 1e114 ) {
			LevelCostRewrite = LevelCost / 1e111;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "GG";
		}
		else if ( LevelCost >= 1e114 && LevelCost < 1e117 ) {
			LevelCostRewrite = LevelCost / 1e114;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "HH";
		}
		else if ( LevelCost >= 1e117 && LevelCost < 1e120 ) {
			LevelCostRewrite = LevelCost / 1e117;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "II";
		}
		else if ( LevelCost >= 1e120 && LevelCost < 1e123 ) {
			LevelCostRewrite = LevelCost / 1e120;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "JJ";
		}
		else if ( LevelCost >= 1e123 && LevelCost < 1e126 ) {
			LevelCostRewrite = LevelCost / 1e123;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "KK";
		}
		else if ( LevelCost >= 1e126 && LevelCost < 1e129 ) {
			LevelCostRewrite = LevelCost / 1e126;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "LL";
		}
		else if ( LevelCost >= 1e129 && LevelCost < 1e132 ) {
			LevelCostRewrite = LevelCost / 1e129;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "MM";
		}
		else if ( LevelCost >= 1e132 && LevelCost < 1e135 ) {
			LevelCostRewrite = LevelCost / 1e132;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "NN";
		}
		else if ( LevelCost >= 1e135 && LevelCost < 1e138 ) {
			LevelCostRewrite = LevelCost / 1e135;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "OO";
		}
		else if ( LevelCost >= 1e138 && LevelCost < 1e141 ) {
			LevelCostRewrite = LevelCost / 1e138;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "PP";
		}
		else if ( LevelCost >= 1e141 && LevelCost < 1e144 ) {
			LevelCostRewrite = LevelCost / 1e141;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "QQ";
		}
		else if ( LevelCost >= 1e144 && LevelCost < 1e147 ) {
			LevelCostRewrite = LevelCost / 1e144;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "RR";
		}
		else if ( LevelCost >= 1e147 && LevelCost < 1e150 ) {
			LevelCostRewrite = LevelCost / 1e147;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "SS";
		}
		else if ( LevelCost >= 1e150 && LevelCost < 1e153 ) {
			LevelCostRewrite = LevelCost / 1e150;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "TT";
		}
		else if ( LevelCost >= 1e153 && LevelCost < 1e156 ) {
			LevelCostRewrite = LevelCost / 1e153;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "UU";
		}
		else if ( LevelCost >= 1e156 && LevelCost < 1e159 ) {
			LevelCostRewrite = LevelCost / 1e156;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "VV";
		}
		else if ( LevelCost >= 1e159 && LevelCost < 1e162 ) {
			LevelCostRewrite = LevelCost / 1e159;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "WW";
		}
		else if ( LevelCost >= 1e162 && LevelCost < 1e165 ) {
			LevelCostRewrite = LevelCost / 1e162;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "XX";
		}
		else if ( LevelCost >= 1e165 && LevelCost < 1e168 ) {
			LevelCostRewrite = LevelCost / 1e165;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "YY";
		}
		else if ( LevelCost >= 1e168 && LevelCost < 1e171 ) {
			LevelCostRewrite = LevelCost / 1e168;
			LevelCostText.text = LevelCostRewrite.ToString ( "0.0" ) + "ZZ";
		}
		else {
			LevelCostRewrite = LevelCost;
			LevelCostText.text = LevelCostRewrite.ToString ( "0" );
		}
	}
	/// <summary>
	/// Buys one level. It is called from the button or repeatedly from LongClickLevel's
	/// InvokeRepeating. It charges LevelCost without comparing it to the balance, and the
	/// interactable check further down is what stops a repeating run.
	/// </summary>
	public void ClickLevel () {
		UIFunctions.Magic -= LevelCost;
		UIFunctions.MagicUIFormula ();

		// The cost grows by 70% per level: 200,000,000 becomes 340,000,000, then 578,000,000.
		LevelCost += LevelCost * 0.7f;
		LevelCostUIFormula ();

		ProfitLevel++;
		LevelNum.text = ProfitLevel.ToString ();
		// The level slider counts levels toward the next milestone. It starts at 1 with a maximum
		// of 25, so the first milestone comes at level 25.
		LevelSlider.value++;

		Rug1.IfAbleLevelCost ();
		Rug2.IfAbleLevelCost ();
		Rug3.IfAbleLevelCost ();
		Rug4.IfAbleLevelCost ();
		Rug5.IfAbleLevelCost ();
		Rug6.IfAbleLevelCost ();
		IfAbleLevelCost ();
		Rug8.IfAbleLevelCost ();
		Rug9.IfAbleLevelCost ();

		// This check comes after the IfAbleLevelCost calls above, so a held button stops repeating
		// as soon as the next level is unaffordable.
		if ( !LevelBuy.GetComponent<Button> ().interactable )
			CancelInvoke ( "ClickLevel" );

		// The saves follow all the updates above, so each key holds the value after this purchase.
		SaveGame.Save ( "UIMagic", UIFunctions.Magic );
		SaveGame.Save ( "Cat07LevelCost", LevelCost );
		SaveGame.Save ( "Cat07ProfitLevel", ProfitLevel );
		SaveGame.Save ( "Cat07LevelSliderValue", LevelSlider.value );

		// Milestones for levels up to 200. They fall at 25, 50, 100 and 200: at 50 the maximum
		// becomes 50 and at 100 it becomes 100, so each milestone needs twice as many levels as
		// the one before. Each milestone calls TimerCutDown, so from 1500 these four leave Timer
		// at 93.75.
		if ( ProfitLevel > 1 && ProfitLevel <= 200 && LevelSlider.value >= LevelSlider.maxValue ) {
			TimerCutDown ();

			// At levels 50 and 100 the new maximum is set before value is zeroed, so the following
			// run has the longer length.
			if ( ProfitLevel == 50 ) {
				LevelSlider.maxValue = 50;
				SaveGame.Save ( "Cat07LevelSliderMaxValue", LevelSlider.maxValue );
			}
			else if ( ProfitLevel == 100 ) {
				LevelSlider.maxValue = 100;
				SaveGame.Save ( "Cat07LevelSliderMaxValue", LevelSlider.maxValue );
			}
			// Resetting the slider also keeps the after-200 block below from firing on the same
			// click, since its check needs value >= maxValue.
			LevelSlider.value = 0;
			SaveGame.Save ( "Cat07LevelSliderValue", LevelSlider.value );
			RugsLevelNote.GetComponent<AudioSource> ().Play ();
			// Spawns a notice under RugsLevelNote that slides to UIFunctions.RugsNotePosition over
			// 0.2 s. It is destroyed after 2 s, and at 1 s DelayKillTimeNote slides it out.
			TimeNote = Instantiate ( TimeNotePrefab );
			TimeNote.transform.SetParent ( RugsLevelNote.transform, false );
			TimeNote.transform.DOLocalMove ( UIFunctions.RugsNotePosition, 0.2f );
			Destroy ( TimeNote, 2 );
			// The slide-out starts one second in, so it finishes at 1.3 s, before the Destroy
			// scheduled at 2 s.
			Invoke ( "DelayKillTimeNote", 1 );
		}
		// Beyond level 200 the maximum stays at 100, so every 100 levels (300, 400, ...) the
		// reward triples ProfitTimes instead of shortening the timer.
		if ( ProfitLevel > 200 && LevelSlider.value >= LevelSlider.maxValue ) {
			ProfitTimes *= 3;
			SaveGame.Save ( "Cat07ProfitTimes", ProfitTimes );
			LevelSlider.value = 0;
			SaveGame.Save ( "Cat07LevelSliderValue", LevelSlider.value );
			RugsLevelNote.GetComponent<AudioSource> ().Play ();
			ProfitNote = Instantiate ( ProfitNotePrefab );
			ProfitNote.transform.SetParent ( RugsLevelNote.transform, false );
			ProfitNote.transform.DOLocalMove ( UIFunctions.RugsNotePosition, 0.2f );
			Destroy ( ProfitNote, 2 );
			Invoke ( "DelayKillProfitNote", 1 );
		}
	}
	/// <summary>
	/// Press-and-hold handler. While the flag is true and the balance covers LevelCost, ClickLevel
	/// repeats after 0.5 s, then every 0.04 s (25 levels per second). A false flag, or an
	/// unaffordable level at press time, cancels the repeat.
	/// </summary>
	public void LongClickLevel ( bool IsPressing ) {
		if ( UIFunctions.Magic >= LevelCost && IsPressing )
			InvokeRepeating ( "ClickLevel", 0.5f, 0.04f );
		else
			CancelInvoke ( "ClickLevel" );
	}
	/// <summary>
	/// Enables the level button only after the rug is bought and only while the shared balance
	/// covers LevelCost. ClickLevel relies on this state to end a held run.
	/// </summary>
	public static void IfAbleLevelCost () {
		if ( ShowedCat ) {
			if ( UIFunctions.Magic >= LevelCost )
				LevelBuy.GetComponent<Button> ().interactable = true;
			else
				LevelBuy.GetComponent<Button> ().interactable = false;
		}
		else
			LevelBuy.GetComponent<Button> ().interactable = false;
	}
	/// <summary>
	/// Slides the latest time notice to UIFunctions.RugsNoteKillPosition over 0.3 s, scheduled by
	/// ClickLevel one second after it appears.
	/// </summary>
	void DelayKillTimeNote () {
		TimeNote.transform.DOLocalMove ( UIFunctions.RugsNoteKillPosition, 0.3f );
	}
	void DelayKillProfitNote () {
		ProfitNote.transform.DOLocalMove ( UIFunctions.RugsNoteKillPosition, 0.3f );
	}
	/// <summary>
	/// Finds the scene objects by hierarchy path and loads the two notice prefabs. It then restores
	/// the saved state, using the fallbacks that match ClearCat, and refreshes all texts. The Find
	/// calls come first because the loads write into LevelSlider and the formatters write into the
	/// Text components.
	/// </summary>
	void Start () {
		MagicText = GameObject.Find ( "BackgroundImg/Rugs/Rug7/Rug/MagicText" ).GetComponent<Text> ();
		ProfitTimesBuy = GameObject.Find ( "UI/Times/Rug7TimesBuy" );
		ProfitTimesCostText = GameObject.Find ( "UI/Times/Rug7TimesBuy/ProfitTimesCostText" ).GetComponent<Text> ();
		RugSlider = GameObject.Find ( "BackgroundImg/Rugs/Rug7/Rug/RugSlider" );
		RugBuy = GameObject.Find ( "BackgroundImg/Rugs/Rug7/RugBuy" );
		RugBuyText = GameObject.Find ( "BackgroundImg/Rugs/Rug7/RugBuy/RugBuyText" ).GetComponent<Text> ();
		Rug = GameObject.Find ( "BackgroundImg/Rugs/Rug7/Rug" );
		Cat = GameObject.Find ( "BackgroundImg/Rugs/Rug7/Rug/Cat" );
		LevelBuy = GameObject.Find ( "BackgroundImg/Level/Rug7LevelBuy" );
		LevelNum = GameObject.Find ( "BackgroundImg/Level/Rug7LevelBuy/LevelNum" ).GetComponent<Text> ();
		LevelCostText = GameObject.Find ( "BackgroundImg/Level/Rug7LevelBuy/LevelCostText" ).GetComponent<Text> ();
		LevelSlider = GameObject.Find ( "BackgroundImg/Level/Rug7LevelBuy/LevelSlider" ).GetComponent<Slider> ();
		RugsLevelNote = GameObject.Find ( "UI/RugsLevelNote" );
		TimeNotePrefab = (GameObject) Resources.Load ( "Prefabs/Rug7TimeNote" );
		ProfitNotePrefab = (GameObject) Resources.Load ( "Prefabs/Rug7ProfitNote" );

		// SaveGame.Load returns the given fallback when the key has never been saved. A fresh game
		// therefore starts with pool 0, Profit 1.3e8, level 1, ProfitTimes 1, multiplier cost
		// 1e14, Timer 1500 s, unbought, and level cost 2e8.
		Magic = SaveGame.Load ( "Cat07Magic", 0d );
		Profit = SaveGame.Load ( "Cat07Profit", 130000000d );
		ProfitLevel = SaveGame.Load ( "Cat07ProfitLevel", 1u );
		ProfitTimes = SaveGame.Load ( "Cat07ProfitTimes", 1d );
		ProfitTimesCost = SaveGame.Load ( "Cat07ProfitTimesCost", 100000000000000d );
		Timer = SaveGame.Load ( "Cat07Timer", 1500f );
		ShowedCat = SaveGame.Load ( "Cat07ShowedCat", false );
		LevelCost = SaveGame.Load ( "Cat07LevelCost", 200000000d );
		// maxValue is loaded before value, so a saved value above the slider's default maximum is
		// not clamped on assignment.
		LevelSlider.maxValue = SaveGame.Load ( "Cat07LevelSliderMaxValue", 25f );
		LevelSlider.value = SaveGame.Load ( "Cat07LevelSliderValue", 1f );

		// Only a bought rug needs repositioning. The unbought layout is the scene's own.
		if ( ShowedCat ) {
			RugBuy.transform.localPosition = RugOutside;
			Rug.transform.localPosition = RugInside;
		}

		// The texts are formatted after every load, so they show the restored values.
		MagicUIFormula ();
		MagicCostUIFormula ();
		ProfitTimesCostUIFormula ();
		LevelCostUIFormula ();
		LevelNum.text = ProfitLevel.ToString ();
	}
	/// <summary>
	/// The order inside each frame matters. The slider advances first, then the fast mode may
	/// start, and only then may the slider be hidden. On the frame the timer reaches 0.125 or below, the
	/// slider still advances once before it is stopped.
	/// </summary>
	void Update () {
		IfShowedCat ();
		IfFastSliderTrue ();
		IfTimerFast ();
		// Re-evaluated every frame so the buy button follows balance changes made anywhere.
		IfAbleShowCat ();
	}
}
