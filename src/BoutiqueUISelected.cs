using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The boutique's tab for one wearable type: it shows the wearable chosen for that type, or the
/// empty icon, and its background marks the type whose list is on screen.
/// </summary>
public class BoutiqueUISelected : MonoBehaviour
{
    public Image Background;
    public Image Icon;
    public Sprite EmptySprite;
    public Color NormalColor = Color.white;

    /// <summary>
    /// The tab coloured last; only one tab is marked at a time.
    /// </summary>
    static BoutiqueUISelected marked;

    public void Equip(Sprite sprite, Color color)
    {
        Icon.sprite = sprite;
        Icon.color = color;
    }

    /// <summary>
    /// Nothing chosen for this type: the empty icon.
    /// </summary>
    public void Equip()
    {
        Icon.sprite = EmptySprite;
        Icon.color = Color.white;
    }

    public void Unequip()
    {
        Equip();
    }

    public void SetColor(Color color)
    {
        if (marked != null && marked != this) marked.Background.color = marked.NormalColor;
        marked = this;
        Background.color = color;
    }
}
