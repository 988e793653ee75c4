/*
 * A drop target for the dragged piece. An empty slot takes it: the piece snaps to the slot, locks,
 * and the puzzle checks its code. A filled slot sends the piece back to its start. In both cases
 * the puzzle's reset control is shown.
 */
using UnityEngine;

public class RomPuzzle_BathroomPoopSlot : MonoBehaviour
{
    public RomPuzzle_BathroomPoop CurrentPoop;
    public RoomPuzzle_Bathroom puzzle;
    public int GetID()
	{
        // An empty slot reports 0.
        if (CurrentPoop != null)
            return CurrentPoop.ID;
        else
            return 0;
	}

    public void TryDropPoop()
	{
        Debug.Log("Trying Drop");
        if(CurrentPoop == null)
		{
            CurrentPoop = RomPuzzle_BathroomPoop.DragedPoop;
            CurrentPoop.transform.position = transform.position;
            CurrentPoop.isDragging = false;
            CurrentPoop.Interactable = false;
            CurrentPoop.mImage.raycastTarget = false;
            puzzle.CheckCode();
        } else {
            RomPuzzle_BathroomPoop.DragedPoop.ResetPosition();
        }
        puzzle.EnableReset();
    }
}
