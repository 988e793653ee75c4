/*
 * A draggable UI piece. OnStartDrag makes it the shared static DragedPoop and turns off its
 * raycasts. Update then moves it to the mouse's world position each frame while isDragging is set.
 * OnEndDrag clears the flag and restores raycasts only if the piece is still interactable.
 * ResetPosition returns it to the local position recorded in Awake and makes it usable again.
 */
using UnityEngine;
using UnityEngine.UI;

public class RomPuzzle_BathroomPoop : MonoBehaviour
{
    public int ID;
    public bool Interactable = true;
    public static RomPuzzle_BathroomPoop DragedPoop;
    public bool isDragging;

    private Vector3 OriginalPosition;
    private Image _Image;
    public Image mImage
	{
		get
		{
            if (_Image == null)
                _Image = GetComponent<Image>();
            return _Image;
		}
	}

    void Awake()
	{
        OriginalPosition = transform.localPosition;
	}

    public void ResetPosition()
	{
        // A recorded origin of exactly zero counts as unset, so a piece placed at the local origin
        // is not moved.
        if(OriginalPosition != Vector3.zero)
		    transform.localPosition = OriginalPosition;
        Interactable = true;
        mImage.raycastTarget = true;
    }
    public void OnStartDrag()
	{
        if(Interactable == true)
		{
            isDragging = true;
            DragedPoop = this;
            // With raycasts off, pointer events pass through the dragged piece to the UI under it.
            mImage.raycastTarget = false;
        }
	}
    public void OnEndDrag()
    {
        isDragging = false;
        if (Interactable == true)
        {
            mImage.raycastTarget = true;
        }
    }
    void Update()
	{
        if(isDragging == true)
		{
            transform.position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        }
	}
}
