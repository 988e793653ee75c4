/*
 * Grows or shrinks the transform from the values a CurveTweener reports, adding each value to
 * OriginalScale on x and y while z stays at 1; disabling the object resets the scale.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScaleTweener : MonoBehaviour
{
    [SerializeField]
    CurveTweener tweener;

    [SerializeField]
    CurveTweener closeTween;

    public Vector3 OriginalScale;

    public bool RunOnEnable;

    private bool Initialized = false;

    void OnEnable()
    {
        if (!RunOnEnable)
            return;
        PlayTween();

    }

    public void PlayTween()
    {
        if (!gameObject.activeInHierarchy)
            return;

        // The handler is attached only on the first PlayTween call, so later replays reuse that
        // one subscription.
        if (!Initialized)
        {
            Initialized = true;
            tweener.UpdateVector += UpdateTransform;

        }
        tweener.Play(this);
    }

    void UpdateTransform(float value)
    {
        // A value of 0.2 with an OriginalScale of (1,1,1) gives (1.2,1.2,1).
        transform.localScale = new Vector3(OriginalScale.x + value, OriginalScale.y + value, 1);
    }

    private void OnDisable()
    {
        transform.localScale = OriginalScale;
    }

    public void CloseTween()
    {
        if (!gameObject.activeInHierarchy)
            return;
        closeTween.UpdateVector += UpdateTransform;
        closeTween.Play(this);
    }
}
