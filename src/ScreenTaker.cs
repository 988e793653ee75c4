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
        StartCoroutine(Capture(Screen.width, Screen.height, then, format));
    }

    public void CaptureRect(RectTransform area, Action<Texture2D> then, TextureFormat format, Camera camera)
    {
        StartCoroutine(Capture((int)area.rect.width, (int)area.rect.height, then, format));
    }

    /// <summary>
    /// For the AR view; the camera may be null.
    /// </summary>
    public void CaptureRectPerspective(RectTransform area, Action<Texture2D> then, TextureFormat format, Camera camera)
    {
        CaptureRect(area, then, format, camera);
    }

    IEnumerator Capture(int width, int height, Action<Texture2D> then, TextureFormat format)
    {
        // Pixels are read once the frame is drawn.
        yield return new WaitForEndOfFrame();
        Texture2D texture = new Texture2D(width, height, format, false);
        texture.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        texture.Apply();
        then(texture);
    }
}
