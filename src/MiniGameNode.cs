/*
 * One score slot in the mini game UI: Fill shows an icon over a colored background and hides it
 * when the sprite is null, Clean hides the icon and recolors, and Show and Hide toggle the whole
 * object.
 */
using UnityEngine;
using UnityEngine.UI;

public class MiniGameNode : MonoBehaviour
{
    public Image Renderer;
    public Image Background;

    public void Fill(Sprite Icon, Color FillColor)
    {
        Renderer.sprite = Icon;
        Renderer.enabled = (Icon != null);

        Background.color = FillColor;
    }

    public void Clean(Color CleanColor)
    {
        Renderer.enabled = false;

        Background.color = CleanColor;
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
