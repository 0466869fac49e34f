/*
 * Tracks five fruit counts that are shown in a bag panel and stored with SaveGame under the keys
 * "Fruit_A" to "Fruit_E". GiftFruits adds a random amount of each fruit, scaled by a TravelLength
 * taken from UIHome.FoodC_Id, shows the gains in the NewFruits panel and opens the bag. The
 * buy-stone handlers trade 100 of one fruit for 10 Stone, save both values and then re-check which
 * trades are still affordable. Panels are shown and hidden by moving their localPosition between
 * the inside and outside positions held by UIHome and UIFunctions. Start fills every static
 * reference and loads the counts, so it must run before any other method here.
 */
using UnityEngine;
using UnityEngine.UI;
using BayatGames.SaveGameFree;

public class UIFruits : MonoBehaviour
{
	public static GameObject Fruits;
	public static int Fruit_A, Fruit_B, Fruit_C, Fruit_D, Fruit_E;
	public static Text FruitNum_A, FruitNum_B, FruitNum_C, FruitNum_D, FruitNum_E;

	public static GameObject NewFruits;
	public static int NewFruit_A, NewFruit_B, NewFruit_C, NewFruit_D, NewFruit_E;
	public static Text NewFruitNum_A, NewFruitNum_B, NewFruitNum_C, NewFruitNum_D, NewFruitNum_E;

	private Button Fruit_ABuyStone, Fruit_BBuyStone, Fruit_CBuyStone, Fruit_DBuyStone, Fruit_EBuyStone;

	/// <summary>
	/// Keeps its previous value when FoodC_Id is not "C0", "C1" or "C2"; before any match it is 0,
	/// which makes every gift zero.
	/// </summary>
	public static byte TravelLength;

	/// <summary>
	/// Enables a fruit's buy-stone button only when that count is at least 100, the price of one
	/// trade, so a trade is offered only when it can be paid in full.
	/// </summary>
	private void IfAbleFruitBuyStone()
    {
		if (Fruit_A >= 100)
		{
			Fruit_ABuyStone.interactable = true;
		}
		else {
			Fruit_ABuyStone.interactable = false;
		}
		if (Fruit_B >= 100)
		{
			Fruit_BBuyStone.interactable = true;
		}
		else {
			Fruit_BBuyStone.interactable = false;
		}
		if (Fruit_C >= 100)
		{
			Fruit_CBuyStone.interactable = true;
		}
		else {
			Fruit_CBuyStone.interactable = false;
		}
		if (Fruit_D >= 100)
		{
			Fruit_DBuyStone.interactable = true;
		}
		else {
			Fruit_DBuyStone.interactable = false;
		}
		if (Fruit_E >= 100)
		{
			Fruit_EBuyStone.interactable = true;
		}
		else {
			Fruit_EBuyStone.interactable = false;
		}
	}

	/// <summary>
	/// The whole bag is hidden along with the NewFruits panel, and the rugs and Eggy come back inside.
	/// </summary>
	public void NewFruitsOutside()
    {
		NewFruits.transform.localPosition = UIHome.BagOutside;

		Fruits.transform.localPosition = UIHome.BagOutside;
		UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
		UIFunctions.Eggy.transform.localPosition = UIFunctions.EggyInside;
	}

	public void FruitsInside()
    {
		// Button states are refreshed before the bag is shown because the counts may have changed
		// since they were last checked.
		IfAbleFruitBuyStone();

		UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsOutside;
		UIFunctions.Eggy.transform.localPosition = UIFunctions.EggyOutside;
		Fruits.transform.localPosition = UIHome.BagInside;
	}

	public void FruitsOutside()
    {
		Fruits.transform.localPosition = UIHome.BagOutside;
		UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
		UIFunctions.Eggy.transform.localPosition = UIFunctions.EggyInside;
	}

	public static void FruitsUIText()
	{
		FruitNum_A.text = Fruit_A.ToString();
		FruitNum_B.text = Fruit_B.ToString();
		FruitNum_C.text = Fruit_C.ToString();
		FruitNum_D.text = Fruit_D.ToString();
		FruitNum_E.text = Fruit_E.ToString();
	}

	public static void GiftFruits()
    {
		// For example, "C1" sets TravelLength to 2, so each gift below falls between 10 and 38.
		if (UIHome.FoodC_Id == "C0")
		{
			TravelLength = 1;
		}
		else if (UIHome.FoodC_Id == "C1")
		{
			TravelLength = 2;
		}
		else if (UIHome.FoodC_Id == "C2")
		{
			TravelLength = 3;
		}

		// The integer overload of Random.Range excludes its upper bound, so each roll is 5 to 19
		// before scaling.
		NewFruit_A = Random.Range(5, 20) * TravelLength;
		NewFruit_B = Random.Range(5, 20) * TravelLength;
		NewFruit_C = Random.Range(5, 20) * TravelLength;
		NewFruit_D = Random.Range(5, 20) * TravelLength;
		NewFruit_E = Random.Range(5, 20) * TravelLength;

		// The labels show only this gift's amounts; the running totals are added next and shown in
		// the bag through FruitsUIText.
		NewFruitNum_A.text = NewFruit_A.ToString();
		NewFruitNum_B.text = NewFruit_B.ToString();
		NewFruitNum_C.text = NewFruit_C.ToString();
		NewFruitNum_D.text = NewFruit_D.ToString();
		NewFruitNum_E.text = NewFruit_E.ToString();

		Fruit_A += NewFruit_A;
		Fruit_B += NewFruit_B;
		Fruit_C += NewFruit_C;
		Fruit_D += NewFruit_D;
		Fruit_E += NewFruit_E;

		SaveGame.Save("Fruit_A", Fruit_A);
		SaveGame.Save("Fruit_B", Fruit_B);
		SaveGame.Save("Fruit_C", Fruit_C);
		SaveGame.Save("Fruit_D", Fruit_D);
		SaveGame.Save("Fruit_E", Fruit_E);

		FruitsUIText();

		// This does the same moves as FruitsInside but skips IfAbleFruitBuyStone, so the buttons
		// keep the states they were last given.
		UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsOutside;
		UIFunctions.Eggy.transform.localPosition = UIFunctions.EggyOutside;
		Fruits.transform.localPosition = UIHome.BagInside;

		// NewFruits lies under UI/Fruits, and NewFruitsOutside hides it together with the whole
		// bag.
		NewFruits.transform.localPosition = UIHome.BagInside;
	}

	public void ClickFruit_ABuyStone()
    {
		// Nothing here checks the balance; the handler relies on the button being disabled below
		// 100. For example, 130 becomes 30 and Stone rises by 10, and IfAbleFruitBuyStone then
		// disables the button.
		Fruit_A -= 100;
		SaveGame.Save("Fruit_A", Fruit_A);
		FruitNum_A.text = Fruit_A.ToString();
		UIFunctions.Stone += 10;
		SaveGame.Save("Stone", UIFunctions.Stone);
		UIFunctions.StoneUIFormula();
		IfAbleFruitBuyStone();
	}

	/// <summary>
	/// Mirrors ClickFruit_ABuyStone for Fruit_B; the C, D and E handlers below follow the same
	/// steps with their own key and label.
	/// </summary>
	public void ClickFruit_BBuyStone()
	{
		Fruit_B -= 100;
		SaveGame.Save("Fruit_B", Fruit_B);
		FruitNum_B.text = Fruit_B.ToString();
		UIFunctions.Stone += 10;
		SaveGame.Save("Stone", UIFunctions.Stone);
		UIFunctions.StoneUIFormula();
		IfAbleFruitBuyStone();
	}

	public void ClickFruit_CBuyStone()
	{
		Fruit_C -= 100;
		SaveGame.Save("Fruit_C", Fruit_C);
		FruitNum_C.text = Fruit_C.ToString();
		UIFunctions.Stone += 10;
		SaveGame.Save("Stone", UIFunctions.Stone);
		UIFunctions.StoneUIFormula();
		IfAbleFruitBuyStone();
	}

	public void ClickFruit_DBuyStone()
	{
		Fruit_D -= 100;
		SaveGame.Save("Fruit_D", Fruit_D);
		FruitNum_D.text = Fruit_D.ToString();
		UIFunctions.Stone += 10;
		SaveGame.Save("Stone", UIFunctions.Stone);
		UIFunctions.StoneUIFormula();
		IfAbleFruitBuyStone();
	}

	public void ClickFruit_EBuyStone()
	{
		Fruit_E -= 100;
		SaveGame.Save("Fruit_E", Fruit_E);
		FruitNum_E.text = Fruit_E.ToString();
		UIFunctions.Stone += 10;
		SaveGame.Save("Stone", UIFunctions.Stone);
		UIFunctions.StoneUIFormula();
		IfAbleFruitBuyStone();
	}

	void Start()
	{
		// These paths must match the scene hierarchy; GameObject.Find returns null when a path is
		// missing, and GetComponent on that null then throws.
		Fruits = GameObject.Find("UI/Fruits");
		FruitNum_A = GameObject.Find("UI/Fruits/Fruit_A/FruitNum").GetComponent<Text>();
		FruitNum_B = GameObject.Find("UI/Fruits/Fruit_B/FruitNum").GetComponent<Text>();
		FruitNum_C = GameObject.Find("UI/Fruits/Fruit_C/FruitNum").GetComponent<Text>();
		FruitNum_D = GameObject.Find("UI/Fruits/Fruit_D/FruitNum").GetComponent<Text>();
		FruitNum_E = GameObject.Find("UI/Fruits/Fruit_E/FruitNum").GetComponent<Text>();

		NewFruits = GameObject.Find("UI/Fruits/NewFruits");
		NewFruitNum_A = GameObject.Find("UI/Fruits/NewFruits/NewFruit_A/Text").GetComponent<Text>();
		NewFruitNum_B = GameObject.Find("UI/Fruits/NewFruits/NewFruit_B/Text").GetComponent<Text>();
		NewFruitNum_C = GameObject.Find("UI/Fruits/NewFruits/NewFruit_C/Text").GetComponent<Text>();
		NewFruitNum_D = GameObject.Find("UI/Fruits/NewFruits/NewFruit_D/Text").GetComponent<Text>();
		NewFruitNum_E = GameObject.Find("UI/Fruits/NewFruits/NewFruit_E/Text").GetComponent<Text>();

		Fruit_ABuyStone = GameObject.Find("UI/Fruits/Fruit_A/FruitBuyStone").GetComponent<Button>();
		Fruit_BBuyStone = GameObject.Find("UI/Fruits/Fruit_B/FruitBuyStone").GetComponent<Button>();
		Fruit_CBuyStone = GameObject.Find("UI/Fruits/Fruit_C/FruitBuyStone").GetComponent<Button>();
		Fruit_DBuyStone = GameObject.Find("UI/Fruits/Fruit_D/FruitBuyStone").GetComponent<Button>();
		Fruit_EBuyStone = GameObject.Find("UI/Fruits/Fruit_E/FruitBuyStone").GetComponent<Button>();

		// The default of 85 applies when no save exists; it is below 100, so a new game opens the
		// bag with every buy-stone button disabled.
		Fruit_A = SaveGame.Load<int>("Fruit_A", 85);
		Fruit_B = SaveGame.Load<int>("Fruit_B", 85);
		Fruit_C = SaveGame.Load<int>("Fruit_C", 85);
		Fruit_D = SaveGame.Load<int>("Fruit_D", 85);
		Fruit_E = SaveGame.Load<int>("Fruit_E", 85);
		FruitsUIText();
	}
}
