/*
 * Keeps one tab active at a time: the chosen tab is moved under FrontWindow and enabled, while the
 * previous tab goes back under this object and is disabled.
 */
using UnityEngine;

public class TabSelector : MonoBehaviour
{
    public Tab MainTab;
    public Transform FrontWindow;

	void Start ()
    {
        MainTab.EnableTab();
        MainTab.transform.SetParent(FrontWindow);	
	}

    public void TriggerTab(Tab tab)
    {
        if (MainTab != null && MainTab != tab)
        {
            MainTab.transform.SetParent(transform);
            MainTab.DisableTab();
        }
        MainTab = tab;
        MainTab.transform.SetParent(FrontWindow);
        tab.EnableTab();
    }
	
}
