/*
 * Runs a photo gallery panel with three pages of photo buttons (N, R and SR), 48 buttons in all.
 * Start looks up the panel, its pages and every button by hierarchy path, then sets each button's
 * interactable flag from a saved bool stored under the button's own name. PhotosShow and
 * PhotosHide swap the panel with UIFunctions.Eggy between on-screen and off-screen positions. The
 * page show methods park the other two pages off-screen and record the current page in PhotoNum.
 * The click handlers read PhotoNum and the current page's x to tween that page between fixed
 * stops, so a show method must run before any click does anything.
 */
using BayatGames.SaveGameFree;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UIPhotos : MonoBehaviour
{
    /// <summary>
    /// Root container for all three pages; showing and hiding the whole panel moves only this
    /// object.
    /// </summary>
    private GameObject Photos;
    private GameObject Photo_N;
    private GameObject Photo_R;
    private GameObject Photo_SR;
    /// <summary>
    /// Current page: 1 for N, 2 for R, 3 for SR. It is 0 until a show method runs, and at 0 both
    /// click handlers match no branch and do nothing.
    /// </summary>
    private byte PhotoNum;

    private Vector2 PhotosInside = new Vector2(0, 0);
    /// <summary>
    /// Hiding works by moving an object 5000 units up in local space, not by deactivating it. The
    /// pages reuse this value, so a hidden page sits at (0, 5000) inside the panel.
    /// </summary>
    private Vector2 PhotosOutside = new Vector2(0, 5000);

    /// <summary>
    /// These are public static, so other code can reach the buttons without a reference to this
    /// component. Each Start reassigns them.
    /// </summary>
    public static Button BtnN01;
    public static Button BtnN02;
    public static Button BtnN03;
    public static Button BtnN04;
    public static Button BtnN05;
    public static Button BtnN06;
    public static Button BtnN07;
    public static Button BtnN08;
    public static Button BtnN09;
    public static Button BtnN10;
    public static Button BtnN11;
    public static Button BtnN12;
    public static Button BtnN13;
    public static Button BtnN14;
    public static Button BtnN15;
    public static Button BtnN16;
    public static Button BtnN17;
    public static Button BtnN18;
    public static Button BtnN19;
    public static Button BtnN20;
    public static Button BtnN21;
    public static Button BtnN22;
    public static Button BtnN23;
    public static Button BtnN24;
    public static Button BtnN25;
    public static Button BtnN26;
    public static Button BtnN27;
    public static Button BtnN28;

    public static Button BtnR01;
    public static Button BtnR02;
    public static Button BtnR03;
    public static Button BtnR04;
    public static Button BtnR05;
    public static Button BtnR06;
    public static Button BtnR07;
    public static Button BtnR08;
    public static Button BtnR09;
    public static Button BtnR10;
    public static Button BtnR11;
    public static Button BtnR12;
    public static Button BtnR13;
    public static Button BtnR14;

    public static Button BtnSR1;
    public static Button BtnSR2;
    public static Button BtnSR3;
    public static Button BtnSR4;
    public static Button BtnSR5;
    public static Button BtnSR6;

    /// <summary>
    /// The four scroll stops are 1125 units apart: 1687.5, 562.5, -562.5 and -1687.5. Page N
    /// scrolls across all four, page R uses only stops 2 and 3, and page SR sits at x = 0, which
    /// matches no stop.
    /// </summary>
    private Vector2 Photo_MovePos1 = new Vector2(1687.5f, 0);
    private Vector2 Photo_MovePos2 = new Vector2(562.5f, 0);
    private Vector2 Photo_MovePos3 = new Vector2(-562.5f, 0);
    private Vector2 Photo_MovePos4 = new Vector2(-1687.5f, 0);

    /// <summary>
    /// Opening the panel always resets to page N at its first stop, so the previous page and scroll
    /// position are not kept.
    /// </summary>
    public void PhotosShow()
    {
        Photos.transform.localPosition = PhotosInside;
        UIFunctions.Eggy.transform.localPosition = UIFunctions.EggyOutside;

        Photo_NShow();
    }

    /// <summary>
    /// Page positions and PhotoNum are left as they are; the next PhotosShow resets them.
    /// </summary>
    public void PhotosHide()
    {
        Photos.transform.localPosition = PhotosOutside;
        UIFunctions.Eggy.transform.localPosition = UIFunctions.EggyInside;
    }

    /// <summary>
    /// The page is placed directly, with no tween, at stop 1 (x = 1687.5). That is the one position
    /// from which only ClickPhotoMoveR can move it.
    /// </summary>
    public void Photo_NShow()
    {
        PhotoNum = 1;

        Photo_N.transform.localPosition = Photo_MovePos1;
        Photo_R.transform.localPosition = PhotosOutside;
        Photo_SR.transform.localPosition = PhotosOutside;
    }

    /// <summary>
    /// Page R starts at stop 2 (x = 562.5) because its only range is stops 2 and 3.
    /// </summary>
    public void Photo_RShow()
    {
        PhotoNum = 2;

        Photo_R.transform.localPosition = Photo_MovePos2;
        Photo_N.transform.localPosition = PhotosOutside;
        Photo_SR.transform.localPosition = PhotosOutside;
    }

    /// <summary>
    /// Page SR sits at x = 0, and neither click handler has a branch for PhotoNum 3, so this page
    /// never scrolls.
    /// </summary>
    public void Photo_SRShow()
    {
        PhotoNum = 3;

        Photo_SR.transform.localPosition = PhotosInside;
        Photo_N.transform.localPosition = PhotosOutside;
        Photo_R.transform.localPosition = PhotosOutside;
    }

    /// <summary>
    /// Slides the current page one stop toward negative x. The checks compare x exactly against the
    /// stop values, so they only match once a tween has finished. While a page is still moving, its
    /// x matches no stop and the click does nothing.
    /// </summary>
    public void ClickPhotoMoveR()
    {
        if (PhotoNum == 1)
        {
            // The branches are exclusive because the stops differ. For example, at 1687.5 the page
            // tweens to 562.5 over 0.2 s. At -1687.5 no branch matches, so the right end is a hard
            // stop.
            if (Photo_N.transform.localPosition.x == Photo_MovePos1.x)
            {
                Photo_N.transform.DOLocalMove(Photo_MovePos2, 0.2f);
            }
            else if (Photo_N.transform.localPosition.x == Photo_MovePos2.x)
            {
                Photo_N.transform.DOLocalMove(Photo_MovePos3, 0.2f);
            }
            else if (Photo_N.transform.localPosition.x == Photo_MovePos3.x)
            {
                Photo_N.transform.DOLocalMove(Photo_MovePos4, 0.2f);
            }
        }
        else if (PhotoNum == 2)
        {
            // Page R has a single step: from 562.5 to -562.5. Once it is at -562.5, this click
            // does nothing.
            if (Photo_R.transform.localPosition.x == Photo_MovePos2.x)
            {
                Photo_R.transform.DOLocalMove(Photo_MovePos3, 0.2f);
            }
        }
    }

    /// <summary>
    /// Mirror of ClickPhotoMoveR that slides the current page one stop toward positive x, using the
    /// same exact comparison against the stops. For example, Photo_N at -562.5 tweens to 562.5 over
    /// 0.2 s, and at 1687.5 nothing happens.
    /// </summary>
    public void ClickPhotoMoveL()
    {
        if (PhotoNum == 1)
        {
            // The checks run from the far end inward. Because each x matches at most one stop, the
            // order does not change the result.
            if (Photo_N.transform.localPosition.x == Photo_MovePos4.x)
            {
                Photo_N.transform.DOLocalMove(Photo_MovePos3, 0.2f);
            }
            else if (Photo_N.transform.localPosition.x == Photo_MovePos3.x)
            {
                Photo_N.transform.DOLocalMove(Photo_MovePos2, 0.2f);
            }
            else if (Photo_N.transform.localPosition.x == Photo_MovePos2.x)
            {
                Photo_N.transform.DOLocalMove(Photo_MovePos1, 0.2f);
            }
        }
        else if (PhotoNum == 2)
        {
            // Page R returns from -562.5 to 562.5. At 562.5 no branch matches, so the left end
            // stops there.
            if (Photo_R.transform.localPosition.x == Photo_MovePos3.x)
            {
                Photo_R.transform.DOLocalMove(Photo_MovePos2, 0.2f);
            }
        }
    }

    private void Start()
    {
        // GameObject.Find searches by full hierarchy path and finds only active objects. The
        // panel, all three pages and every button must therefore exist and be active when Start
        // runs, or a later member access here throws.
        Photos = GameObject.Find("UI/Photos");
        Photo_N = GameObject.Find("UI/Photos/Photo_N");
        Photo_R = GameObject.Find("UI/Photos/Photo_R");
        Photo_SR = GameObject.Find("UI/Photos/Photo_SR");

        #region GET BTN

        // Each button sits directly under its own page, and its name matches the key read for it
        // below.
        BtnN01 = GameObject.Find("UI/Photos/Photo_N/BtnN01").GetComponent<Button>();
        BtnN02 = GameObject.Find("UI/Photos/Photo_N/BtnN02").GetComponent<Button>();
        BtnN03 = GameObject.Find("UI/Photos/Photo_N/BtnN03").GetComponent<Button>();
        BtnN04 = GameObject.Find("UI/Photos/Photo_N/BtnN04").GetComponent<Button>();
        BtnN05 = GameObject.Find("UI/Photos/Photo_N/BtnN05").GetComponent<Button>();
        BtnN06 = GameObject.Find("UI/Photos/Photo_N/BtnN06").GetComponent<Button>();
        BtnN07 = GameObject.Find("UI/Photos/Photo_N/BtnN07").GetComponent<Button>();
        BtnN08 = GameObject.Find("UI/Photos/Photo_N/BtnN08").GetComponent<Button>();
        BtnN09 = GameObject.Find("UI/Photos/Photo_N/BtnN09").GetComponent<Button>();
        BtnN10 = GameObject.Find("UI/Photos/Photo_N/BtnN10").GetComponent<Button>();
        BtnN11 = GameObject.Find("UI/Photos/Photo_N/BtnN11").GetComponent<Button>();
        BtnN12 = GameObject.Find("UI/Photos/Photo_N/BtnN12").GetComponent<Button>();
        BtnN13 = GameObject.Find("UI/Photos/Photo_N/BtnN13").GetComponent<Button>();
        BtnN14 = GameObject.Find("UI/Photos/Photo_N/BtnN14").GetComponent<Button>();
        BtnN15 = GameObject.Find("UI/Photos/Photo_N/BtnN15").GetComponent<Button>();
        BtnN16 = GameObject.Find("UI/Photos/Photo_N/BtnN16").GetComponent<Button>();
        BtnN17 = GameObject.Find("UI/Photos/Photo_N/BtnN17").GetComponent<Button>();
        BtnN18 = GameObject.Find("UI/Photos/Photo_N/BtnN18").GetComponent<Button>();
        BtnN19 = GameObject.Find("UI/Photos/Photo_N/BtnN19").GetComponent<Button>();
        BtnN20 = GameObject.Find("UI/Photos/Photo_N/BtnN20").GetComponent<Button>();
        BtnN21 = GameObject.Find("UI/Photos/Photo_N/BtnN21").GetComponent<Button>();
        BtnN22 = GameObject.Find("UI/Photos/Photo_N/BtnN22").GetComponent<Button>();
        BtnN23 = GameObject.Find("UI/Photos/Photo_N/BtnN23").GetComponent<Button>();
        BtnN24 = GameObject.Find("UI/Photos/Photo_N/BtnN24").GetComponent<Button>();
        BtnN25 = GameObject.Find("UI/Photos/Photo_N/BtnN25").GetComponent<Button>();
        BtnN26 = GameObject.Find("UI/Photos/Photo_N/BtnN26").GetComponent<Button>();
        BtnN27 = GameObject.Find("UI/Photos/Photo_N/BtnN27").GetComponent<Button>();
        BtnN28 = GameObject.Find("UI/Photos/Photo_N/BtnN28").GetComponent<Button>();

        BtnR01 = GameObject.Find("UI/Photos/Photo_R/BtnR01").GetComponent<Button>();
        BtnR02 = GameObject.Find("UI/Photos/Photo_R/BtnR02").GetComponent<Button>();
        BtnR03 = GameObject.Find("UI/Photos/Photo_R/BtnR03").GetComponent<Button>();
        BtnR04 = GameObject.Find("UI/Photos/Photo_R/BtnR04").GetComponent<Button>();
        BtnR05 = GameObject.Find("UI/Photos/Photo_R/BtnR05").GetComponent<Button>();
        BtnR06 = GameObject.Find("UI/Photos/Photo_R/BtnR06").GetComponent<Button>();
        BtnR07 = GameObject.Find("UI/Photos/Photo_R/BtnR07").GetComponent<Button>();
        BtnR08 = GameObject.Find("UI/Photos/Photo_R/BtnR08").GetComponent<Button>();
        BtnR09 = GameObject.Find("UI/Photos/Photo_R/BtnR09").GetComponent<Button>();
        BtnR10 = GameObject.Find("UI/Photos/Photo_R/BtnR10").GetComponent<Button>();
        BtnR11 = GameObject.Find("UI/Photos/Photo_R/BtnR11").GetComponent<Button>();
        BtnR12 = GameObject.Find("UI/Photos/Photo_R/BtnR12").GetComponent<Button>();
        BtnR13 = GameObject.Find("UI/Photos/Photo_R/BtnR13").GetComponent<Button>();
        BtnR14 = GameObject.Find("UI/Photos/Photo_R/BtnR14").GetComponent<Button>();

        BtnSR1 = GameObject.Find("UI/Photos/Photo_SR/BtnSR1").GetComponent<Button>();
        BtnSR2 = GameObject.Find("UI/Photos/Photo_SR/BtnSR2").GetComponent<Button>();
        BtnSR3 = GameObject.Find("UI/Photos/Photo_SR/BtnSR3").GetComponent<Button>();
        BtnSR4 = GameObject.Find("UI/Photos/Photo_SR/BtnSR4").GetComponent<Button>();
        BtnSR5 = GameObject.Find("UI/Photos/Photo_SR/BtnSR5").GetComponent<Button>();
        BtnSR6 = GameObject.Find("UI/Photos/Photo_SR/BtnSR6").GetComponent<Button>();

        #endregion GET BTN

        #region 顯示攝影棚照片

        // Each flag is read once, here at Start, with false as the default. A button is locked
        // until true is saved under its name, and a value saved later takes effect only the next
        // time Start runs.
        BtnN01.interactable = SaveGame.Load<bool>("BtnN01", false);
        BtnN02.interactable = SaveGame.Load<bool>("BtnN02", false);
        BtnN03.interactable = SaveGame.Load<bool>("BtnN03", false);
        BtnN04.interactable = SaveGame.Load<bool>("BtnN04", false);
        BtnN05.interactable = SaveGame.Load<bool>("BtnN05", false);
        BtnN06.interactable = SaveGame.Load<bool>("BtnN06", false);
        BtnN07.interactable = SaveGame.Load<bool>("BtnN07", false);
        BtnN08.interactable = SaveGame.Load<bool>("BtnN08", false);
        BtnN09.interactable = SaveGame.Load<bool>("BtnN09", false);
        BtnN10.interactable = SaveGame.Load<bool>("BtnN10", false);
        BtnN11.interactable = SaveGame.Load<bool>("BtnN11", false);
        BtnN12.interactable = SaveGame.Load<bool>("BtnN12", false);
        BtnN13.interactable = SaveGame.Load<bool>("BtnN13", false);
        BtnN14.interactable = SaveGame.Load<bool>("BtnN14", false);
        BtnN15.interactable = SaveGame.Load<bool>("BtnN15", false);
        BtnN16.interactable = SaveGame.Load<bool>("BtnN16", false);
        BtnN17.interactable = SaveGame.Load<bool>("BtnN17", false);
        BtnN18.interactable = SaveGame.Load<bool>("BtnN18", false);
        BtnN19.interactable = SaveGame.Load<bool>("BtnN19", false);
        BtnN20.interactable = SaveGame.Load<bool>("BtnN20", false);
        BtnN21.interactable = SaveGame.Load<bool>("BtnN21", false);
        BtnN22.interactable = SaveGame.Load<bool>("BtnN22", false);
        BtnN23.interactable = SaveGame.Load<bool>("BtnN23", false);
        BtnN24.interactable = SaveGame.Load<bool>("BtnN24", false);
        BtnN25.interactable = SaveGame.Load<bool>("BtnN25", false);
        BtnN26.interactable = SaveGame.Load<bool>("BtnN26", false);
        BtnN27.interactable = SaveGame.Load<bool>("BtnN27", false);
        BtnN28.interactable = SaveGame.Load<bool>("BtnN28", false);

        // Page R uses the same key-equals-button-name rule, for its 14 buttons.
        BtnR01.interactable = SaveGame.Load<bool>("BtnR01", false);
        BtnR02.interactable = SaveGame.Load<bool>("BtnR02", false);
        BtnR03.interactable = SaveGame.Load<bool>("BtnR03", false);
        BtnR04.interactable = SaveGame.Load<bool>("BtnR04", false);
        BtnR05.interactable = SaveGame.Load<bool>("BtnR05", false);
        BtnR06.interactable = SaveGame.Load<bool>("BtnR06", false);
        BtnR07.interactable = SaveGame.Load<bool>("BtnR07", false);
        BtnR08.interactable = SaveGame.Load<bool>("BtnR08", false);
        BtnR09.interactable = SaveGame.Load<bool>("BtnR09", false);
        BtnR10.interactable = SaveGame.Load<bool>("BtnR10", false);
        BtnR11.interactable = SaveGame.Load<bool>("BtnR11", false);
        BtnR12.interactable = SaveGame.Load<bool>("BtnR12", false);
        BtnR13.interactable = SaveGame.Load<bool>("BtnR13", false);
        BtnR14.interactable = SaveGame.Load<bool>("BtnR14", false);

        // Page SR keys have no leading zero, for example "BtnSR1", matching the button names found
        // above.
        BtnSR1.interactable = SaveGame.Load<bool>("BtnSR1", false);
        BtnSR2.interactable = SaveGame.Load<bool>("BtnSR2", false);
        BtnSR3.interactable = SaveGame.Load<bool>("BtnSR3", false);
        BtnSR4.interactable = SaveGame.Load<bool>("BtnSR4", false);
        BtnSR5.interactable = SaveGame.Load<bool>("BtnSR5", false);
        BtnSR6.interactable = SaveGame.Load<bool>("BtnSR6", false);

        #endregion 顯示攝影棚照片
    }
}
