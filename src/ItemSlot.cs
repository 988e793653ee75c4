/*
 * One cell in the item log grid. InjectData fills it with an item and shows it either as unlocked,
 * with the real sprite and a tap that selects it, or as locked, with ItemManager.UnknownSprite and
 * taps ignored. The background color marks the selected item, using the colors that ItemLogWindow
 * copies onto ItemLogPage.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemSlot : MonoBehaviour
{
    private Image _BackgroundRenderer;
    public Image BackgroundRenderer
    {
        get
        {
            // The Image on this object is looked up on first use and then cached.
            if (_BackgroundRenderer == null)
            {
                _BackgroundRenderer = GetComponent<Image>();
            }
            return _BackgroundRenderer;
        }
    }

    public Image ItemRenderer;
    public int ItemId;
    public bool unlocked;
    void OnEnable()
    {
    }

    public void InjectData(Sprite sprite, int ItemId)
    {
        ItemRenderer.enabled = true;
        ItemRenderer.sprite = sprite;
        this.ItemId = ItemId;

        if (ItemManager.IsItemUnlocked(ItemId, ItemLogWindow.roomId))
        {
            unlocked = true;
            ItemRenderer.color = Color.white;
            // Matching the window's SelectedItemID keeps the highlight on the chosen item when
            // pages are redrawn.
            if (ItemLogWindow.SelectedItemID==ItemId) SelectSlot();
            else DeselectSlot();
        }
        else
        {
            DeselectSlot();
            ItemRenderer.sprite = ItemManager.UnknownSprite;
            unlocked = false;
        }
    }

    public void DisableSlot()
    {
        // An empty slot hides its item image and ignores taps, because unlocked is false.
        ItemRenderer.enabled = false;
        unlocked = false;

    }
    public void OnTap()
    {
        if (unlocked) ItemLogWindow.instance.ItemSlotSelected(this);
    }

    public void SelectSlot()
    {
        BackgroundRenderer.color = ItemLogPage.SelectedColor;
    }
    public void DeselectSlot()
    {
        BackgroundRenderer.color = ItemLogPage.UnSelectedColor;
    }
}
