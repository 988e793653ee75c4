/*
 * Code-entry puzzle: each tap fills the next feedback slot with that button's colour and counts a
 * match against password. Once the number of taps equals the password length, input locks. If
 * every tap matched, the room's secret triggers. Otherwise the UI shakes, the slots turn
 * wrongColor, and after one second Restart clears them.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class RoomPuzzle_05 : RoomPuzzle
{
    [SerializeField]
    int[] password;

    [SerializeField]
    Color initColor;
    [SerializeField]
    Color wrongColor;

    [SerializeField]
    Image[] feedbackImages;
    [SerializeField]
    Button[] playButtons;

    int counter = 0;
    int correctTaps = 0;
    bool acceptInput = true;

    public override void Open(RoomPuzzleUI puzzleUI)
    {
        base.Open(puzzleUI);
        Restart();
    }

    public void OnTapButton(int code)
    {
        if (acceptInput == false)
        {
            return;
        }

        // Codes are 1-based: a code is compared directly with the password entry but selects
        // playButtons[code - 1].
        if (password[counter] == code)
        {
            // Only the number of matches is kept, so a wrong tap shows up only after the last tap.
            correctTaps++;
        }

        feedbackImages[counter].color = playButtons[code -1].gameObject.GetComponent<Image>().color;
        counter++;

        if (counter == password.Length)
        {
            // Locking input stops later taps from indexing past the end of password until Restart.
            acceptInput = false;

            if (correctTaps == password.Length)
            {
                //SUCCESS
                SoundManager.instance.PlaySound(eSoundClips.P_PUZZLE_SOLVE);
                TriggerSecret();
            }
            else
            {
                //FAIL
                SoundManager.instance.PlaySound(eSoundClips.P_PUZZLE_FAIL);
                FindObjectOfType<RoomPuzzleUI>().ShakeItOff();
                ChangeFeedbackColor(wrongColor);
                StartCoroutine(WaitToReset());
            }
        }
    }

    void Restart()
    {
        counter = 0;
        correctTaps = 0;
        acceptInput = true;
        ChangeFeedbackColor(initColor);
    }

    void ChangeFeedbackColor(Color color)
    {
        for (int i = 0; i < feedbackImages.Length; i++)
        {
            feedbackImages[i].color = color;
        }
    }

    public override void Purge()
    {
        base.Purge();
    }

    void TriggerSecret()
    {
        PuzzleUI.gameObject.SetActive(false);
        RoomController.CurrentRoom.RoomPuzzleObject.Trigger();
        Analytics.CustomEvent("Puzzle:_Restroom");
    }

    IEnumerator WaitToReset()
    {
        yield return new WaitForSeconds(1);

        Restart();
    }
}
