using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The items of each room. A room's items are the rows of its item table (Google2u Room_0 to
/// Room_5), item id = row index; an item's unlock flag is its ItemData's saved flag. Item art is at
/// Resources "Items/Room_" + room + "/Item_" + item.
/// </summary>
public static class ItemManager
{
    public delegate void ItemEvent(int ItemID);

    /// <summary>
    /// Raised by UnlockItem with the item's id.
    /// </summary>
    public static ItemEvent ItemUnlocked;

    /// <summary>
    /// Items per room: the row count of each room's item table. The one rule for a room's item
    /// count.
    /// </summary>
    public static int[] RoomItemLimit =
    {
        Google2u.Room_0.Instance.Rows.Count,
        Google2u.Room_1.Instance.Rows.Count,
        Google2u.Room_2.Instance.Rows.Count,
        Google2u.Room_3.Instance.Rows.Count,
        Google2u.Room_4.Instance.Rows.Count,
        Google2u.Room_5.Instance.Rows.Count
    };

    /// <summary>
    /// Secret gems per room: one, the room's puzzle.
    /// </summary>
    public static int[] RoomTotalSecrets = { 1, 1, 1, 1, 1, 1 };

    public static Sprite UnknownSprite
    {
        get { return Resources.Load<Sprite>("Items/Unknown"); }
    }

    /// <summary>
    /// ItemData keeps the item's id in the room in ItemID and the room in RoomID, so the saved key
    /// is "Room_" + item + "Item_" + room (as GameInitializer's checkpoint keys have it).
    /// </summary>
    static ItemData GetItemData(int item, int room)
    {
        ItemData data = new ItemData();
        data.ItemID = item;
        data.RoomID = room;
        return data;
    }

    public static bool IsItemUnlocked(int item, int room)
    {
        return GetItemData(item, room).IsUnlocked();
    }

    /// <summary>
    /// Saves the item as found and raises ItemUnlocked. Showing it in the room is
    /// RoomObject.UpdateItem's part.
    /// </summary>
    public static void UnlockItem(int item, int room)
    {
        GetItemData(item, room).Unlock();
        if (ItemUnlocked != null) ItemUnlocked(item);
    }

    public static int GetTotalItemsOnRoom(int room)
    {
        return RoomItemLimit[room];
    }

    public static int GetTotalUnlockedItemsOnRoom(int room)
    {
        return GetUnlockedItems(room).Count;
    }

    public static List<int> GetUnlockedItems(int room)
    {
        List<int> items = new List<int>();
        for (int i = 0; i < RoomItemLimit[room]; i++)
        {
            if (IsItemUnlocked(i, room)) items.Add(i);
        }
        return items;
    }

    public static List<int> GetLockedItems(int room)
    {
        List<int> items = new List<int>();
        for (int i = 0; i < RoomItemLimit[room]; i++)
        {
            if (!IsItemUnlocked(i, room)) items.Add(i);
        }
        return items;
    }

    /// <summary>
    /// Unlocked rooms that still have locked items.
    /// </summary>
    public static List<int> GetUnfinishedRooms()
    {
        List<int> rooms = new List<int>();
        for (int i = 0; i < RoomController.TotalRooms; i++)
        {
            if (RoomController.IsRoomUnlocked(i) && GetTotalUnlockedItemsOnRoom(i) < RoomItemLimit[i]) rooms.Add(i);
        }
        return rooms;
    }

    public static Sprite GetItemSprite(int item, int room)
    {
        return Resources.Load<Sprite>("Items/Room_" + room + "/Item_" + item);
    }

    public static string GetItemDescription(int item, int room)
    {
        return LanguageWizard.GetItemDescription(item, room);
    }

    /// <summary>
    /// Lets the engine free the item art no longer used once the room is gone.
    /// </summary>
    public static void UnloadAtlas(int room)
    {
        Resources.UnloadUnusedAssets();
    }
}
