using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A page of boutique slots showing the window's shop or owned list, Slots.Length wearables a page
/// (BoutiqueWindow counts 12 a page for its page circles).
/// </summary>
public class BoutiqueLogPage : MonoBehaviour
{
    public static Action<int> PageChanged;

    public BoutiqueSlot[] Slots;

    int currentPage;

    List<BoutiqueSObject> Items
    {
        get
        {
            return BoutiqueWindow.instance.isShop ? BoutiqueWindow.instance.shopBoutiqueObjects : BoutiqueWindow.instance.ownBoutiqueObjects;
        }
    }

    /// <summary>
    /// Example: 13 wearables on 12 slots give 2 pages. With none it is 0.
    /// </summary>
    int PageLimit
    {
        get { return Mathf.CeilToInt((float)Items.Count / Slots.Length); }
    }

    /// <summary>
    /// Moves by Direction pages, wrapping past either end, and tells PageChanged the new page.
    /// Direction 0 keeps the page, or goes back to the first one when the list has got shorter.
    /// </summary>
    public void ForceToPage(int Direction)
    {
        currentPage += Direction;
        if (currentPage < 0) currentPage = PageLimit - 1;
        if (currentPage >= PageLimit || currentPage < 0) currentPage = 0;

        if (PageChanged != null) PageChanged(currentPage);
    }

    public void DrawItems()
    {
        int itemOffset = currentPage * Slots.Length;
        for (int i = 0; i < Slots.Length; i++)
        {
            if (itemOffset + i < Items.Count)
                Slots[i].InjectData(Items[itemOffset + i]);
            else
                Slots[i].DisableSlot();
        }
    }
}
