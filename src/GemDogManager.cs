using System;
using UnityEngine;

/// <summary>
/// The gem dog of the main scene. Finding the lobby's item 49 places it in the room; it waits in the
/// lobby until its reward is claimed, then leaves until TriggerTime.
/// </summary>
public class GemDogManager : MonoBehaviour
{
    public static GemDogManager instance;

    /// <summary>
    /// When the gem dog comes next; DateTime.MinValue while no visit is due. Kept in PlayerPrefs.
    /// </summary>
    public static DateTime TriggerTime;

    public GameObject GemDog;

    private void Awake()
    {
        instance = this;
        TriggerTime = DateEvents.GetDate("GEMDOG_TriggerTime");
    }

    void OnEnable()
    {
        RoomController.OnRoomLoaded += OnRoomLoaded;
        RoomController.OnRoomUnloaded += OnRoomUnloaded;
    }

    void OnDisable()
    {
        RoomController.OnRoomLoaded -= OnRoomLoaded;
        RoomController.OnRoomUnloaded -= OnRoomUnloaded;
    }

    /// <summary>
    /// The dog is in the lobby once item 49 is there, unless it has left until TriggerTime.
    /// </summary>
    bool IsVisitDue
    {
        get
        {
            return RoomController.CurrentRoom != null && RoomController.CurrentRoomID == 2 && ItemManager.IsItemUnlocked(49, 2)
                && UnbiasedTime.Instance.Now() >= TriggerTime;
        }
    }

    void OnRoomLoaded(RoomObject room)
    {
        if (IsVisitDue) OnGemDogPlaced(49);
    }

    void OnRoomUnloaded(int room)
    {
        GemDog.SetActive(false);
    }

    void Update()
    {
        // Back from its trip while the lobby is on screen.
        if (TriggerTime != DateTime.MinValue && !GemDog.activeSelf && IsVisitDue) OnGemDogPlaced(49);
    }

    /// <summary>
    /// Shows the gem dog at the current room's GemDogNode. itemID is the item that brought it.
    /// </summary>
    public void OnGemDogPlaced(int itemID)
    {
        GemDog.transform.position = RoomController.CurrentRoom.GemDogNode.transform.position;
        GemDog.SetActive(true);
    }

    /// <summary>
    /// The dog leaves after its reward is claimed and comes back the next day.
    /// </summary>
    public void OnGemDogLeft()
    {
        GemDog.SetActive(false);
        TriggerTime = UnbiasedTime.Instance.Now().AddDays(1);
        DateEvents.UpdateDatePair("GEMDOG_TriggerTime", TriggerTime);
    }
}
