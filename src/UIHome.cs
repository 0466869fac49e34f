/*
 * Runs the home screen: a bag panel where three food slots (A, B, C) are filled, a confirm step
 * that sends Eggy on a timed trip, and placing Eggy at home on load. Start finds scene objects by
 * hierarchy path and loads prefabs from Resources. It then restores slot ids, the packed flag and
 * trip times through SaveGame, sets the pack icons, works out the furniture count and decides
 * whether Eggy is home, away or back with fruits. Panels are shown and hidden by moving them
 * between two local positions, not by deactivating them. Update re-checks which pack buttons can
 * be pressed every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using BayatGames.SaveGameFree;
using System; using Lean.Localization;

public class UIHome : MonoBehaviour
{
    /// <summary>
    /// Shared show/hide positions: panels are moved to BagInside to show them and to BagOutside to
    /// hide them, and the food panels and BackedFruits reuse the same pair.
    /// </summary>
    public static Vector2 BagInside = new Vector2(0f, 0f);
    public static Vector2 BagOutside = new Vector2(2000f, 0f);
    /// <summary>
    /// The confirmed marker uses its own pair with y = -190; whichever of the two was applied last
    /// is saved under "BagConfirmedPos" and restored in Start.
    /// </summary>
    public static Vector2 BagConfirmedOutside = new Vector2(1000f, -190f);
    private Vector2 BagConfirmedInside = new Vector2(0f, -190f);
    private GameObject Bag;
    /// <summary>
    /// Loaded with a default of 1, so with no save CatsProfitTotal works out to 0.
    /// </summary>
    public static double FurnitrueProfit;
    public static double CatsProfitTotal;
    public static Text CatsProfitTotalText;

    /// <summary>
    /// Concatenation of the three slot ids, for example "A3B1C2"; "A0B0C0" is the all-empty value.
    /// </summary>
    public static string Foods_Id;

    public static GameObject FoodA;
    public static GameObject FoodB;
    public static GameObject FoodC;
    /// <summary>
    /// Slot ids end in 0 when the slot is empty ("A0", "B0", "C0"); any id the sprite loaders do
    /// not list shows the empty pack icon.
    /// </summary>
    public static string FoodA_Id;
    public static string FoodB_Id;
    public static string FoodC_Id;
    public static GameObject PackA;
    public static GameObject PackB;
    public static GameObject PackC;
    private GameObject BagConfirm;
    public static GameObject BagConfirmed;
    /// <summary>
    /// Set by ClickConfirm and cleared by UnclickConfirm, saved each time; while true, IfAblePack
    /// locks every pack button and WhereIsEggy checks the trip times.
    /// </summary>
    public static bool BagPackDone;

    /// <summary>
    /// Times are in seconds, matching the TimeSpan.FromSeconds delay built from EggyBackTime in
    /// EggyNotification.
    /// </summary>
    private long EggyLeaveTime;
    public static long EggyBackTime;
    /// <summary>
    /// Trip length in seconds, rolled in ClickConfirm from a range chosen by the C slot.
    /// </summary>
    public static int RandomLevel;
    private long RandomLevelRewrite;

    public static Image EmptyPack;
    private Sprite A1Sprite;
    private Sprite A2Sprite;
    private Sprite A3Sprite;
    private Sprite A4Sprite;
    private Sprite A5Sprite;
    private Sprite A6Sprite;
    private Sprite A7Sprite;
    private Sprite A8Sprite;
    private Sprite A9Sprite;
    private Sprite B1Sprite;
    private Sprite B2Sprite;
    private Sprite B3Sprite;
    private Sprite C1Sprite;
    private Sprite C2Sprite;

    private GameObject Eggy;
    private GameObject EggySelf;
    public static GameObject BackedFruits;

    private GameObject Cat11Prefab;
    private GameObject Cat12Prefab;
    private GameObject Cat21Prefab;
    private GameObject Cat22Prefab;
    private GameObject Cat31Prefab;
    private GameObject Cat32Prefab;
    private GameObject Cat41Prefab;
    private GameObject Cat42Prefab;
    private GameObject Cat51Prefab;
    private GameObject Cat52Prefab;
    private GameObject Cat61Prefab;
    private GameObject Cat62Prefab;
    /// <summary>
    /// Chosen place from 1 up to FurNum - 1; each value has its own pair of Eggy prefabs.
    /// </summary>
    public static int EggyPlaceNum;
    /// <summary>
    /// Roll of 0, 1 or 2: 0 and 1 pick the first prefab of a place and 2 the second, so two-thirds
    /// against one-third.
    /// </summary>
    private int EggyStateNum;

    /// <summary>
    /// Exclusive upper bound for the place roll, set by HowFurNum; it keeps 0 when all four
    /// furniture levels are zero.
    /// </summary>
    private int FurNum;
    private uint Fur1Level;
    private uint Fur4Level;
    private uint Fur5Level;
    private uint Fur6Level;
    public static bool EggyHere;
    private GameObject EggyOutting;
    private GameObject EggyOuttingPrefab;
    private Transform Buttons;



    /// <summary>
    /// Showing the bag moves UIFunctions.Eggy (not this class's Eggy field) out of the way, and
    /// HideBag moves it back in.
    /// </summary>
    public void ShowBag()
    {
        Bag.transform.localPosition = BagInside;
        UIFunctions.Eggy.transform.localPosition = UIFunctions.EggyOutside;
    }
    public void HideBag()
    {
        Bag.transform.localPosition = BagOutside;
        UIFunctions.Eggy.transform.localPosition = UIFunctions.EggyInside;
    }

    /// <summary>
    /// Static and uses CatsProfitTotalText, so it needs Start to have run first. Example:
    /// FurnitrueProfit 3.6 gives 2.6, and the "0" format shows "3".
    /// </summary>
    public static void CatsProfitTotalFormula()
    {
        CatsProfitTotal = FurnitrueProfit - 1;
        CatsProfitTotalText.text = CatsProfitTotal.ToString("0");
    }

    /// <summary>
    /// Calls IfAbleCost on each of the nine A items before moving the A panel into view; the B and
    /// C versions do the same for their three and two items.
    /// </summary>
    public void ShowFoodA()
    {
        FoodA1.IfAbleCost();
        FoodA2.IfAbleCost();
        FoodA3.IfAbleCost();
        FoodA4.IfAbleCost();
        FoodA5.IfAbleCost();
        FoodA6.IfAbleCost();
        FoodA7.IfAbleCost();
        FoodA8.IfAbleCost();
        FoodA9.IfAbleCost();
        FoodA.transform.localPosition = BagInside;
    }
    public void ShowFoodB()
    {
        FoodB1.IfAbleCost();
        FoodB2.IfAbleCost();
        FoodB3.IfAbleCost();
        FoodB.transform.localPosition = BagInside;
    }
    public void ShowFoodC()
    {
        FoodC1.IfAbleCost();
        FoodC2.IfAbleCost();
        FoodC.transform.localPosition = BagInside;
    }
    /// <summary>
    /// Hides all three food panels at once, whichever one was open.
    /// </summary>
    public void HideFoods()
    {
        FoodA.transform.localPosition = BagOutside;
        FoodB.transform.localPosition = BagOutside;
        FoodC.transform.localPosition = BagOutside;
    }


    /// <summary>
    /// Only acts when reachability is carrier data or local network; with no connection nothing is
    /// saved or changed. FoodA_Id, FoodB_Id and FoodC_Id are not saved here, only the combined
    /// Foods_Id.
    /// </summary>
    public void ClickConfirm()
    {
        if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork ||
            Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
        {
            BagPackDone = true;
            SaveGame.Save<bool>("BagPackDone", BagPackDone);

            BagConfirmed.transform.localPosition = BagConfirmedInside;
            SaveGame.Save<Vector2>("BagConfirmedPos", BagConfirmedInside);

            Foods_Id = FoodA_Id + FoodB_Id + FoodC_Id;
            SaveGame.Save<string>("Foods_Id", Foods_Id);


            // Random.Range on ints excludes the maximum: C1 gives 43200 to 53999 s, C2 gives 86400
            // to 107999 s, and any other C id, including "C0", gives 25200 to 28799 s.
            if (FoodC_Id == "C1")
            {
                RandomLevel = UnityEngine.Random.Range(43200, 54000);
                RandomLevelRewrite = RandomLevel;
            }
            else if (FoodC_Id == "C2")
            {
                RandomLevel = UnityEngine.Random.Range(86400, 108000);
                RandomLevelRewrite = RandomLevel;
            }
            else
            {
                RandomLevel = UnityEngine.Random.Range(25200, 28800);
                RandomLevelRewrite = RandomLevel;
            }

            // Eggy stays 600 s before leaving and returns after the rolled length. Example:
            // OldTime 1000 and a roll of 90000 give EggyLeaveTime 1600 and EggyBackTime 91000.
            EggyLeaveTime = UIFunctions.OldTime + 600;
            SaveGame.Save<long>("EggyLeaveTime", EggyLeaveTime);
            EggyBackTime = UIFunctions.OldTime + RandomLevelRewrite;
            SaveGame.Save<long>("EggyBackTime", EggyBackTime);

            // Must come after EggyBackTime is set, because the notification delay is taken from
            // it.
            EggyNotification();
        }
    }
    /// <summary>
    /// Schedules one Android notification after EggyBackTime - OldTime seconds. When the current
    /// LeanLocalization language is "Chinese" it uses the Chinese text, and otherwise the English
    /// text.
    /// </summary>
    public static void EggyNotification()
    {
        if (LeanLocalization.CurrentLanguage == "Chinese")
        {
            Assets.SimpleAndroidNotifications.NotificationManager.SendWithAppIcon(TimeSpan.FromSeconds(EggyBackTime - UIFunctions.OldTime), "壳壳回家了", "壳壳旅行完回家了哦！", new Color(0, 0.6f, 1), Assets.SimpleAndroidNotifications.NotificationIcon.Message);
        }
        else
        {
            Assets.SimpleAndroidNotifications.NotificationManager.SendWithAppIcon(TimeSpan.FromSeconds(EggyBackTime - UIFunctions.OldTime), "Eggy is Backed", "Eggy Finished it's trip and Backed at home!", new Color(0, 0.6f, 1), Assets.SimpleAndroidNotifications.NotificationIcon.Message);
        }
        
    }





    /// <summary>
    /// Maps the saved A id to the sprite copied in Start from the matching item in the A panel;
    /// "A0" or any unlisted id falls back to the EmptyPack sprite. It needs Start's sprite lookups
    /// to have run.
    /// </summary>
    void LoadPackASprite()
    {
        if (FoodA_Id == "A1")
        {
            PackA.GetComponent<Image>().sprite = A1Sprite;

        }
        else if (FoodA_Id == "A2")
        {
            PackA.GetComponent<Image>().sprite = A2Sprite;
        }
        else if (FoodA_Id == "A3")
        {
            PackA.GetComponent<Image>().sprite = A3Sprite;
        }
        else if (FoodA_Id == "A4")
        {
            PackA.GetComponent<Image>().sprite = A4Sprite;
        }
        else if (FoodA_Id == "A5")
        {
            PackA.GetComponent<Image>().sprite = A5Sprite;
        }
        else if (FoodA_Id == "A6")
        {
            PackA.GetComponent<Image>().sprite = A6Sprite;
        }
        else if (FoodA_Id == "A7")
        {
            PackA.GetComponent<Image>().sprite = A7Sprite;
        }
        else if (FoodA_Id == "A8")
        {
            PackA.GetComponent<Image>().sprite = A8Sprite;
        }
        else if (FoodA_Id == "A9")
        {
            PackA.GetComponent<Image>().sprite = A9Sprite;
        }
        else
        {
            PackA.GetComponent<Image>().sprite = EmptyPack.sprite;
        }
    }

    /// <summary>
    /// Same mapping for the B slot, over B1 to B3 with EmptyPack as the fallback.
    /// </summary>
    void LoadPackBSprite()
    {if (FoodB_Id == "B1")
        {
            PackB.GetComponent<Image>().sprite = B1Sprite;

        }
        else if (FoodB_Id == "B2")
        {
            PackB.GetComponent<Image>().sprite = B2Sprite;
        }
        else if (FoodB_Id == "B3")
        {
            PackB.GetComponent<Image>().sprite = B3Sprite;
        }
        else
        {
            PackB.GetComponent<Image>().sprite = EmptyPack.sprite;
        }

    }
    /// <summary>
    /// Same mapping for the C slot, over C1 and C2 with EmptyPack as the fallback.
    /// </summary>
    void LoadPackCSprite()
    {
        if (FoodC_Id == "C1")
        {
            PackC.GetComponent<Image>().sprite = C1Sprite;


        }
        else if (FoodC_Id == "C2")
        {
            PackC.GetComponent<Image>().sprite = C2Sprite;
        }
        else
        {
            PackC.GetComponent<Image>().sprite = EmptyPack.sprite;
        }
    }



    /// <summary>
    /// Static, so it can only use static members; that is why it moves the marker to the static
    /// BagConfirmedOutside. It returns every slot to its empty id and saves each value, but leaves
    /// EggyLeaveTime and EggyBackTime as they were.
    /// </summary>
    public static void UnclickConfirm()
    {

            BagPackDone = false;

            BagConfirmed.transform.localPosition = BagConfirmedOutside;
            PackA.GetComponent<Image>().sprite = EmptyPack.sprite;
            PackB.GetComponent<Image>().sprite = EmptyPack.sprite;
            PackC.GetComponent<Image>().sprite = EmptyPack.sprite;


            SaveGame.Save<bool>("BagPackDone", BagPackDone);
            SaveGame.Save<Vector2>("BagConfirmedPos", BagConfirmedOutside);

            FoodA_Id = "A0";
            FoodB_Id = "B0";
            FoodC_Id = "C0";
            Foods_Id = "A0B0C0";

            SaveGame.Save<string>("FoodA_Id", FoodA_Id);
            SaveGame.Save<string>("FoodB_Id", FoodB_Id);
            SaveGame.Save<string>("FoodC_Id", FoodC_Id);
            SaveGame.Save<string>("Foods_Id", Foods_Id);

    }



    /// <summary>
    /// Called every frame from Update. An empty A slot enables only PackA. A packed bag disables
    /// everything. Otherwise PackA is locked, and PackB and PackC stay open while their slot is
    /// empty.
    /// </summary>
    void IfAblePack()
    {
        if (FoodA_Id == "A0")
        {
            PackA.GetComponent<Button>().interactable = true;
            PackB.GetComponent<Button>().interactable = false;
            PackC.GetComponent<Button>().interactable = false;
            BagConfirm.GetComponent<Button>().interactable = false;

        }
        else if (BagPackDone == true)
        {
            PackA.GetComponent<Button>().interactable = false;
            PackB.GetComponent<Button>().interactable = false;
            PackC.GetComponent<Button>().interactable = false;
            BagConfirm.GetComponent<Button>().interactable = false;
        }
        else if (FoodA_Id != "A0")
        {
            PackA.GetComponent<Button>().interactable = false;
            // BagConfirm is only switched on here, never off. With A3, B1 and C2 all chosen,
            // neither branch touches it, so it keeps its value from the previous frame.
            if (FoodB_Id == "B0")
            { 
                PackB.GetComponent<Button>().interactable = true;
                BagConfirm.GetComponent<Button>().interactable = true;
            }
            else
            {
                PackB.GetComponent<Button>().interactable = false;

            }
            if (FoodC_Id == "C0")
            { 
                PackC.GetComponent<Button>().interactable = true;
                BagConfirm.GetComponent<Button>().interactable = true;
            }
            else
            {
                PackC.GetComponent<Button>().interactable = false;

            }

        }


    }

    /// <summary>
    /// The highest owned furniture decides the bound. Example: Fur5Level is nonzero and Fur6Level
    /// is zero, so FurNum is 6 and places 1 to 5 can be rolled. It must run before WhereIsEggy.
    /// </summary>
    void HowFurNum()
    {
        if (Fur6Level != 0)
        {
            FurNum = 7;
        }
        else if (Fur5Level != 0)
        {
            FurNum = 6;
        }
        else if (Fur4Level != 0)
        {
            FurNum = 5;
        }
        else if (Fur1Level != 0)
        {
            FurNum = 4;
        }
    }

    /// <summary>
    /// Place 1 leaves every RugsSound.PTParent object alone. Places 2 to 6 destroy the five that do
    /// not match the place number, keeping only PTParent2 to PTParent6 respectively. The else
    /// branch covers place 6 and any other value.
    /// </summary>
    public void EggyAtHome()
    {
        EggyPlaceNum = UnityEngine.Random.Range(1, FurNum);

        if (EggyPlaceNum == 1)
        {
            EggyStateNum = UnityEngine.Random.Range(0, 3);
            if (EggyStateNum <= 1)
            {
                EggySelf = Instantiate(Cat11Prefab);
                // SetParent with worldPositionStays false keeps the prefab's own local layout
                // under the Eggy object.
                EggySelf.transform.SetParent(Eggy.transform, false);
            }
            else
            {
                EggySelf = Instantiate(Cat12Prefab);
                EggySelf.transform.SetParent(Eggy.transform, false);
                
            }
        }
        else if (EggyPlaceNum == 2)
        {
            Destroy(RugsSound.PTParent1);
            Destroy(RugsSound.PTParent3);
            Destroy(RugsSound.PTParent4);
            Destroy(RugsSound.PTParent5);
            Destroy(RugsSound.PTParent6);


            EggyStateNum = UnityEngine.Random.Range(0, 3);
            if (EggyStateNum <= 1)
            {
                EggySelf = Instantiate(Cat21Prefab);
                EggySelf.transform.SetParent(Eggy.transform, false);
            }
            else
            {
                EggySelf = Instantiate(Cat22Prefab);
                EggySelf.transform.SetParent(Eggy.transform, false);
            }
        }
        else if (EggyPlaceNum == 3)
        {
            Destroy(RugsSound.PTParent1);
            Destroy(RugsSound.PTParent2);
            Destroy(RugsSound.PTParent4);
            Destroy(RugsSound.PTParent5);
            Destroy(RugsSound.PTParent6);

            EggyStateNum = UnityEngine.Random.Range(0, 3);
            if (EggyStateNum <= 1)
            {
                EggySelf = Instantiate(Cat31Prefab);
                EggySelf.transform.SetParent(Eggy.transform, false);
            }
            else
            {
                EggySelf = Instantiate(Cat32Prefab);
                EggySelf.transform.SetParent(Eggy.transform, false);
            }
        }
        else if (EggyPlaceNum == 4)
        {
            Destroy(RugsSound.PTParent1);
            Destroy(RugsSound.PTParent2);
            Destroy(RugsSound.PTParent3);
            Destroy(RugsSound.PTParent5);
            Destroy(RugsSound.PTParent6);

            EggyStateNum = UnityEngine.Random.Range(0, 3);
            if (EggyStateNum <= 1)
            {
                EggySelf = Instantiate(Cat41Prefab);
                EggySelf.transform.SetParent(Eggy.transform, false);
            }
            else
            {
                EggySelf = Instantiate(Cat42Prefab);
                EggySelf.transform.SetParent(Eggy.transform, false);
            }
        }
        else if (EggyPlaceNum == 5)
        {
            Destroy(RugsSound.PTParent1);
            Destroy(RugsSound.PTParent2);
            Destroy(RugsSound.PTParent3);
            Destroy(RugsSound.PTParent4);
            Destroy(RugsSound.PTParent6);

            EggyStateNum = UnityEngine.Random.Range(0, 3);
            if (EggyStateNum <= 1)
            {
                EggySelf = Instantiate(Cat51Prefab);
                EggySelf.transform.SetParent(Eggy.transform, false);
            }
            else
            {
                EggySelf = Instantiate(Cat52Prefab);
                EggySelf.transform.SetParent(Eggy.transform, false);
            }
        }
        else
        {
            Destroy(RugsSound.PTParent1);
            Destroy(RugsSound.PTParent2);
            Destroy(RugsSound.PTParent3);
            Destroy(RugsSound.PTParent4);
            Destroy(RugsSound.PTParent5);

            EggyStateNum = UnityEngine.Random.Range(0, 3);
            if (EggyStateNum <= 1)
            {
                EggySelf = Instantiate(Cat61Prefab);
                EggySelf.transform.SetParent(Eggy.transform, false);
            }
            else
            {
                EggySelf = Instantiate(Cat62Prefab);
                EggySelf.transform.SetParent(Eggy.transform, false);
            }
        }
        // Set only on the at-home path; the away branch of WhereIsEggy does not set it.
        EggyHere = true;
    }

    /// <summary>
    /// Shows the returned-fruits panel: it moves the rugs away, brings BackedFruits into view and
    /// sets UIFunctions.BackedFruitsThere.
    /// </summary>
    void EggyBacked()
    {
        UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsOutside;
        BackedFruits.transform.localPosition = BagInside;
        UIFunctions.BackedFruitsThere = true;
    }

    /// <summary>
    /// Hides the fruits panel before handing over to UIFruits.GiftFruits.
    /// </summary>
    public void ClickBackedFruits()
    {
        BackedFruits.transform.localPosition = BagOutside;
        UIFruits.GiftFruits();
    }



    /// <summary>
    /// Compares LoadScence.NewTime with the saved times. Example with leave 1600 and back 91000:
    /// 1200 puts Eggy at home, 50000 shows the away marker under Buttons, and 95000 puts Eggy at
    /// home and shows the fruits. A time equal to either bound takes the away branch.
    /// </summary>
    void WhereIsEggy()
    {
        if (BagPackDone)
        {
            if (LoadScence.NewTime < EggyLeaveTime)
            {
                UIFunctions.BackedFruitsThere = false;
                EggyAtHome();
            }
            else if (LoadScence.NewTime > EggyBackTime)
            {
                // BagPackDone is not cleared on this path, so it is still true after the fruits
                // panel appears.
                EggyAtHome();
                EggyBacked();
            }
            else
            {
                EggyOutting = Instantiate(EggyOuttingPrefab);
                EggyOutting.transform.SetParent(Buttons.transform, false);
            }
        }
        else
        {
            UIFunctions.BackedFruitsThere = false;
            EggyAtHome();
        }
    }



    /// <summary>
    /// Order matters: objects and sprites are found before the saved ids are turned into icons, and
    /// HowFurNum runs before WhereIsEggy because the place roll depends on FurNum. GameObject.Find
    /// only returns active objects, which fits the panels being hidden by position.
    /// </summary>
    void Start()
    {
        Bag = GameObject.Find("UI/Bag");
        CatsProfitTotalText = GameObject.Find("BackgroundImg/Level/CatsProfitTotal/CatsProfitTotalText").GetComponent<Text>();

        FoodA = GameObject.Find("UI/Bag/FoodA");
        FoodB = GameObject.Find("UI/Bag/FoodB");
        FoodC = GameObject.Find("UI/Bag/FoodC");

        BagConfirm = GameObject.Find("UI/Bag/BagPacks/BagConfirm");
        BagConfirmed = GameObject.Find("UI/Bag/BagPacks/BagConfirmed");
        PackA = GameObject.Find("UI/Bag/BagPacks/PackA");
        PackB = GameObject.Find("UI/Bag/BagPacks/PackB");
        PackC = GameObject.Find("UI/Bag/BagPacks/PackC");
        EmptyPack = GameObject.Find("UI/Bag/EmptyPack").GetComponent<Image>();


        Eggy = GameObject.Find("BackgroundImg/Eggy");
        BackedFruits = GameObject.Find("UI/BackedFruits");



        Cat11Prefab = Resources.Load("Prefabs/Eggy/Cat11") as GameObject;
        Cat12Prefab = Resources.Load("Prefabs/Eggy/Cat12") as GameObject;
        Cat21Prefab = Resources.Load("Prefabs/Eggy/Cat21") as GameObject;
        Cat22Prefab = Resources.Load("Prefabs/Eggy/Cat22") as GameObject;
        Cat31Prefab = Resources.Load("Prefabs/Eggy/Cat31") as GameObject;
        Cat32Prefab = Resources.Load("Prefabs/Eggy/Cat32") as GameObject;
        Cat41Prefab = Resources.Load("Prefabs/Eggy/Cat41") as GameObject;
        Cat42Prefab = Resources.Load("Prefabs/Eggy/Cat42") as GameObject;
        Cat51Prefab = Resources.Load("Prefabs/Eggy/Cat51") as GameObject;
        Cat52Prefab = Resources.Load("Prefabs/Eggy/Cat52") as GameObject;
        Cat61Prefab = Resources.Load("Prefabs/Eggy/Cat61") as GameObject;
        Cat62Prefab = Resources.Load("Prefabs/Eggy/Cat62") as GameObject;
        EggyOuttingPrefab = Resources.Load("Prefabs/Eggy/EggyOutting") as GameObject;

        Buttons = GameObject.Find("BackgroundImg/Buttons").transform;

        A1Sprite = GameObject.Find("UI/Bag/FoodA/A1").GetComponent<Image>().sprite;
        A2Sprite = GameObject.Find("UI/Bag/FoodA/A2").GetComponent<Image>().sprite;
        A3Sprite = GameObject.Find("UI/Bag/FoodA/A3").GetComponent<Image>().sprite;
        A4Sprite = GameObject.Find("UI/Bag/FoodA/A4").GetComponent<Image>().sprite;
        A5Sprite = GameObject.Find("UI/Bag/FoodA/A5").GetComponent<Image>().sprite;
        A6Sprite = GameObject.Find("UI/Bag/FoodA/A6").GetComponent<Image>().sprite;
        A7Sprite = GameObject.Find("UI/Bag/FoodA/A7").GetComponent<Image>().sprite;
        A8Sprite = GameObject.Find("UI/Bag/FoodA/A8").GetComponent<Image>().sprite;
        A9Sprite = GameObject.Find("UI/Bag/FoodA/A9").GetComponent<Image>().sprite;
        B1Sprite = GameObject.Find("UI/Bag/FoodB/B1").GetComponent<Image>().sprite;
        B2Sprite = GameObject.Find("UI/Bag/FoodB/B2").GetComponent<Image>().sprite;
        B3Sprite = GameObject.Find("UI/Bag/FoodB/B3").GetComponent<Image>().sprite;
        C1Sprite = GameObject.Find("UI/Bag/FoodC/C1").GetComponent<Image>().sprite;
        C2Sprite = GameObject.Find("UI/Bag/FoodC/C2").GetComponent<Image>().sprite;


        FurnitrueProfit = SaveGame.Load<double>("FurnitrueProfit", 1);
        Foods_Id = SaveGame.Load<string>("Foods_Id", "A0B0C0");

        FoodA_Id = SaveGame.Load<string>("FoodA_Id", "A0");
        FoodB_Id = SaveGame.Load<string>("FoodB_Id", "B0");
        FoodC_Id = SaveGame.Load<string>("FoodC_Id", "C0");

        BagPackDone = SaveGame.Load<bool>("BagPackDone", false);
        // Restores whichever marker position ClickConfirm or UnclickConfirm saved last, with the
        // hidden position as the default.
        BagConfirmed.transform.localPosition = SaveGame.Load<Vector2>("BagConfirmedPos", BagConfirmedOutside);

        // Both times default to 11, so they only matter once BagPackDone is true, which happens
        // after ClickConfirm has overwritten them.
        EggyLeaveTime = SaveGame.Load<long>("EggyLeaveTime", 11);
        EggyBackTime = SaveGame.Load<long>("EggyBackTime", 11);

        // These four levels are only read by HowFurNum, where zero counts as not owned.
        Fur1Level = SaveGame.Load<uint>("Furnitrue01LevelNum");
        Fur4Level = SaveGame.Load<uint>("Furnitrue04LevelNum");
        Fur5Level = SaveGame.Load<uint>("Furnitrue05LevelNum");
        Fur6Level = SaveGame.Load<uint>("Furnitrue06LevelNum");


        // Icons are rebuilt from the restored slot ids, since the Image sprites are not saved
        // themselves.
        LoadPackASprite();
        LoadPackBSprite();
        LoadPackCSprite();

        HowFurNum();
        WhereIsEggy();

        // Runs last, after FurnitrueProfit is loaded and CatsProfitTotalText is found.
        CatsProfitTotalFormula();

    }


    /// <summary>
    /// Rechecking every frame means button states follow changes to the static slot ids and
    /// BagPackDone, wherever those changes are made.
    /// </summary>
    void Update()
    {
        IfAblePack();
    }
}
