using UnityEngine;

/// <summary>
/// A looping bounce on this object's scale, run each frame while enabled. Locked holds it still.
/// </summary>
public class DoTweenLooper : MonoBehaviour
{
    public bool Locked;
    public float Amount = 0.1f;
    public float Period = 1f;

    private Vector3 baseScale;
    private float time;

    private void Awake()
    {
        baseScale = transform.localScale;
    }

    private void Update()
    {
        if (Locked) return;
        time += Time.deltaTime;
        // One bounce a period: the scale grows by Amount and comes back.
        float k = 1 - Mathf.Abs(2 * (time % Period) / Period - 1);
        transform.localScale = baseScale * (1 + Amount * k);
    }

    private void OnDisable()
    {
        transform.localScale = baseScale;
    }
}
