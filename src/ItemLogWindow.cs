/*
 * Runs the item log window. It tracks the selected room and item, builds the item display order,
 * and coordinates the ItemLogPage carousel, the page indicator circles, the room drop-down and the
 * description panel. OnEnable registers the singleton and the shared colors once, then resets to
 * the current room through NewRoomSelected, which redraws the pages, counters and drop-down
 * states. Item unlocks rebuild the order, and page changes raised by the pages move the indicator
 * token.
 */
using UnityEngine;
using System.Collections.Generic;
using TMPro;
using UnityEngine.UI;

public class ItemLogWindow : MonoBehaviour {

    public Color SelectedColor;
    public Color UnSelectedColor;

    public Transform PageIndexToken;
    public Transform[] PageCircles;
    public Transform Selector;

    public ItemLogPage[] pages;

    public Image SelectedItemImage;
    public TextMeshProUGUI DescriptionLabel;
    public TextMeshProUGUI ItemCountLabel;

    public static ItemLogWindow instance;
    public HyperDropDown DropDown;
    private static int _roomId = -1;
    public static int roomId
    {
        get
        {
            // A negative value means no room is set yet, so the current room is read once and kept
            // until NewRoomSelected replaces it.
            if (_roomId < 0)
            {
                _roomId = RoomController.CurrentRoomID;
            }
            return _roomId;
        }
    }

    public static int SelectedItemID = -1;

    public static ItemSlot SelectedSlot;

    public Color DisabledColor;

    public static List<int> _OrderedItems;
    public static List<int> OrderedItems
    {
        get
        {
            // The list is rebuilt when it is missing or when its length differs from the room's
            // item count.
            if (_OrderedItems == null || _OrderedItems.Count != ItemManager.GetTotalItemsOnRoom(roomId)) 
            {
                OrderItems();
            }
            return _OrderedItems;
        }
    }

    public UIDragger dragger;

    /// <summary>
    /// Unlocked ids are inserted at the end of the unlocked block and locked ids are appended. The
    /// result is unlocked ids ascending, then locked ids ascending: with items 0 to 3 and items 1
    /// and 3 unlocked, the order is 1, 3, 0, 2.
    /// </summary>
    static void OrderItems(int UnlockedItem = 0)
    {
        int unlockedCount = 0;
        _OrderedItems = new List<int>();
        for (int i = 0; i < ItemManager.GetTotalItemsOnRoom(roomId); i++)
        {
            if (ItemManager.IsItemUnlocked(i, roomId))
            {
                _OrderedItems.Insert(unlockedCount, i);
                unlockedCount++;
            }
            else
            {
                _OrderedItems.Add(i);
                
            }
        }
    }

    public void ChangePage(int PagesToMove)
    {
        // Every page shifts by the same amount, so the linked pages keep their spacing.
        for (int i = 0; i < pages.Length; i++)
        {
            pages[i].ForceToPage(PagesToMove);
            pages[i].DrawItems();
        }
    }
    
    void Start()
    {
        DropDown.OnButtonCall += NewRoomSelected;
    }

    static ItemManager.ItemEvent ia;
    void NewRoomSelected(int id)
    {
        DropDown.mainLabel.UpdateText(LanguageWizard.GetGameRoomName(id) + " <sprite=43>");
        _roomId = id;
        dragger.ResetContent();
        // Page 0 goes to the first page, and its linked page goes to the neighbour on the side
        // where it sits. -1 wraps to the last page, so with 3 pages a linked page on the left
        // shows page 2.
        pages[0].CurrentPage = 0;
        if (pages[0].transform.position.x < pages[0].LinkedPage.transform.position.x) {
            pages[0].LinkedPage.CurrentPage = 1;
        }
        else
        {
            pages[0].LinkedPage.CurrentPage = -1;
        }
        // mainPage is set to 0 to match page 0, and the counter is updated directly below rather
        // than through PageChanged.
        ItemLogPage.mainPage = 0;
        for (int i = 0; i < pages.Length; i++)
        {
            pages[i].DrawItems();
        }

        CleanPageCounters();
        UpdatePageCounter(0);

        // Rooms other than the selected one are Enabled. The selected room is Selected if unlocked
        // and Disabled otherwise. Drop-down slot i holds room i, so buttons needs at least
        // TotalRooms entries.
        for (int i = 0; i < RoomController.TotalRooms; i++)
        {
            if (_roomId != i) DropDown.SetButton(i, LanguageWizard.GetGameRoomName(i), i, HyperDropDown.eButtonState.Enabled);
            else if (RoomController.IsRoomUnlocked(i)) DropDown.SetButton(i, LanguageWizard.GetGameRoomName(i), i, HyperDropDown.eButtonState.Selected);
            else DropDown.SetButton(i, LanguageWizard.GetGameRoomName(i), i, HyperDropDown.eButtonState.Disabled);
        }
    }    

    void OnEnable () {
        // The guard stops the shared colors and event handlers from being registered again on
        // later enables.
        if (instance == null)
        {
            instance = this;
            ItemLogPage.UnSelectedColor = UnSelectedColor;
            ItemLogPage.SelectedColor = SelectedColor;
            ItemManager.ItemUnlocked += OrderItems;
            ItemLogPage.PageChanged += UpdatePageCounter;
        }
        NewRoomSelected(RoomController.CurrentRoomID);
    }

    void OnDestroy()
    {
        ItemManager.ItemUnlocked -= OrderItems;
        ItemLogPage.PageChanged -= UpdatePageCounter;
    }

    void CleanPageCounters()
    {
        for (int i = 0; i < PageCircles.Length; i++)
        {
            // Only the first PageLimit circles are shown.
            if(i < ItemLogPage.PageLimit)
            {
                PageCircles[i].gameObject.SetActive(true);
            }
            else 
            {
                PageCircles[i].gameObject.SetActive(false);
            }
        }
    }

    void UpdatePageCounter(int Page)
    {
        Debug.Log(Page);
        // Page must be below PageCircles.Length. The token is moved under that page's circle and
        // centred on it.
        PageIndexToken.SetParent(PageCircles[Page]);
        PageIndexToken.localPosition = Vector3.zero;

        // Shows unlocked over total for the room, for example "4/12".
        ItemCountLabel.text = ItemManager.GetTotalUnlockedItemsOnRoom(roomId) + "/" + ItemManager.GetTotalItemsOnRoom(roomId);
    }

    public void ItemSlotSelected(ItemSlot slot)
    {
        // The previous slot is unhighlighted first, so only one slot shows the selected color. The
        // stored id lets ItemSlot.InjectData restore the highlight after a redraw.
        if (SelectedSlot != null)
        {
            SelectedSlot.DeselectSlot();
        }
        slot.SelectSlot();

        SelectedItemID = slot.ItemId;
        SelectedSlot = slot;
        SelectedItemImage.sprite = slot.ItemRenderer.sprite;

        DescriptionLabel.UpdateText( ItemManager.GetItemDescription(slot.ItemId,roomId));
    }
}
