/*
 * Draws one cat slot, bound by ID to a CatSlot from CatSlotsActions. Every 0.25 s of fixed
 * updates, UpdateSlotUI reads the slot and draws one of four states: locked, empty, away on a
 * theft with a countdown, or back and ready. When the slot's CatSendToSteal event fires, the view
 * resets, shows the travelling cat and offers a coin bell or an ad bell to end the trip early.
 * Taps and bells report through static events such as OnSlotReady, SlotOpened, LockedTap and
 * NotReadyTap.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UISlot : MonoBehaviour {
    public delegate void SlotEvent(UISlot slot);
    public delegate void CatSlotEvent(CatSlot slot);

    [SerializeField] private TextMeshProUGUI TimerLabel;
    [SerializeField] private ImageSwaper CatPreview;
    [SerializeField] private RawImageScroller BgScroll;
    [SerializeField] private GameObject Alert;
    public CatSlot LinkedCatSlot;


    public static SlotEvent LockedTap, NotReadyTap, OnSlotReady, SlotSendToSteal;
    public static CatSlotEvent SlotOpened;
    [SerializeField] private int ID;
    [SerializeField] public BFDKitty catAnimation;
    [SerializeField] private Animator UIAnimation;
    [SerializeField] private Image PortraitImage;
    [SerializeField] private BellUI BellObject;
    public GameObject ADBellUI;

    public bool isReady;

    private Sprite[] scrollingSprites;

    private float timeSinceUIUpdate;

    private bool showCat, skinOn;
    public bool locked;

    public SpriteRenderer boxSprite;

    public Sprite itemBox, mementoBox, goldBox;
    public SoundClip bellSound;

    /// <summary>
    /// -1 means the halfway mark of the current trip has not been computed yet.
    /// </summary>
    private float timeToReturn = -1;

    private bool comingBack, runningBFD;



    /// <summary>
    /// skinOn starts false and only CatSendToSteal sets it, so the first call always runs the
    /// send-to-steal setup. The sprites array is kept for random background picks.
    /// </summary>
    public void InitSlotData(ref Sprite[] ScrollingSprites) {
        scrollingSprites = ScrollingSprites;
        LinkedCatSlot = CatSlotsActions.Instance.GetSlot(ID);
        LinkedCatSlot.CatSendToSteal += CatSendToSteal;
        UpdateSlotUI();

        if (!skinOn) {
            CatSendToSteal();
        }
    }

    void FixedUpdate() {
        // Inside FixedUpdate, Time.deltaTime is the fixed step, so with a 0.02 s step the UI
        // refreshes about every 13th step.
        timeSinceUIUpdate += Time.deltaTime;
        if (timeSinceUIUpdate > 0.25f) {
            UpdateSlotUI();
            timeSinceUIUpdate = 0f;
        }
    }

    private void OnDisable() {
        // Clearing showCat lets the "CatIsBack" trigger fire again after the slot is re-enabled.
        showCat = false;
    }

    private void CatSendToSteal() {

        showCat = false;
        skinOn = true;

        UpdateSlotUI();
        gameObject.SetActive(true);

        CatPreview.TriggerAnimation(CatManager.GetCat(LinkedCatSlot.GetCatSkinID()).GetSpriteTravel(), 0.3f, 1);
        catAnimation.FillData(CatManager.GetCat(LinkedCatSlot.GetCatSkinID()));

        if (TutorialStep.TutorialFinished) {
            // Range(0, 100) yields 0 to 99, so values 76 to 99 give a 24 percent chance of the ad
            // bell, and only when a rewarded video is ready. Otherwise the coin bell is priced
            // from the raw time left.
            if (Random.Range(0, 100) > 75 && HyperAds.instance.IsRewardedVideoReady()) {
                ADBellUI.SetActive(true);
                BellObject.EnableBell(false);
            } else {
                BellObject.UpdatePrice(LinkedCatSlot.GetRawTimeLeft());
                BellObject.EnableBell(true);
                ADBellUI.SetActive(false);
            }
        }

        BgScroll.source.texture = scrollingSprites[Random.Range(0, scrollingSprites.Length)].texture;

        if (SlotSendToSteal != null)
            SlotSendToSteal(this);

        // Resetting timeToReturn makes the next not-ready draw recompute the halfway mark for this
        // trip.
        timeToReturn = -1;
    }

    public void UpdateSlotUI() {
        if (LinkedCatSlot == null)
            return;

        if (LinkedCatSlot.IsUnlocked()) {
            if (LinkedCatSlot.OnTheft()) {
                if (!LinkedCatSlot.IsReady()) {
                    DrawNotReadySlot();
                    isReady = false;
                } else {
                    DrawReadySlot();

                    // isReady makes OnSlotReady fire once per return. A not-ready draw, CleanSlot
                    // or ForceOpenSocket resets it, and it stays false while nothing subscribes.
                    if (OnSlotReady != null && !isReady) {
                        isReady = true;
                        OnSlotReady(this);
                    }
                }
            } else {
                DrawEmptySlot();
            }
        } else {
            DrawLockedSlot();
        }
    }

    private void DrawNotReadySlot() {

        if (timeToReturn < 0) {
            // The halfway mark is half the stored total trip seconds; for example, 600 gives 300.
            timeToReturn = HyperSave.GetFixedFloat(HyperSaveNames.FixedFloatKeys.CatSlotTotalSeconds_, ID) / 2f;
            PortraitImage.transform.localScale = Vector3.one;
            BgScroll.speed = Vector3.right * 0.1f;
            comingBack = false;
        } else if (!comingBack && LinkedCatSlot.GetTimeLeftInt() < timeToReturn) {

            comingBack = true;
            PortraitImage.transform.localScale = new Vector3(-1, 1, 1);
            BgScroll.speed = Vector3.left * 0.1f;
        }

        catAnimation.gameObject.SetActive(false);
        TimerLabel.text = LinkedCatSlot.GetTimeLeft();

        // During the tutorial the bell price is refreshed on every draw, since CatSendToSteal only
        // sets up the bell after the tutorial.
        if (!TutorialStep.TutorialFinished) {
            BellObject.UpdatePrice(LinkedCatSlot.GetRawTimeLeft());
            BellObject.EnableBell(true);
        }

        Alert.SetActive(false);

        BgScroll.enabled = true;
        PortraitImage.enabled = true;
    }

    private void DrawReadySlot() {

        // Checking catAnimation's active state makes this setup run once per return.
        // DrawNotReadySlot deactivates it again for the next trip.
        if (!catAnimation.gameObject.activeInHierarchy) {
            catAnimation.gameObject.SetActive(true);
            PortraitImage.enabled = false;
            CatPreview.isEnabled = false;


            BgScroll.enabled = false;
            TimerLabel.text = string.Empty;

            BellObject.EnableBell(false);

            ADBellUI.SetActive(false);

            StartCoroutine(EnableReadySprites());
            timeToReturn = -1;
        }
    }
    private IEnumerator EnableReadySprites() {

        if (!showCat) {
            UIAnimation.SetTrigger("CatIsBack");
            showCat = true;

            // The box sprite comes from the first steal list entry, so the list must hold at least
            // one. A memento gives mementoBox, a generic item already unlocked in its origin room
            // gives goldBox, a new item gives itemBox and any other type gives goldBox.
            if (LinkedCatSlot.GetStealList()[0].Key == eTheftTypes.Memento) {
                boxSprite.sprite = mementoBox;
            } else if (LinkedCatSlot.GetStealList()[0].Key == eTheftTypes.GenericItem) {
                if (ItemManager.IsItemUnlocked(LinkedCatSlot.GetStealList()[0].Value, LinkedCatSlot.GetRoomOrigin()))
                    boxSprite.sprite = goldBox;
                else
                    boxSprite.sprite = itemBox;
            }
            else {
                boxSprite.sprite = goldBox;
            }
        }

        yield return null;
    }

    private void DrawEmptySlot() {
        TimerLabel.text = "Empty";
        PortraitImage.enabled = false;
        BgScroll.enabled = false;

        Alert.SetActive(false);

        BellObject.EnableBell(false);
        ADBellUI.SetActive(false);

        // In the first second after start, the slot hides on the next frame without playing
        // "EnterBFD". Setting runningBFD here skips the animated branch below. It also stops the
        // 0.25 s refresh from retriggering it during the 0.5 s wait.
        if(Time.time < 1) {
            runningBFD = true;
            StartCoroutine(EndInOneFrame());
        }

        if (!runningBFD) {
            runningBFD = true;
            UIAnimation.SetTrigger("EnterBFD");

            StartCoroutine(EndCatAnimation());
        }
    }
    IEnumerator EndInOneFrame() {

        yield return null;
        runningBFD = false;
        gameObject.SetActive(false);
    }
    IEnumerator EndCatAnimation() {
        yield return new WaitForSeconds(0.5f);
        runningBFD = false;
        gameObject.SetActive(false);
    }

    private void DrawLockedSlot() {
        TimerLabel.text = "Locked";
        Alert.SetActive(false);
    }


    /// <summary>
    /// Unlike ForceOpenSocket, this clears the slot without firing SlotOpened or unselecting the
    /// cat.
    /// </summary>
    public void CleanSlot() {
        LinkedCatSlot.ClearSlot();

        isReady = false;

        TimerManager.instance.SetTimersLocked(true);
    }

    /// <summary>
    /// This is the shared end of a ready tap, a coin bell and an ad bell. SlotOpened receives the
    /// CatSlot, not this view.
    /// </summary>
    void ForceOpenSocket() {
        LinkedCatSlot.ClearSlot();

        isReady = false;

        if (SlotOpened != null)
            SlotOpened(LinkedCatSlot);

        TimerManager.instance.SetTimersLocked(true);

        if (CatInteractionUI.lastKitty != null) {
            CatInteractionUI.lastKitty.UnselectCat();
        }
    }

    public void BellCall() {

        // A locked view ignores the call. Otherwise the pop sound plays in every branch, even when
        // the slot is not on a theft.
        if (locked) return;

        if (LinkedCatSlot.OnTheft()) {
            // During the tutorial the bell skips the coin check and the confirmation. After it, an
            // affordable bell asks for confirmation and an unaffordable one opens the store.
            if (!TutorialStep.TutorialFinished) {
                TriggerBell();
            } else if (Inventory.CanUseCoins(Inventory.GetBellPrice(LinkedCatSlot.GetRawTimeLeft()))) {
                CanvasManager.instance.confirmation.Ask(LanguageWizard.GetGameText(Google2u.Game.rowIds.UI_Confirmation_Text_Bell), TriggerBell, null);
            } else {
                CanvasManager.instance.EnableStore();
            }
        }

        SoundManager.instance.PlaySound(eSoundClips.Pop_Open);
    }
    public void BellCalledByAd() {
        ForceOpenSocket();
        SoundManager.instance.PlaySound(eSoundClips.Bell);

    }

    void TriggerBell() {

        // The price is computed from the time left when the confirmation is accepted, not when the
        // bell was tapped.
        Inventory.PurchaseWithCoins(Inventory.GetBellPrice(LinkedCatSlot.GetRawTimeLeft()));
        
        ForceOpenSocket();
        SoundManager.instance.PlaySound(eSoundClips.Bell);
    }

    public void TryOpenSocket() {
        if (locked) return;

        // On a theft, only a ready slot opens, and a tap while the cat is away does nothing. A
        // slot not on a theft raises NotReadyTap, and a locked slot raises LockedTap.
        if (LinkedCatSlot.IsUnlocked()) {
            if (LinkedCatSlot.OnTheft()) {
                if (LinkedCatSlot.IsReady()) {
                    ForceOpenSocket();
                    SoundManager.instance.PlaySound(eSoundClips.Meow_2);
                }
            } else {
                if (NotReadyTap != null)
                    NotReadyTap(this);
            }
        } else {
            if (LockedTap != null)
                LockedTap(this);
        }
    }
}
