/*
 * Shows unlockable photos in an overlay and decides which photo a confirmed action unlocks, based
 * on the current food id. GetPhoto reads UIHome.Foods_Id and finds the matching button in
 * UIPhotos. It makes that button interactable, saves the flag with SaveGame under the button's
 * name, and calls the matching ShowPhoto method. R and SR ids must first pass a random roll
 * against RateR or RateSR. Each ShowPhoto method moves the PhotoKill panel into view and parents a
 * new prefab copy with a sprite from Resources; ClickPhotoKill undoes this and brings
 * UIFunctions.Rugs back. Start must run first, because it fills the panel, prefab and rate fields
 * that all other methods read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI; 
using BayatGames.SaveGameFree; 

public class UIPhotoShow : MonoBehaviour {
    /// <summary>
    /// The overlay panel, found in Start by the path "UI/PhotoKill". It is shown and hidden only by
    /// changing its local position, never by changing its active state, and every photo copy
    /// becomes its child.
    /// </summary>
    GameObject PhotoKill;
    /// <summary>
    /// The copy created by the latest ShowPhoto call. Each call overwrites this reference, and
    /// ClickPhotoKill destroys whatever object the field holds when it runs.
    /// </summary>
    GameObject PhotoImage;
    /// <summary>
    /// Loaded in Start from Resources at "Prefabs/PhotoImagePrefab". The prefab must have an Image
    /// component on its root, because every ShowPhoto method calls GetComponent&lt;Image&gt;() on
    /// the copy and sets its sprite.
    /// </summary>
    GameObject PhotoImagePrefab;

    /// <summary>
    /// Label that Start fills with RateR. It is public and static, so other classes can rewrite it
    /// without a reference to this component, and a second instance's Start would replace it.
    /// </summary>
    public static Text RateRText;
    public static Text RateSRText;

    /// <summary>
    /// Chance, in percent on a 0 to 100 scale, that an R-tier food id unlocks its photo. GetPhoto
    /// compares it with the roll, and Start loads it with a default of 48. It is static, so every
    /// instance and outside code share one value.
    /// </summary>
    public static float RateR;
    /// <summary>
    /// Same role as RateR, but for the SR-tier ids. Its saved default is 8.
    /// </summary>
    public static float RateSR;
    /// <summary>
    /// Holds the latest roll made in GetPhoto. It is written and read only inside that method.
    /// </summary>
    private float RateNum;

    /// <summary>
    /// Local position of PhotoKill while a photo is on view.
    /// </summary>
    Vector2 PhotoKillInside = new Vector2(0f, 0f);
    /// <summary>
    /// Parking position for PhotoKill: 6000 units to the left of the visible position on the x
    /// axis, with y unchanged.
    /// </summary>
    Vector2 PhotoKillOutside = new Vector2(-6000f, 0f);


    #region
    /// <summary>
    /// Closes the overlay and restores the screen. After a successful unlock, this is the step that
    /// moves UIFunctions.Rugs back to UIFunctions.RugsInside, because GetPhoto moves Rugs itself
    /// only when no photo is shown.
    /// </summary>
    public void ClickPhotoKill()
    {
        // Unity's Destroy takes effect at the end of the frame, so the copy can still be seen in
        // the rest of this call. Only the object referenced by PhotoImage is removed.
        Destroy(PhotoImage);
        // Parks the panel off to the side rather than deactivating it. The panel object therefore
        // stays active and keeps its children's layout.
        PhotoKill.transform.localPosition = PhotoKillOutside;
        UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
    }
    #endregion

    #region
    /// <summary>
    /// Shows sprite Textures/N01 in the overlay. GetPhoto calls this for Foods_Id "A1B0C0" after it
    /// unlocks and saves BtnN01. Every ShowPhoto method in this class follows the same three steps
    /// and differs only in the Resources path.
    /// </summary>
    public void ShowPhotoN01()
    {
        // The panel is brought into view before the copy is created, so the photo appears inside
        // an already visible panel.
        PhotoKill.transform.localPosition = PhotoKillInside;
        // Instantiate with only the prefab places the copy at the scene root. The next line moves
        // it under the panel.
        PhotoImage = Instantiate(PhotoImagePrefab);
        // Passing false for worldPositionStays keeps the prefab's own local position, rotation and
        // scale relative to PhotoKill. With true, Unity would adjust these values to keep the
        // copy's world placement from the scene root.
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        // Resources.Load returns null when no asset of type Sprite exists at this path. The "as"
        // cast then yields null, and the Image's sprite is set to null instead of throwing.
        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N01", typeof(Sprite)) as Sprite;

    }
    #endregion
    /// <summary>
    /// GetPhoto calls this for Foods_Id "A2B0C0", after setting BtnN02 interactable and saving it
    /// under the key "BtnN02".
    /// </summary>
    public void ShowPhotoN02()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N02", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A3B0C0"; its sprite path is Textures/N03.
    /// </summary>
    public void ShowPhotoN03()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N03", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A7B0C0"; the button unlocked first is BtnN04.
    /// </summary>
    public void ShowPhotoN04()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N04", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A9B0C0". Each call creates a new copy under the panel,
    /// even if one is already there.
    /// </summary>
    public void ShowPhotoN05()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N05", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A1B1C0", after unlocking BtnN06.
    /// </summary>
    public void ShowPhotoN06()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N06", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A1B2C0", after unlocking BtnN07.
    /// </summary>
    public void ShowPhotoN07()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N07", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A2B2C0", after unlocking BtnN08.
    /// </summary>
    public void ShowPhotoN08()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N08", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A3B4C0", after unlocking BtnN09.
    /// </summary>
    public void ShowPhotoN09()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N09", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A5B3C0", after unlocking BtnN10.
    /// </summary>
    public void ShowPhotoN10()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N10", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A8B2C0", after unlocking BtnN11.
    /// </summary>
    public void ShowPhotoN11()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N11", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A4B3C0", after unlocking BtnN12.
    /// </summary>
    public void ShowPhotoN12()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N12", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A9B1C0", after unlocking BtnN13.
    /// </summary>
    public void ShowPhotoN13()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N13", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A1B0C1", after unlocking BtnN14.
    /// </summary>
    public void ShowPhotoN14()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N14", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A5B0C2", after unlocking BtnN15.
    /// </summary>
    public void ShowPhotoN15()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N15", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A8B0C1", after unlocking BtnN16.
    /// </summary>
    public void ShowPhotoN16()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N16", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A6B0C2", after unlocking BtnN17.
    /// </summary>
    public void ShowPhotoN17()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N17", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A9B0C1", after unlocking BtnN18.
    /// </summary>
    public void ShowPhotoN18()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N18", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A1B1C1", after unlocking BtnN19.
    /// </summary>
    public void ShowPhotoN19()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N19", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A1B2C1", after unlocking BtnN20.
    /// </summary>
    public void ShowPhotoN20()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N20", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A3B2C1", after unlocking BtnN21.
    /// </summary>
    public void ShowPhotoN21()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N21", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A4B2C1", after unlocking BtnN22.
    /// </summary>
    public void ShowPhotoN22()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N22", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A5B1C1", after unlocking BtnN23.
    /// </summary>
    public void ShowPhotoN23()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N23", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A6B3C1", after unlocking BtnN24.
    /// </summary>
    public void ShowPhotoN24()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N24", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A7B1C1", after unlocking BtnN25.
    /// </summary>
    public void ShowPhotoN25()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N25", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A7B2C2", after unlocking BtnN26.
    /// </summary>
    public void ShowPhotoN26()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N26", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A8B2C1", after unlocking BtnN27.
    /// </summary>
    public void ShowPhotoN27()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N27", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// GetPhoto calls this for Foods_Id "A9B1C1", after unlocking BtnN28. This is the last branch
    /// in GetPhoto that needs no roll.
    /// </summary>
    public void ShowPhotoN28()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/N28", typeof(Sprite)) as Sprite;

    }

    #region
    /// <summary>
    /// Shows sprite Textures/R01. GetPhoto reaches this only for Foods_Id "A3B3C0", and only when
    /// its roll is at or below RateR; a failed roll shows nothing.
    /// </summary>
    public void ShowPhotoR01()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R01", typeof(Sprite)) as Sprite;

    }
    #endregion
    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A8B1C0" when the roll passes RateR.
    /// </summary>
    public void ShowPhotoR02()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R02", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A4B0C1" when the roll passes RateR.
    /// </summary>
    public void ShowPhotoR03()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R03", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Same steps as ShowPhotoR01, with the sprite at Textures/R04 and the copy parented under
    /// PhotoKill.
    /// </summary>
    public void ShowPhotoR04()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R04", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A1B2C2" when the roll passes RateR.
    /// </summary>
    public void ShowPhotoR05()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R05", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A1B1C2" when the roll passes RateR.
    /// </summary>
    public void ShowPhotoR06()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R06", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A2B1C1" when the roll passes RateR.
    /// </summary>
    public void ShowPhotoR07()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R07", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A3B2C2" when the roll passes RateR.
    /// </summary>
    public void ShowPhotoR08()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R08", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A4B2C2" when the roll passes RateR.
    /// </summary>
    public void ShowPhotoR09()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R09", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A3B3C1" when the roll passes RateR.
    /// </summary>
    public void ShowPhotoR10()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R10", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A4B1C1" when the roll passes RateR.
    /// </summary>
    public void ShowPhotoR11()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R11", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A5B3C1" when the roll passes RateR.
    /// </summary>
    public void ShowPhotoR12()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R12", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A6B2C2" when the roll passes RateR.
    /// </summary>
    public void ShowPhotoR13()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R13", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A8B3C1" when the roll passes RateR. This is the last of
    /// the R-tier photos.
    /// </summary>
    public void ShowPhotoR14()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/R14", typeof(Sprite)) as Sprite;

    }

    #region
    /// <summary>
    /// Shows sprite Textures/SR1. GetPhoto reaches this only for Foods_Id "A9B3C0" with a roll at
    /// or below RateSR, which has a saved default of 8.
    /// </summary>
    public void ShowPhotoSR1()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/SR1", typeof(Sprite)) as Sprite;

    }
    #endregion
    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A3B0C2" when the roll passes RateSR.
    /// </summary>
    public void ShowPhotoSR2()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/SR2", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A1B3C2" when the roll passes RateSR.
    /// </summary>
    public void ShowPhotoSR3()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/SR3", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A4B3C2" when the roll passes RateSR.
    /// </summary>
    public void ShowPhotoSR4()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/SR4", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A6B1C1" when the roll passes RateSR.
    /// </summary>
    public void ShowPhotoSR5()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/SR5", typeof(Sprite)) as Sprite;

    }

    /// <summary>
    /// Reached from GetPhoto for Foods_Id "A9B3C2" when the roll passes RateSR. This is the last
    /// ShowPhoto method.
    /// </summary>
    public void ShowPhotoSR6()
    {
        PhotoKill.transform.localPosition = PhotoKillInside;
        PhotoImage = Instantiate(PhotoImagePrefab);
        PhotoImage.transform.SetParent(PhotoKill.transform, false);

        PhotoImage.GetComponent<Image>().sprite = Resources.Load("Textures/SR6", typeof(Sprite)) as Sprite;

    }

    #region Photos
    /// <summary>
    /// Turns the current UIHome.Foods_Id into at most one photo unlock. The ids are tested in order
    /// as one if/else-if chain, so only the first matching branch runs. N ids always unlock. R and
    /// SR ids unlock only if a fresh roll passes. When nothing unlocks, Rugs is moved to RugsInside
    /// at once; when a photo is shown, Rugs stays put until ClickPhotoKill. UIHome.UnclickConfirm
    /// runs at the end on every path.
    /// </summary>
    public void GetPhoto()
    {
        // The comparison is exact and case-sensitive, using string equality. A null Foods_Id
        // matches no branch and falls through to the final else.
        if(UIHome.Foods_Id == "A1B0C0")
        {
            // The button is unlocked in memory before it is saved, so the saved value always
            // matches the button's current state.
            UIPhotos.BtnN01.interactable = true;
            // The save key is the button's own name, and the stored value here is always true.
            // Nothing in this method sets any of these keys back to false.
            SaveGame.Save<bool>("BtnN01", UIPhotos.BtnN01.interactable);
            // The overlay opens only after the unlock is saved, so the unlock is stored even if
            // showing the photo then fails.
            ShowPhotoN01();
        }
        else if(UIHome.Foods_Id == "A2B0C0")
        {
            UIPhotos.BtnN02.interactable = true;
            SaveGame.Save<bool>("BtnN02", UIPhotos.BtnN02.interactable);
            ShowPhotoN02();
        }
        else if (UIHome.Foods_Id == "A3B0C0")
        {
            UIPhotos.BtnN03.interactable = true;
            SaveGame.Save<bool>("BtnN03", UIPhotos.BtnN03.interactable);
            ShowPhotoN03();
        }
        else if (UIHome.Foods_Id == "A7B0C0")
        {
            UIPhotos.BtnN04.interactable = true;
            SaveGame.Save<bool>("BtnN04", UIPhotos.BtnN04.interactable);
            ShowPhotoN04();
        }
        else if (UIHome.Foods_Id == "A9B0C0")
        {
            UIPhotos.BtnN05.interactable = true;
            SaveGame.Save<bool>("BtnN05", UIPhotos.BtnN05.interactable);
            ShowPhotoN05();
        }
        else if (UIHome.Foods_Id == "A1B1C0")
        {
            UIPhotos.BtnN06.interactable = true;
            SaveGame.Save<bool>("BtnN06", UIPhotos.BtnN06.interactable);
            ShowPhotoN06();
        }
        else if (UIHome.Foods_Id == "A1B2C0")
        {
            UIPhotos.BtnN07.interactable = true;
            SaveGame.Save<bool>("BtnN07", UIPhotos.BtnN07.interactable);
            ShowPhotoN07();
        }
        else if (UIHome.Foods_Id == "A2B2C0")
        {
            UIPhotos.BtnN08.interactable = true;
            SaveGame.Save<bool>("BtnN08", UIPhotos.BtnN08.interactable);
            ShowPhotoN08();
        }
        else if (UIHome.Foods_Id == "A3B4C0")
        {
            UIPhotos.BtnN09.interactable = true;
            SaveGame.Save<bool>("BtnN09", UIPhotos.BtnN09.interactable);
            ShowPhotoN09();
        }
        else if (UIHome.Foods_Id == "A5B3C0")
        {
            UIPhotos.BtnN10.interactable = true;
            SaveGame.Save<bool>("BtnN10", UIPhotos.BtnN10.interactable);
            ShowPhotoN10();
        }
        else if (UIHome.Foods_Id == "A8B2C0")
        {
            UIPhotos.BtnN11.interactable = true;
            SaveGame.Save<bool>("BtnN11", UIPhotos.BtnN11.interactable);
            ShowPhotoN11();
        }
        else if (UIHome.Foods_Id == "A4B3C0")
        {
            UIPhotos.BtnN12.interactable = true;
            SaveGame.Save<bool>("BtnN12", UIPhotos.BtnN12.interactable);
            ShowPhotoN12();
        }
        else if (UIHome.Foods_Id == "A9B1C0")
        {
            UIPhotos.BtnN13.interactable = true;
            SaveGame.Save<bool>("BtnN13", UIPhotos.BtnN13.interactable);
            ShowPhotoN13();
        }
        else if (UIHome.Foods_Id == "A1B0C1")
        {
            UIPhotos.BtnN14.interactable = true;
            SaveGame.Save<bool>("BtnN14", UIPhotos.BtnN14.interactable);
            ShowPhotoN14();
        }
        else if (UIHome.Foods_Id == "A5B0C2")
        {
            UIPhotos.BtnN15.interactable = true;
            SaveGame.Save<bool>("BtnN15", UIPhotos.BtnN15.interactable);
            ShowPhotoN15();
        }
        else if (UIHome.Foods_Id == "A8B0C1")
        {
            UIPhotos.BtnN16.interactable = true;
            SaveGame.Save<bool>("BtnN16", UIPhotos.BtnN16.interactable);
            ShowPhotoN16();
        }
        else if (UIHome.Foods_Id == "A6B0C2")
        {
            UIPhotos.BtnN17.interactable = true;
            SaveGame.Save<bool>("BtnN17", UIPhotos.BtnN17.interactable);
            ShowPhotoN17();
        }
        else if (UIHome.Foods_Id == "A9B0C1")
        {
            UIPhotos.BtnN18.interactable = true;
            SaveGame.Save<bool>("BtnN18", UIPhotos.BtnN18.interactable);
            ShowPhotoN18();
        }
        else if (UIHome.Foods_Id == "A1B1C1")
        {
            UIPhotos.BtnN19.interactable = true;
            SaveGame.Save<bool>("BtnN19", UIPhotos.BtnN19.interactable);
            ShowPhotoN19();
        }
        else if (UIHome.Foods_Id == "A1B2C1")
        {
            UIPhotos.BtnN20.interactable = true;
            SaveGame.Save<bool>("BtnN20", UIPhotos.BtnN20.interactable);
            ShowPhotoN20();
        }
        else if (UIHome.Foods_Id == "A3B2C1")
        {
            UIPhotos.BtnN21.interactable = true;
            SaveGame.Save<bool>("BtnN21", UIPhotos.BtnN21.interactable);
            ShowPhotoN21();
        }
        else if (UIHome.Foods_Id == "A4B2C1")
        {
            UIPhotos.BtnN22.interactable = true;
            SaveGame.Save<bool>("BtnN22", UIPhotos.BtnN22.interactable);
            ShowPhotoN22();
        }
        else if (UIHome.Foods_Id == "A5B1C1")
        {
            UIPhotos.BtnN23.interactable = true;
            SaveGame.Save<bool>("BtnN23", UIPhotos.BtnN23.interactable);
            ShowPhotoN23();
        }
        else if (UIHome.Foods_Id == "A6B3C1")
        {
            UIPhotos.BtnN24.interactable = true;
            SaveGame.Save<bool>("BtnN24", UIPhotos.BtnN24.interactable);
            ShowPhotoN24();
        }
        else if (UIHome.Foods_Id == "A7B1C1")
        {
            UIPhotos.BtnN25.interactable = true;
            SaveGame.Save<bool>("BtnN25", UIPhotos.BtnN25.interactable);
            ShowPhotoN25();
        }
        else if (UIHome.Foods_Id == "A7B2C2")
        {
            UIPhotos.BtnN26.interactable = true;
            SaveGame.Save<bool>("BtnN26", UIPhotos.BtnN26.interactable);
            ShowPhotoN26();
        }
        else if (UIHome.Foods_Id == "A8B2C1")
        {
            UIPhotos.BtnN27.interactable = true;
            SaveGame.Save<bool>("BtnN27", UIPhotos.BtnN27.interactable);
            ShowPhotoN27();
        }
        else if (UIHome.Foods_Id == "A9B1C1")
        {
            UIPhotos.BtnN28.interactable = true;
            SaveGame.Save<bool>("BtnN28", UIPhotos.BtnN28.interactable);
            ShowPhotoN28();
        }

        else if (UIHome.Foods_Id == "A3B3C0")
        {
            // Unity's float Random.Range includes both ends, so the roll can be exactly 0 or
            // exactly 100.
            RateNum = Random.Range(0f, 100f);
            // Example: with RateR at 48, a roll of 30.5 unlocks BtnR01, and a roll of 72.1 goes to
            // the else branch. A RateR of 100 or more always passes, and a negative RateR never
            // does.
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR01.interactable = true;
                SaveGame.Save<bool>("BtnR01", UIPhotos.BtnR01.interactable);
                ShowPhotoR01();
            }
            else
            {
                // A failed roll shows no photo, so nothing will call ClickPhotoKill. Rugs is
                // therefore brought back here directly.
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A8B1C0")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR02.interactable = true;
                SaveGame.Save<bool>("BtnR02", UIPhotos.BtnR02.interactable);
                ShowPhotoR02();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A4B0C1")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR03.interactable = true;
                SaveGame.Save<bool>("BtnR03", UIPhotos.BtnR03.interactable);
                ShowPhotoR03();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A8B0C1")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR04.interactable = true;
                SaveGame.Save<bool>("BtnR04", UIPhotos.BtnR04.interactable);
                ShowPhotoR04();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A1B2C2")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR05.interactable = true;
                SaveGame.Save<bool>("BtnR05", UIPhotos.BtnR05.interactable);
                ShowPhotoR05();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A1B1C2")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR06.interactable = true;
                SaveGame.Save<bool>("BtnR06", UIPhotos.BtnR06.interactable);
                ShowPhotoR06();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A2B1C1")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR07.interactable = true;
                SaveGame.Save<bool>("BtnR07", UIPhotos.BtnR07.interactable);
                ShowPhotoR07();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A3B2C2")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR08.interactable = true;
                SaveGame.Save<bool>("BtnR08", UIPhotos.BtnR08.interactable);
                ShowPhotoR08();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A4B2C2")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR09.interactable = true;
                SaveGame.Save<bool>("BtnR09", UIPhotos.BtnR09.interactable);
                ShowPhotoR09();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A3B3C1")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR10.interactable = true;
                SaveGame.Save<bool>("BtnR10", UIPhotos.BtnR10.interactable);
                ShowPhotoR10();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A4B1C1")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR11.interactable = true;
                SaveGame.Save<bool>("BtnR11", UIPhotos.BtnR11.interactable);
                ShowPhotoR11();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A5B3C1")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR12.interactable = true;
                SaveGame.Save<bool>("BtnR12", UIPhotos.BtnR12.interactable);
                ShowPhotoR12();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A6B2C2")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR13.interactable = true;
                SaveGame.Save<bool>("BtnR13", UIPhotos.BtnR13.interactable);
                ShowPhotoR13();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A8B3C1")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateR)
            {
                UIPhotos.BtnR14.interactable = true;
                SaveGame.Save<bool>("BtnR14", UIPhotos.BtnR14.interactable);
                ShowPhotoR14();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }

        else if (UIHome.Foods_Id == "A9B3C0")
        {
            // SR ids use the same roll but compare it with RateSR. With the default of 8, a roll
            // must be at most 8.0 to unlock.
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateSR)
            {
                UIPhotos.BtnSR1.interactable = true;
                SaveGame.Save<bool>("BtnSR1", UIPhotos.BtnSR1.interactable);
                ShowPhotoSR1();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A3B0C2")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateSR)
            {
                UIPhotos.BtnSR2.interactable = true;
                SaveGame.Save<bool>("BtnSR2", UIPhotos.BtnSR2.interactable);
                ShowPhotoSR2();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A1B3C2")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateSR)
            {
                UIPhotos.BtnSR3.interactable = true;
                SaveGame.Save<bool>("BtnSR3", UIPhotos.BtnSR3.interactable);
                ShowPhotoSR3();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A4B3C2")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateSR)
            {
                UIPhotos.BtnSR4.interactable = true;
                SaveGame.Save<bool>("BtnSR4", UIPhotos.BtnSR4.interactable);
                ShowPhotoSR4();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A6B1C1")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateSR)
            {
                UIPhotos.BtnSR5.interactable = true;
                SaveGame.Save<bool>("BtnSR5", UIPhotos.BtnSR5.interactable);
                ShowPhotoSR5();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }
        else if (UIHome.Foods_Id == "A9B3C2")
        {
            RateNum = Random.Range(0f, 100f);
            if (RateNum <= RateSR)
            {
                UIPhotos.BtnSR6.interactable = true;
                SaveGame.Save<bool>("BtnSR6", UIPhotos.BtnSR6.interactable);
                ShowPhotoSR6();
            }
            else
            {
                UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
            }
        }

        else
        {
            // Any id not listed above unlocks nothing and only restores Rugs.
            UIFunctions.Rugs.transform.localPosition = UIFunctions.RugsInside;
        }
    // This runs after every branch, whether or not a photo was unlocked, and before the user can
    // close any overlay.
    UIHome.UnclickConfirm();
    } 
    #endregion

    /// <summary>
    /// Must run before GetPhoto or any ShowPhoto method, because these read PhotoKill and
    /// PhotoImagePrefab. GameObject.Find returns only active objects, so each path must be active
    /// when this runs; otherwise the GetComponent calls that follow throw.
    /// </summary>
    void Start () {
        PhotoKill = GameObject.Find("UI/PhotoKill"); 
        // The cast throws if the asset at this path is not a GameObject. If nothing is found, the
        // field stays null, and ShowPhoto would later fail at Instantiate.
        PhotoImagePrefab = (GameObject)Resources.Load("Prefabs/PhotoImagePrefab");

        RateRText = GameObject.Find("UI/Photos/Photo_R/Text").GetComponent<Text>();
        RateSRText = GameObject.Find("UI/Photos/Photo_SR/Text").GetComponent<Text>();
        // SaveGame.Load returns the given default when the key has not been saved. A fresh install
        // therefore starts with RateR at 48.
        RateR = SaveGame.Load<float>("RateR", 48f);
        // The "0.00" format always shows two decimals, so 48 is displayed as "48.00". The label is
        // set only here, so later changes to RateR appear only if other code rewrites RateRText.
        RateRText.text = RateR.ToString("0.00");

        // The SR default is 8, displayed as "8.00" by the next line.
        RateSR = SaveGame.Load<float>("RateSR", 8f); 
        RateSRText.text = RateSR.ToString("0.00");
    }
}
