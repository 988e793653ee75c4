using UnityEngine;

/// <summary>
/// An object of the room that the tutorials show and hide on their own, such as the lobby's album
/// or the garden's new-cat box.
/// </summary>
public class SpecialRoomItem : MonoBehaviour
{
    public void EnableItem()
    {
        gameObject.SetActive(true);
    }

    public void DisableItem()
    {
        gameObject.SetActive(false);
    }
}
