using System.Collections;
using UnityEngine;

/// <summary>
/// Plays a short punch on this object's scale: tween i grows it by Punches[i] and brings it back over
/// Duration seconds.
/// </summary>
public class DoTweenCaller : MonoBehaviour
{
    public float[] Punches = new float[] { 0.2f };
    public float Duration = 0.25f;

    private IEnumerator tween;
    private Vector3 baseScale;

    private void Awake()
    {
        baseScale = transform.localScale;
    }

    public void CallTween(int index)
    {
        // A coroutine needs an active object; a hidden counter just skips its punch.
        if (!isActiveAndEnabled) return;
        if (tween != null) StopCoroutine(tween);
        tween = Punch(Punches[index]);
        StartCoroutine(tween);
    }

    IEnumerator Punch(float amount)
    {
        for (float t = 0; t < Duration; t += Time.deltaTime)
        {
            // Up and back down: 0 at the start, amount halfway, 0 at the end.
            float k = 1 - Mathf.Abs(2 * t / Duration - 1);
            transform.localScale = baseScale * (1 + amount * k);
            yield return null;
        }
        transform.localScale = baseScale;
        tween = null;
    }

    private void OnDisable()
    {
        transform.localScale = baseScale;
        tween = null;
    }
}
