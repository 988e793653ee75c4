using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Which room and place each cat lives in, saved as "CatRoom_" + id and "CatPlace_" + id. A place is
/// one of the room's node lists. The first cat in game order starts in room 0, place 0; other cats
/// live nowhere until they are placed.
/// </summary>
public static class KittyShuffle
{
    public static void SetCatAtRoom(int catId, int room, int place)
    {
        PlayerPrefs.SetInt("CatRoom_" + catId, room);
        PlayerPrefs.SetInt("CatPlace_" + catId, place);
    }

    /// <summary>
    /// The cat's room, or -1 when it has none.
    /// </summary>
    public static int GetCatRoom(int catId)
    {
        if (PlayerPrefs.HasKey("CatRoom_" + catId))
            return PlayerPrefs.GetInt("CatRoom_" + catId);
        return catId == CatManager.catIDsGameOrder[0] ? 0 : -1;
    }

    public static int GetCatPlace(int catId)
    {
        return PlayerPrefs.GetInt("CatPlace_" + catId);
    }

    /// <summary>
    /// The first place of the room that no unlocked cat holds; 0 when all are taken.
    /// </summary>
    public static int GetFreePlace(int room)
    {
        List<int> cats = CatManager.UnlockedCats;
        for (int place = 0; place < RoomController.nodes[room]; place++)
        {
            bool taken = false;
            for (int i = 0; i < cats.Count; i++)
            {
                if (GetCatRoom(cats[i]) == room && GetCatPlace(cats[i]) == place)
                {
                    taken = true;
                    break;
                }
            }
            if (!taken)
                return place;
        }
        return 0;
    }

    /// <summary>
    /// Deals the unlocked cats out at random over the places of the unlocked rooms, one cat a place.
    /// Cats left over when places run out keep their room.
    /// </summary>
    public static void Shuffle()
    {
        List<int> places = new List<int>();
        for (int room = 0; room < RoomController.TotalRooms; room++)
        {
            if (!RoomController.IsRoomUnlocked(room))
                continue;
            for (int place = 0; place < RoomController.nodes[room]; place++)
                places.Add(room * 100 + place);
        }
        List<int> cats = CatManager.UnlockedCats;
        for (int i = 0; i < cats.Count && places.Count > 0; i++)
        {
            int pick = Random.Range(0, places.Count);
            SetCatAtRoom(cats[i], places[pick] / 100, places[pick] % 100);
            places.RemoveAt(pick);
        }
    }
}
