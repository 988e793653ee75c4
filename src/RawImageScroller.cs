/*
 * Scrolls a RawImage by moving its UV offset at speed units per second each frame; speed.z is
 * unused.
 */
using UnityEngine;
using UnityEngine.UI;

public class RawImageScroller : MonoBehaviour
{

    public RawImage source;
    public Vector3 speed;

    private void LateUpdate()
    {
        source.uvRect = new Rect(source.uvRect.x + speed.x * Time.deltaTime, source.uvRect.y + speed.y * Time.deltaTime, source.uvRect.width, source.uvRect.height);
    }
}
