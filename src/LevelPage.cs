/*
 * One page of a looping room-selection carousel that shows a room's splash image. Pages jump past
 * each other when they leave the view and take the page number next to their LinkedPage. The page
 * that settles near the centre becomes mainPage and CurrentLevelPage and raises PageChanged. These
 * static members are shared by every instance.
 */
using UnityEngine;
using System;

public class LevelPage : MonoBehaviour {
    public LevelPage LinkedPage;
    public RoomSelectorUI selector;

    [SerializeField] GameObject SlotsParent;

    public static LevelPage CurrentLevelPage;

    private int _CurrentPage;

    public static int mainPage = 0;

    /// <summary>
    /// Valid pages run from 0 to PageLimit inclusive, and the extra last page is the coming-soon
    /// page. With 3 rooms, pages 0 to 2 are rooms and 3 is coming soon, while 4 wraps to 0 and -1
    /// wraps to 3.
    /// </summary>
    public int CurrentPage
    {
        get
        {
            return _CurrentPage;
        }
        set
        {
            if (value > PageLimit)
            {
                _CurrentPage = 0;
            }
            else if (value < 0)
            {
                _CurrentPage = PageLimit;
            }
            else
            {
                _CurrentPage = value;
            }

        }
    }

    public UnityEngine.UI.Image LevelSplashRenderer;

    public static int PageLimit
    {
        get
        {
            return RoomController.TotalRooms;
        }
    }

    public void DrawSplash()
    {
        // Page PageLimit has no room, so it uses the selector's coming-soon sprite.
        if (CurrentPage != PageLimit)
        {
            LevelSplashRenderer.sprite = RoomController.GetSplash(CurrentPage);
        }
        else 
        {
            LevelSplashRenderer.sprite = selector.ComingSoonSprite;
        }
    }
    
    public void ForceToPage(int Direction)
    {
        CurrentPage += Direction;
        DrawSplash();
    }

    public void MoveToPage(int Direction)
    {
        if (LinkedPage != null)
        {
            CurrentPage = LinkedPage.CurrentPage + Direction;
        }
        DrawSplash();
    }

    public static Action<int> PageChanged;
    public bool looped = true;
    private void FixedUpdate()
    {
        if (looped)
        {
            // Beyond 4.2 world units from the grandparent, the page moves 1600 local units across
            // from its own position and redraws as the neighbour of its linked page.
            if (transform.position.x > transform.parent.parent.position.x + 4.2f)
            {
                transform.localPosition = new Vector3(transform.localPosition.x - 1600, transform.localPosition.y, transform.localPosition.z);
                MoveToPage(-1);
            }
            else if (transform.position.x < transform.parent.parent.position.x - 4.2f)
            {
                transform.localPosition = new Vector3(transform.localPosition.x + 1600, transform.localPosition.y, transform.localPosition.z);
                MoveToPage(1);
            }
        }

        if(mainPage != CurrentPage)
        {
            // Only a page within 1 world unit of the grandparent's x, on either side, counts as
            // settled and becomes main.
            if (transform.position.x > transform.parent.parent.position.x - 1)
            {
                if (transform.position.x < transform.parent.parent.position.x + 1)
                {
                    mainPage = CurrentPage;
                    if (PageChanged != null)
                    {
                        PageChanged(CurrentPage);                      
                    }
                    CurrentLevelPage = this;
                }
            }
        }
    }

    void OnDisable()
    {
        // Dropping the sprite reference before Resources.UnloadUnusedAssets lets the splash
        // texture be unloaded while the page is disabled.
        LevelSplashRenderer.sprite = null;
        Resources.UnloadUnusedAssets();
    }

    void RoateOnTime()
    {
        transform.rotation = Quaternion.Euler(Mathf.InverseLerp(0, 24, DateTime.Now.Hour),0,0);
    }
}
