using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Captures the screen, or the part of it under a RectTransform, at the end of the frame and hands
/// the image back.
/// </summary>
public class ScreenTaker : MonoBehaviour
{
    public static ScreenTaker instance;

    private void Awake()
    {
        instance = this;
    }

    public void CaptureScreen(Action<Texture2D> then, TextureFormat format)
    {
        StartCoroutine(Capture(new Rect(0, 0, Screen.width, Screen.height), then, format));
    }

    /// <summary>
    /// The area's own screen rectangle: on the screen canvas its position is in screen pixels, and
    /// its rect is scaled by the canvas.
    /// </summary>
    public void CaptureRect(RectTransform area, Action<Texture2D> then, TextureFormat format, Camera camera)
    {
        Rect r = area.rect;
        Vector3 scale = area.lossyScale;
        StartCoroutine(Capture(new Rect(area.position.x + r.x * scale.x, area.position.y + r.y * scale.y, r.width * scale.x, r.height * scale.y), then, format));
    }

    /// <summary>
    /// For the AR view; the camera may be null.
    /// </summary>
    public void CaptureRectPerspective(RectTransform area, Action<Texture2D> then, TextureFormat format, Camera camera)
    {
        CaptureRect(area, then, format, camera);
    }

    IEnumerator Capture(Rect area, Action<Texture2D> then, TextureFormat format)
    {
        // Pixels are read once the frame is drawn.
        yield return new WaitForEndOfFrame();
        Texture2D texture = new Texture2D((int)area.width, (int)area.height, format, false);
        texture.ReadPixels(area, 0, 0);
        texture.Apply();
        then(texture);
    }
}
