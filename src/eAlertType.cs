/// <summary>
/// Alert badges on the canvas, by index into CanvasManager.Alerts.
/// </summary>
public enum eAlertType
{
    newClothes = 0,
    multiCat = 6
}
