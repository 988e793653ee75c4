/*
 * A six-colour code. Each EnterInput lights the next pearl in Colors[Code]. At six inputs
 * CheckCode plays a fail or solve sound. On failure it also shakes the puzzle UI and runs
 * WrongAnimation, which flashes the pearls red and clears them. On success SecredGuessedAnimiation
 * colours them and fires the room's action. During both animations the buttons are
 * non-interactable and Locked drops input.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class RoomPuzzle_Garden : RoomPuzzle
{
    //initial setting
    public Button[] buttons;
    public Image[] Pearls;
    public Color ResetColor;
    public Color CorrectColors;
    public Color IdleColor;
    /// <summary>
    /// Indexed by input code, so it needs an entry for every code a button sends.
    /// </summary>
    public Color[] Colors;
    bool Locked = false;
    int[] combination = { 4, 3, 1, 0, 2, 1 };
    public List<int> CurrentInput = new List<int>();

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
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].interactable = true;
        }
        Locked = false;
    }

    public void EnterInput(int Code)
    {
        if (Locked == true) return;
        Pearls[CurrentInput.Count].gameObject.SetActive(true);
        // Pearls needs at least as many entries as the combination's six steps.
        Pearls[CurrentInput.Count].color = Colors[Code];
        CurrentInput.Add(Code);

        if (CurrentInput.Count == combination.Length)
            CheckCode();
    }

    void CheckCode()
    {
        for (int i = 0; i < combination.Length; i++)
        {
            // Entry 4,3,1,0,2,0 fails at index 5; the first mismatch stops the check.
            if (combination[i] != CurrentInput[i])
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
        // Disabling buttons also blocks input visibly; Locked guards any call that still arrives.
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
        for (int i = 0; i < Pearls.Length; i++)
        {
            Pearls[i].color = ResetColor;
            Pearls[i].gameObject.SetActive(false);
        }
    }
    public void TriggerSecret()
    {
        Analytics.CustomEvent("Puzzle:_Garden");
        PuzzleUI.gameObject.SetActive(false);
        RoomController.CurrentRoom.RoomPuzzleObject.Trigger();
        ResetCode();
    }
}
