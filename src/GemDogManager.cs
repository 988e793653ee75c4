using System;
using UnityEngine;

/// <summary>
/// The gem dog of the main scene. Finding the lobby's item 49 places it in the room.
/// </summary>
public class GemDogManager : MonoBehaviour
{
    public static GemDogManager instance;

    /// <summary>
    /// When the gem dog comes next; DateTime.MinValue while no visit is due.
    /// </summary>
    public static DateTime TriggerTime;

    public GameObject GemDog;

    private void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Shows the gem dog at the current room's GemDogNode. itemID is the item that brought it.
    /// </summary>
    public void OnGemDogPlaced(int itemID)
    {
        GemDog.transform.position = RoomController.CurrentRoom.GemDogNode.transform.position;
        GemDog.SetActive(true);
    }
}
