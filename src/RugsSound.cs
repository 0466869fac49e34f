/*
 * Plays a short sound and a star effect each time one of fourteen rug show methods is called. The
 * sound comes from one of three prefab sets, chosen by a saved instrument number. Start restores
 * saved state, finds the rug, panel and Eggy objects, and loads every prefab from Resources, so it
 * must run before any show method, since those methods instantiate the loaded fields. Each spawned
 * sound, star or tip object is parented under a scene object and destroyed after a fixed delay. A
 * single StarNum counter cycles the three star prefabs across all rugs, and a separate budget
 * limits Eggy's pet sounds, which Update refills fifteen seconds after it is first spent. The
 * class also swaps the MeowChange panel in after a held press and plays a sound on level-buy
 * clicks.
 */
using UnityEngine;

public class RugsSound : MonoBehaviour
{
//┌────────────────────────────────────┐
//│Define Sound & Image Source Var     │
//└────────────────────────────────────┘
    private int PetMeowNum = 5;
    /// <summary>
    /// True while a ChargePetMeowNum Invoke is pending, so the per-frame check in
    /// DelayChargePetMeowNum schedules only one refill at a time.
    /// </summary>
    private bool DelayedPetMeow;
    /// <summary>
    /// Local position given to the MeowChange panel by ShowMeowChange.
    /// </summary>
    private Vector2 MeowChangeInside = new Vector2(0f,0f);
    /// <summary>
    /// Far-away local position given to the MeowChange panel by HideMeowChange, so the panel is
    /// moved aside rather than deactivated.
    /// </summary>
    private Vector2 MeowChangeOutside = new Vector2(-3000f,-3000f);
    /// <summary>
    /// Meow1 to MeowE each hold the latest sound instance spawned for one rug. Each new call
    /// overwrites the field, while the earlier instance is still removed by its own Destroy timer.
    /// ToMewo, ToPiano and ToGuitar also reuse Meow1 for their previews.
    /// </summary>
    private GameObject Meow1;
    private GameObject Meow2;
    private GameObject Meow3;
    private GameObject Meow4;
    private GameObject Meow5;
    private GameObject Meow6;
    private GameObject Meow7;
    private GameObject Meow8;
    private GameObject Meow9;
    private GameObject MeowA;
    private GameObject MeowB;
    private GameObject MeowC;
    private GameObject MeowD;
    private GameObject MeowE;
    /// <summary>
    /// Default sound set, loaded from Prefabs/Meows in Start and used whenever MusicNum is neither
    /// 2 nor 3.
    /// </summary>
    private GameObject MeowPrefab1;
    private GameObject MeowPrefab2;
    private GameObject MeowPrefab3;
    private GameObject MeowPrefab4;
    private GameObject MeowPrefab5;
    private GameObject MeowPrefab6;
    private GameObject MeowPrefab7;
    private GameObject MeowPrefab8;
    private GameObject MeowPrefab9;
    private GameObject MeowPrefabA;
    private GameObject MeowPrefabB;
    private GameObject MeowPrefabC;
    private GameObject MeowPrefabD;
    private GameObject MeowPrefabE;
    /// <summary>
    /// Sound set loaded from the Piano folder, index-matched to the default set and used when
    /// MusicNum is 2.
    /// </summary>
    private GameObject P1;
    private GameObject P2;
    private GameObject P3;
    private GameObject P4;
    private GameObject P5;
    private GameObject P6;
    private GameObject P7;
    private GameObject P8;
    private GameObject P9;
    private GameObject PA;
    private GameObject PB;
    private GameObject PC;
    private GameObject PD;
    private GameObject PE;
    /// <summary>
    /// Sound set loaded from the Guitar folder, used when MusicNum is 3.
    /// </summary>
    private GameObject G1;
    private GameObject G2;
    private GameObject G3;
    private GameObject G4;
    private GameObject G5;
    private GameObject G6;
    private GameObject G7;
    private GameObject G8;
    private GameObject G9;
    private GameObject GA;
    private GameObject GB;
    private GameObject GC;
    private GameObject GD;
    private GameObject GE;
    /// <summary>
    /// Parents for the star effect, one per show method. The first nine are the Rug child of Rug1
    /// to Rug9, and A to E sit directly under Rugs.
    /// </summary>
    private GameObject Cat01Rug;
    private GameObject Cat02Rug;
    private GameObject Cat03Rug;
    private GameObject Cat04Rug;
    private GameObject Cat05Rug;
    private GameObject Cat06Rug;
    private GameObject Cat07Rug;
    private GameObject Cat08Rug;
    private GameObject Cat09Rug;
    private GameObject CatARug;
    private GameObject CatBRug;
    private GameObject CatCRug;
    private GameObject CatDRug;
    private GameObject CatERug;
    /// <summary>
    /// Star holds the latest star instance. StarPrefab1, StarPrefab2 and StarPrefab are the three
    /// prefabs in the cycle driven by StarNum.
    /// </summary>
    private GameObject Star;
    private GameObject StarPrefab1;
    private GameObject StarPrefab2;
    private GameObject StarPrefab;
    /// <summary>
    /// Latest instances of the five pet sounds, each destroyed 0.9 s after it is spawned.
    /// </summary>
    private GameObject PT1;
    private GameObject PT2;
    private GameObject PT3;
    private GameObject PT4;
    private GameObject PT5;
    private GameObject PTPrefab1;
    private GameObject PTPrefab2;
    private GameObject PTPrefab3;
    private GameObject PTPrefab4;
    private GameObject PTPrefab5;
    /// <summary>
    /// Six anchors for Eggy's position. The one matching UIHome.EggyPlaceNum (1 to 5, any other
    /// value picks the sixth) gets its button enabled and receives the pet sound objects.
    /// </summary>
    public static GameObject PTParent1;
    public static GameObject PTParent2;
    public static GameObject PTParent3;
    public static GameObject PTParent4;
    public static GameObject PTParent5;
    public static GameObject PTParent6;
    /// <summary>
    /// Shared star counter. Every show method increments it, and it returns to 0 after the third
    /// star, so it cycles 1, 2, 3.
    /// </summary>
    private int StarNum;
    /// <summary>
    /// Random pick from 1 to 5 that selects which PTnShow runs.
    /// </summary>
    private int PTNum;
    /// <summary>
    /// Instrument choice: 2 piano, 3 guitar, any other value the default set. It is saved under
    /// "MusicNum" and loaded in Start with 1 as the default.
    /// </summary>
    private int MusicNum;
    /// <summary>
    /// True until the long-tap tip has been shown once. It is loaded in Start with a default of
    /// true and saved as false by MeowEShow.
    /// </summary>
    public static bool NewGamer;
    private GameObject LongTapTell;
    /// <summary>
    /// Tip prefab spawned once by MeowEShow while NewGamer is true.
    /// </summary>
    private GameObject LongTapTellPrefab;
    /// <summary>
    /// Transform of UI/MeowChange, moved between the two positions above.
    /// </summary>
    private Transform MeowChange;
    /// <summary>
    /// AudioSource on Audios/LevelBuy, played by the ClickLevelBuy methods.
    /// </summary>
    private AudioSource LevelBuySound;

//┌────────────────────────────────────┐
//│Define Rugs Sound Change Func ⏬⏬⏬ │
//└────────────────────────────────────┘    

    public void ToMewo()
    {
        // Selects the default set and saves it so the next Start restores it, then plays the first
        // sound of that set as a one-second preview. Unlike the show methods, the preview is
        // spawned without checking UIFunctions.SoundMute.
        MusicNum = 1; BayatGames.SaveGameFree.SaveGame.Save<int>("MusicNum", MusicNum);
        Meow1 = Instantiate(MeowPrefab1) as GameObject;
        Meow1.transform.SetParent(transform, false);
        Destroy(Meow1,1f);
    }

    /// <summary>
    /// Same as ToMewo but stores 2, so the show methods switch to the piano set, and previews P1.
    /// </summary>
    public void ToPiano()
    {
        MusicNum = 2; BayatGames.SaveGameFree.SaveGame.Save<int>("MusicNum", MusicNum);
        Meow1 = Instantiate(P1) as GameObject;
        Meow1.transform.SetParent(transform, false);
        Destroy(Meow1,1f);
    }

    /// <summary>
    /// Same as ToMewo but stores 3 for the guitar set and previews G1.
    /// </summary>
    public void ToGuitar()
    {
        MusicNum = 3; BayatGames.SaveGameFree.SaveGame.Save<int>("MusicNum", MusicNum);
        Meow1 = Instantiate(G1) as GameObject;
        Meow1.transform.SetParent(transform, false);
        Destroy(Meow1,1f);
    }

    //┌────────────────────────────────────┐
    //│Define Time2Half Sound Change Func  │
    //└────────────────────────────────────┘  

    private void HowPTPosition()
    {
        // Only when UIHome.EggyHere is true, this enables the Button on the anchor chosen by
        // EggyPlaceNum, with 6, 0 or any value outside 1 to 5 falling to PTParent6. Nothing here
        // disables a button. It runs once at the end of Start, after the anchors are found.
        if(UIHome.EggyHere == true)
        {
            if(UIHome.EggyPlaceNum == 1) PTParent1.GetComponent<UnityEngine.UI.Button>().interactable = true; 
            else if(UIHome.EggyPlaceNum == 2) PTParent2.GetComponent<UnityEngine.UI.Button>().interactable = true; 
            else if(UIHome.EggyPlaceNum == 3) PTParent3.GetComponent<UnityEngine.UI.Button>().interactable = true; 
            else if(UIHome.EggyPlaceNum == 4) PTParent4.GetComponent<UnityEngine.UI.Button>().interactable = true; 
            else if(UIHome.EggyPlaceNum == 5) PTParent5.GetComponent<UnityEngine.UI.Button>().interactable = true;
            else PTParent6.GetComponent<UnityEngine.UI.Button>().interactable = true;
        }
    }

    /// <summary>
    /// Plays one random pet sound while budget remains and spends one unit of budget. Random.Range
    /// with int arguments excludes the upper bound, so PTNum is 1 to 5 and the final else handles
    /// 5. For example, with PetMeowNum at 1, a call plays a sound and leaves 0, and the next call
    /// does nothing until ChargePetMeowNum runs.
    /// </summary>
    public void HowPTNum()
    {
        if(PetMeowNum > 0)
        {
            PTNum = UnityEngine.Random.Range(1,6);
            if(PTNum == 1) 
            {
                PT1Show(); PetMeowNum --;
            }
            else if(PTNum == 2) 
            {
                PT2Show(); PetMeowNum --;
            }
            else if(PTNum == 3) 
            {
                PT3Show(); PetMeowNum --;
            }
            else if(PTNum == 4) 
            {
                PT4Show(); PetMeowNum --;
            }
            else
            {
                PT5Show(); PetMeowNum --;
            }
        }
    }

    /// <summary>
    /// Refills the budget all at once and clears the pending flag so a later spend can schedule a
    /// new refill. It is called only through Invoke by name, so renaming it breaks the string in
    /// DelayChargePetMeowNum.
    /// </summary>
    private void ChargePetMeowNum()
    {
        PetMeowNum = 5; DelayedPetMeow = false;
    }

    /// <summary>
    /// Runs every frame from Update. Once the budget first drops below 5, it schedules one refill
    /// 15 s later. For example, a tap at t=0 leaves 4 and the refill at t=15 restores 5, however
    /// many taps happened in between. A tap after that starts a new 15 s window.
    /// </summary>
    private void DelayChargePetMeowNum()
    {
        if(PetMeowNum != 5 && DelayedPetMeow == false) 
        {
            // Invoke takes the method name as a string and the delay in seconds.
            Invoke("ChargePetMeowNum", 15);
            DelayedPetMeow = true;
        }
    }
    //Eggy pet sound
    private void PT1Show()
    {
        // Spawns the first pet sound under the same anchor HowPTPosition uses, so the sound sits
        // where Eggy is. Passing false to SetParent keeps the prefab's local transform relative to
        // that anchor. The object is destroyed after 0.9 s. The prefab must carry an AudioSource,
        // whose volume is set to 0 when UIFunctions.SoundMute is true and to 1 otherwise, so the
        // object is still spawned while muted.
        PT1 = Instantiate(PTPrefab1) as GameObject;
        if(UIHome.EggyPlaceNum == 1) PT1.transform.SetParent(PTParent1.transform, false);
        else if(UIHome.EggyPlaceNum == 2) PT1.transform.SetParent(PTParent2.transform, false);
        else if(UIHome.EggyPlaceNum == 3) PT1.transform.SetParent(PTParent3.transform, false);
        else if(UIHome.EggyPlaceNum == 4) PT1.transform.SetParent(PTParent4.transform, false);
        else if(UIHome.EggyPlaceNum == 5) PT1.transform.SetParent(PTParent5.transform, false);
        else PT1.transform.SetParent(PTParent6.transform, false);
        // The destroy is delayed, so the volume can still be set on the next line.
        Destroy(PT1,0.9f);
        if(UIFunctions.SoundMute == true) PT1.GetComponent<AudioSource>().volume = 0;
        else 
        {
            PT1.GetComponent<AudioSource>().volume = 1;
        }
    }

    /// <summary>
    /// Same steps as PT1Show using the second pet sound prefab.
    /// </summary>
    private void PT2Show()
    {
        PT2 = Instantiate(PTPrefab2) as GameObject;
        if(UIHome.EggyPlaceNum == 1) PT2.transform.SetParent(PTParent1.transform, false);
        else if(UIHome.EggyPlaceNum == 2) PT2.transform.SetParent(PTParent2.transform, false);
        else if(UIHome.EggyPlaceNum == 3) PT2.transform.SetParent(PTParent3.transform, false);
        else if(UIHome.EggyPlaceNum == 4) PT2.transform.SetParent(PTParent4.transform, false);
        else if(UIHome.EggyPlaceNum == 5) PT2.transform.SetParent(PTParent5.transform, false);
        else PT2.transform.SetParent(PTParent6.transform, false);
        Destroy(PT2,0.9f);
        if(UIFunctions.SoundMute == true) PT2.GetComponent<AudioSource>().volume = 0;
        else 
        {
            PT2.GetComponent<AudioSource>().volume = 1;
        }
    }

    /// <summary>
    /// Same steps as PT1Show using the third pet sound prefab.
    /// </summary>
    private void PT3Show()
    {
        PT3 = Instantiate(PTPrefab3) as GameObject;
        if(UIHome.EggyPlaceNum == 1) PT3.transform.SetParent(PTParent1.transform, false);
        else if(UIHome.EggyPlaceNum == 2) PT3.transform.SetParent(PTParent2.transform, false);
        else if(UIHome.EggyPlaceNum == 3) PT3.transform.SetParent(PTParent3.transform, false);
        else if(UIHome.EggyPlaceNum == 4) PT3.transform.SetParent(PTParent4.transform, false);
        else if(UIHome.EggyPlaceNum == 5) PT3.transform.SetParent(PTParent5.transform, false);
        else PT3.transform.SetParent(PTParent6.transform, false);
        Destroy(PT3,0.9f);
        if(UIFunctions.SoundMute == true) PT3.GetComponent<AudioSource>().volume = 0;
        else 
        {
            PT3.GetComponent<AudioSource>().volume = 1;
        }
    }

    /// <summary>
    /// Same steps as PT1Show using the fourth pet sound prefab.
    /// </summary>
    private void PT4Show()
    {
        PT4 = Instantiate(PTPrefab4) as GameObject;
        if(UIHome.EggyPlaceNum == 1) PT4.transform.SetParent(PTParent1.transform, false);
        else if(UIHome.EggyPlaceNum == 2) PT4.transform.SetParent(PTParent2.transform, false);
        else if(UIHome.EggyPlaceNum == 3) PT4.transform.SetParent(PTParent3.transform, false);
        else if(UIHome.EggyPlaceNum == 4) PT4.transform.SetParent(PTParent4.transform, false);
        else if(UIHome.EggyPlaceNum == 5) PT4.transform.SetParent(PTParent5.transform, false);
        else PT4.transform.SetParent(PTParent6.transform, false);
        Destroy(PT4,0.9f);
        if(UIFunctions.SoundMute == true) PT4.GetComponent<AudioSource>().volume = 0;
        else 
        {
            PT4.GetComponent<AudioSource>().volume = 1;
        }
    }

    /// <summary>
    /// Same steps as PT1Show using the fifth pet sound prefab.
    /// </summary>
    private void PT5Show()
    {
        PT5 = Instantiate(PTPrefab5) as GameObject;
        if(UIHome.EggyPlaceNum == 1) PT5.transform.SetParent(PTParent1.transform, false);
        else if(UIHome.EggyPlaceNum == 2) PT5.transform.SetParent(PTParent2.transform, false);
        else if(UIHome.EggyPlaceNum == 3) PT5.transform.SetParent(PTParent3.transform, false);
        else if(UIHome.EggyPlaceNum == 4) PT5.transform.SetParent(PTParent4.transform, false);
        else if(UIHome.EggyPlaceNum == 5) PT5.transform.SetParent(PTParent5.transform, false);
        else PT5.transform.SetParent(PTParent6.transform, false);
        Destroy(PT5,0.9f);
        if(UIFunctions.SoundMute == true) PT5.GetComponent<AudioSource>().volume = 0;
        else 
        {
            PT5.GetComponent<AudioSource>().volume = 1;
        }
    }

//┌────────────────────────────────────┐
//│Define Times Sound Sorce Func       │
//└────────────────────────────────────┘    

    public void Meow1Show()
    {
        // Spawns a sound only when not muted, picking the prefab for rug 1 from the set chosen by
        // MusicNum. The sound is parented under this object and destroyed after 1 s. The star
        // below runs whether or not sound is muted.
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2) 
            {
                Meow1 = Instantiate(P1) as GameObject;
                Meow1.transform.SetParent(transform, false);
                Destroy(Meow1,1f);
            }
            else if (MusicNum == 3)
            {
                Meow1 = Instantiate(G1) as GameObject;
                Meow1.transform.SetParent(transform, false);
                Destroy(Meow1,1f);
            }
            else 
            {
                Meow1 = Instantiate(MeowPrefab1) as GameObject;
                Meow1.transform.SetParent(transform, false);
                Destroy(Meow1,1f);
            }
        }
        //Star
        StarNum ++;
        // StarNum 1 spawns StarPrefab1 and 2 spawns StarPrefab2. Any other value spawns StarPrefab
        // and resets the counter to 0. Because the counter is shared, tapping rug 1 and then rug 2
        // gives rug 2 StarPrefab2, and a third tap on any rug gives StarPrefab.
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(Cat01Rug.transform, false);
            // Star effects on rugs 1 to 9 last 0.5 s.
            Destroy(Star,0.5f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(Cat01Rug.transform, false);
            Destroy(Star,0.5f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(Cat01Rug.transform, false);
            Destroy(Star,0.5f);
            StarNum = 0;
        }
    }

    /// <summary>
    /// Same as Meow1Show with the second sound of each set and the star on Cat02Rug.
    /// </summary>
    public void Meow2Show()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                Meow2 = Instantiate(P2) as GameObject;
                Meow2.transform.SetParent(transform, false);
                Destroy(Meow2,1f);
            }
            else if (MusicNum == 3)
            {
                Meow2 = Instantiate(G2) as GameObject;
                Meow2.transform.SetParent(transform, false);
                Destroy(Meow2,1f);
            }
            else 
            {
                Meow2 = Instantiate(MeowPrefab2) as GameObject;
                Meow2.transform.SetParent(transform, false);
                Destroy(Meow2,1f);
            }
        }
        //Star
        StarNum ++;
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(Cat02Rug.transform, false);
            Destroy(Star,0.5f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(Cat02Rug.transform, false);
            Destroy(Star,0.5f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(Cat02Rug.transform, false);
            Destroy(Star,0.5f);
            StarNum = 0;
        }
    }

    /// <summary>
    /// Same as Meow1Show for the third rug.
    /// </summary>
    public void Meow3Show()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                Meow3 = Instantiate(P3) as GameObject;
                Meow3.transform.SetParent(transform, false);
                Destroy(Meow3,1f);
            }
            else if (MusicNum == 3)
            {
                Meow3 = Instantiate(G3) as GameObject;
                Meow3.transform.SetParent(transform, false);
                Destroy(Meow3,1f);
            }
            else 
            {
                Meow3 = Instantiate(MeowPrefab3) as GameObject;
                Meow3.transform.SetParent(transform, false);
                Destroy(Meow3,1f);
            }
        }
        //Star
        StarNum ++;
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(Cat03Rug.transform, false);
            Destroy(Star,0.5f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(Cat03Rug.transform, false);
            Destroy(Star,0.5f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(Cat03Rug.transform, false);
            Destroy(Star,0.5f);
            StarNum = 0;
        }
    }
    
    /// <summary>
    /// Same as Meow1Show for the fourth rug.
    /// </summary>
    public void Meow4Show()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                Meow4 = Instantiate(P4) as GameObject;
                Meow4.transform.SetParent(transform, false);
                Destroy(Meow4,1f);
            }
            else if (MusicNum == 3)
            {
                Meow4 = Instantiate(G4) as GameObject;
                Meow4.transform.SetParent(transform, false);
                Destroy(Meow4,1f);
            }
            else 
            {
                Meow4 = Instantiate(MeowPrefab4) as GameObject;
                Meow4.transform.SetParent(transform, false);
                Destroy(Meow4,1f);
            }
        }
        //Star
        StarNum ++;
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(Cat04Rug.transform, false);
            Destroy(Star,0.5f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(Cat04Rug.transform, false);
            Destroy(Star,0.5f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(Cat04Rug.transform, false);
            Destroy(Star,0.5f);
            StarNum = 0;
        }
    }
    
    /// <summary>
    /// Same as Meow1Show for the fifth rug.
    /// </summary>
    public void Meow5Show()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                Meow5 = Instantiate(P5) as GameObject;
                Meow5.transform.SetParent(transform, false);
                Destroy(Meow5,1f);
            }
            else if (MusicNum == 3)
            {
                Meow5 = Instantiate(G5) as GameObject;
                Meow5.transform.SetParent(transform, false);
                Destroy(Meow5,1f);
            }
            else 
            {
                Meow5 = Instantiate(MeowPrefab5) as GameObject;
                Meow5.transform.SetParent(transform, false);
                Destroy(Meow5,1f);
            }
        }
        //Star
        StarNum ++;
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(Cat05Rug.transform, false);
            Destroy(Star,0.5f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(Cat05Rug.transform, false);
            Destroy(Star,0.5f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(Cat05Rug.transform, false);
            Destroy(Star,0.5f);
            StarNum = 0;
        }
    }

    /// <summary>
    /// Same as Meow1Show for the sixth rug.
    /// </summary>
    public void Meow6Show()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                Meow6 = Instantiate(P6) as GameObject;
                Meow6.transform.SetParent(transform, false);
                Destroy(Meow6,1f);
            }
            else if (MusicNum == 3)
            {
                Meow6 = Instantiate(G6) as GameObject;
                Meow6.transform.SetParent(transform, false);
                Destroy(Meow6,1f);
            }
            else 
            {
                Meow6 = Instantiate(MeowPrefab6) as GameObject;
                Meow6.transform.SetParent(transform, false);
                Destroy(Meow6,1f);
            }
        }
        //Star
        StarNum ++;
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(Cat06Rug.transform, false);
            Destroy(Star,0.5f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(Cat06Rug.transform, false);
            Destroy(Star,0.5f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(Cat06Rug.transform, false);
            Destroy(Star,0.5f);
            StarNum = 0;
        }
    }

   /// <summary>
   /// Same as Meow1Show for the seventh rug.
   /// </summary>
   public void Meow7Show()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                Meow7 = Instantiate(P7) as GameObject;
                Meow7.transform.SetParent(transform, false);
                Destroy(Meow7,1f);
            }
            else if (MusicNum == 3)
            {
                Meow7 = Instantiate(G7) as GameObject;
                Meow7.transform.SetParent(transform, false);
                Destroy(Meow7,1f);
            }
            else 
            {
                Meow7 = Instantiate(MeowPrefab7) as GameObject;
                Meow7.transform.SetParent(transform, false);
                Destroy(Meow7,1f);
            }
        }
        //Star
        StarNum ++;
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(Cat07Rug.transform, false);
            Destroy(Star,0.5f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(Cat07Rug.transform, false);
            Destroy(Star,0.5f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(Cat07Rug.transform, false);
            Destroy(Star,0.5f);
            StarNum = 0;
        }
    }

   /// <summary>
   /// Same as Meow1Show for the eighth rug.
   /// </summary>
   public void Meow8Show()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                Meow8 = Instantiate(P8) as GameObject;
                Meow8.transform.SetParent(transform, false);
                Destroy(Meow8,1f);
            }
            else if (MusicNum == 3)
            {
                Meow8 = Instantiate(G8) as GameObject;
                Meow8.transform.SetParent(transform, false);
                Destroy(Meow8,1f);
            }
            else 
            {
                Meow8 = Instantiate(MeowPrefab8) as GameObject;
                Meow8.transform.SetParent(transform, false);
                Destroy(Meow8,1f);
            }
        }
        //Star
        StarNum ++;
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(Cat08Rug.transform, false);
            Destroy(Star,0.5f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(Cat08Rug.transform, false);
            Destroy(Star,0.5f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(Cat08Rug.transform, false);
            Destroy(Star,0.5f);
            StarNum = 0;
        }
    }
   
   /// <summary>
   /// Same as Meow1Show for the ninth rug.
   /// </summary>
   public void Meow9Show()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                Meow9 = Instantiate(P9) as GameObject;
                Meow9.transform.SetParent(transform, false);
                Destroy(Meow9,1f);
            }
            else if (MusicNum == 3)
            {
                Meow9 = Instantiate(G9) as GameObject;
                Meow9.transform.SetParent(transform, false);
                Destroy(Meow9,1f);
            }
            else 
            {
                Meow9 = Instantiate(MeowPrefab9) as GameObject;
                Meow9.transform.SetParent(transform, false);
                Destroy(Meow9,1f);
            }
        }
        //Star
        StarNum ++;
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(Cat09Rug.transform, false);
            Destroy(Star,0.5f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(Cat09Rug.transform, false);
            Destroy(Star,0.5f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(Cat09Rug.transform, false);
            Destroy(Star,0.5f);
            StarNum = 0;
        }
    }

    /// <summary>
    /// Same as Meow1Show for rug A. The sound still lasts 1 s, but the star is destroyed after 0.45
    /// s instead of 0.5.
    /// </summary>
    public void MeowAShow()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                MeowA = Instantiate(PA) as GameObject;
                MeowA.transform.SetParent(transform, false);
                Destroy(MeowA,1f);
            }
            else if (MusicNum == 3)
            {
                MeowA = Instantiate(GA) as GameObject;
                MeowA.transform.SetParent(transform, false);
                Destroy(MeowA,1f);
            }
            else 
            {
                MeowA = Instantiate(MeowPrefabA) as GameObject;
                MeowA.transform.SetParent(transform, false);
                Destroy(MeowA,1f);
            }
        }
        //Star
        StarNum ++;
        // Stars on rugs A to E last 0.45 s.
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(CatARug.transform, false);
            Destroy(Star,0.45f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(CatARug.transform, false);
            Destroy(Star,0.45f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(CatARug.transform, false);
            Destroy(Star,0.45f);
            StarNum = 0;
        }
    }

    /// <summary>
    /// Same as MeowAShow for rug B.
    /// </summary>
    public void MeowBShow()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                MeowB = Instantiate(PB) as GameObject;
                MeowB.transform.SetParent(transform, false);
                Destroy(MeowB,1f);
            }
            else if (MusicNum == 3)
            {
                MeowB = Instantiate(GB) as GameObject;
                MeowB.transform.SetParent(transform, false);
                Destroy(MeowB,1f);
            }
            else 
            {
                MeowB = Instantiate(MeowPrefabB) as GameObject;
                MeowB.transform.SetParent(transform, false);
                Destroy(MeowB,1f);
            }
        }
        //Star
        StarNum ++;
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(CatBRug.transform, false);
            Destroy(Star,0.45f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(CatBRug.transform, false);
            Destroy(Star,0.45f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(CatBRug.transform, false);
            Destroy(Star,0.45f);
            StarNum = 0;
        }
    }
    
    /// <summary>
    /// Same as MeowAShow for rug C.
    /// </summary>
    public void MeowCShow()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                MeowC = Instantiate(PC) as GameObject;
                MeowC.transform.SetParent(transform, false);
                Destroy(MeowC,1f);
            }
            else if (MusicNum == 3)
            {
                MeowC = Instantiate(GC) as GameObject;
                MeowC.transform.SetParent(transform, false);
                Destroy(MeowC,1f);
            }
            else 
            {
                MeowC = Instantiate(MeowPrefabC) as GameObject;
                MeowC.transform.SetParent(transform, false);
                Destroy(MeowC,1f);
            }
        }
        //Star
        StarNum ++;
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(CatCRug.transform, false);
            Destroy(Star,0.45f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(CatCRug.transform, false);
            Destroy(Star,0.45f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(CatCRug.transform, false);
            Destroy(Star,0.45f);
            StarNum = 0;
        }
    }

    /// <summary>
    /// Same as MeowAShow for rug D.
    /// </summary>
    public void MeowDShow()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                MeowD = Instantiate(PD) as GameObject;
                MeowD.transform.SetParent(transform, false);
                Destroy(MeowD,1f);
            }
            else if (MusicNum == 3)
            {
                MeowD = Instantiate(GD) as GameObject;
                MeowD.transform.SetParent(transform, false);
                Destroy(MeowD,1f);
            }
            else 
            {
                MeowD = Instantiate(MeowPrefabD) as GameObject;
                MeowD.transform.SetParent(transform, false);
                Destroy(MeowD,1f);
            }
        }
        //Star
        StarNum ++;
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(CatDRug.transform, false);
            Destroy(Star,0.45f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(CatDRug.transform, false);
            Destroy(Star,0.45f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(CatDRug.transform, false);
            Destroy(Star,0.45f);
            StarNum = 0;
        }
    }

    /// <summary>
    /// Same as MeowAShow for rug E, and the only show method that also handles the first-play tip.
    /// </summary>
    public void MeowEShow()
    {
        if(UIFunctions.SoundMute == false)
        {
            if(MusicNum == 2)
            {
                MeowE = Instantiate(PE) as GameObject;
                MeowE.transform.SetParent(transform, false);
                Destroy(MeowE,1f);
            }
            else if (MusicNum == 3)
            {
                MeowE = Instantiate(GE) as GameObject;
                MeowE.transform.SetParent(transform, false);
                Destroy(MeowE,1f);
            }
            else 
            {
                MeowE = Instantiate(MeowPrefabE) as GameObject;
                MeowE.transform.SetParent(transform, false);
                Destroy(MeowE,1f);
            }
        }
        //Star
        StarNum ++;
        if(StarNum == 1) 
        {
            Star = Instantiate(StarPrefab1) as GameObject;
            Star.transform.SetParent(CatERug.transform, false);
            Destroy(Star,0.45f);
        }    
        else if(StarNum == 2) 
        {
            Star = Instantiate(StarPrefab2) as GameObject;
            Star.transform.SetParent(CatERug.transform, false);
            Destroy(Star,0.45f);
        }
        else 
        {
            Star = Instantiate(StarPrefab) as GameObject;
            Star.transform.SetParent(CatERug.transform, false);
            Destroy(Star,0.45f);
            StarNum = 0;
        }

        // The first time this runs with NewGamer true, it shows the long-tap tip for 6 s. It then
        // saves NewGamer as false, so the tip does not return after a restart.
        if(NewGamer == true)
        {
            LongTapTell = Instantiate(LongTapTellPrefab) as GameObject;
            LongTapTell.transform.SetParent(transform, false);
            Destroy(LongTapTell,6f);
            NewGamer = false; BayatGames.SaveGameFree.SaveGame.Save<bool>("NewGamer", NewGamer);
        }
    }

    /// <summary>
    /// Brings the MeowChange panel in and moves the rugs container to UIFunctions.RugsOutside, so
    /// only one of the two is in place. It is called only through Invoke by name from
    /// PressShowMeowChange.
    /// </summary>
    private void ShowMeowChange()
    {
        MeowChange.localPosition = MeowChangeInside;
        UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsOutside;
    }

    /// <summary>
    /// Reverses ShowMeowChange: the panel goes to the far position and the rugs return to
    /// UIFunctions.RugsInside.
    /// </summary>
    public void HideMeowChange()
    {
        MeowChange.localPosition = MeowChangeOutside;
        UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
    }

    /// <summary>
    /// Pressing schedules ShowMeowChange after 1 s, and releasing cancels it if it has not run yet,
    /// so only a hold of at least one second swaps in the panel. Once shown, the panel stays until
    /// HideMeowChange is called.
    /// </summary>
    public void PressShowMeowChange(bool IsPressing)
    {
        if(IsPressing == true)
        {
            Invoke("ShowMeowChange", 1f);
        }
        else
        {
            CancelInvoke("ShowMeowChange");
        }
    }

    /// <summary>
    /// Plays the level-buy sound only if Rug1's LevelBuy object has an interactable Button.
    /// </summary>
    public void ClickLevelBuy1()
    {
        if(Rug1.LevelBuy.GetComponent<UnityEngine.UI.Button>().interactable == true)
        LevelBuySound.Play();
    }

    /// <summary>
    /// Same check against Rug2's LevelBuy button.
    /// </summary>
    public void ClickLevelBuy2()
    {
        if(Rug2.LevelBuy.GetComponent<UnityEngine.UI.Button>().interactable == true)
        LevelBuySound.Play();
    }

    /// <summary>
    /// Same check against Rug3's LevelBuy button.
    /// </summary>
    public void ClickLevelBuy3()
    {
        if(Rug3.LevelBuy.GetComponent<UnityEngine.UI.Button>().interactable == true)
        LevelBuySound.Play();
    }

    /// <summary>
    /// Same check against Rug4's LevelBuy button.
    /// </summary>
    public void ClickLevelBuy4()
    {
        if(Rug4.LevelBuy.GetComponent<UnityEngine.UI.Button>().interactable == true)
        LevelBuySound.Play();
    }

    /// <summary>
    /// Same check against Rug5's LevelBuy button.
    /// </summary>
    public void ClickLevelBuy5()
    {
        if(Rug5.LevelBuy.GetComponent<UnityEngine.UI.Button>().interactable == true)
        LevelBuySound.Play();
    }

    /// <summary>
    /// Same check against Rug6's LevelBuy button.
    /// </summary>
    public void ClickLevelBuy6()
    {
        if(Rug6.LevelBuy.GetComponent<UnityEngine.UI.Button>().interactable == true)
        LevelBuySound.Play();
    }

    /// <summary>
    /// Same check against Rug7's LevelBuy button.
    /// </summary>
    public void ClickLevelBuy7()
    {
        if(Rug7.LevelBuy.GetComponent<UnityEngine.UI.Button>().interactable == true)
        LevelBuySound.Play();
    }

    /// <summary>
    /// Same check against Rug8's LevelBuy button.
    /// </summary>
    public void ClickLevelBuy8()
    {
        if(Rug8.LevelBuy.GetComponent<UnityEngine.UI.Button>().interactable == true)
        LevelBuySound.Play();
    }

    /// <summary>
    /// Same check against Rug9's LevelBuy button.
    /// </summary>
    public void ClickLevelBuy9()
    {
        if(Rug9.LevelBuy.GetComponent<UnityEngine.UI.Button>().interactable == true)
        LevelBuySound.Play();
    }
    
    // Start is called before the first frame update
    void Start()
    {
        // On a first run with nothing saved, MusicNum becomes 1 (default set) and NewGamer becomes
        // true, so the tip will show.
        MusicNum = BayatGames.SaveGameFree.SaveGame.Load<int>("MusicNum", 1);
        NewGamer = BayatGames.SaveGameFree.SaveGame.Load<bool>("NewGamer", true);

        //Rugs arry
        Cat01Rug = GameObject.Find("BackgroundImg/Rugs/Rug1/Rug");
        Cat02Rug = GameObject.Find("BackgroundImg/Rugs/Rug2/Rug");
        Cat03Rug = GameObject.Find("BackgroundImg/Rugs/Rug3/Rug");
        Cat04Rug = GameObject.Find("BackgroundImg/Rugs/Rug4/Rug");
        Cat05Rug = GameObject.Find("BackgroundImg/Rugs/Rug5/Rug");
        Cat06Rug = GameObject.Find("BackgroundImg/Rugs/Rug6/Rug");
        Cat07Rug = GameObject.Find("BackgroundImg/Rugs/Rug7/Rug");
        Cat08Rug = GameObject.Find("BackgroundImg/Rugs/Rug8/Rug");
        Cat09Rug = GameObject.Find("BackgroundImg/Rugs/Rug9/Rug");
        // GameObject.Find returns only active objects, so these rug objects must be active when
        // Start runs. Unlike rugs 1 to 9, rugs A to E are found directly under Rugs.
        CatARug = GameObject.Find("BackgroundImg/Rugs/A");
        CatBRug = GameObject.Find("BackgroundImg/Rugs/B");
        CatCRug = GameObject.Find("BackgroundImg/Rugs/C");
        CatDRug = GameObject.Find("BackgroundImg/Rugs/D");
        CatERug = GameObject.Find("BackgroundImg/Rugs/E");
        //MeowChange
        MeowChange = GameObject.Find("UI/MeowChange").GetComponent<Transform>();
        //Meow Sound
        MeowPrefab1 = Resources.Load("Prefabs/Meows/1") as GameObject;
        // Resources.Load gives null for a missing path, and "as GameObject" gives null for a
        // non-GameObject asset. Either way the failure shows up later, when a show method tries to
        // instantiate the field.
        MeowPrefab2 = Resources.Load("Prefabs/Meows/2") as GameObject;
        MeowPrefab3 = Resources.Load("Prefabs/Meows/3") as GameObject;
        MeowPrefab4 = Resources.Load("Prefabs/Meows/4") as GameObject;
        MeowPrefab5 = Resources.Load("Prefabs/Meows/5") as GameObject;
        MeowPrefab6 = Resources.Load("Prefabs/Meows/6") as GameObject;
        MeowPrefab7 = Resources.Load("Prefabs/Meows/7") as GameObject;
        MeowPrefab8 = Resources.Load("Prefabs/Meows/8") as GameObject;
        MeowPrefab9 = Resources.Load("Prefabs/Meows/9") as GameObject;
        MeowPrefabA = Resources.Load("Prefabs/Meows/A") as GameObject;
        MeowPrefabB = Resources.Load("Prefabs/Meows/B") as GameObject;
        MeowPrefabC = Resources.Load("Prefabs/Meows/C") as GameObject;
        MeowPrefabD = Resources.Load("Prefabs/Meows/D") as GameObject;
        MeowPrefabE = Resources.Load("Prefabs/Meows/E") as GameObject;
        // The piano set uses the same 1 to E names as the default set, so each show method maps to
        // the same index in every set.
        P1 = Resources.Load("Prefabs/Meows/Piano/1") as GameObject;
        P2 = Resources.Load("Prefabs/Meows/Piano/2") as GameObject;
        P3 = Resources.Load("Prefabs/Meows/Piano/3") as GameObject;
        P4 = Resources.Load("Prefabs/Meows/Piano/4") as GameObject;
        P5 = Resources.Load("Prefabs/Meows/Piano/5") as GameObject;
        P6 = Resources.Load("Prefabs/Meows/Piano/6") as GameObject;
        P7 = Resources.Load("Prefabs/Meows/Piano/7") as GameObject;
        P8 = Resources.Load("Prefabs/Meows/Piano/8") as GameObject;
        P9 = Resources.Load("Prefabs/Meows/Piano/9") as GameObject;
        PA = Resources.Load("Prefabs/Meows/Piano/A") as GameObject;
        PB = Resources.Load("Prefabs/Meows/Piano/B") as GameObject;
        PC = Resources.Load("Prefabs/Meows/Piano/C") as GameObject;
        PD = Resources.Load("Prefabs/Meows/Piano/D") as GameObject;
        PE = Resources.Load("Prefabs/Meows/Piano/E") as GameObject;
        // The guitar set follows the same naming.
        G1 = Resources.Load("Prefabs/Meows/Guitar/1") as GameObject;
        G2 = Resources.Load("Prefabs/Meows/Guitar/2") as GameObject;
        G3 = Resources.Load("Prefabs/Meows/Guitar/3") as GameObject;
        G4 = Resources.Load("Prefabs/Meows/Guitar/4") as GameObject;
        G5 = Resources.Load("Prefabs/Meows/Guitar/5") as GameObject;
        G6 = Resources.Load("Prefabs/Meows/Guitar/6") as GameObject;
        G7 = Resources.Load("Prefabs/Meows/Guitar/7") as GameObject;
        G8 = Resources.Load("Prefabs/Meows/Guitar/8") as GameObject;
        G9 = Resources.Load("Prefabs/Meows/Guitar/9") as GameObject;
        GA = Resources.Load("Prefabs/Meows/Guitar/A") as GameObject;
        GB = Resources.Load("Prefabs/Meows/Guitar/B") as GameObject;
        GC = Resources.Load("Prefabs/Meows/Guitar/C") as GameObject;
        GD = Resources.Load("Prefabs/Meows/Guitar/D") as GameObject;
        GE = Resources.Load("Prefabs/Meows/Guitar/E") as GameObject;
        //Star
        StarPrefab1 = Resources.Load("Prefabs/Star1") as GameObject;
        // The three star prefabs cycled by StarNum.
        StarPrefab2 = Resources.Load("Prefabs/Star2") as GameObject;
        StarPrefab = Resources.Load("Prefabs/Star") as GameObject;
        //Tell how to long tap
        LongTapTellPrefab = Resources.Load("Prefabs/LongTapTell") as GameObject;
        //Level buy sound
        LevelBuySound = GameObject.Find("Audios/LevelBuy").GetComponent<AudioSource>();

        //Eggy information
        PTParent1 = GameObject.Find("BackgroundImg/Eggy/PTParent1");
        // These anchors must be found before HowPTPosition below and before any PTnShow call,
        // since both use them directly.
        PTParent2 = GameObject.Find("BackgroundImg/Eggy/PTParent2");
        PTParent3 = GameObject.Find("BackgroundImg/Eggy/PTParent3");
        PTParent4 = GameObject.Find("BackgroundImg/Eggy/PTParent4");
        PTParent5 = GameObject.Find("BackgroundImg/Eggy/PTParent5");
        PTParent6 = GameObject.Find("BackgroundImg/Eggy/PTParent6");
        //Eggy Pet Sound
        PTPrefab1 = Resources.Load("Prefabs/Eggy/PT1") as GameObject;
        PTPrefab2 = Resources.Load("Prefabs/Eggy/PT2") as GameObject;
        PTPrefab3 = Resources.Load("Prefabs/Eggy/PT3") as GameObject;
        PTPrefab4 = Resources.Load("Prefabs/Eggy/PT4") as GameObject;
        PTPrefab5 = Resources.Load("Prefabs/Eggy/PT5") as GameObject;

        // Placed last because it needs the PTParent anchors found above.
        HowPTPosition();

    }

    // Update is called once per frame
    void Update()
    {
        // Checks every frame whether a pet sound refill needs scheduling.
        DelayChargePetMeowNum();
    }
}
