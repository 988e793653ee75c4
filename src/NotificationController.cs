/*
 * Schedules local notifications when the app pauses; on resume it clears them and uses the time
 * away to reshuffle cats or reset saved node actions. CreateNotifications orders occupied cat
 * slots by date, announces them by name and adds comeback and gem-dog reminders. It then stamps
 * LastTimeOnApp, which CheckKittyShuffleAndActions reads to measure the absence.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Google2u;
using VoxelBusters.NativePlugins;


public class NotificationController : MonoBehaviour {

    /// <summary>
    /// Day offsets for the comeback reminders, each sent with a random localized message.
    /// </summary>
    int[] comebackTimerDays = { 1, 7, 14 };
    string[] comebackRandomMessage = 
    {
     "First random message",
     "Second random message",
     "Third random message"
    };

    public static NotificationController instance;

    private void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            PopUpManager.instance.CloseAll(1);
            CreateNotifications();
        }
        else
        {
            if(TutorialStep.TutorialFinished)
                CloudSaveManager.instance.CompareStuff();
            // Clearing on resume means each pause schedules a fresh set.
            NotificationMngr.CancelNotifications();
            CheckKittyShuffleAndActions();
        }
    }

    public void CreateNotifications()
    {
        List<int> catIndex = new List<int>();

        // An insertion sort keeps catIndex ordered by earliest date and skips empty slots, whose
        // date is DateTime.MinValue; dates 5, 2, 3 give [0], then [1,0], then [1,2,0].
        for (int i = 0; i < 3; i++)
        {
            if (CatSlotsActions.Instance.GetSlot(i).GetDate() != DateTime.MinValue)
            {
                if (catIndex.Count == 0) catIndex.Add(i);
                else if (CatSlotsActions.Instance.GetSlot(catIndex[0]).GetDate() > CatSlotsActions.Instance.GetSlot(i).GetDate()) catIndex.Insert(0, i);
                else if (catIndex.Count >= 2 && CatSlotsActions.Instance.GetSlot(catIndex[1]).GetDate() > CatSlotsActions.Instance.GetSlot(i).GetDate()) catIndex.Insert(1, i);
                else catIndex.Add(i);
            }
        }

        //Forgot cat
        if (catIndex.Count == 0) NotificationMngr.CreateNotification(UnbiasedTime.Instance.Now().AddSeconds(15), LanguageWizard.GetGameText(Game.rowIds.Notifications_ForgotKitty), 1);

        // The i-th notification fires at the date of the i-th cat and names the first i+1 cats, so
        // three cats read A, then A and B, then A, B and C; Spanish text opens with an inverted
        // exclamation mark.
        for (int i = 0; i < catIndex.Count; i++)
        {
            string tempText = (LanguageWizard.currentLanguage == SystemLanguage.Spanish ? "¡" : " ") + CatSlotsActions.Instance.GetSlot(catIndex[0]).GetCatName();

            if (i == 1) tempText += " " + LanguageWizard.GetGameText(Game.rowIds.General_And) + " " + CatSlotsActions.Instance.GetSlot(catIndex[1]).GetCatName();
            else if (i == 2) tempText += ", " + CatSlotsActions.Instance.GetSlot(catIndex[1]).GetCatName() + " " + LanguageWizard.GetGameText(Game.rowIds.General_And) + " " + CatSlotsActions.Instance.GetSlot(catIndex[2]).GetCatName();

            string finalString = " " + (i == 0 ? LanguageWizard.GetGameText(Game.rowIds.Notifications_cats_singular) : LanguageWizard.GetGameText(Game.rowIds.Notifications_cats_plural));
            NotificationMngr.CreateNotification(CatSlotsActions.Instance.GetSlot(catIndex[i]).GetDate(), tempText + finalString , i + 1);

            Debug.Log(CatSlotsActions.Instance.GetSlot(catIndex[i]).GetDate() + " ___ " + tempText + finalString);
        }

        //Comeback to play 
        for (int i = 0; i < comebackTimerDays.Length; i++)
        {
            NotificationMngr.CreateNotification(DateTime.Now.AddDays(comebackTimerDays[i]), null, 1);
        }

        NotificationMngr.CreateNotification(GemDogManager.TriggerTime, LanguageWizard.GetGameText(Game.rowIds.Notification_GemDog), 1);
        // This stamp lets CheckKittyShuffleAndActions measure the absence on resume.
        DateEvents.UpdateDatePair("LastTimeOnApp", DateTime.Now);
    }

    private void Awake()
    {
        instance = this;
    }

    
    /// <summary>
    /// Notification types are registered only after the tutorial, and the first absence check waits
    /// one frame.
    /// </summary>
    IEnumerator Start()
    {
        if (TutorialStep.TutorialFinished)
        {
            NPBinding.NotificationService.RegisterNotificationTypes(NotificationType.Alert | NotificationType.Badge | NotificationType.Sound);
            yield return null;
            CheckKittyShuffleAndActions();
        }

        yield return null;
    }

    void CheckKittyShuffleAndActions()
    {
        if (!TutorialStep.TutorialFinished || RoomController.CurrentRoom == null) return;

        if (DateEvents.GetDate("LastTimeOnApp") == DateTime.MinValue) DateEvents.UpdateDatePair("LastTimeOnApp", DateTime.Now);
        DateTime quitTime = DateEvents.GetDate("LastTimeOnApp");

        // Minutes away add to a stored total, so short absences build up until a threshold resets
        // it; 4 then 7 minutes make 11, triggering the node reset.
        int SinceQuit = (int)(DateTime.Now - quitTime).TotalMinutes + PlayerPrefs.GetInt("TotalMinutesWaiting");
        PlayerPrefs.SetInt("TotalMinutesWaiting", SinceQuit);

        // At 60 or more minutes the cats reshuffle; 10 to 59 only clears node actions; both reset
        // the total and reload the room.
        if (SinceQuit >= 60)
        {
            KittyShuffle.Shuffle();
            PlayerPrefs.SetInt("TotalMinutesWaiting", 0);
            CanvasManager.instance.ReloadRoom();
        }
        else if (SinceQuit >= 10)
        {
            ResetNodeStuff();
            PlayerPrefs.SetInt("TotalMinutesWaiting", 0);
            CanvasManager.instance.ReloadRoom();
        }

        // Refreshed on every check that passes the guard, so the next one counts only time from
        // here.
        DateEvents.UpdateDatePair("LastTimeOnApp", DateTime.Now);
    }

    void ResetNodeStuff()
    {
        for (int i = 0; i < RoomController.TotalRooms; i++)
            for (int j = 0; j < RoomController.nodes[i]; j++)
                PlayerPrefs.DeleteKey("ActualAction_" + i + "-" + j);
    }

    //Shortcuts
    void Update()
    {
        // Left Shift with I, K or P runs a shuffle, a node reset or the multi-cat alert by hand.
        if (Input.GetKey(KeyCode.LeftShift))
        {
            if (Input.GetKeyDown(KeyCode.I))
            {
                KittyShuffle.Shuffle();
                CanvasManager.instance.ReloadRoom();
            }
            else if (Input.GetKeyDown(KeyCode.K))
            {
                ResetNodeStuff();
                CanvasManager.instance.ReloadRoom();
            }
            else if (Input.GetKeyDown(KeyCode.P))
            {
                CanvasManager.instance.ActivateAlert((int)eAlertType.multiCat);
            }
        }
    }
}
