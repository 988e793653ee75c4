/// <summary>
/// The groups of a cat's menu: the care buttons, the travel portal and the mood bubble.
/// </summary>
public enum eCatMenus
{
    Interactable,
    Portal,
    Mood
}
