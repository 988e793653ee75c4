/// <summary>
/// Alert badges on the canvas, by index into CanvasManager.Alerts. The multi-cat tutorial and the
/// debug shortcut pass 6 as a number.
/// </summary>
public enum eAlertType
{
    newClothes = 0,
    multiCat = 6
}
