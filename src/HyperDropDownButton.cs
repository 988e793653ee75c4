/*
 * One drop-down option. EnableButton stores the ID and applies the text and colors, and OnTap
 * hands this button to the dropDown field's ButtonCall.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
public class HyperDropDownButton : MonoBehaviour
{
    public int index;
    public TextMeshProUGUI label;
    public Image bg;
    public HyperDropDown dropDown;

    public void EnableButton(string text, int ID, HyperDropDown DropDown, Color TextColor, Color BgColor)
    {
        // index holds the caller's ID, not the slot's position in the array.
        index = ID;
        label.UpdateText(text);
        label.color = TextColor;
        bg.color = BgColor;
    }

    public void OnTap()
    {
        dropDown.ButtonCall(this);
    }
}
