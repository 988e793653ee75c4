using UnityEngine;

/// <summary>
/// Drags the main camera while the pointer is held down in a room. Locked stops the drag; the
/// BoxCollider2D on this object is the drag area, switched off while a cat jumps through its portal.
/// </summary>
public class CameraDrag : MonoBehaviour
{
    public static bool Locked;

    private static CameraDrag instance;
    private BoxCollider2D box;
    private Vector3 lastPointer;

    private void Awake()
    {
        instance = this;
        box = GetComponent<BoxCollider2D>();
    }

    public static void BoxColliderEnabled(bool value)
    {
        instance.box.enabled = value;
    }

    private void Update()
    {
        Camera cam = Camera.main;
        Vector3 pointer = cam.ScreenToWorldPoint(Input.mousePosition);
        if (Input.GetMouseButton(0) && !Input.GetMouseButtonDown(0) && !Locked && box.enabled && !MiniGameController.OnMiniGame)
        {
            // The camera moves against the pointer, so the world point under the finger stays the
            // same and lastPointer keeps its value.
            Vector3 delta = lastPointer - pointer;
            cam.transform.position = cam.transform.position + new Vector3(delta.x, delta.y, 0);
        }
        else
        {
            lastPointer = pointer;
        }
    }
}
