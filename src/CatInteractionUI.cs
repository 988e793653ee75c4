using System;
using UnityEngine;

/// <summary>
/// The screen side of the selected cat: remembers it, shows the deselect area while a cat is
/// selected, and sends it travelling.
/// </summary>
public class CatInteractionUI : MonoBehaviour
{
    /// <summary>
    /// True while a feed, wash or pet plays out.
    /// </summary>
    public static bool OnInteraction;
    public static Kitty lastKitty;
    /// <summary>
    /// Raised with the cat id when a cat is selected.
    /// </summary>
    public static Action<int> CatSelected;

    /// <summary>
    /// Covers the screen behind the selected cat; tapping it deselects (OnDeselectTap).
    /// </summary>
    public GameObject DeselectArea;

    private void Awake()
    {
        OnInteraction = false;
        lastKitty = null;
    }

    public void EnableUI(Kitty kitty)
    {
        lastKitty = kitty;
        DeselectArea.SetActive(true);
        if (CatSelected != null)
            CatSelected(kitty.SkinID);
    }

    /// <summary>
    /// Deselects the cat, which walks on.
    /// </summary>
    public void DisableUI()
    {
        DeselectArea.SetActive(false);
        if (lastKitty == null)
            return;
        Kitty kitty = lastKitty;
        lastKitty = null;
        kitty.OnCatUnselected();
        kitty.NextAction();
    }

    public void OnDeselectTap()
    {
        if (lastKitty != null)
            lastKitty.UnselectCat();
    }

    public bool CanCatTravel()
    {
        return lastKitty != null && CatTravelController.CanTravel() && lastKitty.Mood.OnMoodToTravel;
    }

    /// <summary>
    /// Sends the selected cat to steal: it takes a slot and leaves the room.
    /// </summary>
    public void CallCatTravel()
    {
        Kitty kitty = lastKitty;
        if (kitty == null)
            return;
        CatTravelController.Travel(kitty.SkinID);
        lastKitty = null;
        DeselectArea.SetActive(false);
        SceneCatController.instance.RemoveCat(kitty);
    }
}
