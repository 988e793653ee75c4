/*
 * Shows and hides one child menu, and switches the alert bounce tween off while that menu is open.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class MenuToggler : MonoBehaviour {

    [SerializeField] private GameObject ChildMenu;
    [SerializeField] private DoTweenLooper AlertTweenBounce;


    bool isMenuEnabled { get { return ChildMenu.activeSelf; } }
    public void ToggleMenu() {
        // The next line reads isMenuEnabled after the toggle, so the bounce is enabled only when
        // the menu has just been hidden.
        ChildMenu.SetActive(!isMenuEnabled);

        if (AlertTweenBounce != null)
            AlertTweenBounce.enabled = !isMenuEnabled;
    }

    public void ShowMenu() {
        ChildMenu.SetActive(true);

        if (AlertTweenBounce != null)
            AlertTweenBounce.enabled = false;
    }

    public void HideMenu() {
        ChildMenu.SetActive(false);

        // Hiding clears the bounce's Locked flag instead of setting enabled.
        if (AlertTweenBounce != null)
            AlertTweenBounce.Locked = false;
    }

}
