using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The scene's main canvas: room-change transition, tutorial hands, alert badges and the shortcuts
/// that open the store and the room puzzle.
/// </summary>
public class CanvasManager : MonoBehaviour
{
    public static CanvasManager instance;

    public CameraFocus focus;
    public CatInteractionUI catInteraction;
    public GenericConfirmation confirmation;
    public KleptoARManager ARManager;
    public GameObject SafeWindow;

    /// <summary>
    /// Rooms are loaded under this transform.
    /// </summary>
    public Transform RoomParent;
    /// <summary>
    /// Covers the screen while the room changes; alpha goes 0 to 1, the room swaps, then 1 to 0.
    /// </summary>
    public CanvasGroup Fader;
    public float FadeTime = 0.25f;

    public GameObject UpperGroup;
    public GameObject StoreWindow;
    public GameObject RoomPuzzleWindow;
    public GameObject SpecialDealBadge;
    /// <summary>
    /// The upper bar's deal notice; it comes with the special-deal badge.
    /// </summary>
    public DealNotification DealNotice;
    /// <summary>
    /// Indexed by eAlertType.
    /// </summary>
    public GameObject[] Alerts;

    /// <summary>
    /// The hand pointing at a world position and the hand over the screen UI. Each pose array holds
    /// the hand's poses (children of the hand); the int given to EnableWorldHand or EnableHand picks
    /// the one shown, DefaultHandPose when none is given.
    /// </summary>
    public GameObject WorldHand;
    public GameObject[] WorldHandPoses;
    public GameObject Hand;
    public GameObject[] HandPoses;
    public int DefaultHandPose = 1;

    private void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Fades out, unloads the current room, loads room (none for -1), calls then and fades back in.
    /// </summary>
    public void CallCanvasLoadRoom(int room, Action then)
    {
        StartCoroutine(LoadRoomRoutine(room, then));
    }

    IEnumerator LoadRoomRoutine(int room, Action then)
    {
        Fader.gameObject.SetActive(true);
        for (float t = 0; t < FadeTime; t += Time.deltaTime)
        {
            Fader.alpha = t / FadeTime;
            yield return null;
        }
        Fader.alpha = 1;

        RoomController.UnloadRoom();
        if (room >= 0)
            RoomController.LoadRoom(room, RoomParent);
        if (then != null)
            then();

        for (float t = 0; t < FadeTime; t += Time.deltaTime)
        {
            Fader.alpha = 1 - t / FadeTime;
            yield return null;
        }
        Fader.alpha = 0;
        Fader.gameObject.SetActive(false);
    }

    /// <summary>
    /// Loads the current room again at once, so reshuffled cats and reset nodes show.
    /// </summary>
    public void ReloadRoom()
    {
        // LoadRoom takes the loaded room away first.
        RoomController.LoadRoom(RoomController.CurrentRoomID, RoomParent);
    }

    public void EnableStore()
    {
        PopUpManager.instance.OpenPopUp(StoreWindow);
    }

    public void OpenRoomPuzzle()
    {
        PopUpManager.instance.OpenPopUp(RoomPuzzleWindow);
    }

    public void EnableUpperGroup()
    {
        UpperGroup.SetActive(true);
    }

    /// <summary>
    /// The badge follows the saved key ShowSpecialDealNotificationBadge: SpecialDealUI raises it at a
    /// weekly rollover and clears it once the player has seen the special deals.
    /// </summary>
    private void Update()
    {
        bool badge = PlayerPrefs.GetInt("ShowSpecialDealNotificationBadge") == 1;
        if (badge && !SpecialDealBadge.activeSelf)
            SetSpecialDealBadgeActive();
        else if (!badge && SpecialDealBadge.activeSelf)
            SpecialDealBadge.SetActive(false);
    }

    public void SetSpecialDealBadgeActive()
    {
        PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 1);
        SpecialDealBadge.SetActive(true);
        DealNotice.EnableDeal();
    }

    public void ActivateAlert(int alert)
    {
        Alerts[alert].SetActive(true);
    }

    public void DeactivateAlert(int alert)
    {
        Alerts[alert].SetActive(false);
    }

    public void EnableWorldHand(Vector3 position)
    {
        EnableWorldHand(position, DefaultHandPose);
    }

    public void EnableWorldHand(Vector3 position, int pose)
    {
        ShowHand(WorldHand, WorldHandPoses, position, pose);
    }

    public void DisableWorldHand()
    {
        WorldHand.SetActive(false);
    }

    public void EnableHand(Vector3 position)
    {
        EnableHand(position, DefaultHandPose);
    }

    public void EnableHand(Vector3 position, int pose)
    {
        ShowHand(Hand, HandPoses, position, pose);
    }

    public void DisableHand()
    {
        Hand.SetActive(false);
    }

    void ShowHand(GameObject hand, GameObject[] poses, Vector3 position, int pose)
    {
        hand.transform.position = position;
        for (int i = 0; i < poses.Length; i++)
            poses[i].SetActive(i == pose);
        hand.SetActive(true);
    }
}
