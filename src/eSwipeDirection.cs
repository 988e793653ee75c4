/// <summary>
/// Swipe directions in InputManager's clockwise order from Up. Halving a value gives the four-way
/// index 0 up, 1 right, 2 down, 3 left that Minigame_Sneik uses.
/// </summary>
public enum eSwipeDirection
{
    Up,
    UpRight,
    Right,
    RightDown,
    Down,
    DownLeft,
    Left,
    LeftUp
}
