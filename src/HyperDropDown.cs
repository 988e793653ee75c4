/*
 * Drives a custom drop-down list. Tapping toggles DragArea, and option buttons report back through
 * ButtonCall, which raises OnButtonCall with the button's ID, copies the button's text to the main
 * label and closes the list. SetButton fills one button slot with text, an ID and the text and
 * background colors for its state.
 */
using UnityEngine;
using TMPro;

public class HyperDropDown : MonoBehaviour
{
    public delegate void DropEvent(int CallerID);
    public event DropEvent OnButtonCall;
    public GameObject DragArea;
    bool isOpen;

    public TextMeshProUGUI mainLabel;
    public HyperDropDownButton[] buttons;

    public Color EnabledTextColor;
    public Color DisabledTextColor;
    public Color SelectedTextColor;

    public Color EnabledBGColor;
    public Color DisabledBGColor;
    public Color SelectedBGColor;

    public bool isArrow;

    public enum eButtonState
    {
        Enabled,
        Disabled,
        Selected
    }

    public void OnTap()
    {
        if (!isOpen) Open();
        else Close();

    }

    public void Open()
    {
        DragArea.SetActive(true);
        isOpen = true;
    }

    public void Close()
    {
        DragArea.SetActive(false);
        isOpen = false;
    }

    public void ButtonCall(HyperDropDownButton caller)
    {
        if (OnButtonCall != null) OnButtonCall(caller.index);
        // When isArrow is set, a TextMeshPro sprite tag is appended after the chosen text.
        if (mainLabel != null) mainLabel.text = caller.label.text + (isArrow? " <sprite=43>":string.Empty);         
        Close();
    }

    /// <summary>
    /// index picks the slot in buttons and must be within its length. ID is the value later passed
    /// to OnButtonCall. A state outside the three cases leaves the slot unchanged.
    /// </summary>
    public void SetButton(int index,string text,int ID, eButtonState type)
    {
        switch (type)
        {
            case eButtonState.Enabled:
                buttons[index].EnableButton(text, ID, this, EnabledTextColor, EnabledBGColor);
                break;
            case eButtonState.Disabled:
                buttons[index].EnableButton(text, ID, this, DisabledTextColor, DisabledBGColor);
                break;
            case eButtonState.Selected:
                buttons[index].EnableButton(text, ID, this, SelectedTextColor, SelectedBGColor);
                break;
        }
    }
}
