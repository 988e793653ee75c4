/*
 * Switches one tab between selected and unselected: it recolours the button and shows or hides the
 * content, and it disables the button while the tab is selected so it cannot be pressed again.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tab : MonoBehaviour
{
    public Color SelectedColor;
    public Color UnSelectedColor;
    public Button button;
    public GameObject Content;

    public void EnableTab()
    {
        button.image.color = SelectedColor;
        button.enabled = false;
        Content.SetActive(true);
    }

    public void DisableTab()
    {
        button.image.color = UnSelectedColor;
        button.enabled = true;
        Content.SetActive(false);
    }
}
