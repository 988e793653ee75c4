/// <summary>
/// What a cat is given by the player. As a mood, it is the care the cat asks for; Normal asks for
/// nothing. Saved as an int ("MOOD_" + cat id), so the order must stay.
/// </summary>
public enum eCatInteraction
{
    Normal,
    Feed,
    Wash,
    Pet
}
