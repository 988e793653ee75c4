using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads and unloads the rooms and keeps which rooms are unlocked. A room is the prefab at
/// Resources "Rooms/Room_" + id with a RoomObject on its root; its unlock flag is PlayerPrefs
/// "Room_" + id, and room 0, where the game starts, is always unlocked.
/// </summary>
public static class RoomController
{
    public static int TotalRooms = 6;

    /// <summary>
    /// Cat places per room: the node lists of each room's KleptoPolyNavInfo.
    /// </summary>
    public static int[] nodes = { 2, 3, 3, 4, 4, 4 };

    /// <summary>
    /// Coins to buy each room. Rooms 0 to 2 are opened by the tutorials.
    /// </summary>
    private static int[] RoomPrices = { 0, 0, 0, 1500, 3000, 5000 };

    /// <summary>
    /// Items the shed tutorial's trips bring, in order: the radio (1), then 0, then 5, which starts
    /// the feeding step, and 6, the key that ends the shed.
    /// </summary>
    private static int[] ShedTutorialItems = { 1, 0, 5, 6 };

    public static int CurrentRoomID;
    public static RoomObject CurrentRoom;

    public static Action<RoomObject> OnRoomLoaded;
    public static Action<int> OnRoomUnloaded;

    /// <summary>
    /// The last room loaded, kept in PlayerPrefs "LastRoom".
    /// </summary>
    public static int LastRoom
    {
        get { return PlayerPrefs.GetInt("LastRoom"); }
    }

    public static void LoadRoom(int id, Transform parent)
    {
        // A room still loaded is taken away first, so only one room is ever in the scene.
        UnloadRoom();
        GameObject room = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Rooms/Room_" + id), parent);
        // Set before RoomObject.LoadRoom: the item nodes read the current room while they init.
        CurrentRoomID = id;
        CurrentRoom = room.GetComponent<RoomObject>();
        PlayerPrefs.SetInt("LastRoom", id);
        CurrentRoom.LoadRoom();
        if (OnRoomLoaded != null) OnRoomLoaded(CurrentRoom);
    }

    /// <summary>
    /// Does nothing when no room is loaded. CurrentRoomID keeps the room that was unloaded.
    /// </summary>
    public static void UnloadRoom()
    {
        if (CurrentRoom == null) return;
        CurrentRoom.UnloadRoom();
        CurrentRoom = null;
        if (OnRoomUnloaded != null) OnRoomUnloaded(CurrentRoomID);
    }

    public static void UnlockRoom(int id)
    {
        PlayerPrefs.SetInt("Room_" + id, 1);
    }

    public static bool IsRoomUnlocked(int id)
    {
        return id == 0 || PlayerPrefs.GetInt("Room_" + id) == 1;
    }

    public static List<int> GetUnlockedRooms()
    {
        List<int> rooms = new List<int>();
        for (int i = 0; i < TotalRooms; i++)
        {
            if (IsRoomUnlocked(i)) rooms.Add(i);
        }
        return rooms;
    }

    public static int GetRoomPrice(int id)
    {
        return RoomPrices[id];
    }

    /// <summary>
    /// The room's picture for the room selector, at Resources "Rooms/Splash_" + id.
    /// </summary>
    public static Sprite GetSplash(int id)
    {
        return Resources.Load<Sprite>("Rooms/Splash_" + id);
    }

    /// <summary>
    /// The item a tutorial trip brings from the room: in the shed the next of ShedTutorialItems,
    /// elsewhere (or once those are found) a random locked item. The room must have a locked item.
    /// </summary>
    public static int GetRandomRoomItem(int room)
    {
        if (room == 0)
        {
            for (int i = 0; i < ShedTutorialItems.Length; i++)
            {
                if (!ItemManager.IsItemUnlocked(ShedTutorialItems[i], 0)) return ShedTutorialItems[i];
            }
        }
        List<int> items = ItemManager.GetLockedItems(room);
        return items[UnityEngine.Random.Range(0, items.Count)];
    }

    /// <summary>
    /// One of the given rooms at random. The rooms come from ItemManager.GetUnfinishedRooms, which
    /// lists unlocked rooms only.
    /// </summary>
    public static int GetRandomFixedUnlockedRoom(int[] rooms)
    {
        return rooms[UnityEngine.Random.Range(0, rooms.Length)];
    }
}
