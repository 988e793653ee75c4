/*
 * Sets up the first scene from saved progress. Awake wipes or resets PlayerPrefs for players who
 * stopped partway through the tutorials. The once-per-run Start then loads the room that matches
 * their progress, and after the tutorial it also reports return-day analytics.
 */
using System;
using UnityEngine;
using UnityEngine.Analytics;

public class GameInitializer : MonoBehaviour
{
    public static GameInitializer instance = null;
    static bool GameOnPlay;
    public Transform RoomTransform;
    private int totalDaysInApp;

    private void Awake()
    {
        instance = this;
        // A player who never finished the first tutorial starts over with empty PlayerPrefs and a
        // new FirstLogin date.
        if (!TutorialStep.IsFirstTutorialFinished)
        {
            PlayerPrefs.DeleteAll();
            DateEvents.UpdateDatePair("FirstLogin", UnbiasedTime.Instance.Now());
        }
        else if (!TutorialStep.IsSecondTutorialFinished)
        {
            SetCheckPointGardenOne();
        }
    }


    void Start()
    {
        // GameOnPlay is static, so it keeps its value when the scene loads again, and only the
        // first Start in a run of the app loads a room.
        if (GameOnPlay == true)
        {
            return;
        }
        GameOnPlay = true;

		if (TutorialStep.TutorialFinished)
		{
			CanvasManager.instance.EnableUpperGroup();
			RoomController.LoadRoom(RoomController.LastRoom, RoomTransform);
			SoundManager.instance.PlayMusic();
			if (DateEvents.GetDate("FirstLogin") == DateTime.MinValue)
			{
				DateEvents.UpdateDatePair("FirstLogin", UnbiasedTime.Instance.Now());
			}
			// Whole days since FirstLogin, which is written just above when missing so the count
			// starts at today.
			totalDaysInApp = (UnbiasedTime.Instance.Now() - DateEvents.GetDate("FirstLogin")).Days;
			// DaysReturn holds the highest day already reported (none yet is -1), so each day from 0
			// to 6 sends its analytics event at most once.
			if (totalDaysInApp > PlayerPrefs.GetInt("DaysReturn", -1) && totalDaysInApp < 7)
			{
				// Day 0 sends an extra event besides BackAtDay_0.
				if (totalDaysInApp == 0)
				{
					Analytics.CustomEvent("CameBackAfterDay0");
				}
				PlayerPrefs.SetInt("DaysReturn", totalDaysInApp);
				Analytics.CustomEvent("BackAtDay_" + totalDaysInApp);
			}
		}
		else if (!TutorialStep.IsFirstTutorialFinished)
		{
			RoomController.LoadRoom(0, RoomTransform);
			TutorialCheck.instance.CheckTutorial();
		}
		else if (!TutorialStep.IsSecondTutorialFinished)
		{
			TutorialCheck.instance.CheckTutorial();
			RoomController.LoadRoom(1, RoomTransform);
		}
		else if (!TutorialStep.IsThirdTutorialFinsihed)
		{
			// Panini takes place 0 in room 2, and the first unlocked cat after index 0 of the game
			// order takes place 1. Room 2 then loads with no parent transform.
			KittyShuffle.SetCatAtRoom((int)CatBox.CatType.Panini, 2, 0); //default
			for (int i = 1; i < CatManager.catIDsGameOrder.Length; i++)
			{
				if (CatManager.IsCatUnlocked(CatManager.catIDsGameOrder[i]))
				{
					KittyShuffle.SetCatAtRoom(CatManager.catIDsGameOrder[i], 2, 1); //no.1
					break;
				}
			}
			RoomController.LoadRoom(2, null);
			TutorialCheck.instance.CheckTutorial();
		}
    }

    void SetCheckPointGardenOne()
    {
        int firstUnlockedCat = 0;
        // The first owned cat is looked up before DeleteAll, which would erase its Cat_ key.
        for (int i = 1; i < CatManager.catIDsGameOrder.Length; i++)
        {
            if (PlayerPrefs.HasKey("Cat_" + CatManager.catIDsGameOrder[i]))
            {
                firstUnlockedCat = CatManager.catIDsGameOrder[i];
                break;
            }
        }
        // Rebuilds a fixed checkpoint: rooms 0 and 1 unlocked, the listed items and shed tutorial
        // marked done, the found cat restored in room 1, and TravelTimes set to 5.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("Room_0", 1);
        PlayerPrefs.SetInt("Room_1", 1);
        if (firstUnlockedCat != 0)
        {
            KittyShuffle.SetCatAtRoom((int)CatBox.CatType.Panini, 0, 0);
            KittyShuffle.SetCatAtRoom(firstUnlockedCat, 1, 2);
            PlayerPrefs.SetInt("Cat_" + firstUnlockedCat, 1);
            PlayerPrefs.SetInt("CatBox_0", 1);
        }
        string[] keys = new string[] { "Room_0Item_0", "Room_1Item_0", "Room_5Item_0", "Room_6Item_0", "Tutorial_Finished_Shed" };
        for (int i = 0; i < keys.Length; i++)
        {
            PlayerPrefs.SetInt(keys[i], 1);
        }
        PlayerPrefs.SetInt("TravelTimes", 5);
    }
}
