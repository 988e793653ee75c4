/*
 * The base for tutorial steps, which form a chain through NextStep. StartStep fires OnStepCalled
 * and activates the object. EndStep fires OnEndCalled, deactivates the object and starts NextStep.
 * Completion of the three tutorial stages is stored as PlayerPrefs integers. Any non-zero value
 * counts as finished, and a missing key reads as 0.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Events;

public class TutorialStep : MonoBehaviour
{
    public UnityEvent OnStepCalled;
    public UnityEvent OnEndCalled;
    public TutorialStep NextStep;

    public static bool IsFirstTutorialFinished
    {
        get { return PlayerPrefs.GetInt("Tutorial_Finished_Shed") != 0; }
    }
    public static bool IsSecondTutorialFinished
    {
        get { return PlayerPrefs.GetInt("Tutorial_Finished_Garden") != 0; }
    }
    public static bool IsThirdTutorialFinsihed
    {
        get { return PlayerPrefs.GetInt("Tutorial_Finished_Lobby") != 0; }
    }

    public static bool TutorialFinished
    {
        // True only when all three stage flags are set.
        get { return IsFirstTutorialFinished && IsSecondTutorialFinished && IsThirdTutorialFinsihed; }
    }

    public virtual void StartStep()
    {
        if (OnStepCalled != null) OnStepCalled.Invoke();
        gameObject.SetActive(true);
    }

    public virtual void EndStep()
    {
        if (OnEndCalled != null) OnEndCalled.Invoke();
        gameObject.SetActive(false);
        if (NextStep != null) NextStep.StartStep();
    }

    public void FinishTutorial()
    {
        PlayerPrefs.SetInt("Tutorial_Finished_Shed", 1);
        // Besides the shed flag, writes 5 to the TravelTimes key in HyperSave.
        HyperSave.SetInt(HyperSaveNames.IntKeys.TravelTimes, 5);
    }
    public static void FinishSecondTutorial()
    {
        PlayerPrefs.SetInt("Tutorial_Finished_Garden", 1);
    }

    public static void FinishThirdTutorial()
    {
        PlayerPrefs.SetInt("Tutorial_Finished_Lobby", 1);
    }

    public static void ReportTutorialItem(int ItemID)
    {
        // Sends a TravelTimes_N event only while the travel count is below 11; ItemID plays no
        // part in it.
        if (CatTravelController.TravelCount < 11)
        {
            Analytics.CustomEvent("TravelTimes_" + CatTravelController.TravelCount);
        }
    }
}
