using UnityEngine;

/// <summary>
/// The three travel slots. When a cat goes to steal, the slot that took it raises its
/// CatSendToSteal.
/// </summary>
public class CatSlotsActions : MonoBehaviour
{
    private static CatSlotsActions instance;

    /// <summary>
    /// The scene's slots, found on first use if asked for before their Awake.
    /// </summary>
    public static CatSlotsActions Instance
    {
        get
        {
            if (instance == null)
                instance = FindObjectOfType<CatSlotsActions>();
            return instance;
        }
    }

    private CatSlot[] slots = { new CatSlot(0), new CatSlot(1), new CatSlot(2) };

    private void Awake()
    {
        instance = this;
    }

    private void OnEnable()
    {
        CatTravelController.CatWentToSteal += AnnounceTrip;
    }

    private void OnDisable()
    {
        CatTravelController.CatWentToSteal -= AnnounceTrip;
    }

    void AnnounceTrip(int catId)
    {
        for (int i = 0; i < slots.Length; i++)
        {
            if (slots[i].OnTheft() && slots[i].GetCatSkinID() == catId && slots[i].CatSendToSteal != null)
                slots[i].CatSendToSteal();
        }
    }

    public CatSlot GetSlot(int i)
    {
        return slots[i];
    }

    /// <summary>
    /// The first open slot with no cat out, or null.
    /// </summary>
    public CatSlot GetFreeSlot()
    {
        for (int i = 0; i < slots.Length; i++)
        {
            if (slots[i].IsUnlocked() && !slots[i].OnTheft())
                return slots[i];
        }
        return null;
    }

    public int GetTotalFreeSlots()
    {
        int free = 0;
        for (int i = 0; i < slots.Length; i++)
        {
            if (slots[i].IsUnlocked() && !slots[i].OnTheft())
                free++;
        }
        return free;
    }

    public bool AreSlotsFull()
    {
        return GetTotalFreeSlots() == 0;
    }

    public bool IsCatOutside(int catId)
    {
        for (int i = 0; i < slots.Length; i++)
        {
            if (slots[i].OnTheft() && slots[i].GetCatSkinID() == catId)
                return true;
        }
        return false;
    }
}
