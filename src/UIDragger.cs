using UnityEngine;

/// <summary>
/// A dragged page strip; ResetContent puts its content back where it started.
/// </summary>
public class UIDragger : MonoBehaviour
{
    public RectTransform content;

    private Vector2 startPosition;

    private void Awake()
    {
        startPosition = content.anchoredPosition;
    }

    public void ResetContent()
    {
        content.anchoredPosition = startPosition;
    }
}
