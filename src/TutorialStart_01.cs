/*
 * The first tutorial step, started from Start, walks through chats and uses step to count how many
 * the player has continued past. After the first chat it fades the intro and focuses the camera on
 * the first active cat. The third chat shows a world hand, and continuing taps the cat, sends it
 * to steal and ends the step. Spawned items with LocalID 6, 5 or 2 separately trigger the
 * end-of-shed sequence, the feed tutorial or a chat. ID 6 marks the shed finished, unlocks and
 * loads room 1, and starts the second tutorial.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using rowIds = Google2u.Game.rowIds;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public class TutorialStart_01 : TutorialStep
{
    public CameraFocus focus;
    public rowIds[] rows;
    private int step;
    public TutorialStep FeedTutorialStep;
    public Image FadeIntro;
    public Image Eyes;
    public Image Mouth;
    public Color IntroColor;
    public Color FadeIntroColor;
    public GameObject LanguagePopUp;
    public GameObject ChatUIMainBox;
    private bool analyticSent;
    private void Start()
    {
        CameraDrag.Locked = false;
        ItemNode.OnItemSpawned += CheckCatReturn;
        BFD_Item.BFDHalfCall += HalfBFDRadioMusic;
        StartStep();
        // The language popup appears when the system language isn't supported, and the main chat
        // box only while the popup is hidden.
        LanguagePopUp.SetActive(!LanguageWizard.IsSystemLanguageSupported());
        ChatUIMainBox.SetActive(!LanguagePopUp.activeSelf);
    }

    public void HalfBFDRadioMusic(int itemID)
    {
        // Only item 1's halfway call starts the music; the handler then unsubscribes.
        if (itemID == 1)
        {
            SoundManager.instance.PlayMusic();
            BFD_Item.BFDHalfCall -= HalfBFDRadioMusic;
        }
    }
    public override void StartStep()
    {
        base.StartStep();
        step = 0;
        ChatUI.instance.TriggerChat(eGameChats.main, rows[step], null, MoveForward);
        // analyticSent keeps START to once per component instance even if StartStep runs again.
        if (!analyticSent)
        {
            Analytics.CustomEvent("START");
            analyticSent = true;
        }
    }

    private void MoveForward()
    {
        // This is checked before the increment. Continuing from the Tutorial_Shed_3 chat (step 2)
        // starts DelayedSend, whose code up to its first yield runs at once. Step then becomes 3,
        // and rows[3] is shown only if rows has more than three entries.
        if (step == 2)
        {
            StartCoroutine(DelayedSend());
        }
        step++;
        if (step == 1)
        {
            StartCoroutine(FadeOut());
        }

        else if (step == 2)
        {
            // At step 2 a fixed row is shown rather than rows[2], and its first callback shows the
            // world hand.
            ChatUI.instance.TriggerChat(eGameChats.main, rowIds.Tutorial_Shed_3, EnableFirstHand, MoveForward);
        }
        else if (step < rows.Length)
        {
            ChatUI.instance.TriggerChat(eGameChats.main, rows[step], null, MoveForward);
        }
    }

    private void EnableFirstHand()
    {
        CanvasManager.instance.EnableWorldHand(new Vector3(0.317f, -0.5f, 0f));
    }

    IEnumerator DelayedSend()
    {

        CanvasManager.instance.DisableWorldHand();
        ChatUI.instance.DisableChat(eGameChats.main);
        SceneCatController.instance.ActiveCats[0].OnTap();
        yield return new WaitForSeconds(1.5f);
        EndStep();
    }

    IEnumerator FadeOut()
    {
        float t = 0;
        ChatUI.instance.DisableChat(eGameChats.main);
        // The eyes and mouth blend towards FadeIntroColor with factor t*3, and t grows 0.01 per
        // fixed update, so this takes about 30 updates. The overlay then blends over about 100
        // more.
        while (t < 0.3f)
        {
            Eyes.color = Color.Lerp(Color.white, FadeIntroColor, Mathf.Clamp(t * 3, 0, 1));
            Mouth.color = Eyes.color;
            t += 0.01f;
            yield return new WaitForFixedUpdate();
        }

        // Set explicitly because the loop stops short of factor 1.
        Eyes.color = FadeIntroColor;
        Mouth.color = Eyes.color;
        t = 0;

        while (t < 1)
        {
            FadeIntro.color = Color.Lerp(IntroColor, FadeIntroColor, t);
            t += 0.01f;
            yield return new WaitForFixedUpdate();
        }
        FadeIntro.color = Color.Lerp(IntroColor, FadeIntroColor, 1);
        focus.CallTargetAndZoom(SceneCatController.instance.ActiveCats[0].transform, null);
        // Step is 1 here, so rows[1] continues the chat only once the fade has finished.
        ChatUI.instance.TriggerChat(eGameChats.main, rows[step], null, MoveForward);
    }
    public override void EndStep()
    {
        // Sends the first cat to steal before the base class deactivates this object and starts
        // NextStep.
        SceneCatController.instance.ActiveCats[0].TrySendToSteal();
        base.EndStep();
    }

    void CheckCatReturn(ItemNode node)
    {
        if (node.LocalID == 6)
        {
            LastKeyPop();
        }
        else if (node.LocalID == 5)
        {
            FeedTutorialStep.StartStep();
        }
        else if (node.LocalID == 2)
        {
            AdFirstItemIntersitial();
        }
    }

    public void AdFirstItemIntersitial()
    {
        ChatUI.instance.TriggerChat(eGameChats.main, rowIds.Tutorial_Shed_7, null, CloseFirstIntersitial);
    }

    void CloseFirstIntersitial()
    {
        ChatUI.instance.DisableChat(eGameChats.main);
    }

    public void LastKeyPop()
    {
        Kitty.SelectionLocked = true;
        RoomController.UnlockRoom(1);
        ChatUI.instance.TriggerChat(eGameChats.main, rowIds.Tutorial_Shed_10, null, DisableKey);
        // The shed flag is saved right away, before the player closes this last chat.
        FinishTutorial();

    }

    void DisableKey()
    {
        HideLock[] AllLocks = FindObjectsOfType<HideLock>();
        // The poof plays at the first HideLock found. Random.Range with int arguments excludes the
        // maximum, so the count passed here is 6.
        GameEmmiterController.instance.EmmitAtPosition(eEmitterType.Poof, AllLocks[0].transform.position, UnityEngine.Random.Range(6, 7));
        foreach (HideLock Lock in AllLocks)
        {
            Lock.gameObject.SetActive(false);
        }
        // Reactivates this object so DelayedLoad can run as a coroutine after EndStep has
        // deactivated it.
        this.gameObject.SetActive(true);
        StartCoroutine(DelayedLoad());
    }

    IEnumerator DelayedLoad()
    {
        yield return new WaitForSeconds(0.6f);
        RunGardenLoad();
        // Deactivated again once the room load has been requested.
        gameObject.SetActive(false);
    }

    void RunGardenLoad()
    {
        ChatUI.instance.DisableChat(eGameChats.main);
        RoomController.UnlockRoom(1);
        CanvasManager.instance.transform.gameObject.SetActive(true);
        CanvasManager.instance.CallCanvasLoadRoom(1, TriggerSecondTutorial);
    }

    void TriggerSecondTutorial()
    {
        // Stops listening for item spawns before handing over to the second tutorial step.
        ItemNode.OnItemSpawned -= CheckCatReturn;
        TutorialCheck.instance.SecondStep.StartStep();
    }

    void TriggerThirdutorial()
    {
        TutorialCheck.instance.ThirdStep.StartStep();
    }

}
