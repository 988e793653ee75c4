/*
 * Treats the popUps array as an ordered set of pop-ups, where a higher index counts as further on
 * top. Opening a pop-up turns on a back raycaster, and each close goes through CloseGO, whose
 * timed routine recounts the open pop-ups once the object is really inactive. CountPopUpsOpen then
 * either restores the scene (raycaster off, "PopUp" animator bool cleared, timers unlocked) or
 * applies HideAll. The Escape key drives Back, which closes the top pop-up or, when nothing is
 * open, asks whether to quit. Awake stores a static instance for other scripts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PopUpManager : MonoBehaviour
{

    public static PopUpManager instance;

    public GameObject[] popUps;

    public GameObject[] popUpsBackToAlbum;

    public GameObject rateMe;
    public GameObject minigameUI;
    public GameObject cloudSaveCompare;
    public GenericConfirmation confirmationPopUp;

    public NonDrawingGraphic backRaycaster;

    public NonDrawingGraphic topBlockRaycaster;

    public Animator timerParent;

    public RoomSelectorUI roomUI;

    private void Awake()
    {
        // Each Awake overwrites the static field, so the last manager to wake becomes the shared
        // instance.
        instance = this;
    }

    private void Start()
    {
        if(backRaycaster == null)
        {
            backRaycaster = gameObject.GetComponent<NonDrawingGraphic>();
        }

        // Both raycasters start off, so input reaches the scene until a pop-up opens or a close
        // animation runs.
        backRaycaster.raycastTarget = false;

        if(topBlockRaycaster == null)
        {
            Debug.LogError("You need a top raycaster");
        }

        topBlockRaycaster.raycastTarget = false;
    }

    private void Update() {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            Back();
        }
    }

    public void OpenPopUp(GameObject go) {
        go.SetActive(true);

        backRaycaster.raycastTarget = true;

        CountPopUpsOpen();

        if (CatInteractionUI.lastKitty != null)
        {
            CatInteractionUI.lastKitty.UnselectCat();
        }
    }

    public void Back() {

        int numPopUpsOpen = 0;
        // Walks from the highest index down, closing only the first active pop-up it meets while
        // still counting the rest. For example, with popUps[1] and popUps[3] open, index 3 closes
        // and the count ends at 2, so no quit alert appears.
        for (int i = popUps.Length - 1; i >= 0; i--)
        {
            if (popUps[i] != null && popUps[i].activeSelf)
            {
                if (numPopUpsOpen == 0)
                {
                    CloseGO(popUps[i]);

                    //Check if was opened from album
                    for (int a = 0; a < popUpsBackToAlbum.Length; a++)
                    {
                        if (popUps[i] == popUpsBackToAlbum[a])
                        {
                            // Closing a pop-up listed in popUpsBackToAlbum reopens popUps[0]
                            // instead of returning to the scene.
                            OpenPopUp(popUps[0]);
                            break;
                        }
                    }
                }

                numPopUpsOpen++;
            }
        }

        // The quit prompt appears only when no pop-up was open and the minigame UI is hidden.
        if(numPopUpsOpen==0 && !minigameUI.activeSelf)
        {
            ShowQuitGameAlert();
        }

        CountPopUpsOpen();
    }

    private void ShowQuitGameAlert()
    {
        string title = "KleptoCats 2";
        string message = LanguageWizard.GetGameText("UI_LeavingApp_Text");
        string[] buttonTitles = { LanguageWizard.GetGameText("General_No"), LanguageWizard.GetGameText("General_Yes") };
        NPBinding.UI.ShowAlertDialogWithMultipleButtons(title, message, buttonTitles, QuitApp);
    }

    private void QuitApp(string _buttonPressed)
    {
        // The callback receives the pressed button's title, so it is matched against the same
        // localized yes text used to build the buttons. Notifications are created before the app
        // quits.
        if (_buttonPressed == LanguageWizard.GetGameText("General_Yes"))
        {
            NotificationController.instance.CreateNotifications();
            Application.Quit();
        }
    }

    public void CloseAll(int value = -1) {

        if (confirmationPopUp.gameObject.activeSelf)
            confirmationPopUp.Negate();

        // Skips index value (the default -1 skips none) and the cloud save comparison pop-up.
        // CloseGO animates only one close at a time, so the first active pop-up found animates and
        // the others switch off at once.
        for (int i = popUps.Length - 1; i >= 0; i--) {
            if (popUps[i] != null && i != value && popUps[i] != cloudSaveCompare) {
                CloseGO(popUps[i]);
            }
        }
    }

    

    public void CloseAllAndOpen(GameObject go) {
        CloseAll();

        OpenPopUp(go);
    }

    public void ToogleMenu(GameObject go) {

        // Toggling is ignored while Kitty.isInPortal is set or CatFeedInteraction.FoodValue is
        // above zero.
        if (Kitty.isInPortal || CatFeedInteraction.FoodValue > 0)
            return;

        if (go.activeSelf)
        {
            CloseGO(go);

            CountPopUpsOpen();
        } else {
			CloseAllAndOpen(go);
		}
    }

    void CloseGO(GameObject go) {

        // Only one animated close runs at a time. The first call sets closing and starts
        // CloseRoutine. Any call made during those 0.18 s deactivates its object immediately,
        // without animation or a recount.
        if (go != null && go.activeSelf && !closing) {
            closing = true;

            if (closeCoroutine != null)
                StopCoroutine(closeCoroutine);

            closeCoroutine = CloseRoutine(go, 0.18f);
            StartCoroutine(closeCoroutine);
        } else if (go != null && go.activeSelf && closing) {
            go.SetActive(false);
        }
    }

    IEnumerator closeCoroutine;
    bool closing;
    IEnumerator CloseRoutine(GameObject go, float timeWait) {

        // The top raycaster blocks all taps until the closing object is deactivated.
        topBlockRaycaster.raycastTarget = true;

        ScaleTweener tweener = go.GetComponent<ScaleTweener>();
        if (tweener != null)
            tweener.CloseTween();

        yield return new WaitForSeconds(timeWait);

        go.SetActive(false);
        closing = false;
        topBlockRaycaster.raycastTarget = false;

        // Recounting only after SetActive(false) lets the last close restore the scene.
        CountPopUpsOpen();
    }

    public void CountPopUpsOpen()
    {
        int numPopUpsOpen = 0;
        for (int i = popUps.Length - 1; i >= 0; i--)
        {
            if (popUps[i] != null && popUps[i].activeSelf)
            {
                numPopUpsOpen++;
            }
        }

        // With nothing open the scene is restored. Otherwise HideAll keeps the back raycaster, the
        // animator flag and the timer lock on.
        if (numPopUpsOpen == 0)
        {
            backRaycaster.raycastTarget = false;

            if (timerParent.GetBool("PopUp"))
                timerParent.SetBool("PopUp", false);

            TimerManager.instance.SetTimersLocked(false);
        }
        else
        {
            HideAll();
        }
    }

    public void OpenRateMe()
    {
        // Rate-me enters the hidden state through HideAll directly. CloseRateMe then recounts, so
        // the scene comes back only if no pop-up in popUps is still open.
        rateMe.SetActive(true);

        HideAll();
    }

    public void CloseRateMe()
    {
        rateMe.SetActive(false);
        CountPopUpsOpen();
    }

    /// <summary>
    /// The rate-me answers read by CatTravelController: rating stops the window for good, later
    /// waits three days.
    /// </summary>
    public void RateNow()
    {
        PlayerPrefs.SetInt("Rated", 1);
        CloseRateMe();
    }

    public void RateLater()
    {
        DateEvents.UpdateDatePair("NextRateMoment", System.DateTime.Now.AddDays(3));
        CloseRateMe();
    }

    public void HideAll(bool Raycasterenabled = true)
    {
        // Raycasterenabled affects only the back raycaster. The "PopUp" bool is written only when
        // it is not already set, and timers are locked either way. HideAllNotBg is the same as
        // calling this with false.
        backRaycaster.raycastTarget = Raycasterenabled;

        if (!timerParent.GetBool("PopUp"))
            timerParent.SetBool("PopUp", true);

        TimerManager.instance.SetTimersLocked(true);
    }

    public void HideAllNotBg()
    {
        backRaycaster.raycastTarget = false;

        if (!timerParent.GetBool("PopUp"))
            timerParent.SetBool("PopUp", true);

        TimerManager.instance.SetTimersLocked(true);
    }

    public void ShowAll()
    {
        // Restores the scene like an empty recount, but without checking whether pop-ups are still
        // open.
        backRaycaster.raycastTarget = false;

        if (timerParent.GetBool("PopUp"))
            timerParent.SetBool("PopUp", false);

        TimerManager.instance.SetTimersLocked(false);
    }

    public void OpenMinigameUI(int value = 0)
    {
        // Everything is closed first. While minigameUI stays active, Back with no open pop-up does
        // not offer to quit.
        CloseAll();
        minigameUI.SetActive(true);
        minigameUI.GetComponent<MiniGameUI>().SetInstructions(value);
    }

    public void CloseMinigameUI()
    {
        CloseAll();
        minigameUI.SetActive(false);
    }
}
