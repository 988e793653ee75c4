/// <summary>
/// The poses a cat plays; the name is also the Animator trigger. Saved as an int per room place
/// ("ActualAction_" + room + "-" + place), so new poses go at the end.
/// </summary>
[System.Serializable]
public enum KActions
{
    stand,
    walk,
    mad,
    hungry,
    dirty,
    happy,
    sleep,
    jumpToPortal
}
