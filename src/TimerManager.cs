using UnityEngine;

/// <summary>
/// Holds the travel slots on screen; locking them stops bell calls and openings while a pop-up is up.
/// </summary>
public class TimerManager : MonoBehaviour
{
    public static TimerManager instance;

    public UISlot[] timerSlots;
    /// <summary>
    /// The backgrounds a slot scrolls behind its travelling cat.
    /// </summary>
    public Sprite[] ScrollingSprites;

    private void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Binds each slot to its CatSlot once.
    /// </summary>
    private void Start()
    {
        for (int i = 0; i < timerSlots.Length; i++)
            timerSlots[i].InitSlotData(ref ScrollingSprites);
    }

    public void SetTimersLocked(bool value)
    {
        for (int i = 0; i < timerSlots.Length; i++)
            timerSlots[i].locked = value;
    }
}
