/*
 * Starts only the first unfinished of three tutorial steps, based on the saved completion flags,
 * and exposes itself through a static instance set in Awake.
 */
using UnityEngine;

public class TutorialCheck : MonoBehaviour
{
    public TutorialStep FirstStep;
    public TutorialStep SecondStep;
    public TutorialStep ThirdStep;
    public static TutorialCheck instance;

    private void Awake()
    {
        instance = this;
    }

    public void CheckTutorial()
    {
        // An unassigned FirstStep makes the check fall through to the second stage.
        if (!TutorialStep.IsFirstTutorialFinished && FirstStep != null)
        {
            FirstStep.StartStep();
            SoundManager.instance.PlayIntroMusic();
        }
        else if (!TutorialStep.IsSecondTutorialFinished)
        {
            SecondStep.StartStep();
            SoundManager.instance.PlayMusic();
        }
        else if (!TutorialStep.IsThirdTutorialFinsihed)
        {
            ThirdStep.StartStep();
            SoundManager.instance.PlayMusic();
        }

    }



    void TriggerSecondTutorial(RoomObject RoomObject)
    {
        // Reacts only to the room with UniqueId 1, and stops listening once it has started the
        // second step.
        if (RoomObject.UniqueId == 1)
        {
            RoomController.OnRoomLoaded -= TriggerSecondTutorial;
            SecondStep.StartStep();
        }
    }


}
