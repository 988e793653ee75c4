using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Moves the main camera to a target over MoveTime seconds, optionally zooming in, then calls back.
/// CallUnfocus goes back to where the camera was before the first focus, at its starting size.
/// </summary>
public class CameraFocus : MonoBehaviour
{
    public float MoveTime = 0.5f;

    private IEnumerator moving;
    private bool focused;
    private Vector3 returnPosition;
    private float baseSize;

    private void Awake()
    {
        baseSize = Camera.main.orthographicSize;
    }

    public void CallTarget(Transform target, Action then)
    {
        Focus(target.position, Camera.main.orthographicSize, then);
    }

    /// <summary>
    /// zoom is taken off the starting orthographic size: 0 moves without zooming.
    /// </summary>
    public void CallTargetAndZoom(Transform target, Action then, float zoom = 1f)
    {
        Focus(target.position, baseSize - zoom, then);
    }

    public void CallUnfocus(Action then)
    {
        focused = false;
        Move(returnPosition, baseSize, then);
    }

    void Focus(Vector3 position, float size, Action then)
    {
        if (!focused)
        {
            focused = true;
            returnPosition = Camera.main.transform.position;
        }
        Move(position, size, then);
    }

    void Move(Vector3 position, float size, Action then)
    {
        if (moving != null) StopCoroutine(moving);
        moving = MoveRoutine(position, size, then);
        StartCoroutine(moving);
    }

    IEnumerator MoveRoutine(Vector3 position, float size, Action then)
    {
        Camera cam = Camera.main;
        Vector3 from = cam.transform.position;
        Vector3 to = new Vector3(position.x, position.y, from.z);
        float fromSize = cam.orthographicSize;
        for (float t = 0; t < MoveTime; t += Time.deltaTime)
        {
            cam.transform.position = Vector3.Lerp(from, to, t / MoveTime);
            cam.orthographicSize = Mathf.Lerp(fromSize, size, t / MoveTime);
            yield return null;
        }
        cam.transform.position = to;
        cam.orthographicSize = size;
        moving = null;
        if (then != null) then();
    }
}
