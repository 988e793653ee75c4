/*
 * A six-step direction code. Each EnterInput reveals the next pearl in IdleColor, rotated by
 * Angles[Code]. At the sixth input CheckCode plays a fail or solve sound. A wrong code shakes the
 * puzzle UI, then WrongAnimation turns the pearls red and clears them after half a second. A right
 * code runs SecredGuessedAnimiation, which colours the pearls and fires the current room's action.
 * In both cases buttons are disabled and Locked drops input while the animation runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class RoomPuzzle_Shed : RoomPuzzle
{
    //initial setting
    public Button[] buttons;
    public Image[] Pearls;
    public Color ResetColor;
    public Color CorrectColors;
    public Color IdleColor;
    bool Locked = false;
    int[] combination = { 0, 2, 3, 3, 2, 0 }; // 0:up / 1:down 2:right 3:left
    public List<int> CurrentInput = new List<int>();
    /// <summary>
    /// Pearl rotation per input code; a code outside 0..3 throws here.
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
        // Open re-enables buttons and unlocks in case the UI closed during an animation.
        for(int i = 0; i < buttons.Length; i++)
		{
            buttons[i].interactable = true;
        }
        Locked = false;
    }

    public void EnterInput(int Code)
    {
        if (Locked == true) return;
        // Pearls must have at least six entries, one per step.
        Pearls[CurrentInput.Count].gameObject.SetActive(true);
        Pearls[CurrentInput.Count].color = IdleColor;
        Pearls[CurrentInput.Count].transform.eulerAngles = Angles[Code];
        CurrentInput.Add(Code);

        if (CurrentInput.Count == combination.Length)
            CheckCode();
    }

    void CheckCode()
	{
        for(int i = 0; i < combination.Length; i++)
		{
            // Entry 0,2,3,3,2,1 fails at index 5.
            if(combination[i] != CurrentInput[i])
			{
                SoundManager.instance.PlaySound(eSoundClips.P_PUZZLE_FAIL);
                StartCoroutine(WrongAnimation());
                // Shakes the first RoomPuzzleUI found in the scene.
                FindObjectOfType<RoomPuzzleUI>().ShakeItOff();
                return;
			}
		}
        SoundManager.instance.PlaySound(eSoundClips.P_PUZZLE_SOLVE);
        StartCoroutine(SecredGuessedAnimiation());
    }

    IEnumerator WrongAnimation()
	{
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].interactable = false;
        }

        Locked = true;
        yield return new WaitForSeconds(0.5f);

        for (int i = 0; i < Pearls.Length; i++)
        {
            Pearls[i].color = Color.red;
        }
        yield return new WaitForSeconds(0.5f);

        Locked = false;
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].interactable = true;
        }
        // Clearing input and hiding pearls readies the next attempt, starting again at pearl 0.
        ResetCode();
    }

    IEnumerator SecredGuessedAnimiation()
	{
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].interactable = false;
        }
        Locked = true;
        yield return new WaitForSeconds(0.5f);

        for (int i = 0; i < Pearls.Length; i++)
		{
            Pearls[i].color = CorrectColors;
		}
        yield return new WaitForSeconds(1f);

        Locked = false;
        // Buttons are restored before the UI is hidden so they work when the puzzle reopens.
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].interactable = true;
        }

        TriggerSecret();
    }

    public void ResetCode()
	{
        CurrentInput.Clear();
        for(int i = 0; i < Pearls.Length; i++)
		{
            Pearls[i].color = ResetColor;
            Pearls[i].gameObject.SetActive(false);
        }
    }
    public void TriggerSecret()
    {
        Analytics.CustomEvent("Puzzle:_Shed");
        PuzzleUI.gameObject.SetActive(false);
        RoomController.CurrentRoom.RoomPuzzleObject.Trigger();
        ResetCode();
    }
}
