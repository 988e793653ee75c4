using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One wearable on a boutique page: its shop icon over a background that marks the selection.
/// Tapping it (OnTap, from the slot's button) selects the wearable in the window.
/// </summary>
public class BoutiqueSlot : MonoBehaviour
{
    public Image Background;
    public Image Icon;
    public Color NormalColor = Color.white;

    BoutiqueSObject slotObj;

    public void InjectData(BoutiqueSObject sObj)
    {
        slotObj = sObj;
        Icon.enabled = true;
        Icon.sprite = sObj.GetShopSprite();
        Icon.color = sObj.baseColor;

        // Pages are redrawn after the window drops its highlighted slot, so the slot showing the
        // pending choice takes the highlight back.
        if (BoutiqueWindow.instance.isCurrentlySelected(sObj))
        {
            SelectSlot();
            BoutiqueWindow.instance.actualSelected = this;
        }
        else
        {
            DeselectSlot();
        }
    }

    /// <summary>
    /// An empty slot: no icon, and taps are ignored.
    /// </summary>
    public void DisableSlot()
    {
        slotObj = null;
        Icon.enabled = false;
        DeselectSlot();
    }

    public void OnTap()
    {
        if (slotObj != null) BoutiqueWindow.instance.ItemSlotSelected(this);
    }

    public BoutiqueSObject GetSlotObj()
    {
        return slotObj;
    }

    public void SelectSlot()
    {
        Background.color = BoutiqueWindow.instance.selectedObjectColor;
    }

    public void DeselectSlot()
    {
        Background.color = NormalColor;
    }
}
