/// <summary>
/// The two chat boxes: main at the bottom of the screen, uppper at the top.
/// </summary>
public enum eGameChats
{
    main,
    uppper
}
