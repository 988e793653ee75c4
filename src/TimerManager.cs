using UnityEngine;

/// <summary>
/// Holds the travel slots on screen; locking them stops bell calls and openings while a pop-up is up.
/// </summary>
public class TimerManager : MonoBehaviour
{
    public static TimerManager instance;

    public UISlot[] timerSlots;

    private void Awake()
    {
        instance = this;
    }

    public void SetTimersLocked(bool value)
    {
        for (int i = 0; i < timerSlots.Length; i++)
            timerSlots[i].locked = value;
    }
}
