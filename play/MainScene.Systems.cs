/*
 * Builds the scene's system objects in one pass: the settings window, the confirmation's language
 * labels, the notification controller, the share pop-up with its four share buttons and timer, the
 * full-room capture, a share cat, the AR mode with its own canvas and menu button, and a screen
 * flash. BuildSystems reads objects that other parts of MainScene must have made first: MenuTabs
 * and its parent, Confirmation with Yes and No children, a BFDManager under UI, Canvas.UpperGroup,
 * Drag, Root and Managers. The two helpers below each build one kind of child and hand back its
 * component. The static fields keep the two pop-ups so that button delegates can reach them later.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.XR.iOS;

public static partial class MainScene
{
    /// <summary>The settings window (a pop-up).</summary>
    static GameObject SettingsWindow;
    /// <summary>The share pop-up: share buttons for an item, a memento, gold and the room, and the share timer.</summary>
    static GameObject SharePopUp;

    static void BuildSystems()
    {
        // The settings button and the AR menu go on the parent of the tabs, so they sit beside
        // MenuTabs rather than inside it.
        GameObject childMenu = MenuTabs.transform.parent.gameObject;

        // Settings window, opened from the menu.
        SettingsWindow = Obj("SettingsWindow", UI, false);
        Settings settings = SettingsWindow.AddComponent<Settings>();
        Label("Title", SettingsWindow, "Settings").gameObject.AddComponent<KoreanJustified>();
        settings.VolumeSlider = Add<Slider>("Volume", SettingsWindow);
        settings.NotificationToggle = Add<Toggle>("Notifications", SettingsWindow);
        settings.PoopToogle = Add<Toggle>("Droppings", SettingsWindow);
        settings.CatPin = Add<Toggle>("CatPin", SettingsWindow);
        // Listeners are attached only after all four controls are assigned; each anonymous
        // delegate ignores the new value it receives and calls a parameterless Settings method.
        settings.VolumeSlider.onValueChanged.AddListener(delegate { settings.SetVolume(); });
        settings.NotificationToggle.onValueChanged.AddListener(delegate { settings.ToggleNotification(); });
        settings.PoopToogle.onValueChanged.AddListener(delegate { settings.TogglePoop(); });
        settings.CatPin.onValueChanged.AddListener(delegate { settings.ToogleCatPin(); });
        ButtonObj("English", SettingsWindow, settings.SetEnglish);
        ButtonObj("Spanish", SettingsWindow, settings.SetSpanish);
        // Close calls PopUps.Back instead of deactivating the window itself, the same as the share
        // pop-up's Close below.
        ButtonObj("Close", SettingsWindow, PopUps.Back);
        AddPopUp(SettingsWindow);
        // The delegate reads the static SettingsWindow field at click time and passes it to
        // PopUps.CloseAllAndOpen.
        ButtonObj("SettingsButton", childMenu, delegate { PopUps.CloseAllAndOpen(SettingsWindow); });

        // Language-dependent labels on the confirmation's buttons.
        SystemsTextLabel(Confirmation.transform.Find("Yes").gameObject, Google2u.Game.rowIds.General_Yes);
        SystemsTextLabel(Confirmation.transform.Find("No").gameObject, Google2u.Game.rowIds.General_No);

        Add<NotificationController>("NotificationController", Managers);

        // Screenshots and sharing. The pop-up's group hides it while a capture is taken; the shares' group stops its
        // share buttons once one has shared; the loot window offers the share of its loot (BFD_Item.Shares).
        SharePopUp = Obj("SharePopUp", UI, false);
        // Every share button and the full-room capture receive shareGroup as their group to hide.
        // All five share buttons (four from SystemsShare plus ShareFullRoom) are children of
        // Shares, so the one sharesGroup covers them all.
        CanvasGroup shareGroup = SharePopUp.AddComponent<CanvasGroup>();
        GameObject shares = Obj("Shares", SharePopUp);
        CanvasGroup sharesGroup = shares.AddComponent<CanvasGroup>();
        GameObject logo = Obj("Logo", SharePopUp, false);
        // The 600 by 400 ShotArea is the single rect every share button receives as its
        // screeeShotArea.
        RectTransform shotArea = Obj("ShotArea", SharePopUp).AddComponent<RectTransform>();
        shotArea.sizeDelta = new Vector2(600f, 400f);
        // One room camera is passed to all four share buttons; the full-room capture below builds
        // a separate camera.
        Camera roomCamera = Add<Camera>("RoomScreenshotCamera", Root, false);
        BFDTakeScreenshotAndShare shareItem = SystemsShare("ShareItem", eTheftTypes.GenericItem, logo, shotArea, shareGroup, sharesGroup, roomCamera);
        // The four buttons differ only in name, reward type and capture method: item and gold call
        // TakeScreenshot, the memento calls TakeRectScreenshot, and the room calls
        // TakeFullRoomScreenShot.
        shareItem.GetComponent<Button>().onClick.AddListener(shareItem.TakeScreenshot);
        BFDTakeScreenshotAndShare shareMemento = SystemsShare("ShareMemento", eTheftTypes.Memento, logo, shotArea, shareGroup, sharesGroup, roomCamera);
        shareMemento.GetComponent<Button>().onClick.AddListener(shareMemento.TakeRectScreenshot);
        BFDTakeScreenshotAndShare shareGold = SystemsShare("ShareGold", eTheftTypes.Gold, logo, shotArea, shareGroup, sharesGroup, roomCamera);
        shareGold.GetComponent<Button>().onClick.AddListener(shareGold.TakeScreenshot);
        BFDTakeScreenshotAndShare shareRoom = SystemsShare("ShareRoom", eTheftTypes.Other, logo, shotArea, shareGroup, sharesGroup, roomCamera);
        shareRoom.GetComponent<Button>().onClick.AddListener(shareRoom.TakeFullRoomScreenShot);
        // Passing true lets GetComponentInChildren also find an inactive BFDManager; if there is
        // none under UI, the result is null and this line throws. Shares gets item, memento and
        // gold in that order, without the room share.
        UI.GetComponentInChildren<BFDManager>(true).bfdItem.Shares = new BFDTakeScreenshotAndShare[] { shareItem, shareMemento, shareGold };
        ButtonObj("Close", SharePopUp, PopUps.Back);
        // The timer gets a Fill image and five coin children, Coin_0 to Coin_4, all under the
        // timer object.
        ShareTimer timer = Add<ShareTimer>("ShareTimer", SharePopUp);
        timer.timerFill = Add<Image>("Fill", timer.gameObject);
        timer.coins = new GameObject[5];
        for (int i = 0; i < timer.coins.Length; i++)
        {
            timer.coins[i] = Obj("Coin_" + i, timer.gameObject);
        }
        AddPopUp(SharePopUp);

        FullRoomScreenshot fullRoom = Add<FullRoomScreenshot>("FullRoomScreenshot", UI);
        fullRoom.goToHide = new GameObject[] { Canvas.UpperGroup };
        fullRoom.canvasToHide = new CanvasGroup[] { shareGroup };
        fullRoom.cameraForFullRoomStuff = Add<Camera>("FullRoomCamera", Root, false);
        // The full-room camera renders into its own 1024 by 768 texture with a 24-bit depth
        // buffer, apart from the room camera used by the share buttons.
        fullRoom.cameraForFullRoomStuff.targetTexture = new RenderTexture(1024, 768, 24);
        fullRoom.toDisableAtEnd = sharesGroup;
        // ShareFullRoom is made inside Shares, so the sharesGroup handed over as toDisableAtEnd
        // includes this button too.
        ButtonObj("ShareFullRoom", shares, fullRoom.TakeFullLevelScreenshot);

        // The cat of the share picture, kept off.
        ShareCatSceneManager shareCat = Add<ShareCatSceneManager>("ShareCatScene", Root, false);
        shareCat.ShareCatMaterial = new Material();
        shareCat.ShareCatMaterial.name = "ShareCat";
        GameObject shareKitty = Obj("ShareKitty", shareCat.gameObject, false);
        shareCat.LinkedKitty = shareKitty.AddComponent<Kitty>();
        // The share kitty's IA and Mood live on its own object, and Mood gets a link back to the
        // kitty, so each points to the other.
        shareCat.LinkedKitty.IA = shareKitty.AddComponent<KleptoIA>();
        shareCat.LinkedKitty.Mood = shareKitty.AddComponent<CatMood>();
        shareCat.LinkedKitty.Mood.LinkedKitty = shareCat.LinkedKitty;
        // Renderers are added head first, then body, in the same order as the AR kitty below.
        shareCat.LinkedKitty.catRenderers.Add(Add<SpriteRenderer>("head", shareKitty));
        shareCat.LinkedKitty.catRenderers.Add(Add<SpriteRenderer>("body", shareKitty));

        // AR mode: off until a button opens it; it hides the game canvas, so it sits outside it.
        GameObject ar = Obj("ARMode", Root, false);
        KleptoARManager arManager = ar.AddComponent<KleptoARManager>();
        arManager.MainGameCanvas = UI;
        arManager.DrageableBG = Drag.gameObject;
        arManager.KittyNode = Obj("KittyNode", ar).transform;
        arManager.ARKitty = Add<BFDKitty>("ARKitty", arManager.KittyNode.gameObject);
        arManager.ARKitty.catRenderers.Add(Add<SpriteRenderer>("head", arManager.ARKitty.gameObject));
        arManager.ARKitty.catRenderers.Add(Add<SpriteRenderer>("body", arManager.ARKitty.gameObject));
        // Three idle children, Idle_0 to Idle_2, are created under the AR kitty, each with false
        // passed, as for the AR root.
        arManager.CatAnimations = new GameObject[3];
        for (int i = 0; i < arManager.CatAnimations.Length; i++)
        {
            arManager.CatAnimations[i] = Obj("Idle_" + i, arManager.ARKitty.gameObject, false);
        }
        arManager.ARCameraComponent = Add<Camera>("ARCamera", ar);
        arManager.ARCamera = arManager.ARCameraComponent.transform;
        // The AR camera's world position is set to (0, 1, -1); the hit-test component sits on the
        // camera's own object.
        arManager.ARCamera.position = new Vector3(0f, 1f, -1f);
        arManager.HitExample = arManager.ARCamera.gameObject.AddComponent<UnityARHitTestExample>();
        arManager.ARInteraction = Add<KleptoARInteraction>("ARInteraction", ar);
        // ARInteraction gets KittyNode, not ARKitty, as CatTransform; the AR kitty is a child of
        // that node, so moving the node carries the kitty along.
        arManager.ARInteraction.CatTransform = arManager.KittyNode;
        arManager.ARDotsSystem = Add<PointCloudParticleExample>("PointCloud", ar);
        // The particle system is added to the PointCloud object itself and stored as its
        // currentPS.
        arManager.ARDotsSystem.currentPS = arManager.ARDotsSystem.gameObject.AddComponent<ParticleSystem>();

        GameObject arCanvas = Obj("ARCanvas", ar);
        arCanvas.AddComponent<RectTransform>();
        arManager.ScreenArea = Obj("ScreenArea", arCanvas).AddComponent<RectTransform>();
        // ScreenArea is sized 750 by 1334 inside the AR canvas.
        arManager.ScreenArea.sizeDelta = new Vector2(750f, 1334f);
        arManager.ScreenPicture = Obj("ScreenPicture", arCanvas, false);
        arManager.ARKitty.NameLabel = Label("CatName", arCanvas);
        arManager.face = CatFace(arCanvas);
        GameObject arButtons = Obj("ARButtons", arCanvas);
        ButtonObj("Back", arButtons, arManager.DisableAR);
        ButtonObj("NextCat", arButtons, arManager.SetNextCat);
        ButtonObj("LookAtCamera", arButtons, arManager.LookAtCamera);
        ButtonObj("NewPose", arButtons, arManager.RandomizePosition);
        ButtonObj("Screenshot", arButtons, arManager.TakeScreenShot);
        // Only the button row is listed in HideObjects; the name label, face and tutorial are not.
        arManager.HideObjects = new GameObject[] { arButtons };
        arManager.ARTutorial = Obj("ARTutorial", arCanvas, false);
        Label("Text", arManager.ARTutorial, "Tap the floor to place your cat").gameObject.AddComponent<KoreanJustified>();
        // The tutorial is copied to a local, so the Close delegate captures that object and only
        // deactivates it.
        GameObject tutorial = arManager.ARTutorial;
        ButtonObj("Close", tutorial, delegate { tutorial.SetActive(false); });
        // Storing the manager in Canvas.ARManager keeps a reference to it once this method
        // returns, even though the AR object lives under Root and not under UI.
        Canvas.ARManager = arManager;

        // The menu's AR button: shown on an iPhone once the third tutorial is finished.
        ARMainMenuButton arMenu = Add<ARMainMenuButton>("ARMenu", childMenu);
        arMenu.MenuRect = Obj("MenuFrame", arMenu.gameObject).AddComponent<RectTransform>();
        arMenu.OutlineRect = Obj("Outline", arMenu.gameObject).AddComponent<RectTransform>();
        // Each size comes as a normal and a fixed value: menu 400 and 500, outline 420 and 520, so
        // with these numbers the outline is 20 wider than the menu in both states; both fixed
        // positions are -50.
        arMenu.MenuSizeDelta = 400f;
        arMenu.FixedMenuSizeDelta = 500f;
        arMenu.OutlineSizeDelta = 420f;
        arMenu.FixedOutlineSizeDelta = 520f;
        arMenu.FixedMenuPosition = -50f;
        arMenu.FixedOutlineExtendedPosition = -50f;
        // The AR button opens AR through EnableARRandomCat; ButtonObj's return is kept as
        // mainButton before ARButton is added to the same object.
        arMenu.mainButton = ButtonObj("ARButton", arMenu.gameObject, arManager.EnableARRandomCat);
        arMenu.mainButton.gameObject.AddComponent<ARButton>();

        // The flash over everything, last on the canvas.
        Image flash = Add<Image>("Flash", UI);
        // The flash image starts disabled, so it covers nothing at start even though it is the
        // last child.
        flash.enabled = false;
        flash.gameObject.AddComponent<FlashEffect>();
    }

    /// <summary>A child label of the parent that shows a row of the game's texts in the current language.</summary>
    static GameTextLabel SystemsTextLabel(GameObject parent, Google2u.Game.rowIds id)
    {
        TextMeshProUGUI label = Label("Text", parent);
        GameTextLabel text = label.gameObject.AddComponent<GameTextLabel>();
        // The component gets both the label to write into and the row id; every such label is a
        // child named Text of the given parent.
        text.label = label;
        text.id = id;
        return text;
    }

    /// <summary>A share button of the share pop-up: hides the upper bar and the pop-up while it captures, then stops
    /// the share buttons.</summary>
    static BFDTakeScreenshotAndShare SystemsShare(string name, eTheftTypes type, GameObject logo, RectTransform area,
        CanvasGroup group, CanvasGroup sharesGroup, Camera roomCamera)
    {
        // The button is made inside sharesGroup's object, so disabling that one group through
        // toDisableAtEnd stops every share button at once.
        BFDTakeScreenshotAndShare share = ButtonObj(name, sharesGroup.gameObject).gameObject.AddComponent<BFDTakeScreenshotAndShare>();
        share.rewardType = type;
        share.goToHide = new GameObject[] { Canvas.UpperGroup };
        // goToShow gets an empty array rather than null. Every share receives the same logo, area,
        // groups and camera; only the name and reward type differ.
        share.goToShow = new GameObject[0];
        share.canvasToHide = new CanvasGroup[] { group };
        share.screeenShotArea = area;
        share.toDisableAtEnd = sharesGroup;
        share.logo = logo;
        share.screenshotCamera = roomCamera;
        return share;
    }
}
