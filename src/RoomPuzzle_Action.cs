/*
 * A six-step direction code. Each EnterInput shows the next pearl, rotated to the entered
 * direction. At six inputs CheckCode compares the whole sequence. A wrong code turns all pearls
 * red and clears them. A right code colours them and then fires the current room's puzzle action.
 * Locked drops input while either animation runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RoomPuzzle_Action : RoomPuzzle
{
    //initial setting
    public Image[] Pearls;
    public Color ResetColor;
    public Color CorrectColors;
    public Color IdleColor;
    bool Locked = false;
    int[] combination = { 0, 2, 3, 3, 2, 0 }; // 0:up / 1:down 2:right 3:left
    public List<int> CurrentInput = new List<int>();
    /// <summary>
    /// Pearl rotation for each input code, indexed like the combination comment.
    /// </summary>
    Vector3[] Angles =
    {
        new Vector3(0, 0, 180),
        new Vector3(0, 0, 0),
        new Vector3(0, 0, 90),
        new Vector3(0, 0, -90),
    };

    //method
    public override void Purge()
    {
        base.Purge();
    }

    public override void Open(RoomPuzzleUI puzzleUI)
    {
        ResetCode();
        base.Open(puzzleUI);
    }

    public void EnterInput(int Code)
    {
        if (Locked == true) return;
        // The next free pearl is indexed by the inputs so far, so Pearls needs at least six
        // entries.
        Pearls[CurrentInput.Count].gameObject.SetActive(true);
        Pearls[CurrentInput.Count].color = IdleColor;
        Pearls[CurrentInput.Count].transform.eulerAngles = Angles[Code];
        CurrentInput.Add(Code);

        if (CurrentInput.Count == combination.Length)
            CheckCode();
    }

    void CheckCode()
	{
        // The first mismatch fails the code: input 0,2,3,3,2,1 fails at index 5.
        for(int i = 0; i < combination.Length; i++)
		{
            if(combination[i] != CurrentInput[i])
			{
                StartCoroutine(WrongAnimation());
                return;
			}
		}

        StartCoroutine(SecredGuessedAnimiation());
    }

    IEnumerator WrongAnimation()
	{
        Locked = true;
        yield return new WaitForSeconds(0.5f);

        for (int i = 0; i < Pearls.Length; i++)
        {
            Pearls[i].color = Color.red;
        }
        yield return new WaitForSeconds(0.5f);

        Locked = false;
        ResetCode();
    }

    IEnumerator SecredGuessedAnimiation()
	{
        Locked = true;
        yield return new WaitForSeconds(0.5f);

        for (int i = 0; i < Pearls.Length; i++)
		{
            Pearls[i].color = CorrectColors;
		}
        yield return new WaitForSeconds(1f);

        Locked = false;
        TriggerSecret();
    }

    public void ResetCode()
	{
        // Clearing the list also makes the next input start again at pearl 0.
        CurrentInput.Clear();
        for(int i = 0; i < Pearls.Length; i++)
		{
            Pearls[i].color = ResetColor;
            Pearls[i].gameObject.SetActive(false);
        }
    }
    public void TriggerSecret()
    {
        // Hides the puzzle UI before running the room's action, then clears input for the next
        // Open.
        PuzzleUI.gameObject.SetActive(false);
        RoomController.CurrentRoom.RoomPuzzleObject.Trigger();
        ResetCode();
    }
}
