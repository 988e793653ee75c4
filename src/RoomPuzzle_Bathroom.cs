/*
 * An ordering puzzle. Pieces are dragged into eight slots, and each drop calls CheckCode. The code
 * is solved when slot i reports Password[i] for every i. On success the UI hides, the room's
 * action fires and an analytics event is logged. ResetCodes empties the slots, hides the reset
 * cross and returns the pieces.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class RoomPuzzle_Bathroom : RoomPuzzle
{
    public RomPuzzle_BathroomPoop[] poops;
    public RomPuzzle_BathroomPoopSlot[] slots;
    /// <summary>
    /// Compared with the slots' GetID values, where an empty slot reports 0; slots needs at least
    /// eight entries.
    /// </summary>
    int[] Password = { 0, 3, 6, 2, 1, 0, 5, 4};
    public GameObject Cross;
    public override void Purge()
    {
        base.Purge();
    }

    public override void Open(RoomPuzzleUI puzzleUI)
    {
        base.Open(puzzleUI);
        for(int i = 0; i < poops.Length; i++)
		{
            poops[i].ResetPosition();
		}
        ResetCodes();
    }

    public void CheckCode()
	{
        for(int i = 0; i < Password.Length; i++)
		{
            if(slots[i].GetID() != Password[i])
			{
                return;
			}
		}
        TriggerSecret();
    }

    public void EnableReset()
	{
        Cross.SetActive(true);
	}

    public void ResetCodes()
	{
        Cross.SetActive(false);
        for (int i = 0; i < slots.Length; i++)
        {
            // Only the slot reference is cleared; each piece's own position and lock are restored
            // by ResetPosition below.
            if (slots[i].CurrentPoop != null)
                slots[i].CurrentPoop = null;
        }
        for (int i = 0; i < poops.Length; i++)
        {
            poops[i].ResetPosition();
        }
    }
    private void TriggerSecret()
    {
        PuzzleUI.gameObject.SetActive(false);
        RoomController.CurrentRoom.RoomPuzzleObject.Trigger();
        Analytics.CustomEvent("Puzzle:_Bathroom");
    }
}
