/*
 * Runs the room-selection screen, keeping a current LevelPage, its linked neighbour page and a
 * dropdown on the same room. It fills one info panel in one of three ways: unlocked rooms, locked
 * rooms, and the slot at LevelPage.PageLimit, which shows a soon state. Init runs once and hooks
 * the static LevelPage.PageChanged and the dropdown's button event to this class. OnEnable then
 * syncs everything to RoomController.CurrentRoomID. SelectRoom either loads an unlocked room or
 * tries to buy a locked one with coins. Room state is read from RoomController, ItemManager,
 * CatManager and PlayerPrefs keys.
 */
using DG.Tweening;

using System;

using TMPro;

using UnityEngine;

using UnityEngine.UI;



public class RoomSelectorUI : MonoBehaviour
{
    public LevelPage[] pages;
    public Transform[] PageCircles;
    public Transform PageIndexToken;
    public HyperDropDown DropDown;

    public Sprite ComingSoonSprite;

    /// <summary>
    /// Set when SelectRoom starts loading an unlocked room and cleared only in
    /// DisableSelectorOnLoad, so repeated taps cannot start a second load.
    /// </summary>
    private bool IsLoadingRoom;

    [SerializeField] private TextMeshProUGUI RoomNameLabel;
    [SerializeField] private TextMeshProUGUI RoomPriceLabel;
    [SerializeField] private TextMeshProUGUI CatNodesLabel;
    [SerializeField] private TextMeshProUGUI ItemsCountLabel;

    [SerializeField] private TextMeshProUGUI GoLabel;
    [SerializeField] private TextMeshProUGUI SoonLabel;

    [SerializeField] private ColorMirrorSwap[] swaps;

    public GameObject lockSprite;
    public GameObject secretBadgeSprite;
    public GameObject itemsBadge;

    public GameObject badgeSpriteBG1;
    public GameObject badgeSpriteBG2;
    public UIDragger dragger;

    public PopUpManager popMngr;
    /// <summary>
    /// Keeps Init one-shot so the += on the dropdown event is not repeated on every OnEnable, which
    /// would call ForcePage several times per click.
    /// </summary>
    bool Inited;

    public GameObject[] gemCounBG;
    public GameObject[] gemCountFG;
    /// <summary>
    /// PageChanged is assigned with =, so it replaces any handler another object set, while the
    /// dropdown event is added to.
    /// </summary>
    void Init()
    {
        if (!Inited)
        {
            Inited = true;
            LevelPage.CurrentLevelPage = pages[0];
            LevelPage.PageChanged = UpdatePage;
            DropDown.OnButtonCall += ForcePage;
        }
      
    }
    /// <summary>
    /// The badge is switched on after UpdatePage because the Draw*Room methods set the badge's
    /// active state themselves and would otherwise override it.
    /// </summary>
    public void SecretBFD(int page)
    {
        ForcePage(page);
        UpdatePage(page);
        secretBadgeSprite.SetActive(true);
        secretBadgeSprite.GetComponent<Animator>().Play("BFD_BadgeTriggered");
    }
    public void TotalItemsBFD(int page)
    {
        ForcePage(page);
        UpdatePage(page);
        itemsBadge.SetActive(true);
        itemsBadge.GetComponent<Animator>().Play("BFD_BadgeTriggered");
    }
    public void NewSecretGemBFD(int page,int gem)
    {
        ForcePage(page);
        UpdatePage(page);
        // gem must be a valid index into gemCountFG.
        gemCountFG[gem].SetActive(true);
        gemCountFG[gem].GetComponent<Animator>().Play("BFD_BadgeTriggered");
    }
        
    /// <summary>
    /// Index is a dropdown button position, mapped to a room through buttons[Index].index. The
    /// linked page shows the neighbouring room by screen side: if the mapped room is 3 and the
    /// current page lies right of the linked page, the linked page gets 2, otherwise 4. Every page
    /// then redraws its splash and the dropdown re-marks the selection.
    /// </summary>
    public void ForcePage(int Index)
    {
        LevelPage.CurrentLevelPage.CurrentPage = DropDown.buttons[Index].index;

        if (LevelPage.CurrentLevelPage.transform.position.x> LevelPage.CurrentLevelPage.LinkedPage.transform.position.x)
        {
            LevelPage.CurrentLevelPage.LinkedPage.CurrentPage = LevelPage.CurrentLevelPage.CurrentPage - 1;
        }
        else
        {
            LevelPage.CurrentLevelPage.LinkedPage.CurrentPage = LevelPage.CurrentLevelPage.CurrentPage + 1;
        }
        for (int i = 0; i < pages.Length; i++)
        {
            pages[i].DrawSplash();
        }
        DrawDropDown();
       
    }
    /// <summary>
    /// Builds one button per room from 0 to TotalRooms - 1, labelled with the localized room name.
    /// Only the button for the current page differs, getting the Selected state; the others receive
    /// enum value 0 whatever IsRoomUnlocked returns.
    /// </summary>
    public void DrawDropDown()
    {
        for (int i = 0; i < RoomController.TotalRooms; i++)
        {
            HyperDropDown.eButtonState state = (HyperDropDown.eButtonState) (RoomController.IsRoomUnlocked(i) == true ? 0 : 0);

            if (i == LevelPage.CurrentLevelPage.CurrentPage)
            {
                state = HyperDropDown.eButtonState.Selected;
            }

            DropDown.SetButton(i,LanguageWizard.GetGameRoomName(i), i, state);

           
         
            
        }
        
    }
    /// <summary>
    /// Re-applies each page's own CurrentPage through LevelPage.ForceToPage.
    /// </summary>
    void ForceReDrawPages(int LoadedRoom)
    {
        
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i].ForceToPage(pages[i].CurrentPage);
            }
    }
    /// <summary>
    /// Init must run first because the lines below read LevelPage.CurrentLevelPage, which Init
    /// sets. With room 0 and the linked page on the left, the linked page gets -1; nothing here
    /// clamps it. Only these two pages redraw their splash, whereas ForcePage redraws all pages.
    /// </summary>
    void OnEnable()
    {
        Init();

        LevelPage.CurrentLevelPage.CurrentPage = RoomController.CurrentRoomID;


        if (LevelPage.CurrentLevelPage.LinkedPage.transform.position.x > LevelPage.CurrentLevelPage.transform.position.x)
        {
            LevelPage.CurrentLevelPage.LinkedPage.CurrentPage = LevelPage.CurrentLevelPage.CurrentPage+1;
        }
        else
        {
            LevelPage.CurrentLevelPage.LinkedPage.CurrentPage = LevelPage.CurrentLevelPage.CurrentPage - 1;
        }
       
        LevelPage.CurrentLevelPage.DrawSplash();
        LevelPage.CurrentLevelPage.LinkedPage.DrawSplash();
        UpdatePage(RoomController.CurrentRoomID);
        DrawDropDown();
    }
    /// <summary>
    /// Picks the panel layout: unlocked rooms win first, so a room equal to PageLimit that is
    /// unlocked still draws as unlocked. It then moves the page marker and sets the name label.
    /// LevelPage also calls this through PageChanged.
    /// </summary>
    public void UpdatePage(int newPage)
    {
        if (RoomController.IsRoomUnlocked(newPage))
        {
            DrawUnlockedRoom(newPage);
        }
        else
        {
            if (newPage == LevelPage.PageLimit)
            {
                DrawSoonRoom(newPage);
            }
            else
            {
                DrawLockedRoom(newPage);
            }
        }

        UpdatePageCounter(newPage);

        RoomNameLabel.UpdateText(LanguageWizard.GetGameRoomName(newPage), 0);
    }
    public void ForceToPage(int direction)
    {
        for (int i = 0; i < pages.Length; i++)
        {
            pages[i].ForceToPage(direction);
        }
    }
    /// <summary>
    /// Shows the Go state with cat and item counts, full colours from the swaps, and no lock.
    /// </summary>
    void DrawUnlockedRoom(int PageId)
    {
        RoomPriceLabel.gameObject.SetActive(false);
        GoLabel.gameObject.SetActive(true);
        CatNodesLabel.transform.parent.gameObject.SetActive(true);
        CatNodesLabel.text = "" + CatManager.GetTotalCatsInRoom(PageId);
        ItemsCountLabel.transform.parent.gameObject.SetActive(true);
        DrawSecretGems(PageId);
        SoonLabel.gameObject.SetActive(false);

        // With every item unlocked, the label shows the bare count and the items badge appears;
        // with 4 of 10 it shows "4/10" and hides the badge.
        if (ItemManager.GetTotalUnlockedItemsOnRoom(PageId) == ItemManager.RoomItemLimit[PageId])
            {
                ItemsCountLabel.text = ItemManager.GetTotalUnlockedItemsOnRoom(PageId).ToString();
                itemsBadge.SetActive(true);

            }
            else
            {
                ItemsCountLabel.text = ItemManager.GetTotalUnlockedItemsOnRoom(PageId) + "/" + ItemManager.RoomItemLimit[PageId].ToString();
                itemsBadge.SetActive(false);
            }
        


        for (int i = 0; i < swaps.Length; i++)
        {
            swaps[i].SetColor(true);
        }

        lockSprite.SetActive(false);


        // PlayerPrefs.GetInt returns 0 for a missing key, so a room with no stored secret shows no
        // badge.
        if (PlayerPrefs.GetInt("RoomSecret_"+PageId) == 1)
        {
            secretBadgeSprite.SetActive(true);
        }
        else
        {
            secretBadgeSprite.SetActive(false);
        }

        badgeSpriteBG1.SetActive(true);
        badgeSpriteBG2.SetActive(true);
    }
    /// <summary>
    /// The price gets a TextMeshPro inline sprite tag appended. Both counts show totals rather than
    /// progress, and the cat count's container is hidden even though its text is filled.
    /// </summary>
    void DrawLockedRoom(int PageId)
    {
        GoLabel.gameObject.SetActive(false);
        RoomPriceLabel.gameObject.SetActive(true);
        SoonLabel.gameObject.SetActive(false);
        CatNodesLabel.transform.parent.gameObject.SetActive(false);
        RoomPriceLabel.text = RoomController.GetRoomPrice(PageId) + "<sprite=29>";
        ItemsCountLabel.text = "" + ItemManager.RoomItemLimit[PageId];
        CatNodesLabel.text = "" + RoomController.nodes[PageId];
        ItemsCountLabel.transform.parent.gameObject.SetActive(true);
        
        DrawSecretGems(PageId);
        for (int i = 0; i < swaps.Length; i++)
        {
            swaps[i].SetColor(false);
        }

        lockSprite.SetActive(true);
        secretBadgeSprite.SetActive(false);
        itemsBadge.SetActive(false);
        badgeSpriteBG1.SetActive(false);
        badgeSpriteBG2.SetActive(false);
    }
    /// <summary>
    /// Both counts show "??" and no price appears. The colour swaps stay on, yet the lock is shown.
    /// </summary>
    void DrawSoonRoom(int PageId)
    {
        GoLabel.gameObject.SetActive(false);
        RoomPriceLabel.gameObject.SetActive(false);
        SoonLabel.gameObject.SetActive(true);
        CatNodesLabel.transform.parent.gameObject.SetActive(true);
        ItemsCountLabel.transform.parent.gameObject.SetActive(true);
        ItemsCountLabel.text = "??";
        CatNodesLabel.text = "??";
        for (int i = 0; i < swaps.Length; i++)
        {
            swaps[i].SetColor(true);
        }
        DrawSecretGems(PageId);
        lockSprite.SetActive(true);
        secretBadgeSprite.SetActive(false);
        itemsBadge.SetActive(false);
        badgeSpriteBG1.SetActive(false);
        badgeSpriteBG2.SetActive(false);
    }

    /// <summary>
    /// The PageLimit room has no entry counted, so all gem slots hide. Otherwise the first
    /// RoomTotalSecrets[roomID] slots show their background and a filled gem when PlayerPrefs holds
    /// 1. For example, room 2 with 3 secrets and 5 slots shows slots 0 to 2 and reads keys such as
    /// "SecretGems_R2_S1", while slots 3 and 4 hide their background.
    /// </summary>
    void DrawSecretGems(int roomID)
    {
        var totalSecrets = roomID == LevelPage.PageLimit ? 0 : ItemManager.RoomTotalSecrets[roomID];

        for (int i = 0; i < gemCounBG.Length; i++)
        {
            if (i < totalSecrets)
            {
                gemCounBG[i].SetActive(true);
                var playerKey = "SecretGems_R"+roomID+"_S"+i;
                var secretFound = PlayerPrefs.GetInt(playerKey) == 1;
                if (secretFound)
                {
                    gemCountFG[i].SetActive(true);
                    
                }
                else
                {
                    gemCountFG[i].SetActive(false);
                }
            }
            else
            {
                gemCounBG[i].SetActive(false);
            }
        }

    }
    /// <summary>
    /// Acts on LevelPage.mainPage rather than CurrentLevelPage. Buying does not set IsLoadingRoom.
    /// It passes a null callback, so DisableSelectorOnLoad is not run after a purchase load.
    /// </summary>
    public void SelectRoom()
    {
        if (RoomController.IsRoomUnlocked(LevelPage.mainPage))
        {
            if (!this.IsLoadingRoom)
            {
                IsLoadingRoom = true;
                CanvasManager.instance.gameObject.SetActive(true);
                CanvasManager.instance.CallCanvasLoadRoom(LevelPage.mainPage, this.DisableSelectorOnLoad);
            }
        }
        else
        {
            // The soon slot cannot be bought, so tapping it does nothing.
            if (LevelPage.mainPage == LevelPage.PageLimit)
                return;

            int price = RoomController.GetRoomPrice(LevelPage.mainPage);
            if (Inventory.PurchaseWithCoins(price))
            {
                RoomController.UnlockRoom(LevelPage.mainPage);
                SoundManager.instance.PlaySound(eSoundClips.Coin_3);
                PopUpManager.instance.CloseAll(-1);
                // Places the first cat in game order that is not outside into the newly bought
                // room, then stops; if every cat checked is outside, no cat moves.
                for (int i = 0; i < CatManager.UnlockedCats.Count; i++)
                {
                    if (!CatSlotsActions.Instance.IsCatOutside(CatManager.catIDsGameOrder[i]))
                    {
                        KittyShuffle.SetCatAtRoom(CatManager.catIDsGameOrder[i], LevelPage.mainPage, 0);
                        break;
                    }
                }

                CanvasManager.instance.CallCanvasLoadRoom(LevelPage.mainPage, null);
            }
            else
            {
                // When the coins are not enough, the store opens and this selector hides.
                CanvasManager.instance.EnableStore();
                this.gameObject.SetActive(false);
            }
        }



    }

    /// <summary>
    /// Moves the marker under the circle for the page and centres it there; with 5 circles, page 5
    /// or higher hides the marker.
    /// </summary>
    void UpdatePageCounter(int Page)
    {
        if (Page < PageCircles.Length)
        {
            PageIndexToken.SetParent(PageCircles[Page]);
            PageIndexToken.localPosition = Vector3.zero;
            PageIndexToken.gameObject.SetActive(true);
        }
        else
        {
            PageIndexToken.gameObject.SetActive(false);
        }



    }
    /// <summary>
    /// Load-finished callback: clearing the flag lets SelectRoom work again next time. The
    /// PopUpManager is looked up only if none was assigned.
    /// </summary>
    void DisableSelectorOnLoad()
    {
        IsLoadingRoom = false;
        this.gameObject.SetActive(false);

        if (popMngr == null)
        {
            popMngr = GameObject.FindObjectOfType<PopUpManager>();
        }
        popMngr.CountPopUpsOpen();

    }
}
