/*
 * Switches the main menu between two layouts whenever the object is enabled. On iPhone players
 * whose third tutorial is finished, it shows the main button and applies the fixed menu and
 * outline offsets. Otherwise it hides the button and applies the default ones. Only the height and
 * the vertical local position of each rect change.
 */
using UnityEngine;
using UnityEngine.UI;

public class ARMainMenuButton : MonoBehaviour
{
    public Button mainButton;
    public RectTransform OutlineRect;
    public float OutlinePosition;
    public float OutlineSizeDelta;
    public float FixedOutlineExtendedPosition;
    public float FixedOutlineSizeDelta;
    public RectTransform MenuRect;
    public float MenuPosition;
    public float MenuSizeDelta;
    public float FixedMenuPosition;
    public float FixedMenuSizeDelta;
    private void OnEnable()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer && TutorialStep.IsThirdTutorialFinsihed)
        {
            SetRectSizes(ref MenuRect, FixedMenuPosition, FixedMenuSizeDelta);
            SetRectSizes(ref OutlineRect, FixedOutlineExtendedPosition, FixedOutlineSizeDelta);
            mainButton.gameObject.SetActive(true);
        }
        else
        {
            mainButton.gameObject.SetActive(false);
            SetRectSizes(ref OutlineRect, OutlinePosition, OutlineSizeDelta);
            SetRectSizes(ref MenuRect, MenuPosition, MenuSizeDelta);
        }
    }

    private void SetRectSizes(ref RectTransform rect, float LocalPosition, float SizeDelta)
    {
        // The width comes from the current size and only the height is replaced. The Vector3
        // converts implicitly to the Vector2 sizeDelta, dropping its zero z.
        rect.sizeDelta = new Vector3(rect.sizeDelta.x, SizeDelta);
        rect.localPosition = new Vector3(rect.localPosition.x, LocalPosition, rect.localPosition.z);
    }
}
