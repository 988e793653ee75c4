/*
 * Tracks which store page is centred. Each page compares its x position with that of its
 * grandparent, and once it is within one unit on either side, it stores its CurrentPage in the
 * shared static mainPage and raises PageChanged.
 */
using System;
using UnityEngine;

public class StorePage : MonoBehaviour
{
    [SerializeField]
    GameObject SlotsParent;
    [SerializeField]
    int CurrentPage;

    public static int totalSlots = 9;
    public static int totalItems = 35;
    public static int PageLimit
    {
        get
        {
            // Divided as floats before rounding up, so 35 / 9 gives 4.
            return Mathf.CeilToInt((float)totalItems / totalSlots);
        }
    }

    public static int mainPage;
    public static Action<int> PageChanged;

    private void FixedUpdate()
    {
        // Only a page that is not already the main page runs the check, so the event fires once
        // per change.
        if (mainPage != CurrentPage)
        {
            if (transform.position.x > transform.parent.parent.position.x - 1.0f)
            {
                if (transform.position.x < transform.parent.parent.position.x + 1.0f)
                {
                    mainPage = CurrentPage;
                    if(PageChanged != null)
                    {
                        PageChanged(mainPage);
                    }
                }
            }
        }

    }

    void RoateOnTime()
    {
        transform.rotation = Quaternion.Euler(Mathf.InverseLerp(0, 24, DateTime.Now.Hour),0,0);
    }



}
