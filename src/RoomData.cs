using UnityEngine;

/// <summary>
/// A room's id and the half size of its picture in world units (x across, y up).
/// </summary>
public class RoomData : MonoBehaviour
{
    public int RoomID;
    public Vector2 Bounds;
}
