using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Puts the cats of a room on their places when the room loads, takes them away when it unloads,
/// and brings a cat back when it returns from a trip. Kitty objects are made from KittyPrefab under
/// this object and reused.
/// </summary>
public class SceneCatController : MonoBehaviour
{
    public static SceneCatController instance;

    /// <summary>
    /// An inactive cat: Kitty with its KleptoIA and CatMood, and its menu.
    /// </summary>
    public GameObject KittyPrefab;

    /// <summary>
    /// Every Kitty made so far, in the room or not.
    /// </summary>
    public List<Kitty> SceneCats = new List<Kitty>();
    /// <summary>
    /// The cats in the current room.
    /// </summary>
    public List<Kitty> ActiveCats = new List<Kitty>();
    /// <summary>
    /// The cats in the current room by cat id.
    /// </summary>
    public Dictionary<int, Kitty> SkinPerSceneCat = new Dictionary<int, Kitty>();

    private void Awake()
    {
        instance = this;
        RoomController.OnRoomLoaded += PlaceRoomCats;
        RoomController.OnRoomUnloaded += ClearRoomCats;
        CatTravelController.CatIsBackFromSteal += CatBack;
    }

    private void OnDestroy()
    {
        RoomController.OnRoomLoaded -= PlaceRoomCats;
        RoomController.OnRoomUnloaded -= ClearRoomCats;
        CatTravelController.CatIsBackFromSteal -= CatBack;
    }

    void PlaceRoomCats(RoomObject room)
    {
        ClearRoomCats(room.data.RoomID);
        List<int> cats = CatManager.UnlockedCats;
        for (int i = 0; i < cats.Count; i++)
        {
            if (KittyShuffle.GetCatRoom(cats[i]) == room.data.RoomID && !CatSlotsActions.Instance.IsCatOutside(cats[i]))
                FillCatData(cats[i], KittyShuffle.GetCatPlace(cats[i]));
        }
    }

    void ClearRoomCats(int room)
    {
        for (int i = 0; i < ActiveCats.Count; i++)
            ActiveCats[i].Disable();
        ActiveCats.Clear();
        SkinPerSceneCat.Clear();
        CatInteractionUI.lastKitty = null;
    }

    void CatBack(int catId)
    {
        if (RoomController.CurrentRoom != null && KittyShuffle.GetCatRoom(catId) == RoomController.CurrentRoomID && !SkinPerSceneCat.ContainsKey(catId))
            FillCatData(catId, KittyShuffle.GetCatPlace(catId));
    }

    /// <summary>
    /// Puts cat catId on place of the current room (and saves it there).
    /// </summary>
    public void FillCatData(int catId, int place)
    {
        Kitty kitty = null;
        for (int i = 0; i < SceneCats.Count; i++)
        {
            if (!ActiveCats.Contains(SceneCats[i]))
            {
                kitty = SceneCats[i];
                break;
            }
        }
        if (kitty == null)
        {
            kitty = Instantiate(KittyPrefab, transform).GetComponent<Kitty>();
            if (kitty.IA == null)
                kitty.IA = kitty.GetComponent<KleptoIA>();
            if (kitty.Mood == null)
                kitty.Mood = kitty.GetComponent<CatMood>();
            kitty.SetRenderers();
            SceneCats.Add(kitty);
        }
        kitty.WorldID = place;
        kitty.FillData(CatManager.GetCat(catId));
        KittyShuffle.SetCatAtRoom(catId, RoomController.CurrentRoomID, place);
        ActiveCats.Add(kitty);
        SkinPerSceneCat[catId] = kitty;
        kitty.Spawn();
    }

    /// <summary>
    /// Takes a cat that left on a trip out of the room.
    /// </summary>
    public void RemoveCat(Kitty kitty)
    {
        kitty.Disable();
        ActiveCats.Remove(kitty);
        SkinPerSceneCat.Remove(kitty.SkinID);
    }
}
