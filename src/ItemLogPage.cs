/*
 * One page of a two-page swipe carousel of item slots for the room chosen in ItemLogWindow. Each
 * page shows a slice of ItemLogWindow.OrderedItems. When a page drifts off one side, it is moved
 * beyond its LinkedPage and redrawn with the neighbouring page number, so two objects can cover
 * any number of pages. The static mainPage and PageChanged are shared by all instances and report
 * which page has settled in the centre.
 */
using UnityEngine;
using System.Linq;
using System;

public class ItemLogPage : MonoBehaviour
{
    public static Color SelectedColor;
    public static Color UnSelectedColor;

    public static int totalSlots = 9;
    public static int PageLimit
    {
        get
        {
            // Item count divided by slot count, rounded up: 20 items with 9 slots give 3 pages,
            // and 0 items give 0.
            return Mathf.CeilToInt((float)totalItems / (float)totalSlots);
        }
    }

    public static int totalItems
    {
        get
        {
            return ItemManager.GetTotalItemsOnRoom(ItemLogWindow.roomId);
        }
    }

    ItemSlot[] _slots;
    ItemSlot[] slots
    {
        get
        {
            // Slots are found once under SlotsParent and cached. Their order decides which item
            // goes into which slot.
            if (_slots == null)
            {
                _slots = SlotsParent.GetComponentsInChildren<ItemSlot>();
            }
            return _slots;
        }
    }

    [SerializeField] GameObject SlotsParent;
    public ItemLogPage LinkedPage;

    public Color DisabledColor;

    private int _CurrentPage;
    /// <summary>
    /// Wraps the value: at or past PageLimit it goes to 0, and below 0 it goes to the last page.
    /// When PageLimit is 0, every value stores 0.
    /// </summary>
    public int CurrentPage
    {
        get
        {
            return _CurrentPage;
        }
        set
        {
            if (value >= PageLimit)
            {
                _CurrentPage = 0;
            }
            else if (value < 0)
            {
                _CurrentPage = Mathf.Max(PageLimit - 1, 0);
            }
            else
            {
                _CurrentPage = value;
            }

        }
    }

    public void DrawItems()
    {
        // The offset uses the cached slot count, so page 2 with 9 slots starts at item 18. Slots
        // past the end of the list are disabled.
        int itemOffset = CurrentPage * slots.Length;

        for (int i = 0; i < slots.Length; i++)
        {
            if (itemOffset + i < ItemLogWindow.OrderedItems.Count)
                slots[i].InjectData(ItemManager.GetItemSprite(ItemLogWindow.OrderedItems[itemOffset + i], ItemLogWindow.roomId), ItemLogWindow.OrderedItems[itemOffset + i]);
            else
                slots[i].DisableSlot();
        }
    }
    public static int mainPage = 0;

    public static Action<int> PageChanged;

    public void ForceToPage(int Direction)
    {
        CurrentPage += Direction;
        if (CurrentPage >= PageLimit)
        {
            CurrentPage = 0;
        }
        else if (CurrentPage < 0)
        {
            CurrentPage = PageLimit - 1;
        }

    }

    public void MoveToPage(int Direction)
    {
        if (LinkedPage != null)
        {
            // The page number is the linked page plus Direction, wrapped by the setter: with 3
            // pages, linked page 2 plus 1 gives 0. Without a LinkedPage, the page only redraws.
            CurrentPage = LinkedPage.CurrentPage + Direction;
        }

        DrawItems();
    }


    private void FixedUpdate()
    {
        // The offset is measured against the grandparent's position. Past 5.3 world units on
        // either side, the page jumps 1000 local units beyond its linked page.
        Vector3 offset = transform.position - transform.parent.parent.position;
        if (offset.x > 5.3f)
        {
            transform.localPosition = new Vector3(LinkedPage.transform.localPosition.x - 1000, transform.localPosition.y, transform.localPosition.z);
            MoveToPage(-1);
        }
        else if (offset.x < -5.3f)
        {
            transform.localPosition = new Vector3(LinkedPage.transform.localPosition.x + 1000, transform.localPosition.y, transform.localPosition.z);
            MoveToPage(1);
        }

        // A page becomes main only once it is within 1 world unit of the grandparent. After that
        // mainPage matches, so PageChanged fires once per change.
        if (mainPage != CurrentPage)
        {
            if (Vector2.Distance(transform.position, transform.parent.parent.position) < 1)
            {
                mainPage = CurrentPage;
                if (PageChanged != null) PageChanged(mainPage);
            }
        }
    }
}
